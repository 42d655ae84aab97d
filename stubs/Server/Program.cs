// Replacement web server (stand-in for the program's online service, which cannot be had):
// the console program. Commands (the data folder defaults to ./server-data):
//   Server.exe start [--port 8710] [--data DIR] [--messages Message.xml]
//   Server.exe add-template PACKAGE [--price N] [--freetime N] [--data DIR]
//   Server.exe add-news TITLE BODY [--data DIR]
//   Server.exe add-message USER CATEGORY TEXT [--template ID] [--data DIR]
//     (a message from the operators, such as 12 or, with --template, 13 to 15 and 24)
// PACKAGE is a folder or a zip holding the 10 template parts (see README.md and sample/).
// There is no command for gold coins: users start with 0.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace StubServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            List<string> words = new List<string>();
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].StartsWith("--") && i + 1 < args.Length)
                {
                    options[args[i].Substring(2)] = args[++i];
                }
                else
                {
                    words.Add(args[i]);
                }
            }
            string value;
            Store store = new Store(options.TryGetValue("data", out value) ? value : "server-data");
            string command = words.Count > 0 ? words[0] : "";
            try
            {
                if (command == "start" && words.Count == 1)
                {
                    string root = "http://localhost:" + (options.TryGetValue("port", out value) ? int.Parse(value) : 8710) + "/";
                    WebServer server = new WebServer(store, root);
                    server.MessageFile = options.TryGetValue("messages", out value) ? value : "Message.xml";
                    server.Start();
                    Console.WriteLine("Serving " + root + " from " + store.DataFolder + " (news link text: " + server.NewsLinkText + ")");
                    Thread.Sleep(Timeout.Infinite);
                }
                else if (command == "add-template" && words.Count == 2)
                {
                    Template template = store.ImportTemplate(words[1], options.TryGetValue("price", out value) ? int.Parse(value) : 0,
                        options.TryGetValue("freetime", out value) ? int.Parse(value) : 0);
                    Console.WriteLine("Template " + template.Id + " (" + template.Name + ", type " + template.Type + ", price " + template.Price + ") stored");
                }
                else if (command == "add-news" && words.Count == 3)
                {
                    Console.WriteLine("News item " + store.AddNews(words[1], words[2]).Id + " stored");
                }
                else if (command == "add-message" && words.Count == 4)
                {
                    User user = store.FindUser(words[1]);
                    if (user == null)
                    {
                        throw new InvalidDataException("there is no user " + words[1]);
                    }
                    Template template = null;
                    if (options.TryGetValue("template", out value))
                    {
                        template = store.FindTemplate(value);
                        if (template == null)
                        {
                            throw new InvalidDataException("there is no template " + value);
                        }
                    }
                    Message message = store.AddMessage(user.Name, words[2], "system", words[3]);
                    if (template != null)
                    {
                        message.TemplateId = template.Id;
                        message.TemplateCategory = template.Type;
                    }
                    store.Save();
                    Console.WriteLine("Message " + message.Id + " to " + user.Name + " stored");
                }
                else
                {
                    Console.Error.WriteLine("usage: Server.exe start [--port 8710] [--data DIR] [--messages Message.xml]\n"
                        + "       Server.exe add-template PACKAGE [--price N] [--freetime N] [--data DIR]\n"
                        + "       Server.exe add-news TITLE BODY [--data DIR]\n"
                        + "       Server.exe add-message USER CATEGORY TEXT [--template ID] [--data DIR]");
                    return 2;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException || ex is FormatException || ex is System.Xml.XmlException || ex is UnauthorizedAccessException)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
            return 0;
        }
    }
}
