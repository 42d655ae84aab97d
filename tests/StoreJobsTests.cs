/*
 * Runs the template store and the "my animations" screen through the real main window against
 * TestServer, a web service running inside the test process, and checks both what the UI shows and
 * what the server recorded. Each test opens the window in its own temporary folder with
 * AppHarness.Start, usually signs in a fresh user, then calls handlers by name and waits with
 * AppHarness.Pump for downloads, uploads and exports to finish. Modal boxes are answered by
 * AnswerBoxes or Export, which also return the boxes that appeared, so tests can assert on them.
 * Server state is read while holding TestServer.Store.Sync.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Services;
using UI;
using UserControls;
using Util;
using Xunit;
using static Data.AMSView;

namespace Tests
{
    /// <summary>
    /// The template store and "my animations", run from the main window as a user runs them:
    /// browse, search, preview, download and buy templates, watch the task list; list, play,
    /// delete, export and upload animations.
    /// </summary>
    public class StoreJobsTests : IDisposable
    {
        /// <summary>
        /// Each instance gets its own folder; the window's database, resources and exports go
        /// there.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ams-store-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Null until a test opens the window; a test that closes the window early sets it back to
        /// null so Dispose does not close it twice.
        /// </summary>
        MainForm main;

        public void Dispose()
        {
            // The window is closed before the folder is deleted, because it works with files in
            // that folder.
            if (main != null)
            {
                main.Close();
                main.Dispose();
            }
            Directory.Delete(dir, true);
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find searches the whole control tree; First throws if no control has the
            // name.
            return (T)parent.Controls.Find(name, true).First();
        }

        static TemplateViewRow[] Rows(TemplateView8 view)
        {
            // The rows the view shows now, read from its DataSource table, which the screens
            // refill on each category click or search.
            return view.DataSource.Rows.Cast<TemplateViewRow>().ToArray();
        }

        /// <summary>Opens the main window and signs in a new user (0 coins).</summary>
        string SignedIn()
        {
            // The user is created on the server before the window opens; signing in relies on its
            // password being secret1.
            string user = TestServer.CreateUser();
            main = AppHarness.Start(dir);
            AppHarness.SignIn(main, user, "secret1");
            // A successful sign-in shows as the user name in Config.
            Assert.Equal(user, Config.GetConfig().UserName);
            return user;
        }

        /// <summary>Runs a handler without letting other UI work (timers) run afterwards.</summary>
        static void Handler(object owner, string handler)
        {
            // Unlike AppHarness.Click it runs no Pump afterwards, so timers such as the task
            // list's get no chance to run before the next step; it finds only non-public instance
            // handlers.
            owner.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        /// <summary>The names AnswerBoxes gives for these boxes (aliases share a name).</summary>
        static string[] Boxes(params MyMessageBox.MessageBoxType[] types)
        {
            // The MessageBoxType names match what AnswerBoxes and Export record for a
            // MessageBoxEx.
            return types.Select(t => t.ToString()).ToArray();
        }

        static int Gold(string user)
        {
            // The lock is held while the store's user is read.
            lock (TestServer.Store.Sync)
            {
                return TestServer.Store.FindUser(user).Gold;
            }
        }

        static bool Bought(string user, int id)
        {
            lock (TestServer.Store.Sync)
            {
                // True if the server recorded a purchase of this template by this user, free or
                // priced.
                return TestServer.Store.Data.Purchases.Any(p => p.User == user && p.TemplateId == id);
            }
        }

        /// <summary>Stores an animation of the signed-in user as the editor's save does (file under AnimationPath, row through InsDataInfo).</summary>
        static void Animation(int type, string name, string makeTime)
        {
            // The file is written under AnimationPath; the row keeps its path relative to
            // ApplicationPath by cutting that prefix off.
            string file = Samples.Animation(Path.Combine(Config.GetConfig().AnimationPath, name), name, 2);
            var templateListService = new TemplateListService();
            Data.AMS.AnimationFileRow row;
            // GetMaxId gives the new row's id; the call must report success.
            Assert.True(templateListService.InsDataInfo(type, file.Replace(Config.GetConfig().ApplicationPath, ""), name, "", "note",
                templateListService.GetMaxId(), new AnimationService(file), 7, makeTime, out row));
        }

        /// <summary>Opens "my animations" with the given animations stored.</summary>
        AnimationListForm MyAnimations(params string[] typeAndNames)
        {
            for (int i = 0; i < typeAndNames.Length; i++)
            {
                // Each argument is "type:name", so "4:heart" gives type 4 and name heart.
                string[] parts = typeAndNames[i].Split(':');
                // Make times differ only in their last digit, the index, so later arguments count
                // as newer; that is why "morning" is listed before "hello".
                Animation(int.Parse(parts[0]), parts[1], "2024010112000" + i);
            }
            // The list screen is opened only after the rows exist, so it shows them.
            AppHarness.Click(main, "btnAnimationList_Click");
            Assert.True(Find<Panel>(main, "pnlAnimationList").Visible);
            return AppHarness.Get<AnimationListForm>(main, "animationListForm");
        }

        static TemplateItem Tile(TemplateView8 view, string name)
        {
            // Hidden tiles are skipped; First throws if no visible tile shows the name.
            return view.templateItems.First(t => t.Visible && t.TemplateName == name);
        }

        /// <summary>
        /// Runs action, filling the export dialog (folder and formats, then its OK button) and
        /// answering message boxes with OK, until done holds; returns the boxes and dialogs seen.
        /// </summary>
        static System.Collections.Generic.List<string> Export(Action action, string folder, bool gif, bool mp4, Func<bool> done)
        {
            var seen = new System.Collections.Generic.List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                // Every 50 ms the tick handles each visible modal form: the export dialog gets its
                // folder and format boxes filled and its OK handler run; any other box is closed
                // with OK.
                timer.Tick += (s, e) =>
                {
                    // The forms are copied into an array first because closing one changes
                    // Application.OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                    {
                        var box = f as MessageBoxEx;
                        seen.Add(box != null ? box.myMessageBox.MsgType.ToString() : f.GetType().Name);
                        if (f is SelectPathDialog)
                        {
                            AppHarness.Get<TextBox>(f, "txtPath").Text = folder;
                            AppHarness.Get<CheckBox>(f, "chkGIF").Checked = gif;
                            AppHarness.Get<CheckBox>(f, "chkMP4").Checked = mp4;
                            // Handler rather than AppHarness.Click, so no nested Pump runs inside
                            // the timer's tick.
                            Handler(f, "btnOK_Click");
                        }
                        else
                        {
                            f.DialogResult = DialogResult.OK;
                        }
                    }
                };
                timer.Start();
                action();
                // The success box follows the files; it is answered before the timer goes.
                Assert.True(AppHarness.Pump(() => done() && seen.Contains(MyMessageBox.MessageBoxType.ExportSuccess.ToString()), 30000));
            }
            return seen;
        }

        static bool Exported(string file, string magic)
        {
            try
            {
                // The ASCII view of the bytes is enough to find a marker such as GIF89a or ftyp
                // anywhere in the file.
                return File.Exists(file) && System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(file)).Contains(magic);
            }
            catch (IOException)
            {
                // A file still held open by the exporter counts as not yet exported, so Pump keeps
                // waiting.
                return false;
            }
        }

        /// <summary>Jobs 18-20: the store by category (and from its cache), search by name, a template's preview.</summary>
        [Fact]
        public void StoreListsByCategorySearchesByNameAndPreviewsATemplate()
        {
            // A unique name, so the search finds these two templates alone among those other tests
            // add to the shared server.
            string name = "Greet" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // AddTemplate is given type, price and name: greet is type 1 and free, love type 4 at
            // 3 coins.
            int greet = TestServer.AddTemplate(1, 0, name);
            int love = TestServer.AddTemplate(4, 3, name + "Love");
            SignedIn();

            AppHarness.Click(main, "btnDownloadList_Click");
            var store = AppHarness.Get<DownloadTemplateListForm>(main, "downloadTemplateListForm");
            var view = AppHarness.Get<TemplateView18>(store, "viewTemplate");
            Assert.True(Find<Panel>(main, "pnlDownLoadList").Visible);
            // The store opens on the type 1 category, so the type 4 template is absent.
            Assert.Contains(Rows(view), r => r.TemplateId == greet && r.TemplateName == name);
            Assert.DoesNotContain(Rows(view), r => r.TemplateId == love);

            AppHarness.Click(store, "lblLove_Click");
            // The love label switches to type 4, and the tile's price shows 3.
            Assert.Contains(Rows(view), r => r.TemplateId == love && r.GoldCoin == 3);

            // Search by a part of the name, typed and confirmed with Enter.
            var search = AppHarness.Get<TextBox>(store, "txtSearchCondition");
            // Part of the name in lower case: the search matches any part of a name regardless of
            // case.
            search.Text = name.Substring(2).ToLower();
            AppHarness.Click(store, "txtSearchCondition_KeyDown", search, new KeyEventArgs(Keys.Return));
            // The result label ends with the hit count, 2.
            Assert.EndsWith("(2)", AppHarness.Get<Control>(store, "lblSearchResult").Text);
            Assert.Equal(new[] { greet, love }.OrderBy(i => i), Rows(view).Select(r => r.TemplateId).OrderBy(i => i));

            // The tile's play button opens the preview, which plays the template's movie.
            TemplateItem tile = view.templateItems.First(t => t.Visible && t.TemplateId == love);
            AppHarness.Click(tile, "btnExecute_Click");
            var preview = AppHarness.Get<DownloadTemplatePreviewForm>(store, "downloadTemplatePreviewForm");
            Assert.True(store.pnlPreview.Visible);
            Assert.False(view.Visible);
            Assert.Equal(name + "Love", AppHarness.Get<Label>(preview, "lblName").Text);
            Assert.Equal("3", AppHarness.Get<Label>(preview, "lblGoldCoin").Text);
            // The movie is loaded in the background, so the test waits for the field to be filled.
            Assert.True(AppHarness.Pump(() => AppHarness.Get<object>(preview, "movie") != null));
            var picture = AppHarness.Get<PictureBox>(preview, "picAnimation");
            // The animation picture gets an image of its own, different from the thumbnail's.
            Assert.True(AppHarness.Pump(() => picture.Image != null && picture.Image != AppHarness.Get<PictureBox>(preview, "picThumbnail").Image));

            // Closing keeps the list, which the store shows when the server can't be reached.
            main.Close();
            // The window is disposed so a fresh one can be started in the same folder.
            main.Dispose();
            main = null;
            // Constants.API_URL is static and shared by every test, so the old value is restored
            // in finally.
            string api = Constants.API_URL;
            // A free port has no server listening, so every request fails and the store must fall
            // back to the list saved by the earlier run.
            Constants.API_URL = "http://localhost:" + StubServer.WebServer.FreePort() + "/api.php?app=pc&";
            try
            {
                // The same folder as before, whose saved list the new window reads.
                main = AppHarness.Start(dir);
                AppHarness.Click(main, "btnDownloadList_Click");
                store = AppHarness.Get<DownloadTemplateListForm>(main, "downloadTemplateListForm");
                Assert.Contains(Rows(AppHarness.Get<TemplateView18>(store, "viewTemplate")), r => r.TemplateId == greet && r.TemplateName == name);
            }
            finally
            {
                Constants.API_URL = api;
            }
        }

        /// <summary>Downloading and buying templates.</summary>
        [Fact]
        public void FreeTemplateIsDownloadedAndAPricedOneIsRefusedWithoutCoinsAndChargedWithThem()
        {
            // A free type 1 template and a type 4 one priced at 5 coins.
            int free = TestServer.AddTemplate(1, 0, "Free");
            int priced = TestServer.AddTemplate(4, 5, "Priced");
            string user = TestServer.CreateUser();
            main = AppHarness.Start(dir);
            // The store is open before signing in; downloading asks to sign in first.
            AppHarness.Click(main, "btnDownloadList_Click");
            var store = AppHarness.Get<DownloadTemplateListForm>(main, "downloadTemplateListForm");
            var view = AppHarness.Get<TemplateView18>(store, "viewTemplate");
            var tasks = AppHarness.Get<DownloadTaskListView>(main, "downloadTaskView");
            var local = new DownloadTemplateListService();
            view.templateItems.First(t => t.Visible && t.TemplateId == free).IsChecked = true;
            // Signed out, the download only asks to sign in; the box is answered and no task is
            // queued.
            AppHarness.AnswerBoxes(() => AppHarness.Click(store, "lblDownload_Click"));
            Assert.Equal(0, tasks.downloadTaskItemList.Count);
            AppHarness.SignIn(main, user, "secret1");
            AppHarness.Click(main, "btnDownloadList_Click");

            // A free one: ticked on its tile and downloaded with the list's button.
            view.templateItems.First(t => t.Visible && t.TemplateId == free).IsChecked = true;
            // A free download opens no box.
            Assert.Empty(AppHarness.AnswerBoxes(() => AppHarness.Click(store, "lblDownload_Click")));
            Assert.True(tasks.Visible);
            // Downloads run in the background, so the test waits until the local store holds the
            // template.
            Assert.True(AppHarness.Pump(() => local.CheckTemplateIsExists(user, 1, free)));
            // A task that has finished leaves the list of running tasks.
            Assert.True(AppHarness.Pump(() => tasks.downloadTaskItemList.Count == 0));
            // The server records even a free download as a purchase.
            Assert.True(Bought(user, free));
            // Asked again, it is already there.
            view.templateItems.First(t => t.Visible && t.TemplateId == free).IsChecked = true;
            Assert.Equal(Boxes(MyMessageBox.MessageBoxType.HasDownloadTemplate), AppHarness.AnswerBoxes(() => AppHarness.Click(store, "lblDownload_Click")));

            // A priced one with no coins is refused before anything is fetched.
            AppHarness.Click(store, "lblLove_Click");
            view.templateItems.First(t => t.Visible && t.TemplateId == priced).IsChecked = true;
            // With 0 coins and a price of 5 the client refuses; no task starts and nothing is
            // stored locally.
            Assert.Equal(Boxes(MyMessageBox.MessageBoxType.LackOfGold), AppHarness.AnswerBoxes(() => AppHarness.Click(store, "lblDownload_Click")));
            Assert.Equal(0, tasks.downloadTaskItemList.Count);
            Assert.False(local.CheckTemplateIsExists(user, 4, priced));

            // With the coins it is bought from its preview, and the price is charged once.
            TestServer.SetCoins(user, 7);
            // SetCoins gave the user 7 coins; this time the template is bought from its preview.
            AppHarness.Click(view.templateItems.First(t => t.Visible && t.TemplateId == priced), "btnExecute_Click");
            var preview = AppHarness.Get<DownloadTemplatePreviewForm>(store, "downloadTemplatePreviewForm");
            Assert.Empty(AppHarness.AnswerBoxes(() => AppHarness.Click(preview, "lblDownload_Click")));
            Assert.True(AppHarness.Pump(() => local.CheckTemplateIsExists(user, 4, priced)));
            Assert.True(AppHarness.Pump(() => tasks.downloadTaskItemList.Count == 0));
            Assert.True(Bought(user, priced));
            // 7 coins minus the price of 5 leaves 2 on the server.
            Assert.Equal(2, Gold(user));
            // The client's own count, kept as a string in Config, follows once it is refreshed.
            Assert.True(AppHarness.Pump(() => Config.GetConfig().GoldCoin == "2"));

            // A session the server has ended signs the user out.
            HttpServices.HttpServiceManager.Logoff(Config.GetConfig().SessionKey);
            AppHarness.Click(store, "lblGreet_Click");
            view.templateItems.First(t => t.Visible && t.TemplateId == free).IsChecked = true;
            // The next request finds its session ended: a not-signed-in box, the key cleared and
            // the welcome panel shown.
            Assert.Equal(Boxes(MyMessageBox.MessageBoxType.MsgNotLogin), AppHarness.AnswerBoxes(() => AppHarness.Click(store, "lblDownload_Click")));
            Assert.Null(Config.GetConfig().SessionKey);
            Assert.True(Find<Panel>(main, "pnlWel").Visible);
        }

        /// <summary>Watching and cancelling transfers.</summary>
        [Fact]
        public void TaskListShowsADownloadAndCancelsOrClearsTasks()
        {
            int first = TestServer.AddTemplate(3, 0, "Cancelled");
            int second = TestServer.AddTemplate(3, 0, "Kept");
            string user = SignedIn();
            AppHarness.Click(main, "btnDownloadList_Click");
            var store = AppHarness.Get<DownloadTemplateListForm>(main, "downloadTemplateListForm");
            var view = AppHarness.Get<TemplateView18>(store, "viewTemplate");
            var tasks = AppHarness.Get<DownloadTaskListView>(main, "downloadTaskView");
            var items = AppHarness.Get<FlowLayoutPanel>(tasks, "downloadTaskListPanel");
            var local = new DownloadTemplateListService();
            // The vent label switches the store to type 3.
            AppHarness.Click(store, "lblVent_Click");

            // A task deleted before it runs is dropped and nothing is fetched.
            // (No UI work runs in between, so the task list's timer cannot start it.)
            view.templateItems.First(t => t.Visible && t.TemplateId == first).IsChecked = true;
            // Handler runs no Pump, so the queued task cannot start before it is deleted.
            Handler(store, "lblDownload_Click");
            var item = (DownloadTaskItem)items.Controls[0];
            Handler(item, "btnDelete_Click");
            Assert.Equal(0, items.Controls.Count);
            // The deleted task is gone from the panel and from the task list.
            Assert.Equal(0, tasks.downloadTaskItemList.Count);

            // A task that runs shows its name, size and result, and stays until cleared.
            view.templateItems.First(t => t.Visible && t.TemplateId == second).IsChecked = true;
            AppHarness.Click(store, "lblDownload_Click");
            item = (DownloadTaskItem)items.Controls[0];
            // A click on the item's body deletes nothing; only its delete button does.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { EventArgs.Empty });
            // The item stays after a click on its body.
            Assert.Contains(item, items.Controls.Cast<Control>());
            Assert.True(AppHarness.Pump(() => local.CheckTemplateIsExists(user, 3, second)));
            // M011 is the status text the item shows once its transfer has finished.
            Assert.True(AppHarness.Pump(() => AppHarness.Get<Label>(item, "labStatus").Text == MessageService.MessageOutput.GetMessageById("M011")));
            Assert.Equal("Kept", AppHarness.Get<Label>(item, "labName").Text);
            // The size label ends in KB.
            Assert.EndsWith("KB", AppHarness.Get<Label>(item, "labTempSize").Text);
            Assert.False(local.CheckTemplateIsExists(user, 3, first));
            // The cancelled template was neither stored locally nor bought.
            Assert.False(Bought(user, first));
            AppHarness.Click(tasks, "btnTaskClear_Click");
            Assert.Equal(0, items.Controls.Count);
            // Clearing empties the panel and resets the item counter.
            Assert.Equal(0, tasks.itemNum);
        }

        /// <summary>Jobs 23-25: my animations by category, played, deleted.</summary>
        [Fact]
        public void MyAnimationsAreListedByCategoryPlayedAndDeleted()
        {
            SignedIn();
            AnimationListForm list = MyAnimations("1:hello", "1:morning", "4:heart");
            var view = AppHarness.Get<TemplateView8>(list, "viewAnimation");
            // The greet label shows its count, 2, next to its name.
            Assert.EndsWith("(2)", AppHarness.Get<Control>(list, "lblGreet").Text);
            // Newest first: morning's make time is later than hello's.
            Assert.Equal(new[] { "morning", "hello" }, Rows(view).Select(r => r.TemplateName));
            AppHarness.Click(list, "lblLove_Click");
            Assert.Equal(new[] { "heart" }, Rows(view).Select(r => r.TemplateName));

            // Its play button opens the preview; the play button there runs the frames through.
            AppHarness.Click(Tile(view, "heart"), "btnExecute_Click");
            var preview = AppHarness.Get<AnimationPreviewForm>(list, "animationPreviewForm");
            Assert.True(AppHarness.Get<Panel>(list, "pnlPreview").Visible);
            Assert.Equal("heart", AppHarness.Get<Label>(preview, "lblName").Text);
            // The preview steps through frames on this timer.
            var timer = AppHarness.Get<Timer>(preview, "timerPreview");
            Assert.Empty(AppHarness.AnswerBoxes(() => AppHarness.Click(preview, "picboxAnimeView_Click")));
            // Right after the click the timer either still runs or has already moved the frame
            // index on.
            Assert.True(timer.Enabled || AppHarness.Get<int>(preview, "index") > 0);
            Assert.True(AppHarness.Pump(() => !timer.Enabled));
            // The timer stops by itself, with the frame index at 2.
            Assert.Equal(2, AppHarness.Get<int>(preview, "index"));

            // Deleting asks first, needs a selection, and removes the file and the row.
            AppHarness.Click(list, "lblGreet_Click");
            // Switching category closes the preview.
            Assert.False(AppHarness.Get<Panel>(list, "pnlPreview").Visible);
            // With no tile ticked, deleting only says nothing is selected.
            Assert.Equal(Boxes(MyMessageBox.MessageBoxType.NoneSelected), AppHarness.AnswerBoxes(() => AppHarness.Click(list, "picboxDel_Click")));
            // TemplatePicture holds the animation file's path.
            string file = Rows(view).First(r => r.TemplateName == "hello").TemplatePicture;
            Tile(view, "hello").IsChecked = true;
            // Cancelling the question keeps the file.
            Assert.Equal(Boxes(MyMessageBox.MessageBoxType.DeleteAnimation), AppHarness.AnswerBoxes(() => AppHarness.Click(list, "picboxDel_Click"), DialogResult.Cancel));
            Assert.True(File.Exists(file));
            // Answering OK deletes and then reports success.
            Assert.Equal(Boxes(MyMessageBox.MessageBoxType.DeleteAnimation, MyMessageBox.MessageBoxType.DeletedSuccessfully), AppHarness.AnswerBoxes(() => AppHarness.Click(list, "picboxDel_Click")));
            Assert.False(File.Exists(file));
            Assert.Equal(new[] { "morning" }, Rows(view).Select(r => r.TemplateName));
            Assert.EndsWith("(1)", AppHarness.Get<Control>(list, "lblGreet").Text);
            // The service that reads the database directly agrees: its first table has one row
            // left.
            Assert.Equal(1, new AnimationListViewService().GetViewData(Config.GetConfig().UserName)[0].Count);
        }

        /// <summary>Export through SelectPathDialog.</summary>
        [Fact]
        public void MyAnimationsAreExportedAsGifAndMp4IntoTheChosenFolder()
        {
            SignedIn();
            AnimationListForm list = MyAnimations("2:party", "2:cake");
            var view = AppHarness.Get<TemplateView8>(list, "viewAnimation");
            // The festival label shows the type 2 animations.
            AppHarness.Click(list, "lblFestival_Click");
            string folder = Path.Combine(dir, "out");
            Directory.CreateDirectory(folder);
            // An export from either place opens the path dialog and then the success box, in that
            // order.
            string[] exportBoxes = { "SelectPathDialog", MyMessageBox.MessageBoxType.ExportSuccess.ToString() };

            // From the list: the ticked ones, as GIF.
            Tile(view, "party").IsChecked = true;
            Tile(view, "cake").IsChecked = true;
            // From the list both ticked animations go out as GIF, one file each named after the
            // animation.
            Assert.Equal(exportBoxes, Export(() => AppHarness.Click(list, "btn_Export_Click"), folder, true, false,
                () => Exported(Path.Combine(folder, "party.gif"), "GIF89a") && Exported(Path.Combine(folder, "cake.gif"), "GIF89a")));
            Assert.False(File.Exists(Path.Combine(folder, "party.mp4")));
            // The selection is cleared after the export.
            Assert.Empty(view.SelectedTemplateItems.Rows);

            // From the preview: the one shown, as MP4 too.
            AppHarness.Click(Tile(view, "cake"), "btnExecute_Click");
            var preview = AppHarness.Get<AnimationPreviewForm>(list, "animationPreviewForm");
            // Removing the old GIF first makes its return prove that this export wrote GIF as well
            // as MP4.
            File.Delete(Path.Combine(folder, "cake.gif"));
            Assert.Equal(exportBoxes, Export(() => AppHarness.Click(preview, "btn_Export_Click"), folder, true, true,
                () => Exported(Path.Combine(folder, "cake.mp4"), "ftyp")));
            Assert.True(Exported(Path.Combine(folder, "cake.gif"), "GIF89a"));
        }

        /// <summary>Upload to my online space.</summary>
        [Fact]
        public void AnimationIsUploadedToMyOnlineSpaceOnceAndOnlyWhenSignedIn()
        {
            string user = SignedIn();
            AnimationListForm list = MyAnimations("3:grr");
            AppHarness.Click(list, "lblVent_Click");
            AppHarness.Click(Tile(AppHarness.Get<TemplateView8>(list, "viewAnimation"), "grr"), "btnExecute_Click");
            var preview = AppHarness.Get<AnimationPreviewForm>(list, "animationPreviewForm");
            var tasks = AppHarness.Get<DownloadTaskListView>(main, "downloadTaskView");
            // Counts the uploads the server holds from this user under this name.
            Func<int> uploads = () =>
            {
                lock (TestServer.Store.Sync)
                {
                    return TestServer.Store.Data.Uploads.Count(u => u.Owner == user && u.Name == "grr");
                }
            };

            // The upload starts without a box and shows in the task list.
            Assert.Empty(AppHarness.AnswerBoxes(() => AppHarness.Click(preview, "lblUpload_Click")));
            Assert.True(tasks.Visible);
            var item = (DownloadTaskItem)AppHarness.Get<FlowLayoutPanel>(tasks, "downloadTaskListPanel").Controls[0];
            // Waits until the server holds exactly one upload.
            Assert.True(AppHarness.Pump(() => uploads() == 1));
            Assert.True(AppHarness.Pump(() => AppHarness.Get<Label>(item, "labStatus").Text == MessageService.MessageOutput.GetMessageById("M011")));
            // The task leaves the running list once it has finished.
            Assert.True(AppHarness.Pump(() => tasks.downloadTaskItemList.Count == 0));

            // The same name again is refused by the server; signed out, nothing is asked.
            Assert.Equal(Boxes(MyMessageBox.MessageBoxType.SendNG), AppHarness.AnswerBoxes(() => AppHarness.Click(preview, "lblUpload_Click")));
            // Signing out clears the session before the third try.
            main.LogOff();
            // Signed out, the third try ends in the LoginNG box.
            Assert.Equal(Boxes(MyMessageBox.MessageBoxType.LoginNG), AppHarness.AnswerBoxes(() => AppHarness.Click(preview, "lblUpload_Click")));
            // Neither the refused nor the signed-out try added an upload.
            Assert.Equal(1, uploads());
        }
    }
}
