/*
 * Plain data types shared with the file manager: the parsed layout of a data file, the face
 * geometry and colour settings of thumbnail configs, and the inputs for building an animation.
 */
using System;
using System.Collections;

namespace AnimationManager
{
    public class AnimationInfo
    {
        /// <summary>
        /// Header data of one data file, filled in by DecryptDataFile and read by
        /// GetDataFromDataFile.
        /// </summary>
        public struct DataFileInfo
        {
            public string FilePath;
            public DataType FileType;
            //information appended when decrypt the animation
            public int FaceCount;
            public int IsHaveSound;

            /// <summary>
            /// Maps each sub-file name to a boxed SubFileInfo; face entries are keyed by the face
            /// pattern with their index substituted.
            /// </summary>
            public Hashtable SubFiles;
        }

        public enum DataType
        {
            Animation, Template
        };

        public struct SubFileInfo
        {
            /// <summary>
            /// Start is an absolute byte offset from the data file's beginning and Length is a byte
            /// count; GetDataFromDataFile returns null for a length of 0 or less.
            /// </summary>
            public int Start;
            public int Length;
        }

        public struct DescriptionInfo
        {
            public int TemplateType;
            public int TemplateId;
            public string TemplateName;
            public string Description;
            public int DescriptionMaxLength;
            public string FaceThumbnail;
            public string FaceThumbnail64x64;
            public string Music;
        }

        public struct TemplateInfo
        {
            public int TemplateType;
            public int TemplateId;
            public string TemplateName;
            public string Description;
            public int DescriptionMaxLength;
            public string FaceThumbnail;
            public string FaceThumbnail64x64;
            public string Music;

            public ThumbnailConfigInfo ThumbnailConfig;
            public ThumbnailConfig64x64Info ThumbnailConfig64x64;
        }

        public struct ThumbnailConfigInfo
        {
            public string FaceFile;
            public int FaceCount;

            public FaceInfo[] Faces;
        }

        public struct ThumbnailConfig64x64Info
        {
            public string FaceFile;
            public int FaceCount;

            public FaceInfo[] Faces;
        }

        public struct TemplateConfigInfo
        {
            public FrameInfo[] Frames;
        }

        public struct FaceInfo
        {
            /// <summary>
            /// Neutral lum and sat are 2; in MakeFaceAttr each step away changes brightness by 10
            /// out of 255 or saturation by 0.1.
            /// </summary>
            public const int DEFAULT_LUM = 2;
            public const int DEFAULT_SAT = 2;
            public const int LUM_NUM = 10;
            public const float SAT_NUM = 0.1F;
            public int Index;
            /// <summary>
            /// Corner coordinates of the quad a face is fitted to; CreateFaceBitmap uses its top
            /// and left edges.
            /// </summary>
            public int LeftTopX;
            public int LeftTopY;
            public int LeftBottomX;
            public int LeftBottomY;
            public int RightTopX;
            public int RightTopY;
            public int RightBottomX;
            public int RightBottomY;
            public int sat;
            public int lum;
        }

        public struct FrameInfo
        {
            public int FrameIndex;
            public int FaceCount;
            public FaceInfo[] Faces;
        }

        /// <summary>
        /// Parsed template data file from which the thumbnail images, configs and mapped sub-files
        /// are read.
        /// </summary>
        public DataFileInfo Template;
        public string AnimationName;
        public int TemplateId;
        public string Description;

        /// <summary>
        /// Face image file paths, read in order by EncryptAnimation and the thumbnail generators.
        /// </summary>
        public string[] Faces;
        /// <summary>
        /// Sound file path; null or empty means the animation has no sound.
        /// </summary>
        public string Sound;

        public DataType AnimationType;
        public string UserId;
        public string SavePath;
    }
}
