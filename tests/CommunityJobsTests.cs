using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using HttpServices;
using UI;
using UserControls;
using Util;
using Xunit;
using Box = UserControls.MyMessageBox.MessageBoxType;

namespace Tests
{
    /// <summary>
    /// The community jobs run from the main window after sign-in: news, web space, profile, links,
    /// uploaded animations, friends and messages (ui-start-resources.md §4, jobs 28-45).
    /// </summary>
    public class CommunityJobsTests : IDisposable
    {
        /// <summary>
        /// A fresh folder for each test instance, so tests never share the viewer script, the
        /// opened-address file or the program folder under "app".
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ams-community-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The file the viewer script appends to, one address per line. It does not exist until the
        /// first address is opened.
        /// </summary>
        readonly string opened;
        /// <summary>
        /// Set by SignedIn or directly by a test. It stays null when a test never starts the
        /// program, and Dispose skips it then.
        /// </summary>
        MainForm main;

        public CommunityJobsTests()
        {
            Directory.CreateDirectory(dir);
            // Help.ShowHelp under Mono runs MONO_HELP_VIEWER with the address: this one writes it down.
            opened = Path.Combine(dir, "opened.txt");
            string viewer = Path.Combine(dir, "viewer.sh");
            // The script appends its first argument, the address, to the opened file, so several
            // opens keep their order.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" >> \"" + opened + "\"\n");
            // The viewer has to be executable before the program can run it.
            Samples.Run("chmod", "+x \"" + viewer + "\"");
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            // The Settings type is looked up by name and set through reflection. Clearing
            // IsChkAutoLogin makes every start begin signed out, which the signed-out test relies
            // on.
            object settings = typeof(MainForm).Assembly.GetType("UI.Properties.Settings").GetProperty("Default").GetValue(null);
            settings.GetType().GetProperty("IsChkAutoLogin").SetValue(settings, false);
        }

        public void Dispose()
        {
            if (main != null)
            {
                // Closing before disposing lets the window run its closing handlers while its
                // controls still exist.
                main.Close();
                main.Dispose();
            }
            // Setting the variable to null removes it, so the viewer does not outlive this test's
            // folder.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
            // A recursive delete, because the folder also holds the program folder and the sample
            // animations.
            Directory.Delete(dir, true);
        }

        string SignedIn(string user)
        {
            // Leaves the window in main, where Dispose can find it even if a later assertion
            // fails.
            main = AppHarness.Start(Path.Combine(dir, "app"));
            AppHarness.SignIn(main, user, "secret1");
            // Confirms the configuration took the new user before any community job runs. The name
            // is returned so a test can write me = SignedIn(...).
            Assert.Equal(user, Config.GetConfig().UserName);
            return user;
        }

        /// <summary>The addresses handed to the browser so far, once there are count of them.</summary>
        string[] Opened(int count)
        {
            // Returns an empty array until the viewer has run once, so a read never throws on a
            // missing file.
            Func<string[]> lines = () => File.Exists(opened) ? File.ReadAllLines(opened) : new string[0];
            // Pumps messages until at least count lines are there. With count 0 the wait ends at
            // once and the lines are read as they stand, which is how a test checks that nothing
            // was opened.
            AppHarness.Pump(() => lines().Length >= count);
            return lines();
        }

        /// <summary>
        /// Runs action; every modal window that opens meanwhile is handed to handle (a dialog of the
        /// program) or answered with answer (a message box). Returns the boxes' types and dialogs' names.
        /// </summary>
        static List<string> Modal(Action action, Action<Form> handle = null, DialogResult answer = DialogResult.OK)
        {
            // The names and box types in the order they appeared. This is the sequence the tests
            // compare against.
            var seen = new List<string>();
            // Dialogs already passed to handle. Without this set the timer would pass the same
            // dialog again on every tick while handle is still working on it.
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only visible modal windows are taken. ToList copies the collection, because
                // answering a window can change OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !handled.Contains(f)).ToList())
                {
                    var box = f as MessageBoxEx;
                    if (box != null)
                    {
                        seen.Add(box.myMessageBox.MsgType.ToString());
                        // Setting DialogResult on a modal box ends its ShowDialog. The box is not
                        // added to handled, so a box that is still open on the next tick gets the
                        // same answer again.
                        f.DialogResult = answer;
                    }
                    else
                    {
                        seen.Add(f.GetType().Name);
                        handled.Add(f);
                        // Run after the tick: Mono fires no tick of a timer whose tick is still running.
                        if (handle != null)
                        {
                            f.BeginInvoke(handle, f);
                        }
                    }
                    // Handles one window per tick. A box opened by a dialog's own button is then
                    // found on a later tick, after the dialog has been recorded, which keeps the
                    // order of seen.
                    break;
                }
            };
            timer.Start();
            try
            {
                // The action runs on this thread. The timer ticks inside the modal loops the
                // action enters, so the action returns only after every window has been answered.
                action();
            }
            finally
            {
                // Stopped in finally so a failing action leaves no timer answering windows in the
                // next step.
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        static string Fetch(string url)
        {
            // Reads a page straight from the test server, outside the program, so the test can
            // check what the program linked to.
            using (var client = new WebClient())
            {
                return client.DownloadString(url);
            }
        }

        [Fact]
        public void CommunityPageShowsTheSiteNewsAndOpensSpaceAndPromotionLinks()
        {
            TestServer.Store.AddNews("Older news", "first");
            // The random suffix makes the newest title unique, so StartsWith can only match the
            // news item added last.
            TestServer.Store.AddNews("Newest news " + Guid.NewGuid().ToString("N").Substring(0, 6), "second");
            string me = SignedIn(TestServer.CreateUser());
            AppHarness.Click(main, "btnSNSMain_Click");
            var sns = AppHarness.Get<SNSMainForm>(main, "snsMainForm");
            Assert.True(AppHarness.Get<Panel>(main, "pnlSNSMain").Visible);

            // The newest items of the news list page, each linking to its own page.
            Label first = AppHarness.Get<Label>(sns, "lblMsg01");
            // The news list is filled in after the page is shown, so the label is polled. On
            // failure its text becomes the assertion message.
            Assert.True(AppHarness.Pump(() => first.Text.StartsWith("Newest news")), first.Text);
            // The news items were added during this run, so the first date label must show today's
            // date in yyyy-MM-dd form.
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), AppHarness.Get<Label>(sns, "lblMsgDate01").Text);
            Assert.True(AppHarness.Get<Label>(sns, "lblOther").Visible);
            var items = AppHarness.Get<List<WebMessageInfo>>(sns, "msgList");
            // A list item's url is relative to Constants.ROOT. The page it leads to must carry the
            // same title as the label.
            Assert.Contains(first.Text, Fetch(Constants.ROOT + items[0].url));

            // A promotion picture opens the download page.
            AppHarness.Click(sns, "picLinkDHGF_Click");
            // The first address handed to the viewer since the test began.
            Assert.Equal(Constants.DOWNLOAD_URL, Opened(1)[0]);
            // The user's own space.
            AppHarness.Click(sns, "btn_enter_space_Click");
            // Waits for a second line, so index 1 is the space address and the download address
            // stays at index 0.
            string space = Opened(2)[1];
            Assert.Contains("space.php?user=" + me, space);
            Assert.Contains("Nick" + me, Fetch(space));

            // The profile editor opens with the server's values and saves the changes.
            string before = null;
            // The handler reads the nickname before changing it, because that first value is the
            // one the server supplied.
            var boxes = Modal(() => AppHarness.Click(sns, "btn_info_modify_Click"), f =>
            {
                before = AppHarness.Get<TextBox>(f, "txtNickName").Text;
                AppHarness.Get<TextBox>(f, "txtNickName").Text = "Renamed";
                AppHarness.Get<ComboBox>(f, "cmbGender").SelectedIndex = 2;
                DateTimePicker birthday = AppHarness.Get<DateTimePicker>(f, "dtpBirthday");
                birthday.Value = new DateTime(1990, 5, 17);
                birthday.Checked = true;
                AppHarness.Click(f, "btnCommit_Click");
            });
            // The profile dialog comes first, then the success box its commit button opens.
            Assert.Equal(new[] { "SNSUserInfoForm", "InfoModifySuccessTips" }, boxes);
            Assert.Equal("Nick" + me, before);
            lock (TestServer.Store.Sync)
            {
                var user = TestServer.Store.FindUser(me);
                // The stored values show the mapping the form uses: gender index 2 is saved as "1"
                // and the birthday is saved as yyyyMMdd digits.
                Assert.Equal(new[] { "Renamed", "1", "19900517" }, new[] { user.NickName, user.Gender, user.Birthday });
            }
            // The new nickname has to reach both the local configuration and the welcome panel's
            // label, not only the server.
            Assert.Equal("Renamed", Config.GetConfig().NickName);
            Assert.Equal("Renamed", AppHarness.Get<WelcomeForm>(main, "welcomeForm").pnlLoginUserInfo.Controls.Find("usrNickName", true)[0].Text);
        }

        [Fact]
        public void SignedOutTheCommunityButtonsOnlySayToSignInFirst()
        {
            // Started without signing in, so Config holds no user for any of the five buttons.
            main = AppHarness.Start(Path.Combine(dir, "app"));
            AppHarness.Click(main, "btnSNSMain_Click");
            var sns = AppHarness.Get<SNSMainForm>(main, "snsMainForm");
            foreach (string button in new[] { "pbxUpload_Click", "pbxFriends_Click", "pbxMessage_Click", "btn_enter_space_Click", "btn_info_modify_Click" })
            {
                // Each button raises exactly one error box and nothing else, and the community
                // panel is still the one shown afterwards.
                Assert.Equal(new[] { Box.MsgError.ToString() }, Modal(() => AppHarness.Click(sns, button)));
                Assert.True(AppHarness.Get<Panel>(main, "pnlSNSMain").Visible, button);
            }
            // Opened(0) returns at once. An empty list means neither space button reached the
            // viewer.
            Assert.Empty(Opened(0));
        }

        [Fact]
        public void UploadedAnimationsAreListedPlayedSentToAFriendAndDeleted()
        {
            string friend = TestServer.CreateUser();
            // The friend passed to CreateUser becomes a friend of the new user, so the send dialog
            // has someone to tick.
            string me = SignedIn(TestServer.CreateUser("secret1", friend));
            var upload = new Services.DownloadTemplateListService();
            // UploadAnimation returns an empty string on success. The sample is an animation of
            // three frames, as the later bitmap count confirms.
            Assert.Equal("", upload.UploadAnimation("wave.zip", Samples.Animation(Path.Combine(dir, "made"), "wave", 3)));
            // uploadID holds the id of the last upload as text.
            int id = int.Parse(upload.uploadID);

            // From the community page to the list of my uploads, greeting tab first.
            AppHarness.Click(main, "btnSNSMain_Click");
            AppHarness.Click(AppHarness.Get<SNSMainForm>(main, "snsMainForm"), "pbxUpload_Click");
            Assert.True(AppHarness.Get<Panel>(main, "pnlUploadedList").Visible);
            var list = AppHarness.Get<UploadedListForm>(main, "uploadedListForm");
            // The greeting tab ends with the number of uploads, here the one just made.
            Assert.EndsWith("(1)", AppHarness.Get<Control>(list, "lblGreet").Text);
            var view = AppHarness.Get<TemplateView8>(list, "viewUploaded");
            TemplateItem item = view.templateItems.Single(i => i.Visible);
            Assert.Equal(id, item.TemplateId);

            // The item's play button opens the preview; its play button downloads and plays it.
            AppHarness.Click(item, "btnExecute_Click");
            Assert.True(AppHarness.Get<Panel>(list, "pnlPreview").Visible);
            var preview = AppHarness.Get<UploadedPreviewForm>(list, "uploadedPreviewForm");
            Assert.Equal("wave", AppHarness.Get<Label>(preview, "lblName").Text);
            AppHarness.Click(preview, "picboxAnimeView_Click");
            // Playback starts only after the download, so the preview's timer is polled until it
            // runs.
            Assert.True(AppHarness.Pump(() => AppHarness.Get<Timer>(preview, "timerPreview").Enabled), "not playing");
            Assert.Equal(3, AppHarness.Get<Services.AnimationService>(preview, "animationService").AnimationBitmaps.Length);

            // Sent to the ticked friend, who gets an animation message.
            var boxes = Modal(() => AppHarness.Click(preview, "lblSend_Click"), f =>
            {
                // Only the friend's slot is ticked. Single fails if the list shows that friend
                // twice or not at all.
                AppHarness.Get<SelectFriendView>(f, "selectFriendView").friendItems.Single(i => i.UserId == friend).IsChecked = true;
                AppHarness.Click(f, "btnSend_Click");
            });
            // The friend dialog is recorded first, then the success box that its send button
            // raises.
            Assert.Equal(new[] { "SelectFriendDialog", "SendAnimSuccessTips" }, boxes);
            lock (TestServer.Store.Sync)
            {
                var message = TestServer.Store.Data.Messages.Single(m => m.To == friend);
                // An animation message has category "23", names the sender and carries the
                // animation's name as its content.
                Assert.Equal(new[] { "23", me, "wave" }, new[] { message.Category, message.From, message.Content });
            }

            // Back on the list, the ticked upload is deleted on the server after the confirmation.
            AppHarness.Click(list, "lblGreet_Click");
            Assert.False(AppHarness.Get<Panel>(list, "pnlPreview").Visible);
            // The tile found before the send is reused. It still holds the upload after going back
            // to the list.
            item.IsChecked = true;
            // Modal answers the confirmation with OK, so the deletion goes ahead and the success
            // box follows.
            boxes = Modal(() => AppHarness.Click(list, "picboxDel_Click"));
            Assert.Equal(new[] { "IfDelAnimation", "DelSuccessed" }, boxes);
            Assert.EndsWith("(0)", AppHarness.Get<Control>(list, "lblGreet").Text);
            lock (TestServer.Store.Sync)
            {
                Assert.DoesNotContain(TestServer.Store.Data.Uploads, u => u.Owner == me);
            }

            // Of two ticked uploads, one was already deleted elsewhere: the server refuses it, so it stays listed.
            Assert.Equal("", upload.UploadAnimation("kept.zip", Samples.Animation(Path.Combine(dir, "made2"), "kept", 3)));
            Assert.Equal("", upload.UploadAnimation("gone.zip", Samples.Animation(Path.Combine(dir, "made3"), "gone", 3)));
            // The second upload's id. uploadID is overwritten on each upload, so it has to be read
            // right after "gone".
            int gone = int.Parse(upload.uploadID);
            AppHarness.Click(main, "btnSNSMain_Click");
            AppHarness.Click(AppHarness.Get<SNSMainForm>(main, "snsMainForm"), "pbxUpload_Click");
            lock (TestServer.Store.Sync)
            {
                // Removed from the server after the list was loaded, so the program still shows it
                // and asks to delete it.
                TestServer.Store.Data.Uploads.RemoveAll(u => u.Id == gone);
            }
            view.templateItems.Where(i => i.Visible).ToList().ForEach(i => i.IsChecked = true);
            // Only the confirmation appears. DelSuccessed is absent because one of the two
            // deletions failed.
            Assert.Equal(new[] { "IfDelAnimation" }, Modal(() => AppHarness.Click(list, "picboxDel_Click")));
            // "kept" is deleted, and the refused upload is the only tile left.
            Assert.Equal(gone, view.templateItems.Single(i => i.Visible).TemplateId);
        }

        [Fact]
        public void FriendsAreListedFoundAskedShownAndRemoved()
        {
            string friend = TestServer.CreateUser();
            string stranger = TestServer.CreateUser();
            lock (TestServer.Store.Sync)
            {
                // A nickname with a known prefix, searched below in lower case.
                TestServer.Store.FindUser(stranger).NickName = "Zed" + stranger;
                TestServer.Store.FindUser(stranger).Birthday = "19800102";
            }
            string me = SignedIn(TestServer.CreateUser("secret1", friend));

            // From the community page to the friend list.
            AppHarness.Click(main, "btnSNSMain_Click");
            AppHarness.Click(AppHarness.Get<SNSMainForm>(main, "snsMainForm"), "pbxFriends_Click");
            Assert.True(AppHarness.Get<Panel>(main, "pnlFriendList").Visible);
            var friends = AppHarness.Get<FriendListForm>(main, "friendListForm");
            var view = AppHarness.Get<FriendView>(friends, "viewFriend");
            // The user ids of the visible slots only, because unused slots stay in friendItems but
            // are hidden.
            Func<string[]> shown = () => view.friendItems.Where(i => i.Visible).Select(i => i.UserId).ToArray();
            Assert.Equal(new[] { friend }, shown());

            // Users by nickname, without me and my friends.
            AppHarness.Get<TextBox>(friends, "txtSearchCondition").Text = "zed" + stranger;
            // The search matches "zed" against "Zed", so the nickname search ignores case. The
            // signed-in user and the existing friend are not among the results.
            AppHarness.Click(friends, "btnSearchResult_Click");
            Assert.Equal(new[] { stranger }, shown());
            Assert.EndsWith("(1)", AppHarness.Get<Control>(friends, "lblSearchResult").Text);
            FriendItem found = view.friendItems.First(i => i.Visible);

            // The user's profile from the nickname link.
            string[] profile = null;
            // The click handler is invoked with a LinkLabelLinkClickedEventArgs built on a null
            // link. The profile dialog is read and then closed from within Modal.
            var boxes = Modal(() => AppHarness.Click(found, "lnkNickName_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null)), f =>
            {
                profile = new[] { "usrNickName", "usrBirthday", "usrEmail" }.Select(n => AppHarness.Get<Label>(f, n).Text).ToArray();
                f.Close();
            });
            Assert.Equal(new[] { "UserInfoForm" }, boxes);
            Assert.Equal("Zed" + stranger, profile[0]);
            Assert.StartsWith("1980", profile[1]);
            // The server's sample users have an address of the form id@localhost.
            Assert.Equal(stranger + "@localhost", profile[2]);

            // A friend request to the user found; asking twice is refused.
            Assert.Equal(new[] { Box.M0018.ToString() }, Modal(() => AppHarness.Click(found, "btnAdd_Click")));
            // The second request to the same user brings up a different box, and the store keeps a
            // single request.
            Assert.Equal(new[] { Box.M0025.ToString() }, Modal(() => AppHarness.Click(found, "btnAdd_Click")));
            lock (TestServer.Store.Sync)
            {
                Assert.Single(TestServer.Store.Data.Requests, r => r.From == me && r.To == stranger);
            }

            // Back on the friend tab, the friend is removed after the confirmation.
            AppHarness.Click(friends, "lblFriendList_Click");
            // M0012 is the delete confirmation. Modal's default OK confirms it.
            Assert.Equal(new[] { Box.M0012.ToString() }, Modal(() => AppHarness.Click(view.friendItems.First(i => i.Visible), "btnDelete_Click")));
            Assert.Empty(shown());
            Assert.EndsWith("(0)", AppHarness.Get<Control>(friends, "lblFriendList").Text);
            lock (TestServer.Store.Sync)
            {
                // Removing a friend takes each user off the other's list.
                Assert.DoesNotContain(friend, TestServer.Store.FindUser(me).Friends);
                Assert.DoesNotContain(me, TestServer.Store.FindUser(friend).Friends);
            }
        }

        /// <summary>
        /// The first visible item as the given type. First throws when none is visible, and the
        /// cast throws when the view holds another item type.
        /// </summary>
        static T Shown<T>(MessageView view) where T : MessageItem
        {
            return (T)view.MessageItems.First(i => i.Visible);
        }

        [Fact]
        public void MessagesAreReadByTabAnsweredDownloadedOpenedAndDeleted()
        {
            string friend = TestServer.CreateUser();
            string stranger = TestServer.CreateUser();
            string me = TestServer.CreateUser("secret1", friend);
            int template = TestServer.AddTemplate(2, 0, "Recommended");
            lock (TestServer.Store.Sync)
            {
                // An animation the friend sent, a friend request and a recommended template.
                var store = TestServer.Store;
                // The message points to a file under the server's files folder, named by a fresh
                // id.
                int upload = store.NextId();
                string folder = Path.Combine(store.FilesFolder, "uploads", upload.ToString());
                Directory.CreateDirectory(folder);
                File.Copy(Samples.Animation(Path.Combine(dir, "sent"), "gift", 2), Path.Combine(folder, "animation.cpf"));
                var sent = store.AddMessage(me, "23", friend, "gift");
                // The url is relative to the server root and matches the folder the file was
                // copied into.
                sent.Url = "files/uploads/" + upload + "/animation.cpf";
                sent.Size = (int)new FileInfo(Path.Combine(folder, "animation.cpf")).Length;
                sent.TemplateCategory = 1;
                // A friend request needs both the request record and a message of category "21"
                // from the same user.
                store.Data.Requests.Add(new StubServer.FriendRequest { From = stranger, To = me, Text = "hi", Time = DateTime.Now });
                store.AddMessage(me, "21", stranger, "hi");
                // Category "13" is a system message. Its template fields point to the template
                // added above.
                var recommended = store.AddMessage(me, "13", "system", "Try it");
                recommended.TemplateCategory = 2;
                recommended.TemplateId = template;
                // Saved before sign-in, so the program reads all three messages when it logs in.
                store.Save();
            }
            SignedIn(me);

            // The new messages, one on each tab, from the community page.
            AppHarness.Click(main, "btnSNSMain_Click");
            var sns = AppHarness.Get<SNSMainForm>(main, "snsMainForm");
            AppHarness.Click(sns, "pbxMessage_Click");
            Assert.True(AppHarness.Get<Panel>(main, "pnlMessageList").Visible);
            var messages = AppHarness.Get<MessageListForm>(main, "messageListForm");
            foreach (string tab in new[] { "lblAnim", "lblFriends", "lblSystem" })
            {
                Assert.EndsWith("(1)", AppHarness.Get<Control>(messages, tab).Text);
            }
            var service = new Services.MessageListService();
            // The program has also stored the three messages in its local database.
            Assert.Equal(3, service.GetSNSMessageFromDB(me).Count);

            // The sent animation is downloaded into my animations; a second click opens it.
            var animation = Shown<MessageItemAnimation>(AppHarness.Get<MessageView>(messages, "viewAnimation"));
            AppHarness.Click(animation, "btnExecute_Click");
            // The first click only downloads. The animation's local row gets a TemplateId once the
            // download is stored, so that value is polled.
            Assert.True(AppHarness.Pump(() => service.GetSNSMessageFromDB(me).Cast<Data.AMS.SNSMessageRow>().Single(m => m.Category == "23").TemplateId > 0), "not stored");
            // One more round of messages before the second click, so the first click has finished
            // its work.
            AppHarness.Pump();
            // Now that the animation is stored, the same button opens it in the animation list's
            // preview.
            AppHarness.Click(animation, "btnExecute_Click");
            Assert.True(AppHarness.Get<Panel>(main, "pnlAnimationList").Visible);
            var animations = AppHarness.Get<AnimationListForm>(main, "animationListForm");
            Assert.True(AppHarness.Get<Panel>(animations, "pnlPreview").Visible);
            Assert.Equal("gift", AppHarness.Get<Label>(AppHarness.Get<AnimationPreviewForm>(animations, "animationPreviewForm"), "lblName").Text);

            // The friend request is answered on the web message page.
            AppHarness.Click(sns, "pbxMessage_Click");
            AppHarness.Click(messages, "lblFriends_Click");
            AppHarness.Click(Shown<MessageItemFriend>(AppHarness.Get<MessageView>(messages, "viewRequest")), "btnExecute_Click");
            string page = Opened(1).Single();
            // A friend request opens the site's redirect page rather than a dialog.
            Assert.StartsWith(Constants.ROOT + "gourl.php?", page);
            Assert.Contains("Nick" + stranger, Fetch(page));
            // Loading the page with answer and result=yes makes the two users friends on the
            // server. The program takes no part in this step.
            Fetch(page + "&answer=" + stranger + "&result=yes");
            lock (TestServer.Store.Sync)
            {
                Assert.Contains(stranger, TestServer.Store.FindUser(me).Friends);
            }

            // The recommended template opens in the store's preview.
            AppHarness.Click(messages, "lblSystem_Click");
            var system = AppHarness.Get<MessageView>(messages, "viewSystem");
            // The system message's button switches to the template store and opens the recommended
            // template's preview.
            AppHarness.Click(Shown<MessageItemSystem>(system), "btnExecute_Click");
            Assert.True(AppHarness.Get<Panel>(main, "pnlDownLoadList").Visible);
            var shop = AppHarness.Get<DownloadTemplateListForm>(main, "downloadTemplateListForm");
            Assert.True(shop.pnlPreview.Visible);
            Assert.Equal("Recommended", AppHarness.Get<Label>(AppHarness.Get<DownloadTemplatePreviewForm>(shop, "downloadTemplatePreviewForm"), "lblName").Text);

            // The ticked message is deleted from the store after the confirmation.
            AppHarness.Click(sns, "pbxMessage_Click");
            AppHarness.Click(messages, "lblSystem_Click");
            Shown<MessageItemSystem>(system).IsChecked = true;
            // Modal answers the confirmation with OK, and the delete-done box follows it.
            Assert.Equal(new[] { Box.CONFIRM_DEL.ToString(), Box.DEL_OK.ToString() }, Modal(() => AppHarness.Click(messages, "btnDelete_Click")));
            Assert.EndsWith("(0)", AppHarness.Get<Control>(messages, "lblSystem").Text);
            // The deletion reaches the local database as well as the tab's count.
            Assert.DoesNotContain(service.GetSNSMessageFromDB(me).Cast<Data.AMS.SNSMessageRow>(), m => m.Category == "13");
        }
    }
}
