using System;
using HttpServices;
using Util;
using static Data.AMS;

namespace Services
{
    /// <summary>
    /// ユーザーゾーンのサービス
    /// </summary>
    public class UserZoneService
    {
        /// <summary>
        /// 友達ではないユーザーをニックネームで検索する
        /// </summary>
        /// <param name="userName">ユーザー名</param>
        /// <param name="nickName">ニックネーム</param>
        /// <param name="mail">メール</param>
        /// <returns>The users found, with the UserInfo column layout.</returns>
        public UserInfoDataTable GetFriendNotSearchResult(string userName, string nickName, string mail)
        {
            HttpServiceManager.UserInfo[] userInfo;

            HttpServiceManager.SearchUser(Config.GetConfig().SessionKey, userName, nickName, out userInfo);

            UserInfoDataTable dtUserInfo = new UserInfoDataTable();

            foreach (HttpServiceManager.UserInfo info in userInfo)
            {
                UserInfoRow userRow = dtUserInfo.NewUserInfoRow();
                userRow.UserName = info.UserName;
                userRow.NickName = info.NickName;
                userRow.PortraitUrl = info.PortraitUrl;

                dtUserInfo.AddUserInfoRow(userRow);
            }

            return dtUserInfo;
        }
    }
}
