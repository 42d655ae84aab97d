/*
 * Builds sample inputs in the program's own formats: plain images, GIFs made by ffmpeg, zipped
 * template packages and finished animation containers. TemplateZip puts together the ten named
 * parts of a template. Animation stores such a package as a template container, reads it back
 * through AnimationFileManager and packs a one-face animation from it. UseAppFolder points the
 * program's Config at a folder.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using AnimationManager;
using Util;

namespace Tests
{
    /// <summary>Template packages and animations made by the tests themselves, in the program's container format.</summary>
    public static class Samples
    {
        /// <summary>Points the program's Config at dir. Config.CreateConfig runs once per process, as in Program.Main.</summary>
        public static void UseAppFolder(string dir)
        {
            // An empty SUB_FILE_MAP is taken to mean CreateConfig has not run yet; later calls
            // only move ApplicationPath.
            if (Constants.SUB_FILE_MAP.Count == 0)
            {
                Config.CreateConfig(dir);
            }
            Config.GetConfig().ApplicationPath = dir;
        }

        /// <summary>
        /// A face quad spanning 4..28 on both axes, inside the 32x32 images and GIF frames built
        /// below.
        /// </summary>
        const string Face = "<leftTopX>4</leftTopX><leftTopY>4</leftTopY><leftBottomX>4</leftBottomX><leftBottomY>28</leftBottomY>"
            + "<rightTopX>28</rightTopX><rightTopY>4</rightTopY><rightBottomX>28</rightBottomX><rightBottomY>28</rightBottomY>";

        public static byte[] Png(int w, int h, Color c, ImageFormat format = null)
        {
            using (var bmp = new Bitmap(w, h))
            using (var g = Graphics.FromImage(bmp))
            using (var ms = new MemoryStream())
            {
                g.Clear(c);
                // format picks the encoding, PNG when null; Animation passes Jpeg for its face
                // image.
                bmp.Save(ms, format ?? ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>An animated 32x32 GIF of the given number of frames, 100 ms each, made by ffmpeg.</summary>
        public static byte[] Gif(int frames)
        {
            // ffmpeg draws its testsrc pattern at 10 frames per second, hence 100 ms a frame, into
            // a temp path that is deleted once read.
            string path = Path.GetTempFileName() + ".gif";
            Run("ffmpeg", "-v error -y -f lavfi -i testsrc=size=32x32:rate=10 -frames:v " + frames + " \"" + path + "\"");
            byte[] data = File.ReadAllBytes(path);
            File.Delete(path);
            return data;
        }

        /// <summary>
        /// Unlike MediaTests.Run, this waits with no timeout and does not check the exit code.
        /// Stdout is read to the end before waiting.
        /// </summary>
        public static string Run(string program, string args)
        {
            var psi = new System.Diagnostics.ProcessStartInfo(program, args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (var p = System.Diagnostics.Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>A downloadable template package: a zip of the ten parts, with a GIF of the given frame count.</summary>
        public static byte[] TemplateZip(int id, int type, string name, int frames = 3)
        {
            var parts = new System.Collections.Generic.Dictionary<string, byte[]>();
            // The description sets type, id and name, and names the face thumbnails and the music
            // that the package holds.
            parts[Constants.TEMPLATE_SUB_FILE_NAME_DESCRIPTION] = Encoding.UTF8.GetBytes(
                "<content><type>" + type + "</type><id>" + id + "</id><name>" + name + "</name>"
                + "<description maxLength=\"60\">sample</description><faceThumbnail>thumbnailFace.png</faceThumbnail>"
                + "<faceThumbnail64x64>thumbnailFace64x64.png</faceThumbnail64x64><music>music.mp3</music></content>");
            // A real MP3 (the server's sample), so that playing and exporting can decode it.
            parts[Constants.TEMPLATE_SUB_FILE_NAME_MUSIC] = File.ReadAllBytes(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ServerSample", "music.mp3"));
            // The GIF and the config have the same frame count: one <frame> per GIF frame, each
            // carrying face index 0.
            parts[Constants.TEMPLATE_SUB_FILE_NAME_GIF] = Gif(frames);
            var cfg = new StringBuilder("<config>");
            for (int i = 0; i < frames; i++)
            {
                cfg.Append("<frame frameIndex=\"" + i + "\" faceCount=\"1\"><face><index>0</index>" + Face + "</face></frame>");
            }
            parts[Constants.TEMPLATE_SUB_FILE_NAME_CONFIG] = Encoding.UTF8.GetBytes(cfg.Append("</config>").ToString());
            // Two thumbnail configs map the face into the 64x64 and full-size face thumbnails with
            // the same quad.
            parts[Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG_S] = Encoding.UTF8.GetBytes(
                "<config><faceEdit64x64 file=\"thumbnailFace64x64.png\" faceCount=\"1\"><face index=\"0\">" + Face + "</face></faceEdit64x64></config>");
            parts[Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG] = Encoding.UTF8.GetBytes(
                "<config><faceEdit file=\"thumbnailFace.png\" faceCount=\"1\"><face index=\"0\">" + Face + "</face></faceEdit></config>");
            // The last four parts are transparent 32x32 PNGs; with the six above, the package has
            // ten parts.
            foreach (string png in new[] { Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_FACE_S, Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_S,
                Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_FACE, Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL })
            {
                parts[png] = Png(32, 32, Color.Transparent);
            }
            var ms = new MemoryStream();
            using (var zip = new ZipOutputStream(ms))
            {
                // Zip64 is turned off, so entries are written with plain zip headers.
                zip.UseZip64 = UseZip64.Off;
                foreach (var p in parts)
                {
                    zip.PutNextEntry(new ZipEntry(p.Key));
                    zip.Write(p.Value, 0, p.Value.Length);
                    zip.CloseEntry();
                }
            }
            // MemoryStream.ToArray still works after disposing the zip has closed ms.
            return ms.ToArray();
        }

        /// <summary>Stores a template package as a template container and makes a one-face animation from it; returns the animation's path.</summary>
        public static string Animation(string dir, string name, int frames = 3)
        {
            Directory.CreateDirectory(dir);
            string templatePath = Path.Combine(dir, "template.cpf");
            // Template id 7 and type 1 here match TemplateId = 7 below.
            AnimationFileManager.EncrypTemplate(TemplateZip(7, 1, "tpl", frames), templatePath);
            string face = Path.Combine(dir, "face.jpg");
            File.WriteAllBytes(face, Png(40, 40, Color.Peru, ImageFormat.Jpeg));
            // The template is read back with DecryptDataFile, so the animation is built from the
            // stored container. EncryptAnimation writes to SavePath, which is returned.
            var anim = new AnimationInfo
            {
                Template = AnimationFileManager.DecryptDataFile(templatePath),
                AnimationName = name,
                TemplateId = 7,
                Description = "made by a test",
                Faces = new[] { face },
                SavePath = Path.Combine(dir, name + ".cpf"),
            };
            AnimationFileManager.EncryptAnimation(anim);
            return anim.SavePath;
        }
    }
}
