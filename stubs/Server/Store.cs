// Replacement web server (stand-in for the program's online service, which cannot be had):
// the state it keeps. Everything lives in a data folder: state.xml (users with salted password
// hashes, sessions, friends and friend requests, messages, the template store with categories,
// prices and files, purchases, ratings, uploaded animations, news) and files/ (template
// packages and their pictures, uploaded animations and their thumbnails).
// Gold coins: a new user has 0. Only SetGold changes a balance upwards, and no request and no
// command line option reaches it: only a test's own call does.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace StubServer
{
    public class User
    {
        public int Id;
        public string Name;
        public string Salt;
        public string PasswordHash;
        public string NickName = "";
        public string Gender = "";
        public string Birthday = "";
        public string Mail = "";
        public int Gold;
        public List<string> Friends = new List<string>();
    }

    public class Session
    {
        public string Key;
        public string User;
        public DateTime LastUsed;
    }

    public class FriendRequest
    {
        public string From;
        public string To;
        public string Text;
        public DateTime Time;
    }

    public class Message
    {
        public int Id;
        public string To;
        public string Category;
        public string Content = "";
        public string From = "";
        public string UserId = "";
        public string Response = "";
        public DateTime Time;
        public string Url = "";
        public int Size;
        public int TemplateCategory;
        public int TemplateId;
        public bool Fetched;
    }

    public class Template
    {
        public int Id;
        public int Type;
        public string Name;
        public string Description;
        public int MaxLength;
        public int Size;
        public int Price;
        public int FreeTime;
        public DateTime Added;
        public int Downloads;
    }

    public class Purchase
    {
        public string User;
        public int TemplateId;
        public DateTime Time;
    }

    public class Rating
    {
        public string User;
        public int TemplateId;
        public int Level;
        public string Comment;
    }

    public class Upload
    {
        public int Id;
        public string Owner;
        public string FileName;
        public string Name;
        public string Description;
        public int MaxLength;
        public int Type;
        public int Size;
        public DateTime Time;
    }

    public class NewsItem
    {
        public int Id;
        public string Title;
        public string Body;
        public DateTime Date;
    }

    public class State
    {
        public int LastId = 1000;
        public List<User> Users = new List<User>();
        public List<Session> Sessions = new List<Session>();
        public List<FriendRequest> Requests = new List<FriendRequest>();
        public List<Message> Messages = new List<Message>();
        public List<Template> Templates = new List<Template>();
        public List<Purchase> Purchases = new List<Purchase>();
        public List<Rating> Ratings = new List<Rating>();
        public List<Upload> Uploads = new List<Upload>();
        public List<NewsItem> News = new List<NewsItem>();
    }

    /// <summary>
    /// The server's state and the operations that change it. Callers hold Sync around each use.
    /// </summary>
    public class Store
    {
        public static readonly string[] TemplateParts =
        {
            "description.xml", "music.mp3", "template.gif", "templateConfig.xml", "thumbnailConfig64x64.xml",
            "thumbnailConfig.xml", "thumbnailFace64x64.png", "thumbnailFace64x64NoSample.png", "thumbnailFace.png",
            "thumbnailFaceNoSample.png"
        };

        public static readonly string[] CategoryNames = { "everydayRegard", "birthdayFestival", "abreactGag", "familyLove" };

        public readonly object Sync = new object();
        public readonly string DataFolder;
        public readonly string FilesFolder;
        public State Data;
        public long QuotaBytes = 20L * 1024 * 1024;
        public TimeSpan SessionLife = TimeSpan.FromMinutes(30);

        public Store(string dataFolder)
        {
            DataFolder = Path.GetFullPath(dataFolder);
            FilesFolder = Path.Combine(DataFolder, "files");
            Directory.CreateDirectory(FilesFolder);
            string path = Path.Combine(DataFolder, "state.xml");
            if (File.Exists(path))
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    Data = (State)new XmlSerializer(typeof(State)).Deserialize(stream);
                }
            }
            else
            {
                Data = new State();
            }
        }

        public void Save()
        {
            string path = Path.Combine(DataFolder, "state.xml");
            using (FileStream stream = File.Create(path + ".tmp"))
            {
                new XmlSerializer(typeof(State)).Serialize(stream, Data);
            }
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            File.Move(path + ".tmp", path);
        }

        public int NextId()
        {
            return ++Data.LastId;
        }

        public User FindUser(string name)
        {
            return Data.Users.FirstOrDefault(u => string.Equals(u.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public Template FindTemplate(string id)
        {
            return Data.Templates.FirstOrDefault(t => t.Id.ToString() == id);
        }

        public User CreateUser(string name, string password, string nickName, string mail)
        {
            User user = new User { Id = NextId(), Name = name, NickName = nickName ?? "", Mail = mail ?? "" };
            user.Salt = Guid.NewGuid().ToString("N");
            user.PasswordHash = Hash(user.Salt, password ?? "");
            Data.Users.Add(user);
            Save();
            return user;
        }

        public bool CheckPassword(User user, string password)
        {
            return user.PasswordHash == Hash(user.Salt, password ?? "");
        }

        /// <summary>
        /// Sets a user's gold coins. Reached by no request and no command line option: tests only.
        /// </summary>
        public void SetGold(string userName, int gold)
        {
            lock (Sync)
            {
                FindUser(userName).Gold = gold;
                Save();
            }
        }

        public void MakeFriends(User a, User b)
        {
            if (!a.Friends.Contains(b.Name))
            {
                a.Friends.Add(b.Name);
            }
            if (!b.Friends.Contains(a.Name))
            {
                b.Friends.Add(a.Name);
            }
            Data.Requests.RemoveAll(r => (r.From == a.Name && r.To == b.Name) || (r.From == b.Name && r.To == a.Name));
        }

        public Session NewSession(User user)
        {
            byte[] bytes = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            Session session = new Session { Key = BitConverter.ToString(bytes).Replace("-", ""), User = user.Name, LastUsed = DateTime.Now };
            Data.Sessions.Add(session);
            Save();
            return session;
        }

        /// <summary>
        /// The user of a live session (sliding expiry), or null.
        /// </summary>
        public User SessionUser(string key)
        {
            DateTime now = DateTime.Now;
            Data.Sessions.RemoveAll(s => now - s.LastUsed > SessionLife);
            Session session = Data.Sessions.FirstOrDefault(s => s.Key == key);
            if (string.IsNullOrEmpty(key) || session == null)
            {
                return null;
            }
            session.LastUsed = now;
            return FindUser(session.User);
        }

        public long UsedBytes(string userName)
        {
            return Data.Uploads.Where(u => u.Owner == userName).Sum(u => (long)u.Size);
        }

        public Message AddMessage(string to, string category, string from, string content)
        {
            Message message = new Message { Id = NextId(), To = to, Category = category, From = from, UserId = from, Content = content, Time = DateTime.Now };
            Data.Messages.Add(message);
            return message;
        }

        /// <summary>
        /// Adds (or replaces, by id) a template package: a folder or a zip holding the 10 parts.
        /// Id, type, name and description come from the package's description.xml.
        /// </summary>
        public Template ImportTemplate(string package, int price, int freeTime)
        {
            Dictionary<string, byte[]> parts = new Dictionary<string, byte[]>();
            if (Directory.Exists(package))
            {
                foreach (string part in TemplateParts)
                {
                    string file = Path.Combine(package, part);
                    if (File.Exists(file))
                    {
                        parts[part] = File.ReadAllBytes(file);
                    }
                }
            }
            else
            {
                using (ZipArchive zip = ZipFile.OpenRead(package))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        if (TemplateParts.Contains(entry.Name))
                        {
                            parts[entry.Name] = ReadAll(entry.Open());
                        }
                    }
                }
            }
            foreach (string part in TemplateParts)
            {
                if (!parts.ContainsKey(part) || parts[part].Length == 0)
                {
                    throw new InvalidDataException("the package lacks " + part + " or it is empty");
                }
            }
            XmlDocument description = LoadXml(parts["description.xml"]);
            Template template = new Template
            {
                Id = int.Parse(Text(description, "/content/id")),
                Type = int.Parse(Text(description, "/content/type")),
                Name = Text(description, "/content/name"),
                Description = Text(description, "/content/description"),
                MaxLength = int.Parse(((XmlElement)description.SelectSingleNode("/content/description")).GetAttribute("maxLength")),
                Price = Math.Max(0, price),
                FreeTime = freeTime,
                Added = DateTime.Now
            };
            if (template.Type < 1 || template.Type > 4)
            {
                throw new InvalidDataException("type must be 1 to 4");
            }
            string folder = Path.Combine(FilesFolder, "templates", template.Id.ToString());
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            Directory.CreateDirectory(folder);
            // Sizes go into the local headers (the program's reader needs them): stored entries
            // written to a seekable stream.
            using (MemoryStream memory = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(memory, ZipArchiveMode.Create, true))
                {
                    foreach (string part in TemplateParts)
                    {
                        using (Stream stream = zip.CreateEntry(part, CompressionLevel.NoCompression).Open())
                        {
                            stream.Write(parts[part], 0, parts[part].Length);
                        }
                    }
                }
                File.WriteAllBytes(Path.Combine(folder, "template.zip"), memory.ToArray());
                template.Size = (int)memory.Length;
            }
            foreach (string picture in new[] { "template.gif", "thumbnailFace.png", "thumbnailFace64x64.png" })
            {
                File.WriteAllBytes(Path.Combine(folder, picture), parts[picture]);
            }
            Data.Templates.RemoveAll(t => t.Id == template.Id);
            Data.Templates.Add(template);
            Save();
            return template;
        }

        public NewsItem AddNews(string title, string body)
        {
            NewsItem item = new NewsItem { Id = NextId(), Title = title, Body = body ?? "", Date = DateTime.Now };
            Data.News.Add(item);
            Save();
            return item;
        }

        public static string Hash(string salt, string password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(salt + ":" + password)));
            }
        }

        public static byte[] ReadAll(Stream stream)
        {
            using (stream)
            using (MemoryStream memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        public static XmlDocument LoadXml(byte[] bytes)
        {
            XmlDocument document = new XmlDocument { XmlResolver = null };
            using (MemoryStream memory = new MemoryStream(bytes))
            {
                document.Load(memory);
            }
            return document;
        }

        public static string Text(XmlDocument document, string xpath)
        {
            XmlNode node = document.SelectSingleNode(xpath);
            if (node == null)
            {
                throw new InvalidDataException("description.xml lacks " + xpath);
            }
            return node.InnerText;
        }
    }
}
