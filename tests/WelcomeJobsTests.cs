/*
 * Drives the real main window against the in-process test server to check the welcome page's
 * sign-in, registration, sign-out, site links and tip bubbles. Each test creates users on the
 * server through TestServer, starts MainForm through AppHarness, then reaches private controls and
 * handlers by name through reflection. It checks the results in Config, in the app's saved
 * Settings and in the server's Store. Modal dialogs are driven by WithDialog, whose timer polls
 * the open forms while the action waits in the dialog. Dispose closes the window, clears the help
 * viewer variable, resets the saved settings and deletes the temp folder, so each test starts from
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Services;
using UI;
using UserControls;
using Util;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The welcome page's jobs run from the main window (ui-start-resources.md §4, jobs 1-6 and 46):
    /// auto sign-in at start, sign-in errors, saved accounts, registering, signing out from the user
    /// panel, the site and Android client links, and the help bubbles.
    /// </summary>
    public class WelcomeJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder; Dispose
        /// deletes it with everything under it, including the app and bin folders the link test
        /// makes inside it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ams-welcome-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Stays null until a test starts the window, which is why Dispose checks it; a test may
        /// replace it with a new MainForm to simulate a restart.
        /// </summary>
        MainForm main;

        public void Dispose()
        {
            if (main != null)
            {
                main.Close();
                main.Dispose();
            }
            // Only the link test sets this variable, but clearing it always keeps later tests in
            // the same process from running that test's script.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
            // The saved auto sign-in and tips choice stay out of later runs.
            Settings.GetType().GetMethod("Reset").Invoke(Settings, null);
            Directory.Delete(dir, true);
        }

        static object Settings
        {
            // The Settings class is looked up by name in the app's assembly rather than
            // referenced, and its static Default instance is read anew on each use.
            get { return typeof(MainForm).Assembly.GetType("UI.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        static object Setting(string name)
        {
            // Returns the setting boxed; callers cast it to bool or string as the setting needs.
            return Settings.GetType().GetProperty(name).GetValue(Settings);
        }

        static T Field<T>(object owner, string name)
        {
            return AppHarness.Get<T>(owner, name);
        }

        LoginForm Login
        {
            // Read through the current main each time, so it follows the MainForm made after a
            // simulated restart.
            get { return Field<WelcomeForm>(main, "welcomeForm").loginForm; }
        }

        /// <summary>
        /// Runs action; the first modal dialog of type T that opens meanwhile is handed to handle, and
        /// every message box is answered OK. Returns the boxes' types.
        /// </summary>
        static List<string> WithDialog<T>(Action action, Action<T> handle) where T : Form
        {
            // handled makes only the first matching dialog go to handle; left marks a dialog the
            // handler did not close.
            bool handled = false, left = false;
            Exception failure = null;
            var boxes = new List<string>();
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loop that the action enters when a dialog opens.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList snapshots the forms first, because answering a box closes it and changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    var box = f as MessageBoxEx;
                    if (box != null)
                    {
                        boxes.Add(box.myMessageBox.MsgType.ToString());
                        // Setting DialogResult on a modal form ends its ShowDialog, so the code
                        // waiting on the box carries on as if OK was pressed.
                        box.DialogResult = DialogResult.OK;
                    }
                    else if (!handled && f is T)
                    {
                        handled = true;
                        // After the tick: Mono fires no tick of a timer whose tick is still running.
                        f.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                handle((T)f);
                            }
                            catch (Exception ex)
                            {
                                failure = ex;
                            }
                            // A dialog the job left open would wait for ever.
                            if (failure != null || !AppHarness.Pump(() => f.DialogResult != DialogResult.None))
                            {
                                // Cancelling closes the dialog so that the action can return; the
                                // flag then fails the test once the action is done.
                                left = true;
                                f.DialogResult = DialogResult.Cancel;
                            }
                        }));
                    }
                }
            };
            // Started before the action, since the action blocks until its dialog closes and only
            // the timer can reach the dialog meanwhile.
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped in finally so that a throwing action leaves no timer answering the forms
                // of later tests.
                timer.Stop();
                timer.Dispose();
            }
            // Checked in this order: a dialog never shown, then the handler's own exception
            // rethrown on the test thread with its message, then a dialog left open.
            Assert.True(handled, typeof(T).Name + " not shown");
            if (failure != null)
            {
                throw failure;
            }
            Assert.False(left, typeof(T).Name + " left open");
            return boxes;
        }

        /// <summary>Types text into a box of the dialog and leaves it; returns whether leaving was refused.</summary>
        static bool Type(Form dialog, string box, string text)
        {
            Field<TextBox>(dialog, box).Text = text;
            var e = new CancelEventArgs();
            // The Validating handler is called directly with a fresh argument; it refuses the text
            // by setting Cancel, which is returned.
            AppHarness.Click(dialog, box + "_Validating", null, e);
            return e.Cancel;
        }

        [Fact]
        public void SavedAccountWithAutoSignInSignsInAtTheNextStartAndSavedAccountsFillThePassword()
        {
            // Two users with different passwords, so that picking the saved account later can show
            // which password was filled in.
            string other = TestServer.CreateUser("other12");
            string me = TestServer.CreateUser("secret1");
            main = AppHarness.Start(dir);

            // A wrong password leaves the user signed out and the account unsaved.
            AppHarness.SignIn(main, me, "wrong1");
            Assert.Null(Config.GetConfig().SessionKey);
            Assert.Equal(MessageService.MessageOutput.GetMessageById("M014", null), Field<Label>(Login, "labLoginErrorInfo").Text);

            // "Remember" only, signed in with the Enter key; then "auto sign-in" (which also ticks "remember").
            Field<CheckBox>(Login, "chkRememberInfo").Checked = true;
            Login.comboBox1.Text = other;
            Field<TextBox>(Login, "txtboxPassword").Text = "other12";
            // The Enter key is sent as a '\r' KeyPress to the password box's handler.
            AppHarness.Click(Login, "txtboxPassword_KeyPress", null, new KeyPressEventArgs('\r'));
            Assert.Equal(other, Config.GetConfig().UserName);
            // With only "remember" ticked, auto sign-in stays off in the saved settings.
            Assert.False((bool)Setting("IsChkAutoLogin"));
            main.LogOff();
            Field<CheckBox>(Login, "chkDefaultLoad").Checked = true;
            Assert.True(Field<CheckBox>(Login, "chkRememberInfo").Checked);
            AppHarness.SignIn(main, me, "secret1");
            Assert.Equal(me, Config.GetConfig().UserName);
            // The kept passwords are not plain text, neither in the database nor in the settings.
            Assert.DoesNotContain("secret1", new LoginService().SearchUserInfo(me)[0].Password);
            Assert.DoesNotContain("other12", new LoginService().SearchUserInfo(other)[0].Password);
            Assert.Equal(me, Setting("UserName"));
            Assert.DoesNotContain("secret1", (string)Setting("PassWord"));
            Assert.True((bool)Setting("IsChkAutoLogin"));

            // Signed out again, the login panel offers the account just saved too, without a restart.
            main.LogOff();
            // The items are data rows with a UserName column; both lists are sorted because their
            // order is not fixed.
            var saved = Field<ComboBox>(Login, "comboBox1").Items.Cast<System.Data.DataRowView>().Select(r => (string)r["UserName"]);
            Assert.Equal(new[] { me, other }.OrderBy(n => n), saved.OrderBy(n => n));

            // The next start signs in by itself.
            main.Close();
            main.Dispose();
            // Config and the Settings are reset from storage so that the new MainForm sees only
            // what was saved, as at a real start.
            Config.ResetConfig();
            Settings.GetType().GetMethod("Reload").Invoke(Settings, null);
            main = new MainForm();
            main.Show();
            // Asserting on Pump's result fails the test if the auto sign-in never sets the user
            // name.
            Assert.True(AppHarness.Pump(() => Config.GetConfig().UserName == me));
            Assert.False(string.IsNullOrEmpty(Config.GetConfig().SessionKey));
            var info = Field<WelcomeForm>(main, "welcomeForm").LoginUserInfoForm;
            Assert.True(Field<Panel>(main, "pnlWel").Controls.Find("pnlLoginUserInfo", true).Single().Visible);
            Assert.Equal("Nick" + me, Field<Label>(info, "usrNickName").Text);

            // Both saved accounts are offered; picking one fills its password.
            var accounts = Field<ComboBox>(Login, "comboBox1");
            var names = accounts.Items.Cast<System.Data.DataRowView>().Select(r => (string)r["UserName"]).ToList();
            Assert.Equal(new[] { me, other }.OrderBy(n => n), names.OrderBy(n => n));
            // Selecting the other account's row has to fill in the password saved for it.
            accounts.SelectedIndex = names.IndexOf(other);
            Assert.Equal("other12", Field<TextBox>(Login, "txtboxPassword").Text);
        }

        [Fact]
        public void RegisterFromTheWelcomePageChecksTheIdLiveAndSignsInTheNewUser()
        {
            string taken = TestServer.CreateUser();
            string id = "n" + Guid.NewGuid().ToString("N").Substring(0, 9);
            main = AppHarness.Start(dir);
            var welcome = Field<WelcomeForm>(main, "welcomeForm");

            var refused = new List<string>();
            // The click opens the registration dialog modally; WithDialog hands it to the lambda
            // and answers any message box.
            var boxes = WithDialog<RegisteDialogForm>(() => AppHarness.Click(welcome, "pbRegiste_Click"), dialog =>
            {
                // Each box gets a wrong value and then a right one; only refusals are recorded, so
                // a refused right value would show up as an extra label.
                if (Type(dialog, "txtboxEmail", "not-a-mail")) refused.Add("mail");
                if (Type(dialog, "txtboxEmail", id + "@mail.example")) refused.Add("mail ok");
                if (Type(dialog, "txtboxNickname", "Nick" + id)) refused.Add("nick ok");
                if (Type(dialog, "txtboxID", taken)) refused.Add("taken");
                if (Type(dialog, "txtboxID", "abc")) refused.Add("short");
                if (Type(dialog, "txtboxID", id)) refused.Add("id ok");
                if (Type(dialog, "txtboxPassword1", "abc12")) refused.Add("short password");
                if (Type(dialog, "txtboxPassword1", "secret9")) refused.Add("password ok");
                if (Type(dialog, "txtboxPassword2", "secret8")) refused.Add("mismatch");
                if (Type(dialog, "txtboxPassword2", "secret9")) refused.Add("confirm ok");
                AppHarness.Click(dialog, "btnRegiste_Click");
            });

            // A successful registration shows no message box at all.
            Assert.Empty(boxes);
            Assert.Equal(new[] { "mail", "taken", "short", "short password", "mismatch" }, refused);
            // The server store is shared with the running server thread, so it is read only while
            // holding Store.Sync.
            lock (TestServer.Store.Sync)
            {
                Assert.Equal("Nick" + id, TestServer.Store.FindUser(id).NickName);
            }
            Assert.Equal(id, Config.GetConfig().UserName);
            Assert.False(string.IsNullOrEmpty(Config.GetConfig().SessionKey));
            Assert.True(welcome.pnlLoginUserInfo.Visible);
            Assert.False(welcome.pnlUserLogin.Visible);
            Assert.Equal("Nick" + id, Field<Label>(welcome.LoginUserInfoForm, "usrNickName").Text);
            // A newly registered user starts with no gold coins.
            Assert.Equal("0", Field<Label>(welcome.LoginUserInfoForm, "usrGoldCoin").Text);
        }

        [Fact]
        public void SignOutLinkEndsTheSessionOnTheServer()
        {
            string me = TestServer.CreateUser();
            main = AppHarness.Start(dir);
            AppHarness.SignIn(main, me, "secret1");
            // Kept before signing out so that the server's session list can be checked for it
            // afterwards.
            string key = Config.GetConfig().SessionKey;
            var welcome = Field<WelcomeForm>(main, "welcomeForm");
            Assert.True(welcome.pnlLoginUserInfo.Visible);

            AppHarness.Click(welcome.LoginUserInfoForm, "lnkLogOff_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null));
            lock (TestServer.Store.Sync)
            {
                // Signing out has to remove the session on the server as well as clear the local
                // key.
                Assert.DoesNotContain(TestServer.Store.Data.Sessions, s => s.Key == key);
            }
            Assert.Null(Config.GetConfig().SessionKey);
            Assert.True(welcome.pnlUserLogin.Visible);
            Assert.False(welcome.pnlLoginUserInfo.Visible);
        }

        [Fact]
        public void SiteLinksOpenTheHomePageAndTheAndroidDownloadPage()
        {
            // The app runs in a subfolder, so bin and opened.txt sit beside it in the test's
            // folder.
            main = AppHarness.Start(Path.Combine(dir, "app"));
            var welcome = Field<WelcomeForm>(main, "welcomeForm");
            string opened = Path.Combine(dir, "opened.txt");
            string bin = Path.Combine(dir, "bin");
            string download = Constants.ROOT + "?app=download&act=download";
            // Help.ShowHelp runs MONO_HELP_VIEWER with the address. Mono's Process.Start of an address
            // opens no browser, but first looks for a program of that name on PATH: one is put there.
            foreach (string name in new[] { "viewer.sh", download })
            {
                // The second name is the download address itself, which contains slashes, so the
                // folders above the file are created first.
                string program = bin + "/" + name;
                Directory.CreateDirectory(Path.GetDirectoryName(program));
                // The script appends its own path and its first argument to opened.txt, one line
                // for each launch.
                File.WriteAllText(program, "#!/bin/sh\necho \"$0 $1\" >> \"" + opened + "\"\n");
                Samples.Run("chmod", "+x \"" + program + "\"");
            }
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Path.Combine(bin, "viewer.sh"));
            string path = Environment.GetEnvironmentVariable("PATH");
            // bin goes first on PATH so that the fake programs are found before anything else.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                AppHarness.Click(welcome, "pictureBox3_Click", Field<PictureBox>(welcome, "pbxEnterSite"));
                Assert.True(AppHarness.Pump(() => File.Exists(opened)));
                Assert.Empty(AppHarness.AnswerBoxes(() => AppHarness.Click(welcome, "pbxDownload_Click")));
                Assert.True(AppHarness.Pump(() => File.ReadAllLines(opened).Length == 2));
            }
            finally
            {
                // PATH is restored in finally even if a wait fails.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            string[] lines = File.ReadAllLines(opened);
            // First launch: the help viewer script with the home page address as its argument.
            Assert.Equal(Path.Combine(bin, "viewer.sh") + " " + Constants.LINK_HOME_PAGE, lines[0]);
            // Second launch: the program named after the download address, run with no argument,
            // hence the trailing space.
            Assert.Equal(bin + "/" + download + " ", lines[1]);
            using (var client = new System.Net.WebClient())
            {
                // Both addresses are served by the test server, which answers with pages of these
                // titles.
                Assert.Contains("<title>Home</title>", client.DownloadString(Constants.LINK_HOME_PAGE));
                Assert.Contains("<title>Downloads</title>", client.DownloadString(download));
            }
        }

        [Fact]
        public void TipsBoxTurnsTheScreensBubblesOffAndTheWelcomeBubbleToggles()
        {
            main = AppHarness.Start(dir);
            var welcome = Field<WelcomeForm>(main, "welcomeForm");
            // The Tips picture toggles the welcome bubble: first click shows it, second hides it.
            AppHarness.Click(welcome, "pbxTips_Click");
            Assert.True(welcome.pbxTipsB.Visible);
            AppHarness.Click(welcome, "pbxTips_Click");
            Assert.False(welcome.pbxTipsB.Visible);

            // Signed out, the store's download button explains with a bubble while tips are on ...
            AppHarness.Click(main, "btnDownloadList_Click");
            var store = Field<DownloadTemplateListForm>(main, "downloadTemplateListForm");
            var bubble = Field<PictureBox>(store, "pbxTipsB");
            // While tips are on, the store's download link shows a bubble and no message box.
            Assert.Empty(AppHarness.AnswerBoxes(() => AppHarness.Click(store, "lblDownload_Click")));
            Assert.True(bubble.Visible);
            AppHarness.Click(store, "pbxTips_Click");
            Assert.False(bubble.Visible);

            // ... and with a box once the Tips box is cleared, which is kept for the next start.
            var tips = Field<CheckBox>(main, "chkTips");
            Assert.True(tips.Checked);
            tips.Checked = false;
            // Reloading reads back the saved settings, proving that clearing the box was saved and
            // not just kept in memory.
            Settings.GetType().GetMethod("Reload").Invoke(Settings, null);
            Assert.False((bool)Setting("IsChkDialog"));
            // With tips off, the same click shows one Timeout box instead of the bubble.
            Assert.Equal(new[] { MyMessageBox.MessageBoxType.Timeout.ToString() }, AppHarness.AnswerBoxes(() => AppHarness.Click(store, "lblDownload_Click")));
            Assert.False(bubble.Visible);
        }
    }
}
