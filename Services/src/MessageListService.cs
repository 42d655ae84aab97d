/*
 * Moves SNS messages between the web service, the local SNSMessage table and the view table the
 * screens show. Messages come from the server into an SNSMessageDataTable, are saved in one
 * transaction, and are later read back by user or by user and ID. GetMessageByCategory filters a
 * loaded table by category, newest first, and adds the sender's nickname and portrait from the
 * friend list or from a server lookup. Most methods open their own connection, while UpdateMessage
 * writes through the caller's connection.
 */
using System;
using HttpServices;
using Util;
using static Data.AMS;
using DataManager;
using static Data.AMSView;

namespace Services
{
    public class MessageListService
    {
        /// <summary>
        /// SNSメッセージを取得
        /// </summary>
        /// <returns></returns>
        public string GetSNSMessageFromServer(out HttpServiceManager.MessageInfo[] messageInfo)
        {
            // The server message is returned, and the messages themselves come back through the
            // out array.
            string message = HttpServiceManager.GetMessageInfo(Config.GetConfig().SessionKey, "2", out messageInfo);

            return message;
        }

        public SNSMessageDataTable CreateSNSMessageDataTable(HttpServiceManager.MessageInfo[] messageInfo)
        {
            SNSMessageDataTable snsMessageDataTable = new SNSMessageDataTable();

            // A null array throws here, and an empty one yields an empty table.
            if (messageInfo.Length > 0)
            {
                foreach (HttpServiceManager.MessageInfo info in messageInfo)
                {
                    SNSMessageRow snsMessageRow = snsMessageDataTable.NewSNSMessageRow();
                    snsMessageRow.UserName = Config.GetConfig().UserName;
                    // Every row made in one call gets the same Id, taken from the config's
                    // MessageId.
                    snsMessageRow.Id = Config.GetConfig().MessageId;
                    snsMessageRow.Category = info.Category;
                    snsMessageRow.Content = info.Content;
                    snsMessageRow.FromUser = info.From;
                    snsMessageRow.UserId = info.UserId;
                    snsMessageRow.Response = info.Response;
                    snsMessageRow.Time = info.Time;
                    snsMessageRow.Url = info.Url;
                    snsMessageRow.Size = info.Size;
                    snsMessageRow.TemplateCategory = info.TemplateCategory;
                    snsMessageRow.TemplateId = info.TemplateId;
                    snsMessageDataTable.AddSNSMessageRow(snsMessageRow);
                }
            }

            return snsMessageDataTable;
        }

        /// <summary>
        /// SNSメッセージをDBから取得
        /// </summary>
        /// <returns></returns>
        public SNSMessageDataTable GetSNSMessageFromDB(string userName)
        {
            DBCommon db = new DBCommon();
            SNSMessageTableAdapter snsMessageTable = new SNSMessageTableAdapter();

            db.Open();

            // Each read opens a connection, runs one query and closes it. The command the adapter
            // builds decides which rows match.
            SNSMessageDataTable snsMessageData = db.ExecuteQuery<SNSMessageDataTable>(snsMessageTable.PrepareSelectAnimationCommand(db, userName));
            
            db.Close();

            return snsMessageData;

        }

        /// <summary>
        /// SNSメッセージをDBから取得
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="messageId"></param>
        /// <returns></returns>
        public SNSMessageDataTable GetSNSMessageFromDB(string userName, int messageId)
        {
            DBCommon db = new DBCommon();
            SNSMessageTableAdapter snsMessageTable = new SNSMessageTableAdapter();

            db.Open();

            SNSMessageDataTable snsMessageData = db.ExecuteQuery<SNSMessageDataTable>(snsMessageTable.PrepareSelectAnimationCommand(db, userName, messageId));

            db.Close();

            return snsMessageData;
        }

        /// <summary>
        /// SNSメッセージを保存
        /// </summary>
        /// <param name="snsMessageData"></param>
        public void SaveMessage(SNSMessageDataTable snsMessageData)
        {
            DBCommon db = new DBCommon();
            SNSMessageTableAdapter snsMessageTable = new SNSMessageTableAdapter();

            db.Open();
            try
            {
                db.BeginTransaction();

                // All rows are inserted inside one transaction, so a failure part way leaves none
                // committed.
                for (int index = 0; index < snsMessageData.Count; index++)
                {
                    db.ExecuteNonQuery(snsMessageTable.PrepareInsertCommand(db, snsMessageData, index));
                }

                db.Commit();
            }
            finally
            {
                // Close rolls back a transaction that a failed insert left open.
                db.Close();
            }

        }

        public bool UpdateMessage(DBCommon db, string userName, int messageId, int templateCategory, int templateId)
        {
            try
            {
                SNSMessageTableAdapter snsMessageTable = new SNSMessageTableAdapter();
                // Reads the message on a separate connection of its own, changes its template
                // fields, then writes it through the caller's connection.
                SNSMessageDataTable snsMessageData = this.GetSNSMessageFromDB(userName, messageId);
                // If no row matches, indexing row 0 throws, and the catch turns that into false.
                snsMessageData[0].TemplateCategory = templateCategory;
                snsMessageData[0].TemplateId = templateId;
                
                db.ExecuteNonQuery(snsMessageTable.PrepareUpdateCommand(db, snsMessageData, 0));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// メッセージＩＤ(新規採番)を取得する
        /// </summary>
        /// <returns></returns>
        public int GetNewMessageId()
        {
            DBCommon db = new DBCommon();
            SNSMessageTableAdapter dtStorageMessage = new SNSMessageTableAdapter();

            db.Open();

            // The new ID is worked out from a command the adapter prepares on this connection.
            int iId = db.GetNewId<SNSMessageDataTable>(dtStorageMessage.PrepareGetNewIdCommand(db));

            db.Close();

            return iId;
        }

        public MessageViewDataTable GetMessageByCategory(Data.AMS.SNSMessageDataTable snsMessageData, string[] category)
        {
            // Fetches the friend list from the server once per call, before any rows are looked
            // up.
            UserInfoDataTable dtUser = this.GetFriendsData();
            MessageViewDataTable dtMessageView = new MessageViewDataTable();
            string strCategory = null;

            for (int index = 0; index < category.Length; index++)
            {
                // Doubles single quotes so each value stays inside its quoted literal in the
                // filter. "a'b" becomes 'a''b', and a null entry becomes ''.
                string categoryValue = category[index] == null ? null : category[index].Replace("'", "''");

                if (index == 0)
                {
                    strCategory = "Category IN ('" + categoryValue + "'";
                }
                else
                {
                    strCategory = strCategory + ",'" + categoryValue + "'";
                }
            }

            // Example: { "21", "23" } becomes Category IN ('21','23').
            strCategory = strCategory + ")";
            
            // Select applies the filter and returns the matching rows sorted by Time, newest
            // first.
            foreach (SNSMessageRow snsMessageRow in snsMessageData.Select(strCategory, "Time DESC"))
            {
                MessageViewRow rowView = dtMessageView.NewMessageViewRow();
                rowView.Category = snsMessageRow.Category;
                rowView.UserName = snsMessageRow.UserName;
                rowView.MessageId = snsMessageRow.Id;
                rowView.FromUserName = snsMessageRow.FromUser;
                rowView.UserId = snsMessageRow.UserId;
                // Categories 21 and 22 look the friend up by the row's UserId, and 23 and 24 by
                // FromUser. Other categories leave the nickname and portrait unset.
                if (rowView.Category == "21" || rowView.Category == "22")
                {
                    UserInfoRow userRow = dtUser.FindByUserName(snsMessageRow.UserId);
                    
                    if (userRow == null)
                    {
                        // Used when the user is not among the friends, so each such row costs one
                        // server call for the FromUser profile.
                        HttpServiceManager.UserInfo userInfo = new HttpServiceManager.UserInfo();
                        HttpServiceManager.GetUserInfo(snsMessageRow.FromUser, out userInfo);
                        rowView.FromNickName = userInfo.NickName;
                        rowView.PortraitUrl = userInfo.PortraitUrl;
                    }
                    else
                    {
                        rowView.FromNickName = userRow.NickName;
                        rowView.PortraitUrl = userRow.PortraitUrl;
                    }
                }
                else if (rowView.Category == "23" || rowView.Category == "24")
                {
                    UserInfoRow userRow = dtUser.FindByUserName(snsMessageRow.FromUser);

                    if (userRow == null)
                    {
                        HttpServiceManager.UserInfo userInfo = new HttpServiceManager.UserInfo();
                        HttpServiceManager.GetUserInfo(snsMessageRow.FromUser, out userInfo);
                        rowView.FromNickName = userInfo.NickName;
                        rowView.PortraitUrl = userInfo.PortraitUrl;
                    }
                    else
                    {
                        rowView.FromNickName = userRow.NickName;
                        rowView.PortraitUrl = userRow.PortraitUrl;
                    }
                }

                rowView.Response = snsMessageRow.Response;
                rowView.Time = snsMessageRow.Time;
                rowView.Url = snsMessageRow.Url;
                rowView.TemplateSize = snsMessageRow.Size;
                rowView.Content = snsMessageRow.Content;
                rowView.TemplateId = snsMessageRow.TemplateId;
                rowView.TemplateCategory = snsMessageRow.TemplateCategory;
                dtMessageView.AddMessageViewRow(rowView);
            }

            return dtMessageView;
        }

        public Data.AMS.UserInfoDataTable GetFriendsData()
        {
            int integer;
            bool boolean;
            string str;
            
            HttpServiceManager.UserInfo[] userInfo;

            // Requests the full range from 0 to int.MaxValue. The count, flag and message outputs
            // are ignored.
            HttpServiceManager.GetFriendsInfo(Config.GetConfig().SessionKey, 0, int.MaxValue, "", out integer, out boolean, out str, out userInfo);

            UserInfoDataTable dtUserInfo = new UserInfoDataTable();

            foreach (HttpServiceManager.UserInfo info in userInfo)
            {
                // Only name, nickname and portrait are filled, which is all GetMessageByCategory
                // reads.
                UserInfoRow userRow = dtUserInfo.NewUserInfoRow();
                userRow.UserName = info.UserName;
                userRow.NickName = info.NickName;
                userRow.PortraitUrl = info.PortraitUrl;

                dtUserInfo.AddUserInfoRow(userRow);
            }

            return dtUserInfo;
        }

        public bool DeleteMessage(SNSMessageDataTable messageData)
        {
            DBCommon db = new DBCommon();
            SNSMessageTableAdapter snsMessageTable = new SNSMessageTableAdapter();

            try
            {
                db.Open();
                // Deletes each row of the table by index inside one transaction.
                db.BeginTransaction();

                for (int index = 0; index < messageData.Count; index++)
                {
                    db.ExecuteNonQuery(snsMessageTable.PrepareDeleteCommand(db, messageData, index));
                }

                db.Commit();
                return true;
            }
            catch
            {

                // Any failure undoes every delete in the batch and returns false, and finally
                // still closes the connection.
                db.RollBack();
                return false;
            }

            finally
            {
                db.Close();
            }
        }
    }
}
