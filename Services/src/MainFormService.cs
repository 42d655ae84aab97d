using System;
using HttpServices;
using Util;

namespace Services
{
    /// <summary>
    /// メイン画面のサービス
    /// </summary>
    public class MainFormService
    {
        /// <summary>
        /// ログオフする: the server session is ended, then the session and the account values are
        /// dropped from Config.
        /// </summary>
        public void LogOff()
        {
            try
            {
                HttpServiceManager.Logoff(Config.GetConfig().SessionKey);
            }
            catch (Exception ex)
            {
                // An unreachable server does not keep the user signed in locally.
                Log.Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
            }

            Config.ResetConfig();
        }

        /// <summary>
        /// リンクをブラウザで開く
        /// </summary>
        /// <param name="url"></param>
        public void OpenLink(string url)
        {
            System.Diagnostics.Process.Start(url);
        }
    }
}
