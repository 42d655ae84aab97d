using System;
using System.Threading;
using System.Windows.Forms;
using Util;
using Log;
using UserControls;

namespace UI
{
    static class Program
    {
        /// <summary>
        /// The program's entry point.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Some server calls of the screens have no handler of their own; their failures end here.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            // Before any form: the forms read FormConfig, Message.xml and the database under this path.
            // Only once, because it adds keys to a static Hashtable.
            Config.CreateConfig(Application.StartupPath);

            Application.Run(new MainForm());
        }

        /// <summary>
        /// Logs the exception and tells the user, then the program goes on.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Logger.Output(e.Exception.Message + "\r\n" + e.Exception.StackTrace);
            MessageBoxEx messageBox = new MessageBoxEx();
            if (e.Exception is AMSException)
            {
                messageBox.myMessageBox.MsgType = MyMessageBox.MessageBoxType.NetworkErrorTips;
            }
            else
            {
                messageBox.myMessageBox.MsgType = MyMessageBox.MessageBoxType.SystemErrorTips;
            }
            messageBox.myMessageBox.RefreshMyMessageBox();
            messageBox.ShowDialog();
        }
    }
}
