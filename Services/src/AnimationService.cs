/*
 * Loads the parts of one encrypted animation or template package on demand. Each property reads
 * its entry from the decrypted data file on first access, parses or decodes it, and caches it in a
 * field so later reads reuse it. The GIF entry is decoded in one pass into template frames,
 * per-frame delays and a total time. These frames are combined with face bitmaps, placed by the
 * template config, to make 300x200 frames or a single thumbnail. Sound and music entries are
 * written to temporary files, and ReleaseMemory drops the cached images so they are rebuilt on the
 * next access.
 */
using Util;

using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace Services
{
    /// <summary>
    /// The FileType of dataFile decides every branch here. Most getters choose either an Animation
    /// entry name or a Template entry name, and some getters return their default value for one of
    /// the two types.
    /// </summary>
    public class AnimationService
    {
        /// <summary>
        /// Set only by the constructor that takes a path. Every lazy getter that reads package
        /// entries reads them from here, so with the GIF-bytes constructor this field keeps its
        /// default value.
        /// </summary>
        AnimationManager.AnimationInfo.DataFileInfo dataFile;

        AnimationManager.AnimationInfo.DescriptionInfo description;
        AnimationManager.AnimationInfo.TemplateConfigInfo templateConfig;
        AnimationManager.AnimationInfo.ThumbnailConfigInfo thumbnailConfig;
        AnimationManager.AnimationInfo.ThumbnailConfig64x64Info thumbnailConfig64x64;

        Bitmap thumbnailFace64x64;
        Bitmap thumbnailFace64x64NoSample;
        Bitmap thumbnailFace;
        Bitmap thumbnailFaceNoSample;
        /// <summary>
        /// Raw GIF bytes. GetGifInfo or the GIF-bytes constructor fills this together with
        /// templateBitmaps, delay and time.
        /// </summary>
        byte[] gif;
        /// <summary>
        /// Composited frames, one for each template frame. The FaceBitmaps setter and ReleaseMemory
        /// clear this so the frames are built again.
        /// </summary>
        Bitmap[] animationBitmaps;
        Bitmap[] templateBitmaps;
        /// <summary>
        /// Faces drawn into the frames. The n-th face slot of a frame config uses the n-th element
        /// here.
        /// </summary>
        Bitmap[] faceBitmaps;

        Bitmap thumbnailBitmap;

        string sound;
        string soundWave;
        string music;
        string musicWave;

        /// <summary>
        /// Per-frame delays as the GIF decoder reports them, with the same indexes as
        /// templateBitmaps.
        /// </summary>
        int[] delay;
        /// <summary>
        /// Total time from the decoder. Time treats 0 as not yet loaded, so a GIF that reports 0 is
        /// decoded again on each access.
        /// </summary>
        int time;

        PictureBox pictureBox;

        /// <summary>
        /// Holds only the first GIF frame, filled by GetFirstGifFrame for the thumbnail. The full
        /// frame list is kept in templateBitmaps.
        /// </summary>
        public Bitmap templateBitmap; 

        #region Public Method

        public void setPictureBox(PictureBox pictureBox)
        {
            this.pictureBox = pictureBox;
        }

        #endregion

        #region Properties
        public AnimationManager.AnimationInfo.DataFileInfo DataFile
        {
            get
            {
                return dataFile;
            }
        }

        public AnimationManager.AnimationInfo.DescriptionInfo Description
        {
            get
            {
                // A TemplateId of 0 counts as not loaded, so the description XML is read and
                // parsed on first access. The entry name depends on the package type, and the
                // entry bytes go through UtilFunc.Extract with that same name before they are
                // parsed.
                if (description.TemplateId == 0)
                {
                    if (dataFile.FileType == AnimationManager.AnimationInfo.DataType.Animation)
                    {
                        byte[] data = AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.ANIMATION_SUB_FILE_NAME_DESCRIPTION);
                        description = AnimationManager.XMLParser.GetDescriptionInfo(UtilFunc.Extract(data,Constants.ANIMATION_SUB_FILE_NAME_DESCRIPTION));
                    }
                    else
                    {
                        byte[] data = AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.TEMPLATE_SUB_FILE_NAME_DESCRIPTION);
                        description = AnimationManager.XMLParser.GetDescriptionInfo(UtilFunc.Extract(data,Constants.TEMPLATE_SUB_FILE_NAME_DESCRIPTION));
                    }
                }

                return description;
            }
        }

        public AnimationManager.AnimationInfo.TemplateConfigInfo TemplateConfig
        {
            get
            {
                // A null Frames array means the config has not been parsed yet. GetFrameInfo reads
                // this property on every lookup, so caching it here keeps the work to a single
                // parse.
                if (templateConfig.Frames == null)
                {
                    if (dataFile.FileType == AnimationManager.AnimationInfo.DataType.Animation)
                    {
                        byte[] data = AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.ANIMATION_SUB_FILE_NAME_CONFIG);
                        templateConfig = AnimationManager.XMLParser.GetTemplateConfigInfo(UtilFunc.Extract(data, Constants.ANIMATION_SUB_FILE_NAME_CONFIG));
                    }
                    else
                    {
                        byte[] data = AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.TEMPLATE_SUB_FILE_NAME_CONFIG);
                        templateConfig = AnimationManager.XMLParser.GetTemplateConfigInfo(UtilFunc.Extract(data, Constants.TEMPLATE_SUB_FILE_NAME_CONFIG));
                    }
                }
                return templateConfig;
            }
        }

        public AnimationManager.AnimationInfo.ThumbnailConfigInfo ThumbnailConfig
        {
            get
            {
                // Only template packages carry this entry. For an animation package the default
                // value is returned and Faces stays null, so the check runs again on each call
                // without reading anything.
                if (thumbnailConfig.Faces == null)
                {
                    if (dataFile.FileType == AnimationManager.AnimationInfo.DataType.Template)
                    {
                        byte[] data = AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG);
                        thumbnailConfig = AnimationManager.XMLParser.GetThumbnailConfigInfo(UtilFunc.Extract(data, Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG));
                    }
                }
                return thumbnailConfig;
            }
        }

        public AnimationManager.AnimationInfo.ThumbnailConfig64x64Info ThumbnailConfig64x64
        {
            get
            {
                // Works like ThumbnailConfig but reads the small thumbnail config entry. Animation
                // packages get the default value.
                if (dataFile.FileType == AnimationManager.AnimationInfo.DataType.Template)
                {
                    if (thumbnailConfig64x64.Faces == null)
                    {
                        byte[] data = AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG_S);
                        thumbnailConfig64x64 = AnimationManager.XMLParser.GetThumbnailConfig64x64Info(UtilFunc.Extract(data,Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG_S));
                    }
                }
                return thumbnailConfig64x64;
            }
        }

        public Bitmap ThumbnailFace64x64
        {
            get
            {
                // Decoded once from the package's small thumbnail image entry, whose name depends
                // on the package type. The bitmap stays cached until ReleaseMemory disposes it.
                if (thumbnailFace64x64 == null)
                {
                    if (dataFile.FileType == AnimationManager.AnimationInfo.DataType.Animation)
                    {
                        MemoryStream ms = new MemoryStream(AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.ANIMATION_SUB_FILE_NAME_THUMBNAIL_S));
                        thumbnailFace64x64 = new Bitmap(ms);
                        ms.Close();
                    }
                    else
                    {
                        MemoryStream ms = new MemoryStream(AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_FACE_S));
                        thumbnailFace64x64 = new Bitmap(ms);
                        ms.Close();
                    }
                }
                return thumbnailFace64x64;
            }
        }

        public Bitmap ThumbnailFace64x64NoSample
        {
            get
            {
                if (thumbnailFace64x64NoSample == null)
                {
                    // Only template packages have this image, so animation packages get null here.
                    if (dataFile.FileType == AnimationManager.AnimationInfo.DataType.Template)
                    {
                        MemoryStream ms = new MemoryStream(AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_S));
                        thumbnailFace64x64NoSample = new Bitmap(ms);
                        ms.Close();
                    }
                }
                return thumbnailFace64x64NoSample;
            }
        }

        public Bitmap ThumbnailFace
        {
            get
            {
                // Uses the same scheme as ThumbnailFace64x64, but with the full-size thumbnail
                // entries.
                if (thumbnailFace == null)
                {
                    if (dataFile.FileType == AnimationManager.AnimationInfo.DataType.Animation)
                    {
                        MemoryStream ms = new MemoryStream(AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.ANIMATION_SUB_FILE_NAME_THUMBNAIL));
                        thumbnailFace = new Bitmap(ms);
                        ms.Close();
                    }
                    else
                    {
                        MemoryStream ms = new MemoryStream(AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_FACE));
                        thumbnailFace = new Bitmap(ms);
                        ms.Close();
                    }
                }
                return thumbnailFace;
            }
        }

        public Bitmap ThumbnailFaceNoSample
        {
            get
            {
                if (thumbnailFaceNoSample == null)
                {
                    if (dataFile.FileType == AnimationManager.AnimationInfo.DataType.Template)
                    {
                        MemoryStream ms = new MemoryStream(AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL));
                        thumbnailFaceNoSample = new Bitmap(ms);
                        ms.Close();
                    }
                }
                return thumbnailFaceNoSample;
            }
        }

        public byte[] Gif
        {
            get
            {
                // GetGifInfo fills gif, templateBitmaps, delay and time in one pass. Reading any
                // one of Gif, TemplateBitmaps, Delay or Time therefore loads all four.
                if (gif == null)
                {
                    if (dataFile.FileType == AnimationManager.AnimationInfo.DataType.Animation)
                    {
                        GetGifInfo(Constants.ANIMATION_SUB_FILE_NAME_GIF);
                    }
                    else
                    {
                        GetGifInfo(Constants.TEMPLATE_SUB_FILE_NAME_GIF);
                    }
                }
                return gif;
            }
        }

        public Bitmap[] AnimationBitmaps
        {
            get
            {
                // Reading FaceBitmaps here may itself load the faces. The composites are built
                // only when faces exist; otherwise null is returned.
                if (animationBitmaps == null && FaceBitmaps != null)
                {
                    CreateAnimationBitmaps();
                }

                return animationBitmaps;
            }
        }

        public Bitmap ThumbnailBitmap
        {
            get
            {
                // Built once from the first GIF frame. Neither the FaceBitmaps setter nor
                // ReleaseMemory clears it, so it keeps the faces it was first drawn with.
                if (thumbnailBitmap == null && FaceBitmaps != null)
                {
                    thumbnailBitmap = CreateThumbnailBitmap();
                }
                return thumbnailBitmap;
            }
        }

        public Bitmap[] TemplateBitmaps
        {
            get
            {
                if (templateBitmaps == null)
                {
                    if (dataFile.FileType == AnimationManager.AnimationInfo.DataType.Animation)
                    {
                        GetGifInfo(Constants.ANIMATION_SUB_FILE_NAME_GIF);
                    }
                    else
                    {
                        GetGifInfo(Constants.TEMPLATE_SUB_FILE_NAME_GIF);
                    }
                }
                return templateBitmaps;
            }
        }

        public Bitmap[] FaceBitmaps
        {
            get
            {
                if (faceBitmaps == null)
                {
                    if (dataFile.FileType == AnimationManager.AnimationInfo.DataType.Animation)
                    {
                        // Animation packages hold FaceCount face images. Each one sits under an
                        // entry name made by formatting FACE_FILE_NAME with its index, so a count
                        // of 3 reads indices 0, 1 and 2.
                        faceBitmaps = new Bitmap[dataFile.FaceCount];
                        for (int index = 0; index < dataFile.FaceCount; index++)
                        {
                            string name = string.Format(Constants.FACE_FILE_NAME, index);
                            MemoryStream ms = new MemoryStream(AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, name));
                            faceBitmaps[index] = new Bitmap(ms);
                            ms.Close();
                        }
                    }
                    else
                    {
                        // Template packages take their faces from the Resource\face\ folder under
                        // the application path. The number of files matching face*.jpg sets the
                        // count. Files are then opened by formatted name for indices 0 to count-1,
                        // so the names must follow FACE_FILE_NAME and be numbered from 0 without
                        // gaps.
                        string style = Config.GetConfig().ApplicationPath + "Resource\\face\\";
                        DirectoryInfo directory = new DirectoryInfo(style);
                        FileInfo[] files = directory.GetFiles("face*.jpg");
                        faceBitmaps = new Bitmap[files.Length];
                        for (int i = 0; i < faceBitmaps.Length; i++)
                        {
                            faceBitmaps[i] = UtilFunc.CreateBitmapFromFile(string.Format(style + Constants.FACE_FILE_NAME, i));
                        }
                    }
                }
                return faceBitmaps;
            }
            set
            {
                // Setting new faces drops the composited frames, so AnimationBitmaps redraws them
                // with these faces.
                faceBitmaps = value;
                animationBitmaps = null;
            }
        }

        public string Sound
        {
            get
            {
                // Only animation packages whose IsHaveSound flag equals 1 yield a sound; all
                // others get null. Once the file is written its path is cached, so the file is
                // created only once for each instance.
                if (string.IsNullOrEmpty(sound) && dataFile.FileType == AnimationManager.AnimationInfo.DataType.Animation && dataFile.IsHaveSound == 1)
                {
                    // Trailing backslashes are trimmed from the temp path and one is added back,
                    // so exactly one separator comes before the GUID file name.
                    sound = Path.GetTempPath().TrimEnd("\\".ToCharArray()) + "\\" + Guid.NewGuid() + ".mp3";
                    FileStream fs = new FileStream(sound, FileMode.Create);
                    Byte[] bytes = AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.ANIMATION_SUB_FILE_NAME_SOUND);
                    fs.Write(bytes, 0, bytes.Length);
                    fs.Close();
                }

                return sound;
            }
        }

        public string SoundWave
        {
            get
            {
                // Reading Sound may first write the MP3 file. The WAV is then converted from it,
                // once, into a second temp file with a GUID name.
                if (string.IsNullOrEmpty(soundWave) && !String.IsNullOrEmpty(Sound))
                {
                    soundWave = Path.GetTempPath() + Guid.NewGuid() + ".wav";
                    AudioManager.AudioDeviceManager.ConvertMp3ToWav(Sound, soundWave);
                }

                return soundWave;
            }
        }

        public string Music
        {
            get
            {
                if (string.IsNullOrEmpty(music))
                {
                    if (dataFile.FileType == AnimationManager.AnimationInfo.DataType.Animation)
                    {
                        // GetTempFileName creates an empty .tmp file and returns its path. The
                        // extension is then swapped in the path string, so tmpA1B2.tmp becomes
                        // tmpA1B2.mp3, and that separate file is written here.
                        music = Path.GetTempFileName();
                        music = music.Replace(Path.GetExtension(music), ".mp3");
                        FileStream fs = new FileStream(music, FileMode.Create);
                        Byte[] bytes = AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.TEMPLATE_SUB_FILE_NAME_MUSIC);
                        fs.Write(bytes, 0, bytes.Length);
                        fs.Close();
                    }
                    else
                    {
                        music = Path.GetTempFileName();
                        music = music.Replace(Path.GetExtension(music), ".mp3");
                        FileStream fs = new FileStream(music, FileMode.Create);
                        Byte[] bytes = AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, Constants.TEMPLATE_SUB_FILE_NAME_MUSIC);
                        fs.Write(bytes, 0, bytes.Length);
                        fs.Close();
                    }
                }

                return music;
            }
        }

        public string MusicWave
        {
            get
            {
                // Works like SoundWave, but converts from the Music temp file.
                if (string.IsNullOrEmpty(musicWave) && !String.IsNullOrEmpty(Music))
                {
                    musicWave = Path.GetTempPath() + Guid.NewGuid() + ".wav";
                    AudioManager.AudioDeviceManager.ConvertMp3ToWav(Music, musicWave);
                }

                return musicWave;
            }
        }

        public int[] Delay
        {
            get
            {
                if (delay == null)
                {
                    if (dataFile.FileType == AnimationManager.AnimationInfo.DataType.Animation)
                    {
                        GetGifInfo(Constants.ANIMATION_SUB_FILE_NAME_GIF);
                    }
                    else
                    {
                        GetGifInfo(Constants.TEMPLATE_SUB_FILE_NAME_GIF);
                    }
                }
                return delay;
            }

        }

        public int Time
        {
            get
            {
                // A total time of 0 counts as not loaded, which starts a full GIF decode.
                if (time == 0)
                {
                    if (dataFile.FileType == AnimationManager.AnimationInfo.DataType.Animation)
                    {
                        GetGifInfo(Constants.ANIMATION_SUB_FILE_NAME_GIF);
                    }
                    else
                    {
                        GetGifInfo(Constants.TEMPLATE_SUB_FILE_NAME_GIF);
                    }
                }
                return time;
            }

        }

        #endregion
        /// <summary>
        /// Passes no GIF bytes and no faces to the full constructor, so the package at path is
        /// decrypted and the faces load lazily.
        /// </summary>
        public AnimationService(string path) : this(path, null, null)
        {
        }

        //string path:模板路径，gif用，faceBitmaps：笑脸用
        public AnimationService(string path, byte[] gif, Bitmap[] faceBitmaps)
        {

            // With no path, nothing is decrypted. The given GIF bytes are decoded at once into
            // frames, delays and time, and the given faces are used as they are. The decoder is
            // used in this order: load, read frames, read time, release.
            if (string.IsNullOrEmpty(path))
            {

                this.gif = gif;
                this.faceBitmaps = faceBitmaps;
                GifManager.GifDeviceManager.ReadByBarray(gif);
                templateBitmaps = new Bitmap[GifManager.GifDeviceManager.GetFrameCount()];
                delay = new int[GifManager.GifDeviceManager.GetFrameCount()];
                for (int index = 0; index < GifManager.GifDeviceManager.GetFrameCount(); index++)
                {
                    templateBitmaps[index] = GifManager.GifDeviceManager.GetImageByIndex(index);
                    delay[index] = GifManager.GifDeviceManager.GetFrameDelay(index);
                }
                time = GifManager.GifDeviceManager.GetTime();
                GifManager.GifDeviceManager.ReleaseMemory();
            }
            else
            {
                // With a path, the package is decrypted and everything else loads lazily. Faces
                // passed in replace the ones FaceBitmaps would load, while null leaves the faces
                // to be loaded later.
                dataFile = AnimationManager.AnimationFileManager.DecryptDataFile(path);
                if (faceBitmaps != null)
                {
                    this.faceBitmaps = faceBitmaps;
                }
            }
        }


        //得到gif图画
        void GetGifInfo(string fileName)
        {

            // Loads the named GIF entry into the shared GIF decoder, then reads each frame and its
            // delay by index before it takes the total time. The decoder's ReleaseMemory comes
            // last, after all reads. The arrays are sized by the decoder's frame count, so a
            // 12-frame GIF gives 12 bitmaps and 12 delays.
            gif = AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, fileName);

            GifManager.GifDeviceManager.ReadByBarray(gif);
            templateBitmaps = new Bitmap[GifManager.GifDeviceManager.GetFrameCount()];
            delay = new int[GifManager.GifDeviceManager.GetFrameCount()];

            int index;

            for (index = 0; index < GifManager.GifDeviceManager.GetFrameCount(); index++)
            {
                templateBitmaps[index] = GifManager.GifDeviceManager.GetImageByIndex(index);
                delay[index] = GifManager.GifDeviceManager.GetFrameDelay(index);
            }

            for (index = 0; index < GifManager.GifDeviceManager.GetFrameCount(); index++)
            {
                templateBitmaps[index] = GifManager.GifDeviceManager.GetImageByIndex(index);
                delay[index] = GifManager.GifDeviceManager.GetFrameDelay(index);
            }

            time = GifManager.GifDeviceManager.GetTime();

            GifManager.GifDeviceManager.ReleaseMemory();
        }

        /// <summary>
        /// Decodes only frame 0 of the named GIF entry into templateBitmap. It also overwrites gif
        /// with the entry bytes, but leaves templateBitmaps, delay and time unchanged.
        /// </summary>
        void GetFirstGifFrame(string fileName)
        {
            gif = AnimationManager.AnimationFileManager.GetDataFromDataFile(dataFile, fileName);
            GifManager.GifDeviceManager.ReadByBarray(gif);
            templateBitmap = GifManager.GifDeviceManager.GetImageByIndex(0);
            GifManager.GifDeviceManager.ReleaseMemory();
        }


        /// <summary>
        /// Builds one 300x200 frame for each template frame. For each frame, the config entry with
        /// the same FrameIndex gives the face placements. Each face is made by CreateFaceBitmap
        /// from its faceInfo and drawn at its point first, and then the template frame is drawn on
        /// top at the origin. A frame that has no config entry gets the template alone.
        /// </summary>
        public void CreateAnimationBitmaps()
        {
            animationBitmaps = new Bitmap[TemplateBitmaps.Length];
            for (int index = 0; index < TemplateBitmaps.Length; index++)
            {
                Bitmap btp = new Bitmap(300, 200);
                Graphics g = Graphics.FromImage(btp);

                AnimationManager.AnimationInfo.FrameInfo frameInfo = GetFrameInfo(index);
                if (frameInfo.FrameIndex > -1)
                {
                    for (int faceIndex = 0; faceIndex < frameInfo.Faces.Length; faceIndex++)
                    {
                        AnimationManager.AnimationInfo.FaceInfo faceInfo = frameInfo.Faces[faceIndex];
                        // The face slot number picks the face bitmap, so a frame with three faces
                        // needs at least three bitmaps in faceBitmaps.
                        Bitmap bm = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo, faceBitmaps[faceIndex]);
                        g.DrawImage(bm, AnimationManager.AnimationFileManager.GetDrawPoint(faceInfo));
                    }
                }
                g.DrawImage(templateBitmaps[index], 0, 0);
                this.animationBitmaps[index] = btp;
                g.Dispose();
            }
        }

        /// <summary>
        /// Builds the thumbnail the same way as a single animation frame, but only from frame 0,
        /// which is decoded on its own into templateBitmap. The result is also stored in
        /// thumbnailBitmap.
        /// </summary>
        Bitmap CreateThumbnailBitmap()
        {
            // Reads the GIF entry name that matches the package type.
            GetFirstGifFrame(dataFile.FileType == AnimationManager.AnimationInfo.DataType.Animation ? Constants.ANIMATION_SUB_FILE_NAME_GIF : Constants.TEMPLATE_SUB_FILE_NAME_GIF);
            this.thumbnailBitmap = new Bitmap(300, 200);
            Graphics g = Graphics.FromImage(thumbnailBitmap);

            AnimationManager.AnimationInfo.FrameInfo frameInfo = GetFrameInfo(0);
            if (frameInfo.FrameIndex > -1)
            {
                for (int faceIndex = 0; faceIndex < frameInfo.Faces.Length; faceIndex++)
                {
                    AnimationManager.AnimationInfo.FaceInfo faceInfo = frameInfo.Faces[faceIndex];
                    Bitmap bm = AnimationManager.AnimationFileManager.CreateFaceBitmap(faceInfo, faceBitmaps[faceIndex]);
                    g.DrawImage(bm, AnimationManager.AnimationFileManager.GetDrawPoint(faceInfo));
                }
            }
            g.DrawImage(this.templateBitmap, 0, 0);
            return this.thumbnailBitmap;
        }


        /// <summary>
        /// Searches the template config in order for the first frame entry whose FrameIndex equals
        /// index. With no match, the returned entry has FrameIndex -1, which callers read as "no
        /// faces for this frame". For example, with config entries for frames 0 and 2, index 1
        /// yields -1.
        /// </summary>
        AnimationManager.AnimationInfo.FrameInfo GetFrameInfo(int index)
        {
            AnimationManager.AnimationInfo.FrameInfo frameInfo = new AnimationManager.AnimationInfo.FrameInfo();
            frameInfo.FrameIndex = -1;
            for (int i = 0; i < TemplateConfig.Frames.Length; i++)
            {
                if (TemplateConfig.Frames[i].FrameIndex == index)
                {
                    frameInfo = TemplateConfig.Frames[i];
                    break;
                }
            }
            return frameInfo;
        }

        /// <summary>
        /// Disposes the four thumbnail face images and every face bitmap, including faces the
        /// caller passed in, so those must not be used afterwards. The template and composited
        /// frame arrays and the GIF bytes are only dropped, and thumbnailBitmap and templateBitmap
        /// are left as they are. The data file is kept, so later property reads load everything
        /// again.
        /// </summary>
        public void ReleaseMemory()
        {
            if (templateBitmaps != null)
            {
                templateBitmaps = null;
            }
            if (animationBitmaps != null)
            {
                animationBitmaps = null;
            }
            if (thumbnailFace64x64 != null)
            {
                thumbnailFace64x64.Dispose();
                thumbnailFace64x64 = null;
            }
            if (thumbnailFace64x64NoSample != null)
            {
                thumbnailFace64x64NoSample.Dispose();
                thumbnailFace64x64NoSample = null;
            }
            if (thumbnailFace != null)
            {
                thumbnailFace.Dispose();
                thumbnailFace = null;
            }
            if (thumbnailFaceNoSample != null)
            {
                thumbnailFaceNoSample.Dispose();
                thumbnailFaceNoSample = null;
            }
            if (faceBitmaps != null)
            {
                for (int index = 0; index < faceBitmaps.Length; index++)
                {
                    faceBitmaps[index].Dispose();
                    faceBitmaps[index] = null;
                }
                faceBitmaps = null;
            }
            if (gif != null)
            {
                gif = null;
            }
        }
    }
}
