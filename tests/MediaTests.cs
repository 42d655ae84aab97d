/*
 * Tests the media code on generated input: GIF decoding in GifManager, MP3-to-WAV conversion in
 * AudioManager, and AnimationExporter writing a GIF and an MP4 from a packed animation. Sample
 * audio comes from running ffmpeg and output is checked with ffprobe and System.Drawing, so both
 * tools must be on the PATH. Each test instance gets its own temporary directory, created in the
 * constructor and deleted with all its contents in Dispose, which xUnit calls after each test.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using Bgra32 = SixLabors.ImageSharp.PixelFormats.Bgra32;
using SharpImage = SixLabors.ImageSharp.Image<SixLabors.ImageSharp.PixelFormats.Bgra32>;

namespace Tests
{
    public class MediaTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps instances from sharing files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "MediaTests-" + Guid.NewGuid());

        public MediaTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void GifIsDecodedWithFramesAndDelays()
        {
            // Delays in 1/100 s; 0 must come back as 1 ms, because it becomes a Timer.Interval.
            byte[] gif = MakeGif(new[] { Color.Red, Color.Lime, Color.Blue, Color.Yellow }, new[] { 10, 20, 35, 0 }, false);

            // GifDeviceManager is static and holds the decoded GIF until ReleaseMemory; the
            // finally releases it even when an assertion fails.
            GifManager.GifDeviceManager.ReadByBarray(gif);
            try
            {
                Assert.Equal(4, GifManager.GifDeviceManager.GetFrameCount());
                // Delays come back in milliseconds, ten times the GIF value: 10, 20, 35 and 0 give
                // 100, 200, 350 and 1.
                Assert.Equal(new[] { 100, 200, 350, 1 }, new[] {
                    GifManager.GifDeviceManager.GetFrameDelay(0), GifManager.GifDeviceManager.GetFrameDelay(1),
                    GifManager.GifDeviceManager.GetFrameDelay(2), GifManager.GifDeviceManager.GetFrameDelay(3) });
                // GetTime is the sum of the frame delays: 100 + 200 + 350 + 1 = 651.
                Assert.Equal(651, GifManager.GifDeviceManager.GetTime());
                using (Bitmap third = GifManager.GifDeviceManager.GetImageByIndex(2))
                {
                    // Index 2 is the blue frame, and one pixel is enough because every frame is a
                    // single colour.
                    Assert.Equal(Color.Blue.ToArgb(), third.GetPixel(5, 5).ToArgb());
                }
            }
            finally
            {
                GifManager.GifDeviceManager.ReleaseMemory();
            }
        }

        [Fact]
        public void Mp3IsConvertedToWavOfTheSameLength()
        {
            string mp3 = Path.Combine(dir, "tone.mp3");
            string wav = Path.Combine(dir, "tone.wav");
            // ffmpeg encodes a 1.5 s mono 44.1 kHz sine to MP3; Run fails the test if ffmpeg exits
            // nonzero.
            Run("ffmpeg", "-v error -f lavfi -i sine=frequency=440:duration=1.5 -ac 1 -ar 44100 \"" + mp3 + "\"");

            AudioManager.AudioDeviceManager.ConvertMp3ToWav(mp3, wav);

            byte[] bytes = File.ReadAllBytes(wav);
            // Reads the canonical 44-byte WAV header: channel count at 22 (mono), sample rate at
            // 24 and data size at 40, which must cover the rest of the file.
            Assert.Equal("RIFF", Encoding.ASCII.GetString(bytes, 0, 4));
            Assert.Equal(1, BitConverter.ToInt16(bytes, 22));
            Assert.Equal(44100, BitConverter.ToInt32(bytes, 24));
            int dataLength = BitConverter.ToInt32(bytes, 40);
            Assert.Equal(bytes.Length - 44, dataLength);
            // The decoder adds the encoder's padding, well under a tenth of a second.
            Assert.InRange(dataLength / 2 / 44100.0, 1.5, 1.6);
            // Scanning the 16-bit samples for the largest magnitude shows the tone survived as
            // sound. 3000 is about a tenth of full scale.
            short peak = 0;
            for (int i = 44; i < bytes.Length; i += 2)
            {
                peak = Math.Max(peak, Math.Abs(BitConverter.ToInt16(bytes, i)));
            }
            Assert.True(peak > 3000, "peak " + peak);
        }

        [Fact]
        public void ExportWritesGifWithFacesAndMp4()
        {
            // Three frames of 10, 20 and 30 hundredths make 0.6 s, which the MP4 duration check
            // expects within 0.5 to 0.7 even though the music lasts 2 s.
            string cpf = MakeAnimation(new[] { 10, 20, 30 });
            string gifPath = Path.Combine(dir, "out.gif");
            string mp4Path = Path.Combine(dir, "out.mp4");

            GifManager.AnimationExporter.Export(cpf, gifPath, mp4Path);

            using (Image gif = Image.FromFile(gifPath))
            {
                // The GIF keeps three frames. Frame 1 is sampled at (40, 40) inside the hole and
                // at (5, 5) outside it.
                Assert.Equal(3, gif.GetFrameCount(FrameDimension.Time));
                gif.SelectActiveFrame(FrameDimension.Time, 1);
                using (Bitmap frame = new Bitmap(gif))
                {
                    // The face (red) shows through the template's hole; the template (blue) covers the rest.
                    Color face = frame.GetPixel(40, 40);
                    // The face is a JPEG and is mapped into the frame, so red is checked by ranges
                    // rather than an exact colour.
                    Assert.True(face.R > 200 && face.B < 60, face.ToString());
                    Assert.Equal(Color.Blue.ToArgb(), frame.GetPixel(5, 5).ToArgb());
                }
            }
            // ffprobe's compact output gives each stream's codec and then the format duration, so
            // the trimmed text after "duration=" is the number alone.
            string probe = Run("ffprobe", "-v error -show_entries stream=codec_type,codec_name -show_entries format=duration -of compact \"" + mp4Path + "\"");
            Assert.Contains("codec_name=h264|codec_type=video", probe);
            Assert.Contains("codec_type=audio", probe);
            string duration = probe.Substring(probe.IndexOf("duration=") + 9).Trim();
            Assert.InRange(double.Parse(duration, CultureInfo.InvariantCulture), 0.5, 0.7);

            // Only what is asked for is written.
            File.Delete(gifPath);
            // A null MP4 path writes only the GIF, and a missing .cpf throws
            // FileNotFoundException.
            GifManager.AnimationExporter.Export(cpf, gifPath, null);
            Assert.True(File.Exists(gifPath));
            Assert.Throws<FileNotFoundException>(() => GifManager.AnimationExporter.Export(Path.Combine(dir, "none.cpf"), gifPath, null));
        }

        /// <summary>
        /// A 100x80 GIF; with hole, each frame is transparent at 20..60 where the face goes.
        /// </summary>
        static byte[] MakeGif(Color[] colors, int[] delays, bool hole)
        {
            // The first frame is cloned to start the image, because the using block disposes
            // frame; later frames are added to that clone.
            SharpImage gif = null;
            for (int i = 0; i < colors.Length; i++)
            {
                using (SharpImage frame = new SharpImage(100, 80, new Bgra32(colors[i].R, colors[i].G, colors[i].B, 255)))
                {
                    // The hole flag sits in the loop condition, so with hole false the body never
                    // runs.
                    for (int y = 20; hole && y < 60; y++)
                    {
                        for (int x = 20; x < 60; x++)
                        {
                            frame[x, y] = new Bgra32(0, 0, 0, 0);
                        }
                    }
                    if (gif == null)
                    {
                        gif = frame.Clone();
                    }
                    else
                    {
                        gif.Frames.AddFrame(frame.Frames.RootFrame);
                    }
                }
                // The delay is set on frame i after it is added, in hundredths of a second as the
                // GIF stores it.
                SixLabors.ImageSharp.MetadataExtensions.GetGifMetadata(gif.Frames[i].Metadata).FrameDelay = delays[i];
            }
            MemoryStream ms = new MemoryStream();
            // The image is encoded as GIF into ms before it is disposed, and ms stays open for
            // ToArray.
            gif.Save(ms, new SixLabors.ImageSharp.Formats.Gif.GifEncoder());
            gif.Dispose();
            return ms.ToArray();
        }

        /// <summary>
        /// Packs a one-face animation with music the way the program stores it, through
        /// AnimationFileManager.EncryptAnimation; the face goes into 20..60 of every frame.
        /// </summary>
        string MakeAnimation(int[] delays)
        {
            // Every frame gets one face whose quad spans 20..60 on both axes, the same square that
            // MakeGif cuts, so the face shows only there.
            string quad = "<index>0</index><leftTopX>20</leftTopX><leftTopY>20</leftTopY><leftBottomX>20</leftBottomX><leftBottomY>60</leftBottomY>"
                + "<rightTopX>60</rightTopX><rightTopY>20</rightTopY><rightBottomX>60</rightBottomX><rightBottomY>60</rightBottomY>";
            StringBuilder config = new StringBuilder("<config>");
            for (int i = 0; i < delays.Length; i++)
            {
                config.AppendFormat("<frame frameIndex=\"{0}\" faceCount=\"1\"><face>{1}</face></frame>", i, quad);
            }
            config.Append("</config>");
            string description = "<content><type>1</type><id>7</id><save_type>0</save_type><name>t</name><description maxLength=\"60\">d</description>"
                + "<faceThumbnail>thumbnail.jpg</faceThumbnail><faceThumbnail64x64>thumbnail64x64.jpg</faceThumbnail64x64><music>music.mp3</music></content>";
            string music = Path.Combine(dir, "music.mp3");
            // The music lasts 2 s, longer than the 0.6 s of frames.
            Run("ffmpeg", "-v error -f lavfi -i sine=frequency=440:duration=2 -ac 1 -ar 44100 \"" + music + "\"");
            byte[] face = Jpeg(Color.Red);

            MemoryStream zip = new MemoryStream();
            ZipOutputStream zos = new ZipOutputStream(zip);
            AddEntry(zos, "animation.gif", MakeGif(new[] { Color.Blue, Color.Blue, Color.Blue }, delays, true));
            // The XML parts go through UtilFunc.Compress, while the GIF, faces and music go in as
            // raw bytes.
            AddEntry(zos, "animationConfig.xml", Util.UtilFunc.Compress(Encoding.UTF8.GetBytes(config.ToString()), "animationConfig.xml"));
            AddEntry(zos, "description.xml", Util.UtilFunc.Compress(Encoding.UTF8.GetBytes(description), "description.xml"));
            AddEntry(zos, "face0.jpg", face);
            AddEntry(zos, "music.mp3", File.ReadAllBytes(music));
            AddEntry(zos, "thumbnail64x64.jpg", face);
            AddEntry(zos, "thumbnail.jpg", face);
            zos.Finish();
            string cpf = Path.Combine(dir, "animation.cpf");
            Assert.True(AnimationManager.AnimationFileManager.EncryptAnimation(zip.ToArray(), cpf));
            return cpf;
        }

        static void AddEntry(ZipOutputStream zos, string name, byte[] data)
        {
            zos.PutNextEntry(new ZipEntry(name));
            zos.Write(data, 0, data.Length);
            zos.CloseEntry();
        }

        static byte[] Jpeg(Color color)
        {
            using (Bitmap bitmap = new Bitmap(64, 64))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(color);
                MemoryStream ms = new MemoryStream();
                bitmap.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }

        static string Run(string program, string arguments)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(program, arguments);
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            using (Process process = Process.Start(startInfo))
            {
                string output = process.StandardOutput.ReadToEnd();
                // Waits up to 60 s and requires exit code 0, so a missing or failing tool fails
                // the test. Stdout is read to the end first so that a full pipe cannot block the
                // exit.
                Assert.True(process.WaitForExit(60000));
                Assert.Equal(0, process.ExitCode);
                return output;
            }
        }
    }
}
