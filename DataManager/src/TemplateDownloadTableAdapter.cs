using System.Text;
using System.Data.SQLite;
using static Data.AMS;

namespace DataManager
{
    /// <summary>
    /// Builds SQLite commands for the TemplateDownload table, the local copy of the server's
    /// template list.
    /// </summary>
    public class TemplateDownloadTableAdapter : TableAdapter<TemplateDownloadDataTable>
    {
        /// <summary>
        /// Plain CREATE TABLE, so it throws if TemplateDownload already exists.
        /// </summary>
        public SQLiteCommand PrepareCreateTableCommand(DBCommon dbCommon)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append(" create table ");
            sqlString.Append(DatabaseConstants.TABLE_TEMPLATE_DOWNLOAD);
            sqlString.Append(" (");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_TYPE).Append(" integer,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_ID).Append(" integer,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_SIZE).Append(" integer,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_NAME).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_DES).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_DESLENGTH).Append(" integer,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_URL).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_MOVIE_URL).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_IMG1_URL).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_IMG2_URL).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_IMG1_PATH).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_IMG2_PATH).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_RECOMMEND).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_POPULAR).Append(" text,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_PRICE).Append(" integer,");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_UPDATETIME);
            sqlString.Append(" text, primary key(");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_TYPE + ",");
            sqlString.Append(DatabaseConstants.TEMPLATE_DOWNLOAD_ID + ") );");

            cmd.Connection = dbCommon.GetConnection();
            cmd.CommandText = sqlString.ToString();
            return cmd;
        }
    }
}
