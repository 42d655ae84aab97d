/*
 * Handles login against the web service and the local UserInfo table. A successful Login stores
 * the session key in this instance and in the shared config, and GetUserInfo on the same instance
 * then uses that key to copy the profile into the config, so the two calls must run in that order
 * on one object. Insert, update and delete work on the caller's connection. The two search methods
 * open and close their own.
 */
using System;
using HttpServices;
using Util;
using DataManager;
using static Data.AMS;

namespace Services
{
    public class LoginService
    {
        /// <summary>
        /// Set only by Login, and used by GetUserInfo, so it stays null on an instance that has not
        /// logged in.
        /// </summary>
        private string sessionKey;
        private string nickName;
        private string userId;
        private HttpServiceManager.UserInfo userInfo;

        /// <summary>
        /// ログイン
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public string Login(string userid, string password)
        {
            try
            {
                // The config is changed only when the reply message is empty, which is the success
                // case. The user name stored there is the user ID that the server returns.
                string message = HttpServiceManager.Login(userid, password,"2", out sessionKey, out nickName, out userId);

                if (string.IsNullOrEmpty(message))
                {
                    Config.GetConfig().SessionKey = sessionKey;
                    Config.GetConfig().UserName = userId;
                }
               
                return message;
            }
            catch
            {
                throw;
            }
            
        }
        /// <summary>
        /// ログインユーザ情報取得
        /// </summary>
        /// <returns></returns>
        public HttpServiceManager.UserInfo GetUserInfo()
        {
            bool isFriend;

            // Uses the session key kept by Login on this instance, not the one held in the config.
            string message = HttpServiceManager.GetMyInfo(sessionKey, "", out isFriend, out userInfo);

            if (string.IsNullOrEmpty(message))
            {
                Config.GetConfig().UserName = userInfo.UserName;
                Config.GetConfig().UserID = userInfo.UserID;
                Config.GetConfig().NickName = userInfo.NickName;
                Config.GetConfig().GoldCoin = userInfo.Gold;
                Config.GetConfig().MemorySpace = userInfo.MemorySpace;
                // Every "|" in the home page value becomes "&" before it is stored.
                Config.GetConfig().UserPage = userInfo.HomePage.Replace("|", "&");
            }

            // The filled profile is returned even when the message is not empty, but the config is
            // updated only on success.
            return userInfo;
        }

        /// <summary>
        /// ログインユーザ情報登録
        /// </summary>
        /// <returns></returns>
        public int InsertUserInfo(DBCommon db, HttpServiceManager.UserInfo userInfo)
        {
            UserInfoTableAdapter userInfoTable = new UserInfoTableAdapter();
            UserInfoDataTable userInfoData = new UserInfoDataTable();

            // Builds a one-row table from the server profile so that the insert command can read
            // index 0.
            userInfoData.AddUserInfoRow(userInfo.UserName, userInfo.NickName, userInfo.Gender, userInfo.PortraitUrl, userInfo.HomePage, userInfo.Mail, userInfo.MemorySpace, userInfo.Gold, userInfo.AutoLogin, userInfo.Password, userInfo.Version, 0);

            System.Data.SQLite.SQLiteCommand sql = userInfoTable.PrepareInsertCommand(db, userInfoData, 0);

            return db.ExecuteNonQuery(sql);
        }

        public int UpdateUserInfo(DBCommon db)
        {
            UserInfoTableAdapter userInfoTable = new UserInfoTableAdapter();
            System.Data.SQLite.SQLiteCommand sql = userInfoTable.PrepareUpdateAutoLoginCommand(db);

            return db.ExecuteNonQuery(sql);
        }

        public int DeleteUserInfo(DBCommon db, string userName)
        {
            UserInfoTableAdapter userInfoTable = new UserInfoTableAdapter();
            
            UserInfoDataTable userInfoData = new UserInfoDataTable();
            // Only UserName is set, because the delete command takes it from row 0.
            UserInfoRow userInfoRow = userInfoData.NewUserInfoRow();
            userInfoRow.UserName = userName;

            userInfoData.AddUserInfoRow(userInfoRow);

            System.Data.SQLite.SQLiteCommand sql = userInfoTable.PrepareDeleteCommand(db, userInfoData, 0);

            return db.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// ユーザー情報を取得
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public UserInfoDataTable SearchUserInfo(string userName)
        {
            DBCommon db = new DBCommon();
            UserInfoTableAdapter userInfoTable = new UserInfoTableAdapter();
            System.Data.SQLite.SQLiteCommand _cmd = userInfoTable.PrepareSelectByUserNameCommand(db, userName);

            // Opens its own connection just for this query.
            db.Open();
            UserInfoDataTable dt = db.ExecuteQuery<UserInfoDataTable>(_cmd);
            db.Close();

            return dt;
        }

        /// <summary>
        /// ユーザー情報を取得
        /// </summary>
        /// <returns></returns>
        public UserInfoDataTable SearchAllUserInfo()
        {
            DBCommon db = new DBCommon();
            UserInfoTableAdapter userInfoTable = new UserInfoTableAdapter();
            System.Data.SQLite.SQLiteCommand _cmd = userInfoTable.PrepareSelectAllCommand(db, "");

            db.Open();
            UserInfoDataTable dt = db.ExecuteQuery<UserInfoDataTable>(_cmd);
            db.Close();

            return dt;
        }

        /// <summary>
        /// ユーザーIDの位置を取得
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public int GetIndexByUserId(string userid)
        {
            int ret = 0;

            // Loads every stored user and returns the position of the first row whose UserName
            // equals userid.
            UserInfoDataTable userInfoDataTable = this.SearchAllUserInfo();

            for (int i = 0; i < userInfoDataTable.Count; i++)
            {
                if (userid == userInfoDataTable[i].UserName)
                {
                    ret = i;
                    break;
                }
            }

            // A user that is not found also gives 0, the same as a match in the first row.
            return ret;
        }
    }
}
