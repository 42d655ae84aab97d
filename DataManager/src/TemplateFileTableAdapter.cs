using System;
using System.Text;
using Util;
using System.Data.SQLite;
using static Data.AMS;

namespace DataManager
{
    /// <summary>
    /// Builds SQLite commands for the TemplateFile table. Paths are stored relative to the
    /// application folder.
    /// </summary>
    public class TemplateFileTableAdapter : TableAdapter<TemplateFileDataTable>
    {
        /// <summary>
        /// Returns the user's templates together with those of Constants.COMMON_USER, or only the
        /// common set when the caller is the common user.
        /// </summary>
        public SQLiteCommand PrepareSelectByUserNameCommand(DBCommon dbCommon, string userName, string sort)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = dbCommon.GetConnection();

            if (userName == Constants.COMMON_USER)
            {
                cmd.CommandText = "SELECT * FROM TemplateFile WHERE UserName=@userName";
            }
            else
            {
                cmd.CommandText = "SELECT * FROM TemplateFile WHERE UserName IN (@userName,@commonUser)";
                cmd.Parameters.AddWithValue("@commonUser", Constants.COMMON_USER);
            }
            cmd.Parameters.AddWithValue("@userName", userName);

            // The sort text is appended after ORDER BY, for example "MakeTime DESC".
            if (!string.IsNullOrEmpty(sort))
            {
                cmd.CommandText = cmd.CommandText + " ORDER By " + sort;
            }
            return cmd;
        }

        /// <summary>
        /// Looks up one row by the full key (userName, type, id).
        /// </summary>
        public SQLiteCommand PrepareSelectByKeyCommand(DBCommon dbCommon, string userName, int type, int id)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = dbCommon.GetConnection();
            cmd.CommandText = "SELECT * FROM TemplateFile WHERE UserName=@userName AND Type=@type AND Id=@id";
            cmd.Parameters.AddWithValue("@userName", userName);
            cmd.Parameters.AddWithValue("@type", type);
            cmd.Parameters.AddWithValue("@id", id);
            return cmd;
        }

        /// <summary>
        /// The key in database order: { userName, type, id }.
        /// </summary>
        public SQLiteCommand PrepareSelectByKeyCommand(DBCommon dbCommon, object[] key)
        {
            return PrepareSelectByKeyCommand(dbCommon, (string)key[0], Convert.ToInt32(key[1]), Convert.ToInt32(key[2]));
        }

        /// <summary>
        /// Plain CREATE TABLE, so it throws if TemplateFile already exists.
        /// </summary>
        public SQLiteCommand PrepareCreateTableCommand(DBCommon dbCommon)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append(" create table ");
            sqlString.Append(DatabaseConstants.TABLE_TEMPLATE_FILE);
            sqlString.Append(" (");
            sqlString.Append(DatabaseConstants.TEMPLATE_FILE_USER_NAME).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_FILE_TYPE).Append(" integer,");
            sqlString.Append(DatabaseConstants.TEMPLATE_FILE_ID).Append(" integer,");
            sqlString.Append(DatabaseConstants.TEMPLATE_FILE_PATH).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_FILE_NAME).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_FILE_MUSIC).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_FILE_DES).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_FILE_DESLENGTH).Append(" integer,");
            sqlString.Append(DatabaseConstants.TEMPLATE_FILE_THUMBNAIL).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_FILE_THUMBNAIL64x64).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_FILE_MAKE_TIME);
            sqlString.Append(" text, primary key(");
            sqlString.Append(DatabaseConstants.TEMPLATE_FILE_USER_NAME + ",");
            sqlString.Append(DatabaseConstants.TEMPLATE_FILE_TYPE + ",");
            sqlString.Append(DatabaseConstants.TEMPLATE_FILE_ID + ") );");

            cmd.Connection = dbCommon.GetConnection();
            cmd.CommandText = sqlString.ToString();
            return cmd;
        }
    }
}
