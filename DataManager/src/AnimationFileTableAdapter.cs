/*
 * Builds the SQLite commands for the AnimationFile table without running them. There is a per-user
 * listing that can add shared rows and an optional ordering, a lookup of one row by user, type and
 * id, and the create-table statement. Each method takes its connection from the given DBCommon and
 * returns the command for the caller to execute. The selects spell the table and column names as
 * literals, while the create statement takes them from DatabaseConstants; SQLite matches column
 * names regardless of case, so "UserName" finds "userName".
 */
using System;
using System.Linq;
using System.Text;
using Util;
using System.Data.SQLite;
using static Data.AMS;

namespace DataManager
{
    public class AnimationFileTableAdapter : TableAdapter<AnimationFileDataTable>
    {
        public SQLiteCommand PrepareSelectByUserNameCommand(DBCommon dbCommon, string userName, string sort)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = dbCommon.GetConnection();

            // When the caller is the common user, one name filter is enough. Any other user also
            // sees the common user's rows, so the IN list binds both names.
            if (userName == Constants.COMMON_USER)
            {
                cmd.CommandText = "SELECT * FROM AnimationFile WHERE UserName=@userName";
            }
            else
            {
                cmd.CommandText = "SELECT * FROM AnimationFile WHERE UserName IN (@userName,@commonUser)";
                cmd.Parameters.AddWithValue("@commonUser", Constants.COMMON_USER);
            }           
            cmd.Parameters.AddWithValue("@userName", userName);

            // A null or empty sort leaves the rows unordered. Otherwise the text is appended as it
            // stands, so "id DESC" yields "... ORDER By id DESC".
            if (!string.IsNullOrEmpty(sort))
            {
                cmd.CommandText = cmd.CommandText + " ORDER By " + sort;
            }
            return cmd;
        }

        public SQLiteCommand PrepareSelectByKeyCommand(DBCommon dbCommon, string userName, int type, int id)
        {
            SQLiteCommand cmd = new SQLiteCommand();

            StringBuilder sqlString = new StringBuilder();
            sqlString.Append("SELECT ");
            sqlString.Append("* ");
            sqlString.Append("FROM ");
            sqlString.Append("AnimationFile ");
            sqlString.Append("WHERE ");

            sqlString.Append("UserName=@userName");
            // Type and id go into the SQL as quoted literals, e.g. type 2 and id 5 give "Type='2'
            // AND Id='5'". SQLite converts that text to a number when comparing it with the
            // integer columns.
            sqlString.Append(" AND Type='" + type.ToString() + "'");
            sqlString.Append(" AND Id='" + id.ToString() + "'");
            cmd.Parameters.AddWithValue("@userName", userName);

            cmd.Connection = dbCommon.GetConnection();
            cmd.CommandText = sqlString.ToString();
            return cmd;
        }

        public SQLiteCommand PrepareCreateTableCommand(DBCommon dbCommon)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append(" create table ");
            sqlString.Append(DatabaseConstants.TABLE_ANIMATION_FILE);
            sqlString.Append(" (");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_USER_NAME).Append(" text,");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_TYPE).Append(" integer,");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_ID).Append(" integer,");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_PATH).Append(" text,");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_SAVE_TYPE);
            sqlString.Append(" integer,");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_NAME).Append(" text,");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_MUSIC);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_DES);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_DESLENGTH);
            sqlString.Append(" integer,");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_THUMBNAIL);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_THUMBNAIL64x64);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_UPLOAD_AMINE_ID);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_MAKE_TIME);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_TEMPLATE_ID);
            // The key spans user, type and id, so each user holds at most one row per type and id.
            // The statement has no "if not exists", so running it when the table already exists
            // fails.
            sqlString.Append(" integer, primary key(");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_USER_NAME + ",");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_TYPE + ",");
            sqlString.Append(DatabaseConstants.ANIMATION_FILE_ID + ") );");          

            cmd.Connection = dbCommon.GetConnection();
            cmd.CommandText = sqlString.ToString();
            return cmd;
        }

    }
}
