/*
 * Drives the real main window inside the test process. Each test copies Message.xml and the
 * Resource tree from the build output into a temp folder, makes it the application folder and
 * turns automatic sign-in off before any window is built. Start creates and shows MainForm and
 * pumps messages so its Shown handler runs; the tests then find controls by name and check which
 * of the screen panels is visible. Sign-in and the friend list go through TestServer, and Dispose
 * closes the window before deleting the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UI;
using UserControls;
using Util;
using Xunit;

namespace Tests
{
    /// <summary>The program's start: the main window with its screens, sign-in, the friend list and sign-out.</summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// The folder of the built program assembly, where the build puts Message.xml and Resource.
        /// </summary>
        static readonly string Shipped = Path.GetDirectoryName(typeof(Config).Assembly.Location);
        readonly string dir = Path.Combine(Path.GetTempPath(), "ams-start-" + Guid.NewGuid().ToString("N"));
        MainForm main;

        /// <summary>
        /// The screen panels; AssertOnly expects exactly one of them to be visible.
        /// </summary>
        static readonly string[] Screens = { "pnlWel", "pnlSNSMain", "pnlTemplateList", "pnlDownLoadList",
                                             "pnlAnimationList", "pnlUploadedList", "pnlFriendList", "pnlMessageList" };

        public StartTests()
        {
            // The program's folder as the build lays it out: Message.xml and Resource/ next to the program.
            Directory.CreateDirectory(dir);
            // The window reads its message texts and resources from the application folder, so the
            // copies must be there before Start.
            File.Copy(Path.Combine(Shipped, "Message.xml"), Path.Combine(dir, "Message.xml"));
            foreach (string f in Directory.GetFiles(Path.Combine(Shipped, "Resource"), "*", SearchOption.AllDirectories))
            {
                // Cuts the shipped folder and the separator after it, e.g. Shipped\Resource\a.png
                // becomes Resource\a.png under dir.
                string target = Path.Combine(dir, f.Substring(Shipped.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(f, target);
            }
            Samples.UseAppFolder(dir);
            // No saved account signs in by itself here.
            object settings = typeof(MainForm).Assembly.GetType("UI.Properties.Settings").GetProperty("Default").GetValue(null);
            // The Settings type is reached by reflection through its name, and the flag is cleared
            // on its shared Default instance.
            settings.GetType().GetProperty("IsChkAutoLogin").SetValue(settings, false);
        }

        public void Dispose()
        {
            // main is still null when a test fails before Start, so only a built window is closed.
            if (main != null)
            {
                main.Close();
                main.Dispose();
            }
            Directory.Delete(dir, true);
        }

        static Control Find(Control parent, string name)
        {
            // Searches all descendants; First throws when no control has the name, which fails the
            // test.
            return parent.Controls.Find(name, true).First();
        }

        /// <summary>Builds and shows the main window as Program.Main does, and lets its Shown handler run.</summary>
        void Start()
        {
            main = new MainForm();
            main.Show();
            // A fixed twenty passes of DoEvents let Shown and whatever it posts run; there is no
            // wait on a condition.
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
            }
        }

        void AssertOnly(string screen)
        {
            foreach (string name in Screens)
            {
                // The failure text names the panel that broke the rule: "hidden" for the expected
                // one, "shown" for any other.
                Assert.True(Find(main, name).Visible == (name == screen), name + (name == screen ? " hidden" : " shown"));
            }
        }

        [Fact]
        public void StartBuildsTheMainWindowWithItsScreensAndOpensOnTheWelcomePage()
        {
            Start();
            // The new window is the one published as MainForm.CommonMainForm.
            Assert.Same(main, MainForm.CommonMainForm);
            // Each screen's panel is hosted once, in one content area.
            Control content = Find(main, "pnlWel").Parent;
            foreach (string name in Screens)
            {
                // Single also fails if a panel is added to the window twice.
                Assert.Single(main.Controls.Find(name, true));
                Assert.Same(content, Find(main, name).Parent);
            }
            AssertOnly("pnlWel");
            Assert.True(Find(main, "pnlLogin").Visible);
            Assert.False(Find(main, "pnlLoginUserInfo").Visible);
            // The content area holds the largest screen.
            foreach (string name in Screens)
            {
                Assert.True(content.Width >= Find(main, name).Width && content.Height >= Find(main, name).Height, name);
            }
        }

        [Fact]
        public void FriendListAfterSignInIsFilledFromTheServerAndSignOutBringsBackTheLogin()
        {
            string friend = TestServer.CreateUser();
            string me = TestServer.CreateUser("secret1", friend);
            Start();

            // Sign in through the login panel on the welcome page.
            Control login = Find(main, "pnlLogin");
            // comboBox1 is the login id field.
            Find(login, "comboBox1").Text = me;
            Find(login, "txtboxPassword").Text = "secret1";
            ((CheckBox)Find(login, "chkRememberInfo")).Checked = false;
            ((ButtonLabel)Find(login, "lblLogin")).PerformClick();
            // The click runs the login synchronously, so the signed-in state is visible right
            // after it.
            Assert.Equal(me, Config.GetConfig().UserName);
            Assert.True(Find(main, "pnlLoginUserInfo").Visible);
            Assert.False(login.Visible);

            main.ShowFriendsList();
            AssertOnly("pnlFriendList");
            Control friendList = Find(main, "pnlFriendList");
            // The header ends with the friend count; this user was created with one friend.
            Assert.EndsWith("(1)", Find(friendList, "lblFriendList").Text);
            Assert.Contains(friendList.Controls.Find("lnkNickName", true), c => c.Visible && c.Text == "Nick" + friend);

            // Signing out clears the session key and returns to the welcome page with the login
            // panel shown again.
            main.LogOff();
            Assert.Null(Config.GetConfig().SessionKey);
            AssertOnly("pnlWel");
            Assert.True(login.Visible);
            Assert.False(Find(main, "pnlLoginUserInfo").Visible);
        }
    }
}
