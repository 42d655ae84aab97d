/*
 * Runs HttpServiceManager and HttpWebRequestManager end to end against TestServer on localhost,
 * checking both the status strings returned and the data the server keeps. An empty string means
 * success in every assertion here, and each refusal is checked against the numbered code the test
 * expects for it. Tests that need accounts or templates create fresh ones through TestServer
 * helpers, so they do not share users. The session key returned by SignIn is passed into the later
 * calls. Downloads go through Fetch.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using AnimationManager;
using HttpServices;
using ICSharpCode.SharpZipLib.Zip;
using Util;
using Xunit;

namespace Tests
{
    /// <summary>
    /// HttpServices against the replacement server (stubs/Server) over a loopback connection.
    /// </summary>
    public class HttpTests
    {
        /// <summary>
        /// Logs in with the fixed password "secret1" and "2" as the third argument and asserts an
        /// empty result, so a broken sign-in stops the test here; only the session key is kept, and
        /// nick and id are dropped.
        /// </summary>
        private static string SignIn(string user)
        {
            string key, nick, id;
            Assert.Equal("", HttpServiceManager.Login(user, "secret1", "2", out key, out nick, out id));
            return key;
        }

        private static byte[] Fetch(string url)
        {
            // DownloadFlag is static shared state, so it is set again before every download rather
            // than once.
            HttpServiceManager.DownloadFlag = true;
            return HttpServiceManager.DownLoad(url);
        }

        [Fact]
        public void ServerRootComesFromTheConfigFile()
        {
            // Checks both the configured root and that Constants.API_URL points at localhost, so
            // the other tests reach the local server.
            Assert.Equal("http://localhost:18710/", ConfigurationManager.AppSettings["ServerRoot"]);
            Assert.Equal("localhost", new Uri(Constants.API_URL).Host);
        }

        [Fact]
        public void SignInRefusesAWrongPasswordAndGivesTheUserOnTheRightOne()
        {
            string user = TestServer.CreateUser();
            string key, nick, id;
            // A wrong password gives "201". The right one gives "", with id set to the account
            // name and nick set to "Nick" followed by it.
            Assert.Equal("201", HttpServiceManager.Login(user, "wrong", "2", out key, out nick, out id));
            Assert.Equal("", HttpServiceManager.Login(user, "secret1", "2", out key, out nick, out id));
            Assert.Equal(user, id);
            Assert.Equal("Nick" + user, nick);
            bool isFriend;
            HttpServiceManager.UserInfo info;
            // An empty second argument asks for the signed-in user's own profile; a fresh account
            // starts with gold "0" and memory space "20.0M".
            Assert.Equal("", HttpServiceManager.GetMyInfo(key, "", out isFriend, out info));
            Assert.Equal(user, info.UserName);
            Assert.Equal("0", info.Gold);
            Assert.Equal("20.0M", info.MemorySpace);
        }

        [Fact]
        public void RegisterTakesAFreeIdOnceAndTheProfileCanBeChanged()
        {
            // A random eight-hex-digit suffix gives an id that CheckUserId can report as free.
            string user = "reg" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.Equal("", HttpServiceManager.CheckUserId(user));
            Assert.Equal("", HttpServiceManager.Register(user, "secret1", "Newcomer", "n@localhost"));
            // Once registered, the id is reported taken ("202") by CheckUserId and by a second
            // Register, even with a different password and nick.
            Assert.Equal("202", HttpServiceManager.CheckUserId(user));
            Assert.Equal("202", HttpServiceManager.Register(user, "other", "Other", ""));
            string key = SignIn(user);

            HttpServiceManager.UserInfo info;
            // The profile is read back, edited in place and committed. An eight-digit birthday is
            // accepted, while the four-character "1999" gives "203".
            HttpServiceManager.GetUserInfo(user, out info);
            info.NickName = "Renamed";
            info.Gender = "1";
            info.Birthday = "19991231";
            Assert.Equal("", HttpServiceManager.CommitMyInfo(key, info));
            info.Birthday = "1999";
            Assert.Equal("203", HttpServiceManager.CommitMyInfo(key, info));
            // An unknown id gives "204" but still leaves info non-null.
            Assert.Equal("204", HttpServiceManager.GetUserInfo(user + "none", out info));
            Assert.NotNull(info);
            // Reading back shows that the first commit was kept and the refused one changed
            // nothing: the birthday stays 19991231 and gold stays 0.
            HttpServiceManager.GetUserInfo(user, out info);
            Assert.Equal("Renamed|1|19991231|0", info.NickName + "|" + info.Gender + "|" + info.Birthday + "|" + info.Gold);
        }

        [Fact]
        public void FriendRequestIsAMessageAcceptedOnTheMessagePageAndAFriendCanBeDeleted()
        {
            string a = TestServer.CreateUser();
            string b = TestServer.CreateUser();
            string keyA = SignIn(a);
            string keyB = SignIn(b);
            HttpServiceManager.UserInfo[] found;
            // Searching by nick, with the null argument left unset, finds exactly b while the two
            // are not yet friends.
            Assert.Equal("", HttpServiceManager.SearchUser(keyA, null, "Nick" + b, out found));
            Assert.Equal(new[] { b }, found.Select(u => u.UserName).ToArray());

            // The first request succeeds; repeating it gives "205".
            Assert.Equal("", HttpServiceManager.AddFriend(keyA, b, null));
            Assert.Equal("205", HttpServiceManager.AddFriend(keyA, b, null));
            HttpServiceManager.MessageInfo[] messages;
            // b receives one category 21 message from a. The second fetch comes back empty, so
            // reading the messages consumes them.
            Assert.Equal("", HttpServiceManager.GetMessageInfo(keyB, "2", out messages));
            Assert.Equal("21|" + a, string.Join(",", messages.Select(m => m.Category + "|" + m.From)));
            HttpServiceManager.GetMessageInfo(keyB, "2", out messages);
            Assert.Empty(messages);

            // The back-message page for b must hold an accept link whose query carries answer=a
            // and result=yes, with the ampersand HTML-escaped.
            string page = Encoding.UTF8.GetString(Fetch(Constants.ROOT + Constants.BACK_MESSAGE_URL + "&id=" + b + "&skey=" + keyB + "&client=0"));
            Assert.Contains("answer=" + a + "&amp;result=yes", page);
            // Requesting that link unescaped accepts the request, and a then gets a category 22
            // message whose Response is yes.
            Fetch(Constants.ROOT + Constants.BACK_MESSAGE_URL + "&id=" + b + "&skey=" + keyB + "&client=0&answer=" + a + "&result=yes");
            HttpServiceManager.GetMessageInfo(keyA, "2", out messages);
            Assert.Equal("22|yes", string.Join(",", messages.Select(m => m.Category + "|" + m.Response)));

            int count;
            bool more;
            string msg;
            HttpServiceManager.UserInfo[] friends;
            // Paging from 0 with int.MaxValue as the count lists every friend. The later search
            // for b's nick comes back empty, so search leaves out existing friends.
            Assert.Equal("", HttpServiceManager.GetFriendsInfo(keyA, 0, int.MaxValue, "", out count, out more, out msg, out friends));
            Assert.Equal(new[] { b }, friends.Select(u => u.UserName).ToArray());
            HttpServiceManager.SearchUser(keyA, null, "Nick" + b, out found);
            Assert.Empty(found);

            // a removes b. b then removing a gives "206" and b's list is empty, so one delete ends
            // the friendship on both sides.
            Assert.Equal("", HttpServiceManager.DelFriend(keyA, b));
            Assert.Equal("206", HttpServiceManager.DelFriend(keyB, a));
            HttpServiceManager.GetFriendsInfo(keyB, 0, int.MaxValue, "", out count, out more, out msg, out friends);
            Assert.Empty(friends);
        }

        [Fact]
        public void NewsListIsFoundThroughTheHomePageLink()
        {
            // The server is started before its Store is touched, and AddNews runs while holding
            // Store.Sync.
            TestServer.Start();
            string title = "Item " + Guid.NewGuid().ToString("N");
            lock (TestServer.Store.Sync)
            {
                TestServer.Store.AddNews(title, "body");
            }
            HttpWebRequestManager request = new HttpWebRequestManager();
            // GetLinkUrl finds the home-page anchor whose text is NewsLinkText and returns an
            // absolute URL: ROOT plus news.php.
            string listUrl = request.GetLinkUrl(TestServer.NewsLinkText, Constants.ROOT);
            Assert.Equal(Constants.ROOT + "news.php", listUrl);
            // The item just added is the first one parsed with the "listpage" pattern. Its date is
            // today in yyyy-MM-dd form and its url is relative to ROOT.
            WebMessageInfo item = request.GetMessageList("listpage", listUrl).First();
            Assert.Equal(title, item.msg);
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), item.date);
            Assert.Contains(title, Encoding.UTF8.GetString(Fetch(Constants.ROOT + item.url)));
            // Missing input gives empty results rather than exceptions: an unknown link text
            // yields "" and a page without a list yields an empty sequence.
            Assert.Equal("", request.GetLinkUrl("no such link", Constants.ROOT));
            Assert.Empty(request.GetMessageList("listpage", Constants.ROOT + "nothing.php"));
        }

        [Fact]
        public void FreeTemplateIsListedDownloadedAsAReadablePackageAndThenBought()
        {
            string user = TestServer.CreateUser();
            // The arguments show up as the template's category (asserted 2 below) and its price
            // (0, so it is free).
            int id = TestServer.AddTemplate(2, 0);
            // The listing is made with no session key in Config.
            Config.GetConfig().SessionKey = null;
            HttpServiceManager.CategoryInfo[] categories;
            HttpServiceManager.GetTemplateCategoiesInfo(out categories);
            Assert.Equal(4, categories.Length);
            HttpServiceManager.TemplateInfo[] templates;
            // Summing TemplateCount over the four categories gives a page size that covers every
            // template, so the new one cannot fall outside the page.
            HttpServiceManager.GetTemplateInfo(HttpServiceManager.Category.Web, HttpServiceManager.SortType.Sequence, 0,
                categories.Sum(c => int.Parse(c.TemplateCount)), HttpServiceManager.Sort.Desc, out templates);
            HttpServiceManager.TemplateInfo template = templates.Single(t => t.Id == id);
            Assert.Equal(2, template.Category);

            // The package must be exactly Size bytes long and be accepted by EncrypTemplate, which
            // writes it under DataFolder/client<id>/template.
            byte[] package = Fetch(template.TemplateUrl);
            Assert.Equal(template.Size, package.Length);
            string path = Path.Combine(TestServer.DataFolder, "client" + id, "template");
            Assert.True(AnimationFileManager.EncrypTemplate(package, path));
            Assert.NotEmpty(Fetch(template.PreviewImg1));

            string key = SignIn(user);
            // Reporting an OK download records the purchase. The bought list then holds only this
            // id, since the user is new.
            Assert.Equal("", HttpServiceManager.PostDownLoadResult(key, id.ToString(), HttpServiceManager.Result.OK));
            HttpServiceManager.GetBuyedTemplate(key, HttpServiceManager.Category.All, HttpServiceManager.SortType.UploadTime, 0, int.MaxValue, "", out templates);
            Assert.Equal(new[] { id }, templates.Select(t => t.Id).ToArray());
        }

        [Fact]
        public void PricedTemplateIsRefusedWithoutCoinsAndChargedOnceWithThem()
        {
            string user = TestServer.CreateUser();
            // Price 5. A new user starts with gold "0" (see the sign-in test), so both the listed
            // URL and the direct files path throw AMSException, and the purchase report gives
            // "220".
            int id = TestServer.AddTemplate(1, 5);
            string key = SignIn(user);
            // The listing is made with this user's session key in Config; the key is cleared again
            // before the downloads.
            Config.GetConfig().SessionKey = key;
            HttpServiceManager.TemplateInfo[] templates;
            HttpServiceManager.GetTemplateInfo(HttpServiceManager.Category.Web, HttpServiceManager.SortType.Sequence, 0, int.MaxValue,
                HttpServiceManager.Sort.Desc, out templates);
            Config.GetConfig().SessionKey = null;
            string url = templates.Single(t => t.Id == id).TemplateUrl;
            Assert.Throws<AMSException>(() => Fetch(url));
            Assert.Throws<AMSException>(() => Fetch(Constants.ROOT + "files/templates/" + id + "/template.zip"));
            Assert.Equal("220", HttpServiceManager.PostDownLoadResult(key, id.ToString(), HttpServiceManager.Result.OK));

            // With 7 coins the download works. Two OK reports both succeed but charge only once:
            // bought is 1 and 7 - 5 leaves gold 2.
            TestServer.SetCoins(user, 7);
            Assert.NotEmpty(Fetch(url));
            Assert.Equal("", HttpServiceManager.PostDownLoadResult(key, id.ToString(), HttpServiceManager.Result.OK));
            Assert.Equal("", HttpServiceManager.PostDownLoadResult(key, id.ToString(), HttpServiceManager.Result.OK));
            int bought, gold, fee;
            HttpServiceManager.GetIsGoldEnough(key, id, out bought, out gold, out fee);
            Assert.Equal("1 2", bought + " " + gold);
        }

        [Fact]
        public void TemplateRatingIsStoredAndABadLevelThrows()
        {
            string user = TestServer.CreateUser();
            int id = TestServer.AddTemplate(3, 0);
            string key = SignIn(user);
            // Level "4" with a comment is stored as RecommendationIndex "4". Level "9" throws
            // AMSException and leaves the stored value unchanged.
            HttpServiceManager.TemplateAppraise(key, "3", "nice", id.ToString(), "4");
            Assert.Throws<AMSException>(() => HttpServiceManager.TemplateAppraise(key, "3", "", id.ToString(), "9"));
            HttpServiceManager.TemplateInfo[] templates;
            HttpServiceManager.GetTemplateInfo(HttpServiceManager.Category.All, HttpServiceManager.SortType.Sequence, 0, int.MaxValue,
                HttpServiceManager.Sort.Desc, out templates);
            Assert.Equal("4", templates.Single(t => t.Id == id).RecommendationIndex);
        }

        /// <summary>An animation container made by the program's own packer from plain parts.</summary>
        private static string MakeAnimation(string name)
        {
            // Builds the zip in memory from seven parts. Type 4 in description.xml becomes the
            // upload's Category, which the upload test asserts.
            MemoryStream memory = new MemoryStream();
            ZipOutputStream zip = new ZipOutputStream(memory);
            string description = "<content><type>4</type><id>0</id><save_type>0</save_type><name>" + name
                + "</name><description maxLength=\"60\">mine</description></content>";
            foreach (string[] part in new[]
            {
                new[] { "animation.gif", "GIF89a" }, new[] { "animationConfig.xml", "<config/>" }, new[] { "description.xml", description },
                new[] { "face0.jpg", "face" }, new[] { "music.mp3", "music" }, new[] { "thumbnail64x64.jpg", "small" }, new[] { "thumbnail.jpg", "big" }
            })
            {
                byte[] bytes = Encoding.UTF8.GetBytes(part[1]);
                // Only the .xml parts go through UtilFunc.Compress, with their own file name as
                // the second argument; the others are stored as their plain UTF-8 bytes.
                if (part[0].EndsWith(".xml"))
                {
                    bytes = UtilFunc.Compress(bytes, part[0]);
                }
                zip.PutNextEntry(new ZipEntry(part[0]));
                zip.Write(bytes, 0, bytes.Length);
                zip.CloseEntry();
            }
            // Finish writes the zip's central directory without closing memory, so ToArray below
            // gets the complete archive.
            zip.Finish();
            string path = Path.Combine(TestServer.DataFolder, "client", name + ".cpf");
            // EncryptAnimation turns the zip into a .cpf container under DataFolder/client and
            // must report success.
            Assert.True(AnimationFileManager.EncryptAnimation(memory.ToArray(), path));
            return path;
        }

        [Fact]
        public void UploadStoresTheAnimationOnceAndAFriendReceivesIt()
        {
            string friend = TestServer.CreateUser();
            // The second user is created with friend as the second argument; that friend later
            // receives the animation.
            string user = TestServer.CreateUser("secret1", friend);
            string key = SignIn(user);
            string cpf = MakeAnimation("Wave");
            string url, uploadId;
            Assert.Equal("", HttpServiceManager.CheckAnimationExist(key, "Wave"));
            // ProgressBarValue is preset to 50 so that the assertion below shows the upload itself
            // drives it to 100.
            HttpServiceManager.ProgressBarValue = 50;
            Assert.Equal("", HttpServiceManager.GetUrlForUpload(key, "Wave.zip", cpf, out url, out uploadId));
            Assert.Equal(100, HttpServiceManager.ProgressBarValue);
            // The first upload's id is kept because the refused second call overwrites uploadId.
            string storedId = uploadId;
            // After the upload the name is taken: both the check and a second upload give "211".
            Assert.Equal("211", HttpServiceManager.CheckAnimationExist(key, "Wave"));
            Assert.Equal("211", HttpServiceManager.GetUrlForUpload(key, "Wave.zip", cpf, out url, out uploadId));

            HttpServiceManager.TemplateInfo[] uploads;
            HttpServiceManager.GetUploadedAnimation(HttpServiceManager.Category.Category1, HttpServiceManager.SortType.Sort3, 0, int.MaxValue, key, "", out uploads);
            HttpServiceManager.TemplateInfo upload = uploads.Single();
            Assert.Equal("Wave|4|" + storedId, upload.Name + "|" + upload.Category + "|" + upload.Id);
            // The stored file is byte-for-byte the uploaded .cpf, and PreviewImg2 serves
            // thumbnail.jpg, whose content is "big".
            Assert.Equal(File.ReadAllBytes(cpf), Fetch(upload.TemplateUrl));
            Assert.Equal("big", Encoding.UTF8.GetString(Fetch(upload.PreviewImg2)));

            Assert.Equal("", HttpServiceManager.SendAnimation(key, storedId, friend));
            HttpServiceManager.MessageInfo[] messages;
            HttpServiceManager.GetMessageInfo(SignIn(friend), "2", out messages);
            HttpServiceManager.MessageInfo message = messages.Single();
            // The friend gets one category 23 message from user that carries the upload's size,
            // template id 0 and the same download URL.
            Assert.Equal("23|" + user + "|" + upload.Size + "|0", message.Category + "|" + message.From + "|" + message.Size + "|" + message.TemplateId);
            Assert.Equal(upload.TemplateUrl, message.Url);
        }

        [Fact]
        public void DeletedUploadLeavesTheListAndFreesItsName()
        {
            string user = TestServer.CreateUser();
            string key = SignIn(user);
            string cpf = MakeAnimation("Gone");
            string url, uploadId;
            HttpServiceManager.GetUrlForUpload(key, "Gone.zip", cpf, out url, out uploadId);
            // Deleting twice gives "" and then "207". The list empties and "Gone" is reported free
            // again.
            Assert.Equal("", HttpServiceManager.DelMyAnimation(key, uploadId));
            Assert.Equal("207", HttpServiceManager.DelMyAnimation(key, uploadId));
            HttpServiceManager.TemplateInfo[] uploads;
            HttpServiceManager.GetUploadedAnimation(HttpServiceManager.Category.Category1, HttpServiceManager.SortType.Sort3, 0, int.MaxValue, key, "", out uploads);
            Assert.Empty(uploads);
            Assert.Equal("", HttpServiceManager.CheckAnimationExist(key, "Gone"));
        }

        [Fact]
        public void EndedSessionGives213AndEmptyArrays()
        {
            string key = SignIn(TestServer.CreateUser());
            // After Logoff the key no longer works: calls give "213", info is non-null with an
            // empty UserName, and array outs are empty rather than null.
            Assert.Equal("", HttpServiceManager.Logoff(key));
            bool isFriend;
            HttpServiceManager.UserInfo info;
            Assert.Equal("213", HttpServiceManager.GetMyInfo(key, "", out isFriend, out info));
            Assert.Equal("", info.UserName);
            HttpServiceManager.TemplateInfo[] uploads;
            Assert.Equal("213", HttpServiceManager.GetUploadedAnimation(HttpServiceManager.Category.Category1, HttpServiceManager.SortType.Sort3, 0, 10, key, "", out uploads));
            Assert.Empty(uploads);
        }

        [Fact]
        public void UnreachableServerThrowsAMSException()
        {
            // API_URL is static, so it is pointed at a free local port with nothing listening and
            // restored in finally, which lets later tests still reach the server.
            string apiUrl = Constants.API_URL;
            Constants.API_URL = "http://localhost:" + StubServer.WebServer.FreePort() + "/api.php?app=pc&";
            try
            {
                string url = null, version = null;
                // The failure shows two ways. GetApkDownloadPath returns "E003" and leaves url
                // null, while CheckUserId throws an AMSException whose ExceptionId is "E003".
                Assert.Equal("E003", HttpServiceManager.GetApkDownloadPath("-1", ref url, ref version));
                Assert.Null(url);
                AMSException error = Assert.Throws<AMSException>(() => HttpServiceManager.CheckUserId("anyone"));
                Assert.Equal("E003", error.ExceptionId);
            }
            finally
            {
                Constants.API_URL = apiUrl;
            }
        }
    }
}
