/*
 * Runs utility and file-manager code end to end against a temporary folder that is new for each
 * test instance. Each test builds sample data, passes it through compression, container
 * decryption, XML parsing or form layout, and checks the result. The constructor creates the
 * folder and hands it to Samples.UseAppFolder. Dispose deletes the folder with everything in it,
 * so no files carry over between tests.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AnimationManager;
using Util;
using Xunit;

namespace Tests
{
    public class UtilTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no dashes, so every instance gets a distinct
        /// folder name.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ams-util-" + Guid.NewGuid().ToString("N"));

        public UtilTests()
        {
            Directory.CreateDirectory(dir);
            // The form test writes its config under Resource/FormConfig inside this folder and
            // passes only the file name, so the lookup depends on this call.
            Samples.UseAppFolder(dir);
        }

        public void Dispose()
        {
            // The recursive flag removes the .cpf files and config subfolders that tests leave
            // behind.
            Directory.Delete(dir, true);
        }

        [Fact]
        public void AnimationContainerRoundTrip()
        {
            // The last argument matches the three frames counted below.
            string path = Samples.Animation(dir, "hello", 3);

            AnimationInfo.DataFileInfo info = AnimationFileManager.DecryptDataFile(path);
            Assert.Equal(AnimationInfo.DataType.Animation, info.FileType);
            Assert.Equal(1, info.FaceCount);
            Assert.Equal(0, info.IsHaveSound);
            // Each sub-file is taken out of the container and then unzipped under the same name,
            // so the container holds every sub-file compressed.
            byte[] xml = UtilFunc.Extract(AnimationFileManager.GetDataFromDataFile(info, Constants.ANIMATION_SUB_FILE_NAME_DESCRIPTION),
                Constants.ANIMATION_SUB_FILE_NAME_DESCRIPTION);
            AnimationInfo.DescriptionInfo desc = XMLParser.GetDescriptionInfo(xml);
            Assert.Equal("hello", desc.TemplateName);
            Assert.Equal("made by a test", desc.Description);
            Assert.Equal(1, desc.TemplateType);
            byte[] config = UtilFunc.Extract(AnimationFileManager.GetDataFromDataFile(info, Constants.ANIMATION_SUB_FILE_NAME_CONFIG),
                Constants.ANIMATION_SUB_FILE_NAME_CONFIG);
            AnimationInfo.TemplateConfigInfo frames = XMLParser.GetTemplateConfigInfo(config);
            Assert.Equal(3, frames.Frames.Length);
            // Index 2 is the last of the three frames.
            Assert.Equal(28, frames.Frames[2].Faces[0].RightBottomX);
        }

        [Fact]
        public void TemplateWithAnEmptyPartIsRefused()
        {
            byte[] zip = Samples.TemplateZip(1, 1, "t");
            // A template whose parts are all present stores; one with an empty part is refused.
            Assert.True(AnimationFileManager.EncrypTemplate(zip, Path.Combine(dir, "ok.cpf")));
            // This rebuilds the same archive entry by entry, but the music entry gets no bytes.
            // The only difference from the accepted zip is that one empty part.
            var ms = new MemoryStream();
            using (var inZip = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(new MemoryStream(zip)))
            using (var outZip = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(ms))
            {
                ICSharpCode.SharpZipLib.Zip.ZipEntry e;
                while ((e = inZip.GetNextEntry()) != null)
                {
                    var data = new MemoryStream();
                    inZip.CopyTo(data);
                    outZip.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry(e.Name));
                    if (e.Name != Constants.TEMPLATE_SUB_FILE_NAME_MUSIC)
                    {
                        outZip.Write(data.ToArray(), 0, (int)data.Length);
                    }
                    outZip.CloseEntry();
                }
            }
            // Only the false return is checked here.
            Assert.False(AnimationFileManager.EncrypTemplate(ms.ToArray(), Path.Combine(dir, "bad.cpf")));
        }

        [Fact]
        public void CompressThenExtractGivesTheData()
        {
            byte[] data = Encoding.UTF8.GetBytes(new string('x', 5000) + "end");
            byte[] zipped = UtilFunc.Compress(data, "a.xml");
            // 5000 repeated 'x' plus "end" gives 5003 highly repetitive bytes, so the output must
            // shrink. Extract needs the same entry name that was given to Compress.
            Assert.True(zipped.Length < data.Length);
            Assert.Equal(data, UtilFunc.Extract(zipped, "a.xml"));
        }

        [Fact]
        public void FormIsLaidOutFromItsConfigFile()
        {
            Directory.CreateDirectory(Path.Combine(dir, "Resource", "FormConfig"));
            File.WriteAllText(Path.Combine(dir, "Resource", "FormConfig", "T.xml"),
                "<FormConfig><Form Name=\"frm\"><Text>Title</Text><Width>300</Width><Height>200</Height>"
                + "<Control Name=\"pnl\"><Text></Text><Width>250</Width><Height>150</Height><LocationX>5</LocationX><LocationY>6</LocationY></Control>"
                + "<Control Name=\"btn\"><Text>Go</Text><Width>80</Width><Height>24</Height><LocationX>10</LocationX><LocationY>20</LocationY></Control>"
                + "</Form></FormConfig>");
            using (var form = new Form { Name = "frm" })
            {
                var panel = new Panel { Name = "pnl" };
                var button = new Button { Name = "btn" };
                // This label has no entry in the config, so its text must stay "keep".
                var untouched = new Label { Name = "lbl", Text = "keep" };
                panel.Controls.Add(button);
                form.Controls.Add(panel);
                form.Controls.Add(untouched);

                // The button sits inside the panel, so this also checks that nested controls are
                // matched by name.
                FormControlsSetting.SetFormControls(form, "T.xml");

                Assert.Equal("Title", form.Text);
                Assert.Equal(300, form.Width);
                Assert.Equal(new System.Drawing.Point(5, 6), panel.Location);
                Assert.Equal("Go", button.Text);
                Assert.Equal(new System.Drawing.Rectangle(10, 20, 80, 24), button.Bounds);
                Assert.Equal("keep", untouched.Text);
            }
        }
    }
}
