/*
 * Checks the UI's shipped data files against the program's sources and its assembly. The
 * constructor copies Message.xml and the Resource tree from beside the built assembly into a temp
 * folder and makes it the application folder; FreshMessages clears the cached message table so the
 * next lookup reads that copy. One test pulls every message id literal out of the sources, with
 * comments removed by StripComments, and looks each up; another builds every form that has a
 * FormConfig file and compares its title with the config; the third checks that each bubble image
 * keeps a non-empty region after ControlTrans.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Util;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The UI's data files and resources as shipped next to AMS: Message.xml, Resource/FormConfig, the forms' .resx
    /// and UI.Properties.Resources. MessageOutput and the forms are reached by name, so this file compiles while
    /// their areas are still left out of the build.
    /// </summary>
    public class UiResourcesTests : IDisposable
    {
        /// <summary>
        /// The AMS assembly, reached through Config; every type not referenced directly is looked
        /// up in it by name.
        /// </summary>
        static readonly Assembly Ams = typeof(Config).Assembly;
        static readonly string Shipped = Path.GetDirectoryName(Ams.Location);
        readonly string dir = Path.Combine(Path.GetTempPath(), "ams-uires-" + Guid.NewGuid().ToString("N"));

        public UiResourcesTests()
        {
            // The program's folder layout, copied from what the build put next to AMS.dll.
            Assert.True(File.Exists(Path.Combine(Shipped, "Message.xml")), "Message.xml is not copied next to AMS.dll");
            // Without Message.xml the copy below would throw, so the assert above fails first with
            // a clearer message.
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(Shipped, "Message.xml"), Path.Combine(dir, "Message.xml"));
            foreach (string f in Directory.GetFiles(Path.Combine(Shipped, "Resource"), "*", SearchOption.AllDirectories))
            {
                // The path relative to the shipped folder; the + 1 skips the separator after it.
                string target = Path.Combine(dir, f.Substring(Shipped.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(f, target);
            }
            Samples.UseAppFolder(dir);
        }

        /// <summary>The catalogue is read once per process: makes the next lookup read the shipped copy.</summary>
        static MethodInfo FreshMessages()
        {
            Type output = Ams.GetType("MessageService.MessageOutput", true);
            // Nulling the private static table forces a reload; otherwise a table loaded earlier
            // in the process, possibly from another test's folder, would be used.
            output.GetField("MessageDataTable", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // GetMessageById is static: it is invoked with a null target and the id plus a
            // parameter array.
            return output.GetMethod("GetMessageById");
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void EveryMessageIdInTheSourcesResolves()
        {
            // Comments are stripped so ids that appear only in commented-out code are not
            // required.
            List<string> code = SourceFiles().Select(StripComments).ToList();
            var ids = new SortedSet<string>(StringComparer.OrdinalIgnoreCase);
            var withoutParams = new SortedSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string text in code)
            {
                // Matches a quoted literal of E, Q, I, W or M in either case followed by three
                // digits, e.g. "M034"; the set ignores case, so "m034" and "M034" count once.
                foreach (Match m in Regex.Matches(text, "\"([EQIWMeqiwm][0-9]{3})\""))
                {
                    ids.Add(m.Groups[1].Value);
                }
                // GetMessageById("X") formats with an empty array, so such a text may hold no placeholder.
                foreach (Match m in Regex.Matches(text, "(?:GetMessageById|ShowDialog)\\(\\s*\"([A-Za-z][0-9]{3})\"\\s*\\)"))
                {
                    // Only calls whose sole argument is the id match, e.g. GetMessageById("W013"),
                    // since the closing parenthesis must follow the literal.
                    withoutParams.Add(m.Groups[1].Value);
                }
            }
            // These two known ids prove the scan read the sources; an empty set would let the loop
            // below pass with nothing checked.
            Assert.Contains("M034", ids);
            Assert.Contains("W013", ids);

            MethodInfo get = FreshMessages();
            var failed = new List<string>();
            foreach (string id in ids)
            {
                try
                {
                    // Two parameters let texts with one or two placeholders format; a missing id
                    // or a text that fails to format throws and is recorded.
                    string text = (string)get.Invoke(null, new object[] { id, new[] { "A", "B" } });
                    Assert.NotNull(text);
                    if (withoutParams.Contains(id))
                    {
                        get.Invoke(null, new object[] { id, new string[0] });
                    }
                }
                catch (Exception e)
                {
                    // Invoke wraps the method's exception in TargetInvocationException, so the
                    // inner exception's type is reported.
                    failed.Add(id + ": " + (e.InnerException ?? e).GetType().Name);
                }
            }
            // Every failing id is listed at once instead of stopping at the first.
            Assert.True(failed.Count == 0, string.Join(", ", failed));
            // A parameter that is itself an id is replaced by its text first (W013 with M015).
            string msg = (string)get.Invoke(null, new object[] { "W013", new[] { "M015" } });
            // With null parameters M015 is looked up alone, and its text must appear inside W013's
            // text.
            Assert.Contains((string)get.Invoke(null, new object[] { "M015", null }), msg);
        }

        [Fact]
        public void EveryFormWithAShippedConfigIsBuiltAndLaidOut()
        {
            // Every config file a SetFormControls call names is shipped.
            string[] shipped = Directory.GetFiles(Path.Combine(dir, "Resource", "FormConfig"), "*.xml").Select(Path.GetFileName).ToArray();
            foreach (string text in SourceFiles().Select(StripComments))
            {
                // Matches SetFormControls(this, "file") with an optional @ before the literal,
                // capturing the file name.
                foreach (Match m in Regex.Matches(text, "SetFormControls\\(\\s*this\\s*,\\s*@?\"([^\"]+)\""))
                {
                    Assert.Contains(m.Groups[1].Value, shipped);
                }
            }

            // The returned method is not needed here; only the cache reset matters, since the
            // forms read messages while being built.
            FreshMessages();
            var failed = new List<string>();
            foreach (string file in shipped)
            {
                // The file name without .xml names the form type under UI, e.g. X.xml builds UI.X.
                string name = Path.GetFileNameWithoutExtension(file);
                var doc = new XmlDocument();
                doc.Load(Path.Combine(dir, "Resource", "FormConfig", file));
                try
                {
                    // throwOnError true makes a config with no matching form type a recorded
                    // failure.
                    Type type = Ams.GetType("UI." + name, true);
                    // The constructor builds the form (ComponentResourceManager, Properties.Resources) and lays it out.
                    using (var form = (Form)Activator.CreateInstance(type))
                    {
                        // Applies the config to the built form before its title is compared.
                        FormControlsSetting.SetFormControls(form, file);
                        // A config with no Form element for the form's Name makes SelectSingleNode
                        // return null, and the resulting exception is recorded as a failure.
                        Assert.Equal(doc.SelectSingleNode("FormConfig/Form[@Name='" + form.Name + "']/Text").InnerText, form.Text);
                    }
                }
                catch (Exception e)
                {
                    // Activator.CreateInstance wraps constructor exceptions in
                    // TargetInvocationException; the inner one carries the real cause.
                    Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                    failed.Add(name + ": " + inner.GetType().Name + " " + inner.Message);
                }
            }
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }

        [Fact]
        public void TipBubblesKeepAShapeThroughControlTrans()
        {
            // ControlTrans cuts away the top-left pixel's colour; a picture of one colour would leave an empty region.
            Type res = Ams.GetType("UI.Properties.Resources", true);
            // The Resources properties are static and non-public; only Bitmaps whose names start
            // with pic_bubble are taken.
            var images = res.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap) && p.Name.StartsWith("pic_bubble"))
                .Select(p => (Image)p.GetValue(null)).ToList();
            // The fixed count makes a removed or renamed bubble image fail the test.
            Assert.Equal(13, images.Count);
            // Two more tip images come from the forms' own resources, keyed by control name and
            // property.
            images.Add((Image)new System.Resources.ResourceManager("UI.WelcomeForm", Ams).GetObject("pbxTips.BackgroundImage"));
            images.Add((Image)new System.Resources.ResourceManager("UI.SNSMainForm", Ams).GetObject("pbxTips.BackgroundImage"));
            // The 1x1 bitmap only supplies the Graphics that Region.IsEmpty needs.
            using (var bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                foreach (Image img in images)
                {
                    using (var box = new PictureBox())
                    {
                        // ControlTrans sets the box's Region from the image.
                        UtilFunc.ControlTrans(box, img);
                        Assert.NotNull(box.Region);
                        Assert.False(box.Region.IsEmpty(g));
                    }
                }
            }
        }

        /// <summary>The program's sources, in the src/ folders under the repository root, which holds AMS.csproj above the test assembly's folder.</summary>
        static IEnumerable<string> SourceFiles()
        {
            // Walks up from the test assembly's folder until AMS.csproj is found; if none exists,
            // Parent becomes null at the drive root and the walk throws.
            DirectoryInfo root = new DirectoryInfo(Path.GetDirectoryName(typeof(UiResourcesTests).Assembly.Location));
            while (!File.Exists(Path.Combine(root.FullName, "AMS.csproj")))
            {
                root = root.Parent;
            }
            // Takes each folder under the root that has a src subfolder and reads every .cs file
            // anywhere under that folder except under obj; files are read lazily, as the result is
            // enumerated.
            return root.GetDirectories().Where(d => d.GetDirectories("src").Length > 0).SelectMany(d => d.GetFiles("*.cs", SearchOption.AllDirectories))
                .Where(f => !f.FullName.Contains(Path.DirectorySeparatorChar + "obj" + Path.DirectorySeparatorChar))
                .Select(f => File.ReadAllText(f.FullName));
        }

        /// <summary>Drops // and /* */ comments, keeping string and char literals intact.</summary>
        static string StripComments(string s)
        {
            // A single pass in which i moves past comments without copying them and copies
            // everything else.
            var sb = new StringBuilder(s.Length);
            int i = 0;
            while (i < s.Length)
            {
                // A line comment is skipped up to the newline, which the next pass copies, so line
                // breaks are kept.
                if (s[i] == '/' && i + 1 < s.Length && s[i + 1] == '/')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                }
                else if (s[i] == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int end = s.IndexOf("*/", i + 2);
                    i = end < 0 ? s.Length : end + 2;
                }
                else if (s[i] == '"' || s[i] == '\'')
                {
                    // A double quote right after @ opens a verbatim string, where a doubled quote
                    // escapes and a backslash does not, e.g. @"a\" ends at its second quote.
                    bool verbatim = s[i] == '"' && i > 0 && s[i - 1] == '@';
                    char q = s[i];
                    sb.Append(s[i++]);
                    while (i < s.Length)
                    {
                        // A doubled quote stays inside the verbatim string instead of closing it.
                        if (verbatim && s[i] == '"' && i + 1 < s.Length && s[i + 1] == '"') { sb.Append("\"\""); i += 2; continue; }
                        // An escape pair is copied as one unit, so \" does not end a normal string
                        // or char literal.
                        if (!verbatim && s[i] == '\\' && i + 1 < s.Length) { sb.Append(s, i, 2); i += 2; continue; }
                        sb.Append(s[i]);
                        // The quote is copied first; only the same kind of quote that opened the
                        // literal closes it, so '"' stays one char literal.
                        if (s[i++] == q) break;
                    }
                }
                else
                {
                    sb.Append(s[i++]);
                }
            }
            return sb.ToString();
        }
    }
}
