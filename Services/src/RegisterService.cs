using HttpServices;
using DataManager;
using static Data.AMS;
using Util;

namespace Services
{
    /// <summary>
    /// Registers a new user, then signs in as that user.
    /// </summary>
    public class RegisterService
    {
        /// <summary>
        /// 登録する
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="password"></param>
        /// <param name="nickName"></param>
        /// <param name="mailAdress"></param>
        /// <returns></returns>
        public string Register(string userID, string password, string nickName, string mailAdress)
        {
            try
            {
                string message = HttpServiceManager.Register(userID, password, nickName, mailAdress);
                if (!string.IsNullOrEmpty(message))
                {
                    return message;
                }

                // Any existing session is ended first, so the new login replaces it instead of
                // running alongside it.
                if (!string.IsNullOrEmpty(Config.GetConfig().SessionKey))
                {
                    MainFormService mainFormService = new MainFormService();
                    mainFormService.LogOff();
                }

                LoginService loginService = new LoginService();
                // Login runs only when Register returned no error message. The returned message is
                // the Register result, not the login result.
                loginService.Login(userID, password);
                loginService.GetUserInfo();

                return message;
            }
            catch
            {
                throw;
            }

        }
    }
}
