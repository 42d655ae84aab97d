/*
 * Builds SQLite commands for the UserInfo table without running them. They read one user's row,
 * clear the auto-login flag on every row, and create the table. The connection comes from the
 * given DBCommon, and running the command is left to the caller.
 */
using System.Linq;
using System.Text;
using Util;
using System.Data.SQLite;
using static Data.AMS;

namespace DataManager
{
    public class UserInfoTableAdapter : TableAdapter<UserInfoDataTable>
    {
        /// <summary>
        /// Matches only the exact user name and adds no common-user row, unlike the AnimationFile
        /// and SNSMessage listings. Because userName is the primary key, at most one row comes
        /// back.
        /// </summary>
        public SQLiteCommand PrepareSelectByUserNameCommand(DBCommon dbCommon, string userName)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = dbCommon.GetConnection();
            cmd.CommandText = "SELECT * FROM UserInfo WHERE UserName=@userName";
            cmd.Parameters.AddWithValue("@userName", userName);
            return cmd;
        }

        /// <summary>
        /// No user is named, so every row holding autoLogin 1 is set to 0, and afterwards no row
        /// carries the flag. autoLogin is an integer column, and SQLite turns the quoted '1' and
        /// '0' into numbers for it, so rows holding 1 are matched.
        /// </summary>
        public SQLiteCommand PrepareUpdateAutoLoginCommand(DBCommon dbCommon)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = dbCommon.GetConnection();
            cmd.CommandText = "UPDATE UserInfo SET AutoLogin='0' WHERE AutoLogin='1'";
            return cmd;
        }

        public SQLiteCommand PrepareCreateTableCommand(DBCommon dbCommon)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append(" create table ");
            sqlString.Append(DatabaseConstants.TABLE_USER_INFO);
            sqlString.Append(" (");
            // Column types follow the list: gold, autoLogin and expirationDateTime are integer,
            // and every other column, points and rank included, is text.
            sqlString.Append(DatabaseConstants.USER_NAME);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_NICK_NAME);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_GENDER);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_PORTRAIT_URL);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_HOME_PAGE);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_MAIL);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_MEMORY_SPACE);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_GOLD);
            sqlString.Append(" integer,");
            sqlString.Append(DatabaseConstants.USER_AUTO_LOGIN);
            sqlString.Append(" integer,");
            sqlString.Append(DatabaseConstants.USER_PASSWORD);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_INFO_VERSION);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_INFO_EXPIRATION_DATA_TIME);
            sqlString.Append(" integer,");
            sqlString.Append(DatabaseConstants.USER_LOGIN_TIME);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_BIRTHDAY);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_CELLPHONE);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_REALNAME);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_BIRTHPLACE);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_RESIDENCE);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_QQ);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_SCHOOL);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_COMPANY);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_HOBBY);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_LABEL);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_POINTS);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_RANK);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_MEDAL);
            sqlString.Append(" text,");
            sqlString.Append(DatabaseConstants.USER_BE_SEARCHED_BY_INFO);
            sqlString.Append(" text,");
	        // userName alone is the primary key, so inserting a second row for the same name
	        // fails. Like the other create builders, this one has no if-not-exists guard and fails
	        // when the table exists.
	        sqlString.Append(" primary key("+ DatabaseConstants.USER_NAME +"));");
            cmd.Connection = dbCommon.GetConnection();
            cmd.CommandText = sqlString.ToString();
            return cmd;
        }
    }
}
