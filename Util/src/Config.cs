/*
 * Holds one process-wide set of settings: the application root folder, the signed-in user's
 * session and profile values, update flags, and the folder and file paths built from them.
 * CreateConfig must run first: it sets and normalizes the root and fills the shared
 * Constants.SUB_FILE_MAP. After that, callers reach the same object through GetConfig. The path
 * getters build their results from the root and UserName on every read, so changing either one
 * redirects every path. ResetConfig clears the per-user values but keeps the root.
 */
using System;
using System.IO;

namespace Util
{
    public class Config
    {
        /// <summary>
        /// The one shared object. GetConfig creates it lazily, CreateConfig replaces it, and
        /// ResetConfig changes it in place.
        /// </summary>
        private static Config instance = null;

        private string applicationPath = null;
        public string ApplicationPath
        {
            get
            {
                return applicationPath;
            }
            set
            {
                // Trailing separators are stripped and exactly one is appended, so "C:\App\\" and
                // "C:\App" both become "C:\App\" and the path getters can concatenate without
                // separators. A null value throws here.
                applicationPath = value.TrimEnd('\\', Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>
        /// Example: with root "C:\App\" and no user name, this gives "C:\App\Data\" + COMMON_USER +
        /// "\" + ANIMATION_NAME + "\". Replace then turns every backslash, including any inside the
        /// root, into the platform separator.
        /// </summary>
        public string AnimationPath
        {
            get
            {
                return (applicationPath + "Data\\" + UserName + "\\" + Constants.ANIMATION_NAME + "\\").Replace('\\', Path.DirectorySeparatorChar);
            }
        }

        public string TemplatePath
        {
            get
            {
                return (applicationPath + "Data\\" + UserName + "\\" + Constants.TEMPLATE_NAME + "\\").Replace('\\', Path.DirectorySeparatorChar);
            }
        }

        private string sessionKey = null;
        public string SessionKey
        {
            get
            {
                return sessionKey;
            }
            set
            {
                sessionKey = value;
            }
        }

        private string userName = null;
        /// <summary>
        /// Both null and "" fall back to COMMON_USER, so the Data\&lt;user&gt; folder segment is
        /// never empty. After ResetConfig, the per-user paths point at the common user's folders.
        /// </summary>
        public string UserName
        {
            get
            {
                if (!String.IsNullOrEmpty(userName))
                {
                    return userName;
                }
                return Constants.COMMON_USER;
            }
            set
            {
                userName = value;
            }
        }

        private string nickName = null;
        public string NickName
        {
            get
            {
                return nickName;
            }
            set
            {
                nickName = value;
            }
        }

        private string userId = null;
        public string UserID
        {
            get
            {
                return userId;
            }
            set
            {
                userId = value;
            }
        }

        /// <summary>
        /// Balance and storage are kept as display strings, starting at "0" and "0M". Nothing here
        /// parses them.
        /// </summary>
        private string goldCoin = "0";
        public string GoldCoin
        {
            get
            {
                return goldCoin;
            }
            set
            {
                goldCoin = value;
            }
        }

        private string memorySpace = "0M";
        public string MemorySpace
        {
            get
            {
                return memorySpace;
            }
            set
            {
                memorySpace = value;
            }
        }

        private string userPage = "";
        public string UserPage
        {
            get
            {
                return userPage;
            }
            set
            {
                userPage = value;
            }
        }

        private bool isAnimationUpdated = false;
        public bool IsAnimationUpdated
        {
            get
            {
                return isAnimationUpdated;
            }
            set
            {
                isAnimationUpdated = value;
            }
        }

        private bool isTemplateUpdated = false;
        public bool IsTemplateUpdated
        {
            get
            {
                return isTemplateUpdated;
            }
            set
            {
                isTemplateUpdated = value;
            }
        }

        private bool isMessageUpdated = false;
        public bool IsMessageUpdated
        {
            get { return isMessageUpdated; }
            set { isMessageUpdated = value; }
        }

        private bool isClickAnimationLabel = true;
        public bool IsClickAnimationLabel
        {
            get { return isClickAnimationLabel; }
            set { isClickAnimationLabel = value; }
        }

        private bool isClickDownloadTemplateLabel = true;
        public bool IsClickDownloadTemplateLabel
        {
            get { return isClickDownloadTemplateLabel; }
            set { isClickDownloadTemplateLabel = value; }
        }

        /// <summary>
        /// Only a file name is added to the root, which already ends in a separator. That is why no
        /// Replace is needed here or in MessagePath.
        /// </summary>
        public string DBPath
        {
            get
            {
                return applicationPath + "tornenia.db";
            }
        }
        /// <summary>
        /// Unlike the other path getters, this one creates the folder, and any missing parent
        /// folders, whenever it is read and the folder is absent. Reading it therefore touches the
        /// disk.
        /// </summary>
        public string DectFacePath
        {
            get
            {
                string path = (applicationPath + "Data\\" + UserName + "\\DectFace\\").Replace('\\', Path.DirectorySeparatorChar);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }
        public string MessagePath
        {
            get
            {
                return applicationPath + "Message.xml";
            }
        }
        /// <summary>
        /// This cache is shared across users, because UserName is not part of the path.
        /// </summary>
        public string ServerTemplateImageCachePath
        {
            get
            {
                return (applicationPath + "Data\\ServerTemplateImageCache\\").Replace('\\', Path.DirectorySeparatorChar);
            }
        }

        private int messageId = 0;
        public int MessageId
        {
            get
            {
                // The post-increment returns the current value and then advances it, so reads give
                // 0, 1, 2 and so on. Every read uses up an id, even one made only for inspection.
                // Setting the value restarts the sequence from there.
                return messageId++;
            }
            set
            {
                messageId = value;
            }
        }

        /// <summary>
        /// An instance created here has no ApplicationPath. Concatenating the null root gives
        /// relative paths such as "Data\...", and DBPath gives just the file name, until
        /// CreateConfig sets a root.
        /// </summary>
        public static Config GetConfig()
        {
            if (instance == null)
            {
                instance = new Config();
            }
            return instance;
        }

        /// <summary>
        /// Any earlier instance and its state are discarded. The ApplicationPath setter normalizes
        /// the root to end in exactly one separator. The map pairs each animation sub-file name
        /// with its template counterpart, and each call adds the same six pairs again.
        /// </summary>
        public static void CreateConfig(string applicationPath)
        {
            instance = new Config();
            instance.ApplicationPath = applicationPath;
            Constants.SUB_FILE_MAP.Add(Constants.ANIMATION_SUB_FILE_NAME_GIF, Constants.TEMPLATE_SUB_FILE_NAME_GIF);
            Constants.SUB_FILE_MAP.Add(Constants.ANIMATION_SUB_FILE_NAME_CONFIG, Constants.TEMPLATE_SUB_FILE_NAME_CONFIG);
            Constants.SUB_FILE_MAP.Add(Constants.ANIMATION_SUB_FILE_NAME_DESCRIPTION, Constants.TEMPLATE_SUB_FILE_NAME_DESCRIPTION);
            Constants.SUB_FILE_MAP.Add(Constants.ANIMATION_SUB_FILE_NAME_MUSIC, Constants.TEMPLATE_SUB_FILE_NAME_MUSIC);
            Constants.SUB_FILE_MAP.Add(Constants.ANIMATION_SUB_FILE_NAME_THUMBNAIL_S, Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL_S);
            Constants.SUB_FILE_MAP.Add(Constants.ANIMATION_SUB_FILE_NAME_THUMBNAIL, Constants.TEMPLATE_SUB_FILE_NAME_THUMBNAIL);
        }

        /// <summary>
        /// Reads the instance without a null check, so GetConfig or CreateConfig must have run
        /// first. GoldCoin becomes null rather than its starting "0". The root, MemorySpace,
        /// UserPage, the MessageId counter and the two click flags are left unchanged.
        /// </summary>
        public static void ResetConfig()
        {
            instance.SessionKey = null;
            instance.UserName = null;
            instance.NickName = null;
            instance.userId = null;
            instance.GoldCoin = null;
            instance.isAnimationUpdated = false;
            instance.isTemplateUpdated = false;
            instance.isMessageUpdated = false;
        }
    }
}
