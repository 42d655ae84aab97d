/*
 * Runs the animation list service against real animation files written by Samples and a real
 * store, under a temp folder that each test instance makes its application folder. xUnit builds a
 * fresh instance per test, so the constructor sets up the folder and the current user name before
 * any service call, and Dispose deletes the folder with everything saved under it. Make stores
 * animations through TemplateListService, so the list, search, delete, save, export and upload
 * checks read rows and files made by the same path the program uses. The upload and user search
 * tests also go through the in-process TestServer.
 */
using System;
using System.IO;
using System.Threading;
using AnimationManager;
using DataManager;
using Services;
using Util;
using Xunit;
using static Data.AMS;
using static Data.AMSView;

namespace Tests
{
    /// <summary>The services' jobs on real animation files and a real SQLite store in a temp folder.</summary>
    public class ServicesTests : IDisposable
    {
        /// <summary>
        /// The GUID suffix gives each test instance its own folder, so files saved by one test are
        /// not seen by another.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ams-services-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so this service is built before
        /// UseAppFolder and the user name are set.
        /// </summary>
        readonly AnimationListViewService service = new AnimationListViewService();

        public ServicesTests()
        {
            Directory.CreateDirectory(dir);
            Samples.UseAppFolder(dir);
            // Make passes no user name, yet the tests find its rows under this name, so the rows
            // are stored for the configured user.
            Config.GetConfig().UserName = "alice";
        }

        public void Dispose()
        {
            // The recursive delete also removes every animation file the test saved under the
            // folder.
            Directory.Delete(dir, true);
        }

        /// <summary>Saves an animation the way TemplateSaveDailogForm does: the file under AnimationPath, the row through InsDataInfo.</summary>
        AnimationFileRow Make(int type, string name, string makeTime)
        {
            // The file is written under the configured AnimationPath, so its full path starts with
            // ApplicationPath.
            string file = Samples.Animation(Path.Combine(Config.GetConfig().AnimationPath, name), name, 2);
            var templateListService = new TemplateListService();
            AnimationFileRow row;
            // Cutting ApplicationPath off stores a relative path, which SearchAnimationByKey later
            // returns with ApplicationPath in front again; GetMaxId supplies the new row's id, and
            // a false return from InsDataInfo fails the test here.
            Assert.True(templateListService.InsDataInfo(type, file.Replace(Config.GetConfig().ApplicationPath, ""), name, "", "note",
                templateListService.GetMaxId(), new AnimationService(file), 7, makeTime, out row));
            // The row InsDataInfo filled in, carrying the new Id and the relative Path.
            return row;
        }

        [Fact]
        public void MyAnimationsAreListedByCategory()
        {
            // Two animations of type 1, one of type 4, one of type 2 and none of type 3, so one
            // category is left empty.
            Make(1, "hello", "20240101120000");
            Make(1, "morning", "20240102120000");
            Make(4, "heart", "20240103120000");
            Make(2, "party", "20240104120000");

            // One table comes back per category, in a fixed order, including a table for a
            // category with no rows.
            TemplateViewDataTable[] view = service.GetViewData("alice");

            // The order of TemplateListService.GetViewData: greet (1), love (4), vent (3), festival (2); newest first.
            Assert.Equal(4, view.Length);
            // "morning" has the later make time, so it comes before "hello".
            Assert.Equal(new[] { "morning", "hello" }, new[] { view[0][0].TemplateName, view[0][1].TemplateName });
            Assert.Equal("heart", view[1][0].TemplateName);
            // The type 3 table is present but empty rather than missing.
            Assert.Equal(0, view[2].Count);
            Assert.Equal("party", view[3][0].TemplateName);
            Assert.Equal(2, view[3][0].TemplateType);
            // TemplatePicture resolves to the saved file on disk.
            Assert.True(File.Exists(view[3][0].TemplatePicture));
        }

        [Fact]
        public void AnimationIsFoundByKeyWithAnAbsolutePath()
        {
            AnimationFileRow saved = Make(3, "grr", "20240101120000");

            // A row is found only by user, type and id together; the checks below show that the
            // wrong type or another user finds nothing.
            AnimationFileDataTable found = service.SearchAnimationByKey("alice", 3, saved.Id);

            Assert.Equal(1, found.Count);
            // The stored relative path comes back with ApplicationPath in front.
            Assert.Equal(Config.GetConfig().ApplicationPath + saved.Path, found[0].Path);
            // The preview form opens the animation from that path.
            Assert.Equal("grr", new AnimationService(found[0].Path).Description.TemplateName);
            // A miss returns an empty table, not null.
            Assert.Equal(0, service.SearchAnimationByKey("alice", 1, saved.Id).Count);
            Assert.Equal(0, service.SearchAnimationByKey("bob", 3, saved.Id).Count);
        }

        [Fact]
        public void DeleteRemovesTheRowsAndTheirFiles()
        {
            Make(1, "keep", "20240101120000");
            Make(1, "drop", "20240102120000");
            // "drop" has the later make time, so it is the first row of the type 1 table.
            TemplateViewRow drop = service.GetViewData("alice")[0][0];

            // The rows as AnimationListForm builds them from the selected view rows.
            var table = new AnimationFileDataTable();
            AnimationFileRow row = table.NewAnimationFileRow();
            row.UserName = drop.UserName;
            row.Type = drop.TemplateType;
            row.Id = drop.TemplateId;
            // The absolute path from the view is what DeleteAnimation is given as the file to
            // remove.
            row.Path = drop.TemplatePicture;
            table.AddAnimationFileRow(row);
            // Both the row and its file go, while the other animation of the same type keeps its
            // row and file.
            service.DeleteAnimation(table);

            Assert.False(File.Exists(drop.TemplatePicture));
            Assert.Equal(0, service.SearchAnimationByKey("alice", 1, drop.TemplateId).Count);
            TemplateViewDataTable greet = service.GetViewData("alice")[0];
            Assert.Equal(1, greet.Count);
            Assert.Equal("keep", greet[0].TemplateName);
            Assert.True(File.Exists(greet[0].TemplatePicture));
        }

        [Fact]
        public void AnimationFromAFriendIsSavedInTheCallersTransaction()
        {
            // The downloaded file lies outside AnimationPath, as a received animation would.
            string download = Samples.Animation(Path.Combine(dir, "download"), "from bob", 2);

            // As MessageItemAnimation does: the caller commits, or rolls back on failure.
            var db = new DBCommon();
            db.Open();
            // SaveAnimation works inside the caller's DBCommon and does not commit; the rollback
            // below shows nothing stays without the caller's commit.
            AnimationFileRow saved = service.SaveAnimation(db, download, "alice");
            db.Commit();
            db.Close();

            // The saved row is type 1 and its name and description come from the file's own
            // description.
            Assert.Equal(1, saved.Type);
            Assert.Equal(7, saved.TemplateId);
            AnimationFileDataTable found = service.SearchAnimationByKey("alice", saved.Type, saved.Id);
            Assert.Equal("from bob", found[0].Name);
            Assert.Equal("made by a test", new AnimationService(found[0].Path).Description.Description);

            db = new DBCommon();
            db.Open();
            // A second save of the same file gets a new Id, even though it is rolled back
            // afterwards.
            AnimationFileRow undone = service.SaveAnimation(db, download, "alice");
            db.RollBack();
            db.Close();
            // After the rollback the row cannot be found, and the type 1 table still holds only
            // the committed animation.
            Assert.NotEqual(saved.Id, undone.Id);
            Assert.Equal(0, service.SearchAnimationByKey("alice", undone.Type, undone.Id).Count);
            Assert.Equal(1, service.GetViewData("alice")[0].Count);
        }

        [Fact]
        public void ExportWritesEachAnimationIntoTheChosenFolderAndReportsSuccess()
        {
            AnimationFileRow saved = Make(1, "wave", "20240101120000");
            string folder = Path.Combine(dir, "export");
            Directory.CreateDirectory(folder);
            // ExportFile reports success only through the ExportSucceeded event, so this event
            // records whether it fired.
            var done = new ManualResetEvent(false);
            service.ExportSucceeded += delegate { done.Set(); };
            // ExportParam is a value type: the array element is set in place through param[0],
            // which would throw if the elements were references.
            var param = new AnimationListViewService.ExportParam[1];
            param[0].path = folder;
            param[0].userName = "alice";
            param[0].type = 1;
            param[0].id = saved.Id;
            // With exportGIF true the export writes wave.gif and no wave.mp4, as checked below.
            param[0].exportGIF = true;

            // ParameterizedThreadStart hands the array to ExportFile as an object.
            var thread = new Thread(new ParameterizedThreadStart(service.ExportFile));
            thread.Start(param);

            // The 60-second bound keeps a hung export from blocking the run; WaitOne(0) only reads
            // whether the event was set.
            Assert.True(thread.Join(60000));
            Assert.True(done.WaitOne(0));
            Assert.True(File.Exists(Path.Combine(folder, "wave.gif")));
            Assert.False(File.Exists(Path.Combine(folder, "wave.mp4")));

            // An animation that is not in the store is no success.
            done.Reset();
            // An id 100 past the saved one names no row; this call runs synchronously on the test
            // thread and must leave the event unset.
            param[0].id = saved.Id + 100;
            service.ExportFile(param);
            Assert.False(done.WaitOne(0));
        }

        [Fact]
        public void UploadCheckAnswers211ForAnUploadedNameAnd213AfterLogOff()
        {
            // Login returns an empty string on success and leaves the session key in Config.
            string user = TestServer.CreateUser();
            Assert.Equal("", new LoginService().Login(user, "secret1"));
            string sessionKey = Config.GetConfig().SessionKey;
            string file = Samples.Animation(Path.Combine(dir, "up"), "wave", 2);

            // An empty answer is given for a name not yet uploaded; after wave.zip is uploaded
            // that name gets "211" while another name still gets an empty answer.
            Assert.Equal("", service.CheckAnimationUploaded(sessionKey, 7, "wave"));
            // As DownloadTaskItem uploads it.
            Assert.Equal("", new DownloadTemplateListService().UploadAnimation("wave.zip", file));
            Assert.Equal("211", service.CheckAnimationUploaded(sessionKey, 7, "wave"));
            Assert.Equal("", service.CheckAnimationUploaded(sessionKey, 7, "other"));

            // LogOff clears the session key in Config; the old key, still held here, then gets
            // "213" even for a name never uploaded.
            new MainFormService().LogOff();
            Assert.Null(Config.GetConfig().SessionKey);
            Assert.Equal("213", service.CheckAnimationUploaded(sessionKey, 7, "other"));
        }

        [Fact]
        public void UserSearchFindsByNicknameOnlyThoseNotYetFriends()
        {
            string friend = TestServer.CreateUser();
            string stranger = TestServer.CreateUser();
            // This user starts as a friend of the first user only; the second has no link to
            // either.
            string user = TestServer.CreateUser("secret1", friend);
            new LoginService().Login(user, "secret1");

            // As FriendListForm searches.
            UserInfoDataTable found = new UserZoneService().GetFriendNotSearchResult(null, "Nick" + stranger, null);
            // Searching by nickname alone excludes existing friends and the signed-in user, so
            // only the stranger is found.
            Assert.Equal(1, found.Count);
            Assert.Equal(stranger, found[0].UserName);
            Assert.Equal("Nick" + stranger, found[0].NickName);
            Assert.Equal(0, new UserZoneService().GetFriendNotSearchResult(null, "Nick" + friend, null).Count);
            Assert.Equal(0, new UserZoneService().GetFriendNotSearchResult(null, "Nick" + user, null).Count);
        }
    }
}
