/*
 * Builds SQLite commands for the SNSMessage table without running them. They list a user's
 * messages together with the common user's, fetch one message by user and id, zero template
 * references across all users, and create the table. Each method attaches the connection from the
 * given DBCommon and returns the command for the caller to run.
 */
using System.Linq;
using System.Text;
using Util;
using System.Data.SQLite;
using static Data.AMS;

namespace DataManager
{
    public class SNSMessageTableAdapter : TableAdapter<SNSMessageDataTable>
    {
        public SQLiteCommand PrepareSelectAnimationCommand(DBCommon dbCommon, string userName)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = dbCommon.GetConnection();

            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("SELECT ");
            sqlStr.Append("* ");
            sqlStr.Append("FROM ");
            sqlStr.Append("SNSMessage ");
            sqlStr.Append("WHERE ");

            // The common user reads only its own rows. Anyone else also gets the common user's
            // rows, with both names bound as parameters.
            if (userName == Constants.COMMON_USER)
            {
                sqlStr.Append("UserName=@userName ");
            }
            else
            {
                sqlStr.Append("UserName IN (@userName,@commonUser) ");
                cmd.Parameters.AddWithValue("@commonUser", Constants.COMMON_USER);
            }
            cmd.Parameters.AddWithValue("@userName", userName);

            // Rows come back in ascending id order across both users, so the two users' messages
            // interleave by id.
            sqlStr.Append("ORDER By Id ASC");

            cmd.CommandText = sqlStr.ToString();
            return cmd;
        }

        /// <summary>
        /// Unlike the listing overload, this one matches only the given user, so a common-user
        /// message is not found under another user's name. messageId goes in as a quoted literal,
        /// e.g. 12 gives Id='12'.
        /// </summary>
        public SQLiteCommand PrepareSelectAnimationCommand(DBCommon dbCommon, string userName, int messageId)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = dbCommon.GetConnection();

            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("SELECT ");
            sqlStr.Append("* ");
            sqlStr.Append("FROM ");
            sqlStr.Append("SNSMessage ");
            sqlStr.Append("WHERE ");

            sqlStr.Append("UserName=@userName AND Id='" + messageId.ToString() + "'");
            cmd.Parameters.AddWithValue("@userName", userName);

            cmd.CommandText = sqlStr.ToString();
            return cmd;
        }

        /// <summary>
        /// The update has no user filter, so every message pointing at the given category and id is
        /// reset. For category 3 and id 7 the filter reads TemplateCategory='3' AND TemplateId='7'.
        /// Calling with 0 and 0 only rewrites rows that are already cleared.
        /// </summary>
        public SQLiteCommand PrepareClearTemplateIdCommand(DBCommon dbCommon, int templateCategory, int templateId)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = dbCommon.GetConnection();

            StringBuilder sqlStr = new StringBuilder();
            sqlStr.Append("UPDATE ");
            sqlStr.Append("SNSMessage ");
            sqlStr.Append("SET ");
            sqlStr.Append("TemplateCategory=0,");
            sqlStr.Append("TemplateId=0 ");
            sqlStr.Append("WHERE ");

            sqlStr.Append("TemplateCategory='" + templateCategory.ToString() + "' AND TemplateId='" + templateId.ToString() + "'");

            cmd.CommandText = sqlStr.ToString();
            return cmd;
        }


        public SQLiteCommand PrepareCreateTableCommand(DBCommon dbCommon)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append(" create table ");
            sqlString.Append(DatabaseConstants.TABLE_SNS_MESSAGE);
            sqlString.Append(" (");
            sqlString.Append(DatabaseConstants.SNS_MESSAGE_USERNAME).Append(" text,");
            sqlString.Append(DatabaseConstants.SNS_MESSAGE_ID).Append(" integer,");
            sqlString.Append(DatabaseConstants.SNS_MESSAGE_CATEGORY).Append(" text,");
            sqlString.Append(DatabaseConstants.SNS_MESSAGE_CONTENT).Append(" text,");
            sqlString.Append(DatabaseConstants.SNS_MESSAGE_FROM).Append(" text,");
            sqlString.Append(DatabaseConstants.SNS_MESSAGE_USERID).Append(" text,");
            sqlString.Append(DatabaseConstants.SNS_MESSAGE_RESPONSE).Append(" text,");
            sqlString.Append(DatabaseConstants.SNS_MESSAGE_TIME).Append(" text,");
            sqlString.Append(DatabaseConstants.SNS_MESSAGE_URL).Append(" text,");
            // size, templateCategory and templateId are integers while category is text, so the
            // category and templateCategory columns hold different kinds of value.
            sqlString.Append(DatabaseConstants.SNS_MESSAGE_SIZE);
            sqlString.Append(" integer,");
            sqlString.Append(DatabaseConstants.SNS_MESSAGE_TEMPLATE_CATEGORY);
            sqlString.Append(" integer,");
            sqlString.Append(DatabaseConstants.SNS_MESSAGE_TEMPLATE_ID);
            sqlString.Append(" integer,");

            // The key pairs userName with id, so a message id must be unique per user but may
            // repeat across users. The statement fails if the table already exists.
            sqlString.Append(" primary key(");
            sqlString.Append(DatabaseConstants.SNS_MESSAGE_USERNAME + ",");
            sqlString.Append(DatabaseConstants.SNS_MESSAGE_ID + "));");

            cmd.Connection = dbCommon.GetConnection();
            cmd.CommandText = sqlString.ToString();

            return cmd;
        }

    }
}
