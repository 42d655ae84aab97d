using System;
using System.Reflection;
using System.Windows.Forms;
using UI;
using Util;

namespace Tests
{
    /// <summary>
    /// Drives the program as a user would: the main window built as Program.Main builds it, sign-in through
    /// the login panel, and clicks through the screens' own handlers.
    /// </summary>
    public static class AppHarness
    {
        /// <summary>Points Config at dir (shipped Message.xml and Resource/ are copied there) and opens the main window.</summary>
        public static MainForm Start(string dir)
        {
            System.IO.Directory.CreateDirectory(dir);
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            System.IO.File.Copy(System.IO.Path.Combine(bin, "Message.xml"), System.IO.Path.Combine(dir, "Message.xml"), true);
            Samples.Run("cp", "-r \"" + System.IO.Path.Combine(bin, "Resource") + "\" \"" + dir + "\"");
            Samples.UseAppFolder(dir);
            Config.ResetConfig();
            // A saved "auto sign-in" of an earlier run would sign in by itself.
            var settings = typeof(MainForm).Assembly.GetType("UI.Properties.Settings");
            ((System.Configuration.ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null)).Reset();
            TestServer.Start();
            var main = new MainForm();
            main.Show();
            Pump();
            return main;
        }

        /// <summary>Types the user and password into the login panel and presses the login button.</summary>
        public static void SignIn(MainForm main, string user, string password)
        {
            var login = Get<WelcomeForm>(main, "welcomeForm").loginForm;
            login.comboBox1.Text = user;
            Get<TextBox>(login, "txtboxPassword").Text = password;
            Click(login, "btnLogin_Click");
        }

        /// <summary>A private field of a form, such as a control or a screen.</summary>
        public static T Get<T>(object owner, string field)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                {
                    return (T)f.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        /// <summary>Runs a form's event handler as the click on it would, then lets queued UI work run.</summary>
        public static object Click(object owner, string handler, object sender = null, EventArgs e = null)
        {
            MethodInfo m = owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            object result;
            try
            {
                result = m.Invoke(owner, m.GetParameters().Length == 0 ? null : new object[] { sender ?? owner, e ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
            Pump();
            return result;
        }

        /// <summary>Lets queued UI work run until done() holds (or the time is up); returns done().</summary>
        public static bool Pump(Func<bool> done = null, int milliseconds = 200)
        {
            DateTime end = DateTime.Now.AddMilliseconds(done == null ? milliseconds : Math.Max(milliseconds, 20000));
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            while (DateTime.Now < end && (done == null || !done()));
            return done == null || done();
        }

        /// <summary>Answers every modal box that opens while action runs with the given result; returns the boxes' texts.</summary>
        public static System.Collections.Generic.List<string> AnswerBoxes(Action action, DialogResult answer = DialogResult.OK)
        {
            var seen = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible)
                    {
                        var box = f as MessageBoxEx;
                        seen.Add(box != null ? box.myMessageBox.MsgType.ToString() : f.GetType().Name);
                        f.DialogResult = answer;
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }
    }
}
