using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using AnimationManager;
using Util;

namespace HttpServices
{
    /// <summary>
    /// The program's client of the web service. Every call POSTs its parameters to
    /// Constants.API_URL + "act=" + the act name and reads the XML answer
    /// (API_3GNCD / status ok|ng / code / msg / payload). Each method returns "" when the status is
    /// ok and the code otherwise ("210" no space, "211" same name already uploaded, "213" session
    /// gone, "220" not enough gold coins). A server that cannot be reached or answers something
    /// else throws AMSException("E003"). Arrays handed back are never null.
    /// </summary>
    public static class HttpServiceManager
    {
        public class UserInfo
        {
            public string UserName = "";
            public string UserID = "";
            public string NickName = "";
            public string Gender = "";
            public string Birthday = "";
            public string Mail = "";
            public string HomePage = "";
            public string PortraitUrl = "";
            public string MemorySpace = "";
            public string Gold = "0";
            public string Version = "";
            /// <summary>Client side only (kept by LoginForm), never sent by the server.</summary>
            public string Password = "";
            public int AutoLogin;
        }

        public class TemplateInfo
        {
            public int Category;
            public int Id;
            public int Size;
            public string Name = "";
            public string Description = "";
            public int MaxLength;
            public string TemplateUrl = "";
            public string Movie = "";
            public string PreviewImg1 = "";
            public string PreviewImg2 = "";
            public string RecommendationIndex = "";
            public string PopularIndex = "";
            public int Price;
            public int FreeTime;
            public string UploadTime = "";
        }

        public class CategoryInfo
        {
            public string TemplateCount = "0";
        }

        public class MessageInfo
        {
            public string Category = "";
            public string Content = "";
            public string From = "";
            public string UserId = "";
            public string Response = "";
            public string Time = "";
            public string Url = "";
            public int Size;
            public int TemplateCategory;
            public int TemplateId;
        }

        /// <summary>All, Web and Category1 ask for every type (callers split the result by type).</summary>
        public enum Category
        {
            All,
            Web,
            Category1
        }

        /// <summary>Sequence orders by id, the others by upload time.</summary>
        public enum SortType
        {
            Sequence,
            Sort3,
            UploadTime
        }

        public enum Sort
        {
            Desc
        }

        public enum Result
        {
            OK
        }

        /// <summary>The signed-in user, as LoginForm last set it.</summary>
        public static UserInfo userInfo;

        /// <summary>DownLoad stops reading as soon as this turns false.</summary>
        public static volatile bool DownloadFlag;

        /// <summary>Progress of the running upload, 0-100; 100 once the server has stored it.</summary>
        public static volatile int ProgressBarValue;

        private const int CHUNK = 65536;

        public static string Login(string userId, string password, string client, out string sessionKey, out string nickName, out string loginId)
        {
            XmlDocument doc = Call(Constants.API_ACTVALUE_LOGIN, "userId", userId, "password", password, "client", client);
            sessionKey = Text(doc.DocumentElement, "skey");
            nickName = Text(doc.DocumentElement, "nickName");
            loginId = Text(doc.DocumentElement, "userId");
            return Status(doc);
        }

        public static string Logoff(string sessionKey)
        {
            return Status(Call(Constants.API_ACTVALUE_LOGOFF, "skey", sessionKey));
        }

        public static string Register(string userId, string password, string nickName, string mail)
        {
            return Status(Call(Constants.API_ACTVALUE_REGISTER, "userId", userId, "password", password, "nickName", nickName, "mail", mail));
        }

        public static string CheckUserId(string userId)
        {
            return Status(Call(Constants.API_ACTVALUE_CHECK_USER_ID, "userId", userId));
        }

        /// <summary>The user with login id userId ("" = the signed-in user).</summary>
        public static string GetMyInfo(string sessionKey, string userId, out bool isFriend, out UserInfo userInfo)
        {
            DateTime serverTime;
            return GetMyInfo(sessionKey, userId, out isFriend, out serverTime, out userInfo);
        }

        public static string GetMyInfo(string sessionKey, string userId, out DateTime serverTime, out UserInfo userInfo)
        {
            bool isFriend;
            return GetMyInfo(sessionKey, userId, out isFriend, out serverTime, out userInfo);
        }

        private static string GetMyInfo(string sessionKey, string userId, out bool isFriend, out DateTime serverTime, out UserInfo userInfo)
        {
            XmlDocument doc = Call(Constants.API_ACTVALUE_GET_MY_INFO, "skey", sessionKey, "userId", userId);
            isFriend = Text(doc.DocumentElement, "isFriend") == Constants.XML_TAG_RESULT_YES;
            if (!DateTime.TryParseExact(Text(doc.DocumentElement, "serverTime"), "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out serverTime))
            {
                serverTime = DateTime.MinValue;
            }
            userInfo = ReadUser(doc.DocumentElement["user"]);
            return Status(doc);
        }

        public static string GetUserInfo(string userId, out UserInfo userInfo)
        {
            XmlDocument doc = Call(Constants.API_ACTVALUE_GET_USER_INFO, "userId", userId);
            userInfo = ReadUser(doc.DocumentElement["user"]);
            return Status(doc);
        }

        /// <summary>Saves nickname, gender, birthday and mail of the signed-in user.</summary>
        public static string CommitMyInfo(string sessionKey, UserInfo userInfo)
        {
            return Status(Call(Constants.API_ACTVALUE_COMMIT_MY_INFO, "skey", sessionKey, "nickName", userInfo.NickName,
                "gender", userInfo.Gender, "birthday", userInfo.Birthday, "mail", userInfo.Mail));
        }

        /// <summary>
        /// Users whose nickname contains nickName (and login id contains userId); the server leaves
        /// out the signed-in user and the user's friends.
        /// </summary>
        public static string SearchUser(string sessionKey, string userId, string nickName, out UserInfo[] users)
        {
            XmlDocument doc = Call(Constants.API_ACTVALUE_SEARCH_USER, "skey", sessionKey, "userId", userId, "nickName", nickName);
            users = ReadUsers(doc);
            return Status(doc);
        }

        /// <summary>Sends a friend request (msg: its text, may be null) to the user with login id userId.</summary>
        public static string AddFriend(string sessionKey, string userId, string msg)
        {
            return Status(Call(Constants.API_ACTVALUE_ADD_FRIEND, "skey", sessionKey, "userId", userId, "msg", msg));
        }

        public static string DelFriend(string sessionKey, string userId)
        {
            return Status(Call(Constants.API_ACTVALUE_DELETE_FRIEND, "skey", sessionKey, "userId", userId));
        }

        /// <summary>
        /// Friends [start, end) of userId ("" = the signed-in user): their total count, whether more
        /// follow, and the server's message text.
        /// </summary>
        public static string GetFriendsInfo(string sessionKey, int start, int end, string userId, out int count, out bool more, out string msg, out UserInfo[] users)
        {
            XmlDocument doc = Call(Constants.API_ACTVALUE_GET_FRIENDS_INFO, "skey", sessionKey, "start", Number(start), "end", Number(end), "userId", userId);
            count = Int(doc.DocumentElement, Constants.TEMP_COUNT);
            more = Text(doc.DocumentElement, "more") == Constants.XML_TAG_RESULT_YES;
            msg = Text(doc.DocumentElement, Constants.XML_TAG_MSG);
            users = ReadUsers(doc);
            return Status(doc);
        }

        /// <summary>The messages not fetched before (the server hands each out once).</summary>
        public static string GetMessageInfo(string sessionKey, string type, out MessageInfo[] messageInfo)
        {
            XmlDocument doc = Call(Constants.API_ACTVALUE_GET_MESSAGE, "skey", sessionKey, "type", type);
            List<MessageInfo> list = new List<MessageInfo>();
            foreach (XmlElement element in doc.DocumentElement.GetElementsByTagName("message"))
            {
                MessageInfo info = new MessageInfo();
                info.Category = Text(element, "category");
                info.Content = Text(element, "content");
                info.From = Text(element, "fromUser");
                info.UserId = Text(element, "userId");
                info.Response = Text(element, "response");
                info.Time = Text(element, "time");
                info.Url = Text(element, Constants.XML_TAG_URL);
                info.Size = Int(element, "size");
                info.TemplateCategory = Int(element, "templateCategory");
                info.TemplateId = Int(element, "templateId");
                list.Add(info);
            }
            messageInfo = list.ToArray();
            return Status(doc);
        }

        /// <summary>The four store categories with their template counts.</summary>
        public static string GetTemplateCategoiesInfo(out CategoryInfo[] categoriesInfo)
        {
            XmlDocument doc = Call(Constants.API_ACTVALUE_CATEGORIES_INFO);
            List<CategoryInfo> list = new List<CategoryInfo>();
            foreach (XmlElement element in doc.DocumentElement.GetElementsByTagName(Constants.XML_TAG_CATEGORY))
            {
                CategoryInfo info = new CategoryInfo();
                info.TemplateCount = Int(element, Constants.TEMP_COUNT).ToString();
                list.Add(info);
            }
            categoriesInfo = list.ToArray();
            return Status(doc);
        }

        /// <summary>
        /// The store's templates [start, end). The session key (if any) goes along, so that a priced
        /// template's TemplateUrl lets the signed-in user fetch it once the coins are there.
        /// </summary>
        public static string GetTemplateInfo(Category category, SortType sortType, int start, int end, Sort sort, out TemplateInfo[] templateInfo)
        {
            XmlDocument doc = Call(Constants.API_ACTVALUE_SEARCH, "skey", Config.GetConfig().SessionKey, "category", category.ToString(),
                "sortType", sortType.ToString(), "sort", sort.ToString(), "start", Number(start), "end", Number(end));
            templateInfo = ReadTemplates(doc);
            return Status(doc);
        }

        public static string GetBuyedTemplate(string sessionKey, Category category, SortType sortType, int start, int end, string userId, out TemplateInfo[] templateInfo)
        {
            XmlDocument doc = Call(Constants.API_ACTVALUE_GET_BUYED_TEMPLATE, "skey", sessionKey, "category", category.ToString(),
                "sortType", sortType.ToString(), "start", Number(start), "end", Number(end), "userId", userId);
            templateInfo = ReadTemplates(doc);
            return Status(doc);
        }

        /// <summary>buyFlag 1 = already bought; goldNow = the user's coins; friendFee = extra fee.</summary>
        public static string GetIsGoldEnough(string sessionKey, int templateId, out int buyFlag, out int goldNow, out int friendFee)
        {
            XmlDocument doc = Call(Constants.API_ACTVALUE_IS_GOLD_ENOUGH, "skey", sessionKey, "templateId", Number(templateId));
            buyFlag = Int(doc.DocumentElement, "buyFlag");
            goldNow = Int(doc.DocumentElement, "gold");
            friendFee = Int(doc.DocumentElement, "friendFee");
            return Status(doc);
        }

        /// <summary>
        /// Reports a finished template download. The first accepted report of a priced template
        /// charges its price; "220" when the coins do not cover it.
        /// </summary>
        public static string PostDownLoadResult(string sessionKey, string templateId, Result result)
        {
            return Status(Call(Constants.API_ACTVALUE_POST_DOWNLOAD_RESULT, "skey", sessionKey, "templateId", templateId, "result", result.ToString()));
        }

        /// <summary>Rates a template (level "1"-"5") with a comment; a refusal throws AMSException.</summary>
        public static void TemplateAppraise(string sessionKey, string type, string comment, string id, string level)
        {
            XmlDocument doc = Call(Constants.API_ACTVALUE_TEMPLATE_APPRAISE, "skey", sessionKey, "type", type, "id", id, "level", level, "comment", comment);
            string code = Status(doc);
            if (code != "")
            {
                throw new AMSException(code, new InvalidOperationException(Text(doc.DocumentElement, Constants.XML_TAG_MSG)));
            }
        }

        /// <summary>The uploaded animations of userId ("" = the signed-in user); TemplateUrl serves the .cpf.</summary>
        public static string GetUploadedAnimation(Category category, SortType sortType, int start, int end, string sessionKey, string userId, out TemplateInfo[] templateInfo)
        {
            XmlDocument doc = Call(Constants.API_ACTVALUE_GET_UPLOADED_ANIMATION, "skey", sessionKey, "category", category.ToString(),
                "sortType", sortType.ToString(), "start", Number(start), "end", Number(end), "userId", userId);
            templateInfo = ReadTemplates(doc);
            return Status(doc);
        }

        public static string DelMyAnimation(string sessionKey, string id)
        {
            return Status(Call(Constants.API_ACTVALUE_DELETE_MY_ANIMATION, "skey", sessionKey, "id", id));
        }

        /// <summary>"211" when the user already uploaded an animation of that name.</summary>
        public static string CheckAnimationExist(string sessionKey, string name)
        {
            return Status(Call(Constants.API_ACTVALUE_CHECK_ANIMATION_EXIST_IN_SPACE, "skey", sessionKey, "name", name));
        }

        /// <summary>Sends an uploaded animation to a friend (a message of category "23").</summary>
        public static string SendAnimation(string sessionKey, string animationId, string friendUserId)
        {
            return Status(Call(Constants.API_ACTVALUE_SEND_ANIMATION, "skey", sessionKey, "id", animationId, "userId", friendUserId));
        }

        /// <summary>
        /// Uploads the local .cpf animation: packs it with DecryptAnimationCpfToZip, asks for an
        /// upload url under the name serverFileName, then sends the zip there, moving
        /// ProgressBarValue from 0 to 99 while sending and to 100 once the server has stored it.
        /// url is the upload url; uploadID the id of the stored animation.
        /// </summary>
        public static string GetUrlForUpload(string sessionKey, string serverFileName, string localFileName, out string url, out string uploadID)
        {
            ProgressBarValue = 0;
            MemoryStream zip = new MemoryStream();
            AnimationFileManager.DecryptAnimationCpfToZip(localFileName, zip);
            byte[] bytes = zip.ToArray();
            XmlDocument doc = Call(Constants.API_ACTVALUE_GET_URL_FOR_UPLOAD, "skey", sessionKey, "fileName", serverFileName, "size", Number(bytes.Length));
            url = Text(doc.DocumentElement, Constants.XML_TAG_URL);
            uploadID = Text(doc.DocumentElement, Constants.XML_TAG_ANIMATION_ID);
            string code = Status(doc);
            if (code != "")
            {
                return code;
            }
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/zip";
                request.Timeout = Constants.TIMEOUT_CONNECTION;
                request.ContentLength = bytes.Length;
                request.AllowWriteStreamBuffering = false;
                using (Stream stream = request.GetRequestStream())
                {
                    for (int sent = 0; sent < bytes.Length; sent += CHUNK)
                    {
                        stream.Write(bytes, sent, Math.Min(CHUNK, bytes.Length - sent));
                        ProgressBarValue = (int)Math.Min(99L, (sent + Math.Min(CHUNK, bytes.Length - sent)) * 99L / bytes.Length);
                    }
                }
                doc = Read(request);
            }
            catch (WebException ex)
            {
                throw new AMSException("E003", ex);
            }
            catch (IOException ex)
            {
                throw new AMSException("E003", ex);
            }
            code = Status(doc);
            if (code == "")
            {
                uploadID = Text(doc.DocumentElement, Constants.XML_TAG_ANIMATION_ID);
                ProgressBarValue = 100;
            }
            return code;
        }

        /// <summary>
        /// GETs url and returns the body. Stops reading (returning what came so far) as soon as
        /// DownloadFlag turns false.
        /// </summary>
        public static byte[] DownLoad(string url)
        {
            try
            {
                WebRequest request = WebRequest.Create(url);
                request.Timeout = Constants.TIMEOUT_CONNECTION;
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    MemoryStream memory = new MemoryStream();
                    byte[] buffer = new byte[CHUNK];
                    int count;
                    while (DownloadFlag && (count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        memory.Write(buffer, 0, count);
                    }
                    return memory.ToArray();
                }
            }
            catch (WebException ex)
            {
                throw new AMSException("E003", ex);
            }
            catch (IOException ex)
            {
                throw new AMSException("E003", ex);
            }
        }

        /// <summary>
        /// The client download address (its "|" stand for "&amp;") and the newest version. A server
        /// that cannot be reached leaves both unchanged: the caller shows its message for a
        /// missing address.
        /// </summary>
        public static string GetApkDownloadPath(string version, ref string url, ref string appVersion)
        {
            try
            {
                XmlDocument doc = Call(Constants.API_ACTVALUE_GET_APK_DOWNLOAD_PATH, "version", version);
                string code = Status(doc);
                if (code == "")
                {
                    url = Text(doc.DocumentElement, Constants.XML_TAG_URL);
                    appVersion = Text(doc.DocumentElement, "version");
                }
                return code;
            }
            catch (AMSException ex)
            {
                return ex.ExceptionId;
            }
        }

        /// <summary>POSTs name/value pairs to the API with the given act and returns the XML answer.</summary>
        private static XmlDocument Call(string act, params string[] pairs)
        {
            StringBuilder body = new StringBuilder();
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                body.Append(i == 0 ? "" : "&").Append(Uri.EscapeDataString(pairs[i])).Append('=').Append(Uri.EscapeDataString(pairs[i + 1] ?? ""));
            }
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Constants.API_URL + Constants.API_ACT + act);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
                request.Timeout = Constants.TIMEOUT_CONNECTION;
                byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
                request.ContentLength = bytes.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
                return Read(request);
            }
            catch (WebException ex)
            {
                throw new AMSException("E003", ex);
            }
            catch (IOException ex)
            {
                throw new AMSException("E003", ex);
            }
        }

        private static XmlDocument Read(WebRequest request)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    doc.Load(stream);
                }
            }
            catch (XmlException ex)
            {
                throw new AMSException("E003", ex);
            }
            if (doc.DocumentElement.Name != Constants.XML_TAG_3GNCD)
            {
                throw new AMSException("E003", new XmlException("unexpected answer " + doc.DocumentElement.Name));
            }
            return doc;
        }

        /// <summary>"" when the status is ok, else the code ("999" when the server gave none).</summary>
        private static string Status(XmlDocument doc)
        {
            if (Text(doc.DocumentElement, Constants.XML_TAG_STATUS) == Constants.XML_TAG_STATUS_OK)
            {
                return "";
            }
            string code = Text(doc.DocumentElement, Constants.XML_TAG_CODE);
            return code == "" ? "999" : code;
        }

        private static string Text(XmlElement parent, string name)
        {
            XmlElement element = parent == null ? null : parent[name];
            return element == null ? "" : element.InnerText;
        }

        private static int Int(XmlElement parent, string name)
        {
            int value;
            return int.TryParse(Text(parent, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        private static string Number(int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        private static UserInfo ReadUser(XmlElement element)
        {
            UserInfo info = new UserInfo();
            if (element != null)
            {
                info.UserName = Text(element, "userName");
                info.UserID = Text(element, "userId");
                info.NickName = Text(element, "nickName");
                info.Gender = Text(element, "gender");
                info.Birthday = Text(element, "birthday");
                info.Mail = Text(element, "mail");
                info.HomePage = Text(element, "homePage");
                info.PortraitUrl = Text(element, "portraitUrl");
                info.MemorySpace = Text(element, "memorySpace");
                info.Gold = Int(element, "gold").ToString();
                info.Version = Text(element, "version");
            }
            return info;
        }

        private static UserInfo[] ReadUsers(XmlDocument doc)
        {
            List<UserInfo> list = new List<UserInfo>();
            foreach (XmlElement element in doc.DocumentElement.GetElementsByTagName("user"))
            {
                list.Add(ReadUser(element));
            }
            return list.ToArray();
        }

        private static TemplateInfo[] ReadTemplates(XmlDocument doc)
        {
            List<TemplateInfo> list = new List<TemplateInfo>();
            foreach (XmlElement element in doc.DocumentElement.GetElementsByTagName(Constants.XML_TAG_TEMPLATE))
            {
                TemplateInfo info = new TemplateInfo();
                info.Category = Int(element, Constants.XML_TAG_CATEGORY);
                info.Id = Int(element, Constants.XML_TAG_TEMPLATE_ID);
                info.Size = Int(element, Constants.XML_TAG_TEMPLATE_SIZE);
                info.Name = Text(element, Constants.XML_TAG_TEMPLATE_NAME);
                info.Description = Text(element, Constants.XML_TAG_TEMPLATE_DESP);
                info.MaxLength = Int(element, Constants.XML_TAG_TEMPLATE_DESP_MAX_LEN);
                info.TemplateUrl = Text(element, Constants.XML_TAG_TEMPLATE_URL);
                info.Movie = Text(element, Constants.XML_TAG_MOVIE_URL);
                info.PreviewImg1 = Text(element, Constants.XML_TAG_PREVIEW_IMG_URL_1);
                info.PreviewImg2 = Text(element, Constants.XML_TAG_PREVIEW_IMG_URL_2);
                info.RecommendationIndex = Text(element, Constants.XML_TAG_RECOMMENDATION_INDEX);
                info.PopularIndex = Text(element, Constants.XML_TAG_POPULAR_INDEX);
                info.Price = Int(element, Constants.XML_TAG_PRICE);
                info.FreeTime = Int(element, Constants.XML_TAG_FREE_TIME);
                info.UploadTime = Text(element, "uploadTime");
                list.Add(info);
            }
            return list.ToArray();
        }
    }
}
