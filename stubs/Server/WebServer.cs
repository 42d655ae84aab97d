// Replacement web server (stand-in for the program's online service, which cannot be had): the
// HTTP side. HttpListener answers the program's API (api.php?app=pc&act=..., XML answers with
// the tags of Constants.cs), the upload and download URLs, stored files, and the pages the
// program opens in a browser (home page with the news link, news list, download page, help,
// a user's space, the message page under gourl.php). Every answer is computed from the Store.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace StubServer
{
    public class WebServer
    {
        private class PendingUpload
        {
            public string User;
            public string FileName;
            public long Size;
            public DateTime Expires;
        }

        private class ApiError : Exception
        {
            public readonly string Code;

            public ApiError(string code, string message) : base(message)
            {
                Code = code;
            }
        }

        private readonly Store store;
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, PendingUpload> pending = new Dictionary<string, PendingUpload>();
        private Thread thread;

        /// <summary>The program's Message.xml: its M122 is the text of the home page's news link.</summary>
        public string MessageFile;
        /// <summary>The client version the update act announces.</summary>
        public string ClientVersion = "1.0";
        public string NewsLinkText { get; private set; }

        public WebServer(Store store, string root)
        {
            this.store = store;
            listener.Prefixes.Add(root.EndsWith("/") ? root : root + "/");
        }

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Start()
        {
            NewsLinkText = "News";
            if (!string.IsNullOrEmpty(MessageFile) && File.Exists(MessageFile))
            {
                XmlDocument messages = new XmlDocument { XmlResolver = null };
                messages.Load(MessageFile);
                XmlNode value = messages.SelectSingleNode("//Message[Id='M122']/Value");
                if (value != null)
                {
                    NewsLinkText = value.InnerText;
                }
            }
            listener.Start();
            thread = new Thread(Loop) { IsBackground = true, Name = "StubServer" };
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Loop()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(Handle, context);
            }
        }

        private void Handle(object state)
        {
            HttpListenerContext context = (HttpListenerContext)state;
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            try
            {
                string baseUrl = request.Url.GetLeftPart(UriPartial.Authority) + "/";
                string path = request.Url.AbsolutePath.TrimStart('/');
                Dictionary<string, string> q = ParseQuery(request.Url.Query);
                byte[] body = Store.ReadAll(request.InputStream);
                if (request.ContentType != null && request.ContentType.StartsWith("application/x-www-form-urlencoded"))
                {
                    foreach (KeyValuePair<string, string> pair in ParseQuery(Encoding.UTF8.GetString(body)))
                    {
                        q[pair.Key] = pair.Value;
                    }
                }
                if (path == "api.php")
                {
                    Send(response, 200, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(Api(q, baseUrl)));
                }
                else if (path == "upload.php")
                {
                    Send(response, 200, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(ReceiveUpload(Get(q, "id"), body)));
                }
                else if (path == "download.php")
                {
                    SendTemplate(response, q);
                }
                else if (path.StartsWith("files/"))
                {
                    SendFile(response, path.Substring(6));
                }
                else
                {
                    string page = Page(path, q, baseUrl);
                    if (page == null)
                    {
                        Send(response, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
                    }
                    else
                    {
                        Send(response, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(page));
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    Send(response, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message));
                }
                catch (Exception)
                {
                }
            }
        }

        private static void Send(HttpListenerResponse response, int status, string type, byte[] bytes)
        {
            response.StatusCode = status;
            response.ContentType = type;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.OutputStream.Close();
        }

        public static Dictionary<string, string> ParseQuery(string query)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (string pair in query.TrimStart('?').Split('&'))
            {
                if (pair.Length == 0)
                {
                    continue;
                }
                int equals = pair.IndexOf('=');
                string key = WebUtility.UrlDecode(equals < 0 ? pair : pair.Substring(0, equals));
                result[key] = WebUtility.UrlDecode(equals < 0 ? "" : pair.Substring(equals + 1));
            }
            return result;
        }

        private static string Get(Dictionary<string, string> q, string key)
        {
            string value;
            return q.TryGetValue(key, out value) ? value : "";
        }

        private static int GetInt(Dictionary<string, string> q, string key, int fallback)
        {
            int value;
            return int.TryParse(Get(q, key), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : fallback;
        }

        // ---------------------------------------------------------------- API

        private string Api(Dictionary<string, string> q, string baseUrl)
        {
            List<object> payload = new List<object>();
            try
            {
                lock (store.Sync)
                {
                    Act(Get(q, "act"), q, baseUrl, payload);
                    store.Save();
                }
                payload.Insert(0, new XElement("status", "ok"));
            }
            catch (ApiError error)
            {
                payload.Clear();
                payload.Add(new XElement("status", "ng"));
                payload.Add(new XElement("code", error.Code));
                payload.Add(new XElement("msg", error.Message));
            }
            return new XDeclaration("1.0", "utf-8", null) + "\n" + new XElement("API_3GNCD", payload);
        }

        private User Me(Dictionary<string, string> q)
        {
            User user = store.SessionUser(Get(q, "skey"));
            if (user == null)
            {
                throw new ApiError("213", "not signed in or session expired");
            }
            return user;
        }

        private User Other(string name)
        {
            User user = store.FindUser(name);
            if (user == null)
            {
                throw new ApiError("204", "no such user");
            }
            return user;
        }

        private Template FindTemplate(string id)
        {
            Template template = store.FindTemplate(id);
            if (template == null)
            {
                throw new ApiError("207", "no such template");
            }
            return template;
        }

        private void Act(string act, Dictionary<string, string> q, string baseUrl, List<object> o)
        {
            User me;
            User other;
            Template template;
            switch (act)
            {
                case "login":
                    other = store.FindUser(Get(q, "userId"));
                    if (other == null || !store.CheckPassword(other, Get(q, "password")))
                    {
                        throw new ApiError("201", "wrong user id or password");
                    }
                    o.Add(new XElement("skey", store.NewSession(other).Key));
                    o.Add(new XElement("nickName", other.NickName));
                    o.Add(new XElement("userId", other.Name));
                    break;
                case "logoff":
                    store.Data.Sessions.RemoveAll(s => s.Key == Get(q, "skey"));
                    break;
                case "checkUserID":
                case "regedit":
                    if (Get(q, "userId").Trim().Length == 0 || (act == "regedit" && Get(q, "password").Length == 0))
                    {
                        throw new ApiError("203", "user id and password are required");
                    }
                    if (store.FindUser(Get(q, "userId")) != null)
                    {
                        throw new ApiError("202", "user id already taken");
                    }
                    if (act == "regedit")
                    {
                        store.CreateUser(Get(q, "userId").Trim(), Get(q, "password"), Get(q, "nickName"), Get(q, "mail"));
                    }
                    break;
                case "getMyInfo":
                    me = Me(q);
                    other = Get(q, "userId").Length == 0 ? me : Other(Get(q, "userId"));
                    o.Add(UserElement(other, baseUrl));
                    o.Add(new XElement("isFriend", me.Friends.Contains(other.Name) ? "yes" : "no"));
                    o.Add(new XElement("serverTime", DateTime.Now.ToString("yyyyMMddHHmmss")));
                    break;
                case "getUserInfo":
                    o.Add(UserElement(Other(Get(q, "userId")), baseUrl));
                    break;
                case "commitMyInfo":
                    me = Me(q);
                    string gender = Get(q, "gender");
                    string birthday = Get(q, "birthday");
                    if (!(gender == "" || gender == "0" || gender == "1") || !(birthday == "" || (birthday.Length == 8 && birthday.All(char.IsDigit))))
                    {
                        throw new ApiError("203", "gender is 0 or 1, birthday is yyyyMMdd");
                    }
                    me.NickName = Get(q, "nickName");
                    me.Gender = gender;
                    me.Birthday = birthday;
                    me.Mail = Get(q, "mail");
                    break;
                case "searchUser":
                    // Users matching the nickname (and id) part, leaving out the user and the
                    // user's friends.
                    me = Me(q);
                    foreach (User user in store.Data.Users.Where(u => u.Name != me.Name && !me.Friends.Contains(u.Name)
                        && u.NickName.IndexOf(Get(q, "nickName"), StringComparison.OrdinalIgnoreCase) >= 0
                        && u.Name.IndexOf(Get(q, "userId"), StringComparison.OrdinalIgnoreCase) >= 0).OrderBy(u => u.NickName))
                    {
                        o.Add(UserElement(user, baseUrl));
                    }
                    break;
                case "addFriend":
                    me = Me(q);
                    other = Other(Get(q, "userId"));
                    if (other == me)
                    {
                        throw new ApiError("203", "cannot befriend oneself");
                    }
                    if (me.Friends.Contains(other.Name) || store.Data.Requests.Any(r => r.From == me.Name && r.To == other.Name))
                    {
                        throw new ApiError("205", "already friends or already asked");
                    }
                    store.Data.Requests.Add(new FriendRequest { From = me.Name, To = other.Name, Text = Get(q, "msg"), Time = DateTime.Now });
                    store.AddMessage(other.Name, "21", me.Name, Get(q, "msg").Length > 0 ? Get(q, "msg") : me.NickName + " asks to be your friend");
                    break;
                case "friendResponse":
                    me = Me(q);
                    Respond(me, Get(q, "userId"), Get(q, "result") == "yes");
                    break;
                case "deleteFriend":
                    me = Me(q);
                    other = Other(Get(q, "userId"));
                    if (!me.Friends.Contains(other.Name))
                    {
                        throw new ApiError("206", "not a friend");
                    }
                    me.Friends.Remove(other.Name);
                    other.Friends.Remove(me.Name);
                    break;
                case "getFriendsInfo":
                    me = Me(q);
                    other = Get(q, "userId").Length == 0 ? me : Other(Get(q, "userId"));
                    List<User> friends = other.Friends.Select(store.FindUser).Where(u => u != null).OrderBy(u => u.Name).ToList();
                    int start = Math.Max(0, GetInt(q, "start", 0));
                    int end = Math.Max(start, GetInt(q, "end", int.MaxValue));
                    foreach (User friend in friends.Skip(start).Take(end - start))
                    {
                        o.Add(UserElement(friend, baseUrl));
                    }
                    o.Add(new XElement("count", friends.Count));
                    o.Add(new XElement("more", end < friends.Count ? "yes" : "no"));
                    o.Add(new XElement("msg", friends.Count + " friends"));
                    break;
                case "getMessage":
                    me = Me(q);
                    foreach (Message message in store.Data.Messages.Where(m => m.To == me.Name && !m.Fetched))
                    {
                        message.Fetched = true;
                        o.Add(new XElement("message",
                            new XElement("category", message.Category), new XElement("content", message.Content),
                            new XElement("fromUser", message.From), new XElement("userId", message.UserId),
                            new XElement("response", message.Response), new XElement("time", message.Time.ToString("yyyyMMddHHmmss")),
                            new XElement("url", message.Url.Length > 0 ? baseUrl + message.Url : ""), new XElement("size", message.Size),
                            new XElement("templateCategory", message.TemplateCategory), new XElement("templateId", message.TemplateId)));
                    }
                    break;
                case "categoriesinfo":
                    for (int type = 1; type <= 4; type++)
                    {
                        o.Add(new XElement("category", new XElement("id", type), new XElement("name", Store.CategoryNames[type - 1]),
                            new XElement("count", store.Data.Templates.Count(t => t.Type == type))));
                    }
                    break;
                case "search":
                    AddTemplates(o, store.Data.Templates, q, baseUrl);
                    break;
                case "getBuyedTemplate":
                    me = Me(q);
                    AddTemplates(o, store.Data.Templates.Where(t => Bought(me, t)), q, baseUrl);
                    break;
                case "isGoldEnough":
                    me = Me(q);
                    template = FindTemplate(Get(q, "templateId"));
                    o.Add(new XElement("buyFlag", Bought(me, template) ? 1 : 0));
                    o.Add(new XElement("gold", me.Gold));
                    o.Add(new XElement("friendFee", 0));
                    o.Add(new XElement("result", Bought(me, template) || me.Gold >= template.Price ? "yes" : "no"));
                    break;
                case "postDownloadResult":
                    // The purchase: the first accepted download of a template charges its price.
                    me = Me(q);
                    template = FindTemplate(Get(q, "templateId"));
                    if (Get(q, "result") == "OK" && !Bought(me, template))
                    {
                        if (me.Gold < template.Price)
                        {
                            throw new ApiError("220", "not enough gold coins");
                        }
                        me.Gold -= template.Price;
                        store.Data.Purchases.Add(new Purchase { User = me.Name, TemplateId = template.Id, Time = DateTime.Now });
                        template.Downloads++;
                    }
                    break;
                case "templateAppraise":
                    me = Me(q);
                    template = FindTemplate(Get(q, "id"));
                    int level = GetInt(q, "level", 0);
                    if (level < 1 || level > 5)
                    {
                        throw new ApiError("203", "level is 1 to 5");
                    }
                    store.Data.Ratings.RemoveAll(r => r.User == me.Name && r.TemplateId == template.Id);
                    store.Data.Ratings.Add(new Rating { User = me.Name, TemplateId = template.Id, Level = level, Comment = Get(q, "comment") });
                    break;
                case "getUploadedAnimation":
                    me = Me(q);
                    other = Get(q, "userId").Length == 0 ? me : Other(Get(q, "userId"));
                    IEnumerable<Upload> uploads = Sorted(store.Data.Uploads.Where(u => u.Owner == other.Name && TypeMatches(q, u.Type)), q, u => u.Id, u => u.Time);
                    foreach (Upload upload in Range(uploads, q))
                    {
                        string folder = baseUrl + "files/uploads/" + upload.Id + "/";
                        o.Add(TemplateElement(upload.Type, upload.Id, upload.Size, upload.Name, upload.Description, upload.MaxLength,
                            folder + "animation.cpf", folder + "thumbnail.jpg", folder + "thumbnail64x64.jpg", folder + "thumbnail.jpg", "0", "0", 0, 0, upload.Time));
                    }
                    break;
                case "deleteMyAnimation":
                    me = Me(q);
                    Upload gone = MyUpload(me, Get(q, "id"));
                    store.Data.Uploads.Remove(gone);
                    Directory.Delete(Path.Combine(store.FilesFolder, "uploads", gone.Id.ToString()), true);
                    break;
                case "checkAnimename":
                    me = Me(q);
                    if (store.Data.Uploads.Any(u => u.Owner == me.Name && u.Name == Get(q, "name")))
                    {
                        throw new ApiError("211", "an animation of that name is already uploaded");
                    }
                    break;
                case "getUrlForUpload":
                    me = Me(q);
                    long size = GetInt(q, "size", 0);
                    CheckUpload(me, Get(q, "fileName"), size);
                    string token = Guid.NewGuid().ToString("N");
                    pending[token] = new PendingUpload { User = me.Name, FileName = Get(q, "fileName"), Size = size, Expires = DateTime.Now.AddMinutes(30) };
                    o.Add(new XElement("url", baseUrl + "upload.php?id=" + token));
                    o.Add(new XElement("animation_id", token));
                    break;
                case "sendAnimation":
                    me = Me(q);
                    Upload sent = MyUpload(me, Get(q, "id"));
                    other = Other(Get(q, "userId"));
                    if (!me.Friends.Contains(other.Name))
                    {
                        throw new ApiError("206", "not a friend");
                    }
                    Message animation = store.AddMessage(other.Name, "23", me.Name, sent.Name);
                    animation.Url = "files/uploads/" + sent.Id + "/animation.cpf";
                    animation.Size = sent.Size;
                    animation.TemplateCategory = sent.Type;
                    break;
                case "update":
                    o.Add(new XElement("has_update", Get(q, "version") != ClientVersion ? "yes" : "no"));
                    o.Add(new XElement("url", baseUrl + "?app=download|act=download"));
                    o.Add(new XElement("version", ClientVersion));
                    break;
                default:
                    throw new ApiError("230", "unknown act");
            }
        }

        private void Respond(User me, string requester, bool accept)
        {
            FriendRequest request = store.Data.Requests.FirstOrDefault(r => r.From == requester && r.To == me.Name);
            if (request == null)
            {
                throw new ApiError("207", "no such friend request");
            }
            store.Data.Requests.Remove(request);
            if (accept)
            {
                store.MakeFriends(me, Other(requester));
            }
            Message message = store.AddMessage(requester, "22", me.Name, me.NickName + (accept ? " accepted" : " declined") + " your friend request");
            message.Response = accept ? "yes" : "no";
        }

        private bool Bought(User user, Template template)
        {
            return store.Data.Purchases.Any(p => p.User == user.Name && p.TemplateId == template.Id);
        }

        private Upload MyUpload(User me, string id)
        {
            Upload upload = store.Data.Uploads.FirstOrDefault(u => u.Owner == me.Name && u.Id.ToString() == id);
            if (upload == null)
            {
                throw new ApiError("207", "no such animation");
            }
            return upload;
        }

        private void CheckUpload(User me, string fileName, long size)
        {
            if (fileName.Length == 0 || size <= 0)
            {
                throw new ApiError("203", "file name and size are required");
            }
            if (store.Data.Uploads.Any(u => u.Owner == me.Name && u.FileName == fileName))
            {
                throw new ApiError("211", "a file of that name is already uploaded");
            }
            if (store.UsedBytes(me.Name) + size > store.QuotaBytes)
            {
                throw new ApiError("210", "not enough space");
            }
        }

        /// <summary>"All", "Web", "Category1" or nothing: no filter (the program splits by type itself); 1-4: that type.</summary>
        private static bool TypeMatches(Dictionary<string, string> q, int type)
        {
            int wanted = GetInt(q, "category", 0);
            return wanted == 0 || wanted == type;
        }

        private static IEnumerable<T> Sorted<T>(IEnumerable<T> items, Dictionary<string, string> q, Func<T, int> id, Func<T, DateTime> time)
        {
            bool desc = Get(q, "sort") != "Asc";
            if (Get(q, "sortType") == "Sequence")
            {
                return desc ? items.OrderByDescending(id) : items.OrderBy(id);
            }
            return desc ? items.OrderByDescending(time).ThenByDescending(id) : items.OrderBy(time).ThenBy(id);
        }

        private static IEnumerable<T> Range<T>(IEnumerable<T> items, Dictionary<string, string> q)
        {
            int start = Math.Max(0, GetInt(q, "start", 0));
            int end = Math.Max(start, GetInt(q, "end", int.MaxValue));
            return items.Skip(start).Take(end - start);
        }

        private void AddTemplates(List<object> o, IEnumerable<Template> templates, Dictionary<string, string> q, string baseUrl)
        {
            foreach (Template t in Range(Sorted(templates.Where(t => TypeMatches(q, t.Type)), q, t => t.Id, t => t.Added), q))
            {
                string folder = baseUrl + "files/templates/" + t.Id + "/";
                // A priced package is fetched through download.php with the session key, which
                // checks the coins; a free one is a plain file.
                string url = t.Price > 0 ? baseUrl + "download.php?id=" + t.Id + "&skey=" + Uri.EscapeDataString(Get(q, "skey")) : folder + "template.zip";
                List<Rating> ratings = store.Data.Ratings.Where(r => r.TemplateId == t.Id).ToList();
                string recommendation = ratings.Count == 0 ? "0" : Math.Round(ratings.Average(r => r.Level)).ToString(CultureInfo.InvariantCulture);
                o.Add(TemplateElement(t.Type, t.Id, t.Size, t.Name, t.Description, t.MaxLength, url, folder + "template.gif",
                    folder + "thumbnailFace.png", folder + "thumbnailFace64x64.png", recommendation, t.Downloads.ToString(), t.Price, t.FreeTime, t.Added));
            }
        }

        private static XElement TemplateElement(int category, int id, int size, string name, string description, int maxLength, string url,
            string movie, string preview1, string preview2, string recommendation, string popular, int price, int freeTime, DateTime time)
        {
            return new XElement("template",
                new XElement("category", category), new XElement("id", id), new XElement("size", size),
                new XElement("name", name), new XElement("description", description), new XElement("maxLength", maxLength),
                new XElement("templateUrl", url), new XElement("movieUrl", movie),
                new XElement("previewImgUrl1", preview1), new XElement("previewImgUrl2", preview2),
                new XElement("recommendationIndex", recommendation), new XElement("popularIndex", popular),
                new XElement("price", price), new XElement("freetime", freeTime),
                new XElement("uploadTime", time.ToString("yyyyMMddHHmmss")));
        }

        private XElement UserElement(User user, string baseUrl)
        {
            double free = Math.Max(0, store.QuotaBytes - store.UsedBytes(user.Name)) / (1024.0 * 1024.0);
            return new XElement("user",
                new XElement("userName", user.Name), new XElement("userId", user.Id),
                new XElement("nickName", user.NickName), new XElement("gender", user.Gender),
                new XElement("birthday", user.Birthday), new XElement("mail", user.Mail),
                new XElement("homePage", baseUrl + "space.php?user=" + Uri.EscapeDataString(user.Name)),
                new XElement("portraitUrl", ""),
                new XElement("memorySpace", free.ToString("0.0", CultureInfo.InvariantCulture) + "M"),
                new XElement("gold", user.Gold), new XElement("version", ClientVersion));
        }

        // ---------------------------------------------------------------- files

        private string ReceiveUpload(string token, byte[] body)
        {
            List<object> o = new List<object>();
            try
            {
                lock (store.Sync)
                {
                    PendingUpload upload;
                    if (!pending.TryGetValue(token, out upload) || upload.Expires < DateTime.Now)
                    {
                        throw new ApiError("213", "unknown or expired upload id");
                    }
                    pending.Remove(token);
                    User me = store.FindUser(upload.User);
                    if (body.Length != upload.Size)
                    {
                        throw new ApiError("203", "the size does not match the announced size");
                    }
                    CheckUpload(me, upload.FileName, body.Length);
                    Dictionary<string, byte[]> parts = new Dictionary<string, byte[]>();
                    try
                    {
                        using (ZipArchive zip = new ZipArchive(new MemoryStream(body), ZipArchiveMode.Read))
                        {
                            foreach (ZipArchiveEntry entry in zip.Entries)
                            {
                                parts[entry.Name] = Store.ReadAll(entry.Open());
                            }
                        }
                    }
                    catch (InvalidDataException)
                    {
                        throw new ApiError("203", "not a zip");
                    }
                    string[] needed = { "animation.cpf", "description.xml", "thumbnail.jpg", "thumbnail64x64.jpg" };
                    if (needed.Any(n => !parts.ContainsKey(n)))
                    {
                        throw new ApiError("203", "the zip needs " + string.Join(", ", needed));
                    }
                    Upload record;
                    try
                    {
                        XmlDocument description = Store.LoadXml(parts["description.xml"]);
                        record = new Upload
                        {
                            Id = store.NextId(), Owner = me.Name, FileName = upload.FileName, Time = DateTime.Now,
                            Type = int.Parse(Store.Text(description, "/content/type")),
                            Name = Store.Text(description, "/content/name"),
                            Description = Store.Text(description, "/content/description"),
                            MaxLength = int.Parse(((XmlElement)description.SelectSingleNode("/content/description")).GetAttribute("maxLength")),
                            Size = parts["animation.cpf"].Length
                        };
                    }
                    catch (Exception ex) when (ex is XmlException || ex is FormatException || ex is InvalidDataException)
                    {
                        throw new ApiError("203", "bad description.xml");
                    }
                    string folder = Path.Combine(store.FilesFolder, "uploads", record.Id.ToString());
                    Directory.CreateDirectory(folder);
                    foreach (string name in needed.Where(n => n != "description.xml"))
                    {
                        File.WriteAllBytes(Path.Combine(folder, name), parts[name]);
                    }
                    store.Data.Uploads.Add(record);
                    store.Save();
                    o.Add(new XElement("status", "ok"));
                    o.Add(new XElement("animation_id", record.Id));
                }
            }
            catch (ApiError error)
            {
                o.Clear();
                o.Add(new XElement("status", "ng"));
                o.Add(new XElement("code", error.Code));
                o.Add(new XElement("msg", error.Message));
            }
            return new XDeclaration("1.0", "utf-8", null) + "\n" + new XElement("API_3GNCD", o);
        }

        private void SendTemplate(HttpListenerResponse response, Dictionary<string, string> q)
        {
            string file;
            lock (store.Sync)
            {
                User me = store.SessionUser(Get(q, "skey"));
                Template template = store.FindTemplate(Get(q, "id"));
                if (template == null)
                {
                    Send(response, 404, "text/plain", Encoding.UTF8.GetBytes("no such template"));
                    return;
                }
                if (me == null || (!Bought(me, template) && me.Gold < template.Price))
                {
                    Send(response, 403, "text/plain", Encoding.UTF8.GetBytes(me == null ? "sign in first" : "not enough gold coins"));
                    return;
                }
                file = Path.Combine(store.FilesFolder, "templates", template.Id.ToString(), "template.zip");
            }
            Send(response, 200, "application/zip", File.ReadAllBytes(file));
        }

        private void SendFile(HttpListenerResponse response, string relative)
        {
            string full = Path.GetFullPath(Path.Combine(store.FilesFolder, Uri.UnescapeDataString(relative)));
            bool priced;
            lock (store.Sync)
            {
                // A priced package is only handed out through download.php.
                string[] parts = relative.Split('/');
                priced = parts.Length == 3 && parts[0] == "templates" && parts[2] == "template.zip"
                    && store.Data.Templates.Any(t => t.Id.ToString() == parts[1] && t.Price > 0);
            }
            if (priced || !full.StartsWith(store.FilesFolder + Path.DirectorySeparatorChar) || !File.Exists(full))
            {
                Send(response, priced ? 403 : 404, "text/plain", Encoding.UTF8.GetBytes("not available"));
                return;
            }
            string extension = Path.GetExtension(full).ToLowerInvariant();
            string type = extension == ".png" ? "image/png" : extension == ".gif" ? "image/gif" : extension == ".jpg" ? "image/jpeg"
                : extension == ".zip" ? "application/zip" : "application/octet-stream";
            Send(response, 200, type, File.ReadAllBytes(full));
        }

        // ---------------------------------------------------------------- pages

        private static string H(string text)
        {
            return WebUtility.HtmlEncode(text ?? "");
        }

        private static string Html(string title, string body)
        {
            return "<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + H(title) + "</title></head><body>\n<h1>" + H(title)
                + "</h1>\n" + body + "\n<p><a href=\"./\">Home</a></p></body></html>\n";
        }

        private string Page(string path, Dictionary<string, string> q, string baseUrl)
        {
            lock (store.Sync)
            {
                StringBuilder b = new StringBuilder();
                switch (path)
                {
                    case "":
                    case "index.php":
                        if (Get(q, "app") == "download")
                        {
                            b.Append("<table><tr><th>Template</th><th>Category</th><th>Price (gold coins)</th><th>Downloads</th></tr>\n");
                            foreach (Template t in store.Data.Templates.OrderByDescending(t => t.Added))
                            {
                                b.Append("<tr><td><a href=\"files/templates/" + t.Id + "/template.gif\">" + H(t.Name) + "</a></td><td>"
                                    + Store.CategoryNames[t.Type - 1] + "</td><td>" + t.Price + "</td><td>" + t.Downloads + "</td></tr>\n");
                            }
                            b.Append("</table><p>Templates are downloaded and bought from the desktop program's template store.</p>");
                            return Html("Downloads", b.ToString());
                        }
                        if (Get(q, "app") == "help")
                        {
                            return Html("Help", "<p>Sign in with the desktop program to keep friends, exchange messages, buy templates "
                                + "with gold coins and upload your animations (" + store.QuotaBytes / (1024 * 1024) + " MB each user).</p>");
                        }
                        b.Append("<p><a href=\"./news.php\">" + H(NewsLinkText) + "</a></p>\n");
                        b.Append("<p><a href=\"./?app=download&amp;act=download\">Downloads</a> | <a href=\"./?app=help\">Help</a></p>\n");
                        b.Append("<p>" + store.Data.Users.Count + " members, " + store.Data.Templates.Count + " templates, "
                            + store.Data.Uploads.Count + " animations.</p>");
                        return Html("Home", b.ToString());
                    case "news.php":
                        NewsItem item = store.Data.News.FirstOrDefault(n => n.Id.ToString() == Get(q, "id"));
                        if (item != null)
                        {
                            return Html(item.Title, "<p class=\"date\">" + item.Date.ToString("yyyy-MM-dd") + "</p><p>" + H(item.Body) + "</p>");
                        }
                        b.Append("<ul id=\"listpage\">\n");
                        foreach (NewsItem n in store.Data.News.OrderByDescending(n => n.Date).ThenByDescending(n => n.Id))
                        {
                            b.Append("<li><a href=\"news.php?id=" + n.Id + "\">" + H(n.Title) + "</a> <span class=\"date\">"
                                + n.Date.ToString("yyyy-MM-dd") + "</span></li>\n");
                        }
                        b.Append("</ul>");
                        return Html(NewsLinkText, b.ToString());
                    case "space.php":
                        User owner = store.FindUser(Get(q, "user"));
                        if (owner == null)
                        {
                            return null;
                        }
                        b.Append("<ul>\n");
                        foreach (Upload u in store.Data.Uploads.Where(u => u.Owner == owner.Name).OrderByDescending(u => u.Time))
                        {
                            b.Append("<li><img src=\"files/uploads/" + u.Id + "/thumbnail64x64.jpg\" alt=\"\"> " + H(u.Name) + " - "
                                + H(u.Description) + "</li>\n");
                        }
                        b.Append("</ul>");
                        return Html(owner.NickName + " (" + owner.Name + ")", b.ToString());
                    case "gourl.php":
                        return MessagePage(q);
                }
                return null;
            }
        }

        /// <summary>
        /// The message page (Constants.BACK_MESSAGE_URL + id, skey): the friend requests waiting
        /// for the user, with accept and refuse links, and the user's messages.
        /// </summary>
        private string MessagePage(Dictionary<string, string> q)
        {
            User me = store.SessionUser(Get(q, "skey"));
            if (me == null || me.Name != Get(q, "id"))
            {
                return Html("Messages", "<p>Please sign in with the desktop program first.</p>");
            }
            StringBuilder b = new StringBuilder();
            if (Get(q, "answer").Length > 0)
            {
                try
                {
                    Respond(me, Get(q, "answer"), Get(q, "result") == "yes");
                    store.Save();
                    b.Append("<p>Done.</p>\n");
                }
                catch (ApiError error)
                {
                    b.Append("<p>" + H(error.Message) + "</p>\n");
                }
            }
            string self = "gourl.php?backurl=" + Uri.EscapeDataString(Get(q, "backurl")) + "&amp;id=" + Uri.EscapeDataString(me.Name)
                + "&amp;skey=" + Uri.EscapeDataString(Get(q, "skey")) + "&amp;client=" + Uri.EscapeDataString(Get(q, "client"));
            b.Append("<h2>Friend requests</h2>\n<ul>\n");
            foreach (FriendRequest r in store.Data.Requests.Where(r => r.To == me.Name))
            {
                User from = store.FindUser(r.From);
                b.Append("<li>" + H(from == null ? r.From : from.NickName) + ": " + H(r.Text) + " <a href=\"" + self + "&amp;answer="
                    + Uri.EscapeDataString(r.From) + "&amp;result=yes\">accept</a> <a href=\"" + self + "&amp;answer="
                    + Uri.EscapeDataString(r.From) + "&amp;result=no\">refuse</a></li>\n");
            }
            b.Append("</ul>\n<h2>Messages</h2>\n<ul>\n");
            foreach (Message m in store.Data.Messages.Where(m => m.To == me.Name).OrderByDescending(m => m.Time))
            {
                b.Append("<li>" + m.Time.ToString("yyyy-MM-dd HH:mm") + " " + H(m.From) + ": " + H(m.Content) + "</li>\n");
            }
            b.Append("</ul>");
            return Html("Messages for " + me.NickName, b.ToString());
        }
    }
}
