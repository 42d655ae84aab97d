/*
 * Opens the dialogs of the UI namespace, finds their controls by name and clicks them as a user
 * would, then checks the dialog result and any change on the test server. ShowAndClick shows a
 * dialog modally and runs the click inside the dialog's own message loop from a timer. Each test
 * instance gets its own temporary program folder, which Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HttpServices;
using Services;
using UI;
using UserControls;
using Util;
using Xunit;

namespace Tests
{
    /// <summary>The dialogs of namespace UI, driven through their own controls.</summary>
    public class FormsTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "ams-forms-" + Guid.NewGuid().ToString("N"));

        public FormsTests()
        {
            Directory.CreateDirectory(dir);
            Samples.UseAppFolder(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find searches every level below parent. Single throws when the name is
            // missing or appears more than once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>A mouse click on a label or picture box (they have no PerformClick).</summary>
        static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Shows the dialog modally and runs click inside its message loop. A click that leaves the
        /// dialog open ends it with Abort.
        /// </summary>
        static DialogResult ShowAndClick(Form dialog, Action click)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                int ticks = 0;
                timer.Tick += (s, e) =>
                {
                    // The first tick, 100 ms after the timer starts, runs the click. Each later
                    // tick closes a dialog the click left open, so ShowDialog always returns.
                    if (++ticks == 1)
                    {
                        click();
                    }
                    else if (dialog.Visible)
                    {
                        dialog.DialogResult = DialogResult.Abort;
                    }
                };
                timer.Start();
                // ShowDialog blocks until the dialog closes. Disposing the timer afterwards stops
                // the ticks before the next show.
                return dialog.ShowDialog();
            }
        }

        [Fact]
        public void MessageBoxReturnsOkAndCancelFromItsButtonsAndCanBeShownTwice()
        {
            MessageBoxEx box = new MessageBoxEx();
            box.myMessageBox.MsgType = MyMessageBox.MessageBoxType.DeleteConfirmTips;
            box.myMessageBox.RefreshMyMessageBox();
            Assert.Equal(DialogResult.OK, ShowAndClick(box, () => Click(Find<Label>(box.myMessageBox, "btnOK"))));
            // The same box is shown a second time, and each time its result comes from the button
            // that was clicked.
            Assert.Equal(DialogResult.Cancel, ShowAndClick(box, () => Click(Find<Label>(box.myMessageBox, "btnCancel"))));
        }

        [Fact]
        public void SelectPathDialogRefusesOkWithoutAnExistingFolderOrAFormat()
        {
            SelectPathDialog dialog = new SelectPathDialog();
            Control ok = Find<PictureBox>(dialog, "btnOK");
            TextBox path = Find<TextBox>(dialog, "txtPath");

            Find<CheckBox>(dialog, "chkGIF").Checked = true;
            // The form has no path at this point, so a format alone leaves DialogResult at None.
            Click(ok);
            Assert.Equal(DialogResult.None, dialog.DialogResult);
            path.Text = Path.Combine(dir, "missing");
            Click(ok);
            // A folder that does not exist is refused as well.
            Assert.Equal(DialogResult.None, dialog.DialogResult);

            path.Text = dir;
            Find<CheckBox>(dialog, "chkGIF").Checked = false;
            Click(ok);
            // An existing folder with no format ticked is refused too.
            Assert.Equal(DialogResult.None, dialog.DialogResult);

            Find<CheckBox>(dialog, "chkMP4").Checked = true;
            Click(ok);
            // The first case accepted: an existing folder and one format. The properties then hold
            // the folder and the formats ticked.
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            Assert.Equal(dir, dialog.SelectedExportPath);
            Assert.False(dialog.ExportGIF);
            Assert.True(dialog.ExportMP4);
        }

        [Fact]
        public void SelectFriendDialogSendsTheUploadedAnimationToTheTickedFriends()
        {
            string[] friends = { TestServer.CreateUser(), TestServer.CreateUser(), TestServer.CreateUser() };
            // The user is created with three friends, and LoginService signs that user in on this
            // thread for the services used below.
            string user = TestServer.CreateUser("secret1", friends);
            Assert.Equal("", new LoginService().Login(user, "secret1"));
            DownloadTemplateListService upload = new DownloadTemplateListService();
            Assert.Equal("", upload.UploadAnimation("wave.zip", Samples.Animation(Path.Combine(dir, "up"), "wave", 2)));

            // As UploadedPreviewForm.lblSend_Click opens it.
            SelectFriendDialog dialog = new SelectFriendDialog();
            SelectFriendDialog.FormParam param = new SelectFriendDialog.FormParam();
            param.AnimationId = int.Parse(upload.uploadID);
            // The parameters are set and FormLoad is called directly, so the friend list fills
            // without the dialog being shown.
            dialog.FormParameter = param;
            dialog.FormLoad();
            SelectFriendView view = Find<SelectFriendView>(dialog, "selectFriendView");
            // The empty slots are left out, and the lists are compared in sorted order.
            Assert.Equal(friends.OrderBy(f => f), view.friendItems.Where(i => !string.IsNullOrEmpty(i.UserId)).Select(i => i.UserId).OrderBy(f => f));
            foreach (FriendItem item in view.friendItems.Where(i => i.UserId == friends[0] || i.UserId == friends[1]))
            {
                item.IsChecked = true;
            }

            // The success box is answered from inside its own message loop.
            List<MyMessageBox.MessageBoxType> boxes = new List<MyMessageBox.MessageBoxType>();
            using (Timer answer = new Timer { Interval = 100 })
            {
                answer.Tick += (s, e) =>
                {
                    // Each visible box is recorded and closed with OK. The timer ticks inside the
                    // box's modal loop, which is entered during the click below.
                    foreach (MessageBoxEx box in Application.OpenForms.OfType<MessageBoxEx>().Where(f => f.Visible).ToList())
                    {
                        boxes.Add(box.myMessageBox.MsgType);
                        box.DialogResult = DialogResult.OK;
                    }
                };
                answer.Start();
                // The send runs on this thread and returns only after the success box has been
                // closed.
                Click(Find<PictureBox>(dialog, "btnSend"));
            }
            Assert.Equal(MyMessageBox.MessageBoxType.SendAnimSuccessTips, Assert.Single(boxes));
            Assert.Equal(DialogResult.OK, dialog.DialogResult);

            for (int i = 0; i < friends.Length; i++)
            {
                string key, nick, id;
                // Each friend logs in separately and reads their own messages. Only the first two,
                // the ones ticked, get an animation message of category "23".
                Assert.Equal("", HttpServiceManager.Login(friends[i], "secret1", "2", out key, out nick, out id));
                HttpServiceManager.MessageInfo[] messages;
                Assert.Equal("", HttpServiceManager.GetMessageInfo(key, "2", out messages));
                Assert.Equal(i < 2 ? new[] { "23|" + user + "|wave" } : new string[0], messages.Select(m => m.Category + "|" + m.From + "|" + m.Content));
            }
        }
    }
}
