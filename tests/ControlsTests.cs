/*
 * Creates the list-screen user controls directly, without their forms, fills them from typed data
 * tables, and checks paging, selection and the events the forms listen to. Click and Child reach a
 * control's private child fields through reflection, and Click raises the child's OnClick as a
 * mouse click would. The constructor points the program at a temporary folder and copies
 * Message.xml into it when the build output has one. Dispose deletes that folder.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using UserControls;
using Util;
using Xunit;
using static Data.AMS;
using static Data.AMSView;

namespace Tests
{
    /// <summary>The user controls the list screens are built from, driven as the forms drive them.</summary>
    public class ControlsTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "ams-controls-" + Guid.NewGuid().ToString("N"));

        public ControlsTests()
        {
            Directory.CreateDirectory(dir);
            // Done before any control is built, so the controls use this test's folder.
            Samples.UseAppFolder(dir);
            // The message items read their captions from the program's Message.xml.
            string messages = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Message.xml");
            if (File.Exists(messages))
            {
                // Copied only when present. Without the file the message items have no captions to
                // read, although the tests here do not assert on captions.
                File.Copy(messages, Path.Combine(dir, "Message.xml"));
            }
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>Clicks a control's private child the way the mouse does.</summary>
        static void Click(Control owner, string field)
        {
            // The field name has to match the control's private field. GetField returns null for a
            // wrong name, and the cast then fails with a null reference.
            var child = (Control)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
            // OnClick is protected, so it is invoked by reflection. Labels and picture boxes have
            // no PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(child, new object[] { EventArgs.Empty });
        }

        static Control Child(Control owner, string field)
        {
            // The same reflection lookup as Click, returning the child so its state can be read.
            return (Control)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void FriendViewPagesUsersAndRaisesTheItemsUserId()
        {
            var users = new UserInfoDataTable();
            for (int i = 0; i < 10; i++)
            {
                // Ten users, user0 to user9, with matching nicknames.
                users.AddUserInfoRow("user" + i, "nick" + i, "", "", "", "", "", "0", 0, "", "", 0);
            }
            var view = new FriendView();
            view.FriendViewType = "0";
            view.UserInfo = users;
            // Page indexes start at 0, so page 1 starts at the ninth user.
            view.PageIndex = 1;
            view.RefreshFriendView();

            // Eight a page: the second page holds users 8 and 9 and hides the other slots.
            Assert.Equal("user8", view.friendItems[0].UserId);
            Assert.Equal("nick9", view.friendItems[1].NickName);
            // With two users left on the page, slot 2 and the ones after it are hidden.
            Assert.False(view.friendItems[2].Visible);

            object sender = null;
            string deleted = null, added = null;
            view.ButtonClick += (s, e) => { sender = s; deleted = e.UserId; };
            view.LinkAddClick += (s, e) => added = e.UserId;
            Click(view.friendItems[1], "btnDelete");
            Assert.Equal("user9", deleted);
            // The handler receives the item as sender and the item's user id in the event
            // arguments.
            Assert.Same(view.friendItems[1], sender);

            // Search results offer "add friend" in place of "delete".
            view.FriendViewType = "1";
            Assert.False(Child(view.friendItems[0], "btnDelete").Visible);
            Click(view.friendItems[0], "btnAdd");
            Assert.Equal("user8", added);
        }

        [Fact]
        public void TemplateViewPagesTemplatesAndReportsTheSelectedOnes()
        {
            var table = new TemplateViewDataTable();
            for (int i = 0; i < 11; i++)
            {
                // Eleven templates with ids 100 to 110, all of type 1 and owner "u". The false is
                // the selection flag that ticking sets.
                table.AddTemplateViewRow("u", 1, 100 + i, "t" + i, "", 5, "", "", "", "", "", "", "", false, true);
            }
            var view = new TemplateView8();
            view.ItemType = TemplateItem.TemplateItemType.Operate;
            view.DataSource = table;
            view.PageIndex = 1;
            view.RefreshTemplateView();

            // Page 1 at eight a page starts at row 8, so the ids are 108, 109 and 110, and slot 3
            // is empty.
            Assert.Equal(108, view.templateItems[0].TemplateId);
            Assert.Equal(110, view.templateItems[2].TemplateId);
            Assert.False(view.templateItems[3].Visible);

            // Ticking a tile selects its row; the selection is a separate table of copies.
            view.templateItems[1].IsChecked = true;
            TemplateViewDataTable selected = view.SelectedTemplateItems;
            Assert.Equal(1, selected.Count);
            Assert.Equal(109, selected[0].TemplateId);
            // A different table object, so later changes to the source do not change the selection
            // already taken.
            Assert.NotSame(table, selected);

            // Clearing IsSelected in the source (as the export does) unticks the tile on refresh.
            table.FindByTemplateIdTemplateTypeUserName(109, 1, "u").IsSelected = false;
            view.RefreshTemplateView();
            Assert.False(view.templateItems[1].IsChecked);
            Assert.Equal(0, view.SelectedTemplateItems.Count);

            // A tile's button reaches the form with the tile as sender.
            object sender = null;
            int id = 0;
            view.ButtonClick += (s, e) => { sender = s; id = e.TemplateId; };
            Click(view.templateItems[2], "btnExecute");
            Assert.Same(view.templateItems[2], sender);
            Assert.Equal(110, id);

            // A stored animation shows the thumbnail inside it, and is kept for the next refresh.
            table[0].TemplatePicture = Samples.Animation(Path.Combine(dir, "anim"), "a");
            object loaded = null;
            view.ImageLoadCompleted += (s, e) => loaded = s;
            view.PageIndex = 0;
            // Page 0 is shown so that row 0 is in slot 0.
            view.RefreshTemplateView();
            System.Drawing.Image thumbnail = view.templateItems[0].PicImage.Image;
            Assert.Equal(32, thumbnail.Width);
            Assert.Same(view.templateItems[0], loaded);
            view.RefreshTemplateView();
            // The same Image object after a second refresh, so the thumbnail is not read from the
            // file again.
            Assert.Same(thumbnail, view.templateItems[0].PicImage.Image);

            // A page past the end falls back to the last page; eighteen a page on the download list.
            view.PageIndex = 7;
            view.RefreshTemplateView();
            // Eleven rows at eight a page make pages 0 and 1, so index 7 is clamped to 1.
            Assert.Equal(1, view.PageIndex);
            var view18 = new TemplateView18();
            view18.DataSource = table;
            view18.RefreshTemplateView();
            // Eighteen a page holds all eleven rows in slots 0 to 10 on page 0.
            Assert.True(view18.templateItems[10].Visible);
            Assert.False(view18.templateItems[11].Visible);
        }

        /// <summary>
        /// A table with one message from "bob" to "alice" in the given category. Its TemplateId of
        /// 3 is checked after the system message is clicked.
        /// </summary>
        MessageViewDataTable Messages(string category)
        {
            var table = new MessageViewDataTable();
            MessageViewRow row = table.NewMessageViewRow();
            row.UserName = "alice";
            row.MessageId = 1;
            row.Category = category;
            row.Content = "hello";
            row.FromUserName = "bob";
            row.UserId = "bob";
            row.FromNickName = "Bob";
            row.PortraitUrl = "";
            row.Response = "";
            row.Time = "202401021530";
            row.Url = "";
            row.TemplateSize = 0;
            row.TemplateId = 3;
            row.TemplateCategory = 1;
            table.AddMessageViewRow(row);
            return table;
        }

        [Fact]
        public void MessageViewWiresSystemAndFriendRequestMessagesToItsButton()
        {
            var system = new MessageView();
            // Six items for each view, one of each kind, so a one-row table fills slot 0 only.
            system.MessageItems = new MessageItem[] { new MessageItemSystem(), new MessageItemSystem(), new MessageItemSystem(),
                new MessageItemSystem(), new MessageItemSystem(), new MessageItemSystem() };
            var request = new MessageView();
            request.MessageItems = new MessageItem[] { new MessageItemFriend(), new MessageItemFriend(), new MessageItemFriend(),
                new MessageItemFriend(), new MessageItemFriend(), new MessageItemFriend() };
            MessageItem clicked = null;
            system.ButtonClick1 += (s, e) => clicked = e.item;
            request.ButtonClick1 += (s, e) => clicked = e.item;

            system.messageInfo = Messages("13");
            system.RefreshMessageView();
            ((MessageItemSystem)system.MessageItems[0]).btnExecute_Click(null, EventArgs.Empty);
            Assert.Equal("13", clicked.Category);
            // The event carries the item, and the item holds the row's category and template id.
            Assert.Equal(3, clicked.TemplateId);

            clicked = null;
            request.messageInfo = Messages("21");
            request.RefreshMessageView();
            var friend = (MessageItemFriend)request.MessageItems[0];
            // A friend request shows the message content in its own label.
            Assert.Equal("hello", friend.lblContent.Text);
            friend.btnExecute_Click(null, EventArgs.Empty);
            Assert.Same(friend, clicked);
            Assert.Equal("21", clicked.Category);
        }

        [Fact]
        public void MessageBoxShowsOkAndCancelForAConfirmation()
        {
            var box = new MyMessageBox();
            // M0012 shows both buttons. The events raised by its buttons report DeleteConfirmTips
            // as the box type.
            box.MsgType = MyMessageBox.MessageBoxType.M0012;
            box.RefreshMyMessageBox();
            Assert.True(Child(box, "btnCancel").Visible);
            // The content picture is 198 pixels wide for this type.
            Assert.Equal(198, ((PictureBox)Child(box, "pbxContent")).Image.Width);

            MyMessageBox.MessageBoxType? ok = null, cancel = null;
            box.OKButtonClick += (s, e) => ok = e.messgaeBoxType;
            box.CancelButtonClick += (s, e) => cancel = e.messgaeBoxType;
            Click(box, "btnOK");
            Click(box, "btnCancel");
            Assert.Equal(MyMessageBox.MessageBoxType.DeleteConfirmTips, ok);
            Assert.Equal(MyMessageBox.MessageBoxType.DeleteConfirmTips, cancel);

            // A notice has OK only.
            var notice = new MyMessageBox();
            notice.MsgType = MyMessageBox.MessageBoxType.LackOfGold;
            notice.RefreshMyMessageBox();
            Assert.False(Child(notice, "btnCancel").Visible);
            // The same box asking again offers Cancel again.
            notice.MsgType = MyMessageBox.MessageBoxType.IfDelAnimation;
            notice.RefreshMyMessageBox();
            Assert.True(Child(notice, "btnCancel").Visible);
        }

        [Fact]
        public void TabLabelsShowTheClickedOneSelected()
        {
            var panel = new Panel();
            // Each label needs a clicked background to show. The bitmaps are 4 by 4 placeholders.
            var first = new ButtonLabel { BackgroundClicked = new System.Drawing.Bitmap(4, 4) };
            var second = new ButtonLabel { BackgroundClicked = new System.Drawing.Bitmap(4, 4) };
            panel.Controls.Add(first);
            panel.Controls.Add(second);
            int clicks = 0;
            second.Click += (s, e) => clicks++;

            // Both labels sit in the same panel, so clicking one affects the other.
            first.PerformClick();
            second.PerformClick();
            // Only the second label's Click is counted, and PerformClick raised it once.
            Assert.Equal(1, clicks);
            Assert.Same(second.BackgroundClicked, second.BackgroundImage);
            // Clicking the second label clears the first's background, so only one tab looks
            // selected.
            Assert.Null(first.BackgroundImage);
        }
    }
}
