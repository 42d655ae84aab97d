using System;
using System.IO;
using System.Reflection;
using StubServer;
using Util;

namespace Tests
{
    /// <summary>
    /// Shared test helper: starts the replacement server (stubs/Server) once per test run, in this
    /// process, with a fresh temp data folder, at Constants.ROOT (tests/App.config, key ServerRoot).
    /// When that port is taken (another run on this machine) it listens on a free port and points
    /// every Constants URL field that starts with ROOT at it. Every helper starts it on first use.
    /// </summary>
    public static class TestServer
    {
        private static Store store;
        private static WebServer server;

        /// <summary>Base address of the running server (equal to Constants.ROOT).</summary>
        public static string Root
        {
            get { Start(); return Constants.ROOT; }
        }

        /// <summary>The server's data folder (deleted when the test run ends).</summary>
        public static string DataFolder
        {
            get { Start(); return store.DataFolder; }
        }

        /// <summary>The server's state, for anything else (hold Store.Sync around each use).</summary>
        public static Store Store
        {
            get { Start(); return store; }
        }

        /// <summary>The text of the home page's news link (M122 of Message.xml, or "News").</summary>
        public static string NewsLinkText
        {
            get { Start(); return server.NewsLinkText; }
        }

        public static void Start()
        {
            lock (typeof(TestServer))
            {
                if (server != null)
                {
                    return;
                }
                string folder = Path.Combine(Path.GetTempPath(), "ams-server-" + Guid.NewGuid().ToString("N"));
                store = new Store(folder);
                WebServer web = new WebServer(store, Constants.ROOT);
                web.MessageFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Message.xml");
                try
                {
                    web.Start();
                }
                catch (Exception)
                {
                    // The configured port is in use: take a free one and move every URL field.
                    string oldRoot = Constants.ROOT;
                    string newRoot = "http://localhost:" + WebServer.FreePort() + "/";
                    foreach (FieldInfo field in typeof(Constants).GetFields(BindingFlags.Public | BindingFlags.Static))
                    {
                        string value = field.FieldType == typeof(string) ? (string)field.GetValue(null) : null;
                        if (value != null && value.StartsWith(oldRoot))
                        {
                            field.SetValue(null, newRoot + value.Substring(oldRoot.Length));
                        }
                    }
                    web = new WebServer(store, newRoot);
                    web.MessageFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Message.xml");
                    web.Start();
                }
                server = web;
                AppDomain.CurrentDomain.DomainUnload += (s, e) => Stop();
                AppDomain.CurrentDomain.ProcessExit += (s, e) => Stop();
            }
        }

        /// <summary>
        /// Creates a user with a fresh login id (returned), nickname "Nick" + id, 0 coins, already
        /// friends with each of the given users.
        /// </summary>
        public static string CreateUser(string password = "secret1", params string[] friends)
        {
            Start();
            lock (store.Sync)
            {
                string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
                User user = store.CreateUser(name, password, "Nick" + name, name + "@localhost");
                foreach (string friend in friends)
                {
                    store.MakeFriends(user, store.FindUser(friend));
                }
                store.Save();
                return name;
            }
        }

        /// <summary>Sets a user's gold coins (no request can do this).</summary>
        public static void SetCoins(string userId, int coins)
        {
            Start();
            store.SetGold(userId, coins);
        }

        /// <summary>
        /// Adds a template (the sample package with a new id) of the given type (1-4) and price to
        /// the store; returns its id.
        /// </summary>
        public static int AddTemplate(int type, int price, string name = "Sample")
        {
            Start();
            lock (store.Sync)
            {
                int id = store.NextId();
                string package = Path.Combine(store.DataFolder, "package" + id);
                Directory.CreateDirectory(package);
                foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerSample")))
                {
                    File.Copy(file, Path.Combine(package, Path.GetFileName(file)));
                }
                string description = Path.Combine(package, "description.xml");
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                document.Load(description);
                document.SelectSingleNode("/content/id").InnerText = id.ToString();
                document.SelectSingleNode("/content/type").InnerText = type.ToString();
                document.SelectSingleNode("/content/name").InnerText = name;
                document.Save(description);
                store.ImportTemplate(package, price, 0);
                Directory.Delete(package, true);
                return id;
            }
        }

        private static void Stop()
        {
            lock (typeof(TestServer))
            {
                if (server == null)
                {
                    return;
                }
                server.Stop();
                server = null;
                try
                {
                    Directory.Delete(store.DataFolder, true);
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
