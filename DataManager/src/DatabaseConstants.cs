/*
 * Holds the database name and version, then the table names and column names, grouped by table,
 * that the table adapters use when building SQL. Every field is public static and not readonly, so
 * a value changed at run time shows up in every statement built afterwards. The create-table
 * builders take their names from here. The select and update statements in the adapters spell
 * table and column names as literals, so renaming a constant alone leaves those queries using the
 * old names.
 */
namespace DataManager
{
    public class DatabaseConstants
    {
        /// <summary>
        /// A bare file name with no folder part.
        /// </summary>
        public static string DATABASE_NAME = "xdxx.db";
        public static int DATABASE_VERSION = 1;

        /// <summary>
        /// Type words for column declarations. The AnimationFile, SNSMessage and UserInfo
        /// create-table builders write "integer" and "text" as literals instead of using these
        /// fields, so changing these two does not alter those tables.
        /// </summary>
        public static string DATABASE_TYPE_INTRGER = "integer";
        public static string DATABASE_TYPE_TEXT = "text";

        //AnimationFile表约繁九数据
        public static string TABLE_ANIMATION_FILE = "AnimationFile";
        /// <summary>
        /// The first three columns, userName, type and id, form the AnimationFile primary key, so
        /// changing their text changes the key the create statement builds.
        /// </summary>
        public static string ANIMATION_FILE_USER_NAME = "userName";
        public static string ANIMATION_FILE_TYPE = "type";
        public static string ANIMATION_FILE_ID = "id";
        public static string ANIMATION_FILE_PATH = "path";
        public static string ANIMATION_FILE_SAVE_TYPE = "saveType";
        public static string ANIMATION_FILE_NAME = "name";
        public static string ANIMATION_FILE_MUSIC = "music";
        public static string ANIMATION_FILE_DES = "description";
        public static string ANIMATION_FILE_DESLENGTH = "descriptionMaxLength";
        public static string ANIMATION_FILE_THUMBNAIL = "faceThumbnail";
        public static string ANIMATION_FILE_THUMBNAIL64x64 = "faceThumbnail64x64";
        /// <summary>
        /// Same column text as UPLOAD_ANIMATION_ID in the UploadAnimationFile group, so both tables
        /// carry a column named uploadAnimationId.
        /// </summary>
        public static string ANIMATION_FILE_UPLOAD_AMINE_ID = "uploadAnimationId";
        public static string ANIMATION_FILE_MAKE_TIME = "makeTime";
        public static string ANIMATION_FILE_TEMPLATE_ID = "templateId";

        //TemplateFile表约繁人数据
        public static string TABLE_TEMPLATE_FILE = "TemplateFile";
        /// <summary>
        /// Column texts repeat from the AnimationFile group because each table has its own set of
        /// column names. This group has no saveType, uploadAnimationId or templateId column.
        /// </summary>
        public static string TEMPLATE_FILE_USER_NAME = "userName";
        public static string TEMPLATE_FILE_TYPE = "type";
        public static string TEMPLATE_FILE_ID = "id";
        public static string TEMPLATE_FILE_PATH = "path";
        public static string TEMPLATE_FILE_NAME = "name";
        public static string TEMPLATE_FILE_MUSIC = "music";
        public static string TEMPLATE_FILE_DES = "description";
        public static string TEMPLATE_FILE_DESLENGTH = "descriptionMaxLength";
        public static string TEMPLATE_FILE_THUMBNAIL = "faceThumbnail";
        public static string TEMPLATE_FILE_THUMBNAIL64x64 = "faceThumbnail64x64";
        public static string TEMPLATE_FILE_MAKE_TIME = "makeTime";
        

        //TemplateThumbnailConfigFaceEdit表约繁人数据
        public static string TABLE_TEMPLATE_THUMBNAIL_FACE_EDIT = "TemplateThumbnailConfigFaceEdit";
        /// <summary>
        /// The face-edit and 64x64 thumbnail groups share one layout. Each has userName, type and
        /// id, a no column, and X and Y columns for the four corners leftTop, leftBottom, rightTop
        /// and rightBottom.
        /// </summary>
        public static string TEMPLATE_FACE_EDIT_USER_NAME = "userName";
        public static string TEMPLATE_FACE_EDIT_TYPE = "type";
        public static string TEMPLATE_FACE_EDIT_ID = "id";
        public static string TEMPLATE_FACE_EDIT_NO = "no";
        public static string TEMPLATE_FACE_EDIT_LTOPX = "leftTopX";
        public static string TEMPLATE_FACE_EDIT_LTOPY = "leftTopY";
        public static string TEMPLATE_FACE_EDIT_LBOTTOMX = "leftBottomX";
        public static string TEMPLATE_FACE_EDIT_LBOTTOMY = "leftBottomY";
        public static string TEMPLATE_FACE_EDIT_RTOPX = "rightTopX";
        public static string TEMPLATE_FACE_EDIT_RTOPY = "rightTopY";
        public static string TEMPLATE_FACE_EDIT_RBOTTOMX = "rightBottomX";
        public static string TEMPLATE_FACE_EDIT_RBOTTOMY = "rightBottomY";

        //TemplateThumbnailConfig64x64表约繁人数据
        public static string TABLE_TEMPLATE_THUMBNAIL64x64 = "TemplateThumbnailConfig64x64";
        /// <summary>
        /// Every column text here matches its counterpart in the face-edit group; only the table
        /// name differs.
        /// </summary>
        public static string TEMPLATE_THUMBNAIL64x64_USER_NAME = "userName";
        public static string TEMPLATE_THUMBNAIL64x64_TYPE = "type";
        public static string TEMPLATE_THUMBNAIL64x64_ID = "id";
        public static string TEMPLATE_THUMBNAIL64x64_NO = "no";
        public static string TEMPLATE_THUMBNAIL64x64_LTOPX = "leftTopX";
        public static string TEMPLATE_THUMBNAIL64x64_LTOPY = "leftTopY";
        public static string TEMPLATE_THUMBNAIL64x64_LBOTTOMX = "leftBottomX";
        public static string TEMPLATE_THUMBNAIL64x64_LBOTTOMY = "leftBottomY";
        public static string TEMPLATE_THUMBNAIL64x64_RTOPX = "rightTopX";
        public static string TEMPLATE_THUMBNAIL64x64_RTOPY = "rightTopY";
        public static string TEMPLATE_THUMBNAIL64x64_RBOTTOMX = "rightBottomX";
        public static string TEMPLATE_THUMBNAIL64x64_RBOTTOMY = "rightBottomY";

        //UserInfo表约繁人数据
        public static string TABLE_USER_INFO = "UserInfo";
        /// <summary>
        /// USER_NAME carries no table prefix, unlike the other groups. The UserInfo create
        /// statement makes this column the sole primary key.
        /// </summary>
        public static string USER_NAME = "userName";
        public static string USER_NICK_NAME = "nickName";
        public static string USER_GENDER = "gender";
        public static string USER_PORTRAIT_URL = "portraitUrl";        
        public static string USER_HOME_PAGE = "homePage";
        public static string USER_MAIL = "mail";
        public static string USER_MEMORY_SPACE = "memorySpace";
        public static string USER_GOLD = "gold";
        /// <summary>
        /// The UserInfo table declares autoLogin as integer. Its clearing update compares the
        /// column with '1' and sets it to '0'.
        /// </summary>
        public static string USER_AUTO_LOGIN = "autoLogin";
        public static string USER_PASSWORD = "password";
        public static string USER_INFO_VERSION = "version";
        /// <summary>
        /// The column text is expirationDateTime, declared integer in UserInfo, whereas the
        /// loginTime and version columns are text.
        /// </summary>
        public static string USER_INFO_EXPIRATION_DATA_TIME = "expirationDateTime";
        public static string USER_LOGIN_TIME = "loginTime";
        public static string USER_BIRTHDAY = "birthday";
        public static string USER_CELLPHONE = "cellphone";
        public static string USER_REALNAME = "realname";
        public static string USER_BIRTHPLACE = "birthplace";
        public static string USER_RESIDENCE = "residence";
        public static string USER_QQ = "qq";
        public static string USER_SCHOOL = "school";
        public static string USER_COMPANY = "company";
        public static string USER_HOBBY = "hobby";
        public static string USER_LABEL = "label";
        public static string USER_POINTS = "points";
        public static string USER_RANK = "rank";
        public static string USER_MEDAL = "medal";
        public static string USER_BE_SEARCHED_BY_INFO = "beSearchedByInfo";

        //FriendList表约繁秃据
        public static string TABLE_FRIEND_LIST = "FriendList";
        /// <summary>
        /// Besides the table name, the FriendList group defines only this friend column.
        /// </summary>
        public static string FRIEND_USER_NAME = "friendUserName";


        //LocalDataInfo表约繁人数据

        public static string TABLE_LOCAL_DATA_INFO = "LocalDataInfo";
        /// <summary>
        /// Here dataType, not type, names the kind column. The version and expirationDateTime texts
        /// repeat those used in UserInfo.
        /// </summary>
        public static string LOCAL_DATA_USER_NAME = "userName";
        public static string LOCAL_DATA_TYPE = "dataType";
        public static string LOCAL_DATA_VERSION = "version";
        public static string LOCAL_DATA_EXPIRATION_DATA_TIME = "expirationDateTime";


        //TempFileInfo表约繁人数据

        public static string TABLE_TEMP_FILE_INFO = "TempFileInfo";
        /// <summary>
        /// Unlike most groups in this class, this one has no userName column.
        /// </summary>
        public static string TEMP_FILE_NAME = "fileName";
        public static string TEMP_FILE_URL = "url";
        public static string TEMP_FILE_SIZE = "fileSize";
        public static string TEMP_FILE_LAST_ACCESS_DATE_TIME = "lastAccessDateTime";
        public static string TEMP_FILE_EXPIRATION_DATA_TIME = "expirationDateTime";

        //TemplateDownload表约繁人数据
 
        public static string TABLE_TEMPLATE_DOWNLOAD = "TemplateDownload";
        /// <summary>
        /// Like TempFileInfo, this group has no userName column, and its columns start with type
        /// and id.
        /// </summary>
        public static string TEMPLATE_DOWNLOAD_TYPE = "type";
        public static string TEMPLATE_DOWNLOAD_ID = "id";
        public static string TEMPLATE_DOWNLOAD_SIZE = "size";
        public static string TEMPLATE_DOWNLOAD_NAME = "name";
        public static string TEMPLATE_DOWNLOAD_DES = "description";
        public static string TEMPLATE_DOWNLOAD_DESLENGTH = "descriptionMaxLength";
        public static string TEMPLATE_DOWNLOAD_URL = "templateUrl";
        public static string TEMPLATE_DOWNLOAD_MOVIE_URL = "movieUrl";
        public static string TEMPLATE_DOWNLOAD_IMG1_URL = "previewImgUrl1";
        public static string TEMPLATE_DOWNLOAD_IMG2_URL = "previewImgUrl2";
        /// <summary>
        /// These two column texts begin with a capital P, and UPDATETIME holds the text UploadTime.
        /// SQLite compares column names regardless of case, so the capitals do not change how names
        /// match.
        /// </summary>
        public static string TEMPLATE_DOWNLOAD_IMG1_PATH = "PreviewImgPath1";
        public static string TEMPLATE_DOWNLOAD_IMG2_PATH = "PreviewImgPath2";
        public static string TEMPLATE_DOWNLOAD_RECOMMEND = "recommendationIndex";
        public static string TEMPLATE_DOWNLOAD_POPULAR = "popularIndex";
        public static string TEMPLATE_DOWNLOAD_PRICE = "price";
        public static string TEMPLATE_DOWNLOAD_UPDATETIME = "UploadTime";

        //SNS消息约繁人数据

        public static string TABLE_SNS_MESSAGE = "SNSMessage";
        /// <summary>
        /// SNSMessageTableAdapter builds its table from this group and keys rows on userName and
        /// id. Its selects write UserName and Id as literals rather than reading these fields.
        /// </summary>
        public static string SNS_MESSAGE_USERNAME = "userName";
        public static string SNS_MESSAGE_ID = "id";
        public static string SNS_MESSAGE_CATEGORY = "category";
        public static string SNS_MESSAGE_CONTENT = "content";
        public static string SNS_MESSAGE_FROM = "fromUser";
        public static string SNS_MESSAGE_USERID = "userId";
        public static string SNS_MESSAGE_RESPONSE = "response";
        public static string SNS_MESSAGE_TIME = "time";
        public static string SNS_MESSAGE_URL = "url";
        /// <summary>
        /// The SNS adapter's clear command resets templateCategory and templateId to 0 together,
        /// matching rows on the pair.
        /// </summary>
        public static string SNS_MESSAGE_TEMPLATE_CATEGORY = "templateCategory";
        public static string SNS_MESSAGE_TEMPLATE_ID = "templateId";
        public static string SNS_MESSAGE_SIZE = "size";



        //UploadAnimationFile表约繁人数据
        public static string TABLE_UPLOAD_ANIMATION = "UploadAnimationFile";
        /// <summary>
        /// UPLOAD_ANIMATION_ID holds the text uploadAnimationId rather than id, so this group
        /// defines no plain id column.
        /// </summary>
        public static string UPLOAD_ANIMATION_USER_NAME = "userName";
        public static string UPLOAD_ANIMATION_TYPE = "type";
        public static string UPLOAD_ANIMATION_ID = "uploadAnimationId";
        public static string UPLOAD_ANIMATION_NAME = "name";
        public static string UPLOAD_ANIMATION_DES = "description";
        public static string UPLOAD_ANIMATION_DESLENGTH = "descriptionMaxLength";
        public static string UPLOAD_ANIMATION_PREVIEW_URL1 = "previewImgUrl1";
        public static string UPLOAD_ANIMATION_PREVIEW_URL2 = "previewImgUrl2";
        public static string UPLOAD_ANIMATION_DOWNLOAD_URL = "downloadUrl";
        public static string UPLOAD_ANIMATION_SIZE = "size";
        public static string UPLOAD_ANIMATION_SAVE_TYPE = "saveType";


        //TaskInfo 任务类　约繁人数据
        public static string TABLE_TASK_INFO = "TaskInfo";
        public static string TASK_INFO_CREAT_TIME = "creatTime";
        public static string TASK_INFO_TASK_TYPE = "taskType";
        public static string TASK_INFO_STATE = "state";
        public static string TASK_INFO_ID = "id";
        public static string TASK_INFO_TYPE = "type";
        public static string TASK_INFO_FILE_SIZE = "fileSize";
        public static string TASK_INFO_FILE_PATH = "filePath";
        public static string TASK_INFO_DOWNLOAD_URL = "downloadUrl";
        public static string TASK_INFO_FILE_NAME = "fileName";
        /// <summary>
        /// The constants ending in USER_ID hold user-name column texts: userName, sendToUserName
        /// and fromUserName.
        /// </summary>
        public static string TASK_INFO_USER_ID = "userName";
        public static string TASK_INFO_SEND_TO_USER_ID = "sendToUserName";
        public static string TASK_INFO_ERROR_MESSAGE = "errorMessage";
        public static string TASK_INFO_SAVE_PATH = "savePath";
        public static string TASK_INFO_FROM_USER_ID = "fromUserName";
        public static string TASK_INFO_MESSAGE_ID = "messageId";

        //购买怅嘶瞐嘿窒DATA
        public static string TABLE_BUY_TEMPLATE_INFO = "BuyTemplateInfo";
        /// <summary>
        /// Shares most column texts with TemplateDownload but adds userName and freetime. It has no
        /// preview image path columns and no UploadTime.
        /// </summary>
        public static string BUY_TEMPLATE_USER_NAME = "userName";
        public static string BUY_TEMPLATE_TYPE = "type";
        public static string BUY_TEMPLATE_ID = "id";
        public static string BUY_TEMPLATE_SIZE = "size";
        public static string BUY_TEMPLATE_NAME = "name";
        public static string BUY_TEMPLATE_DES = "description";
        public static string BUY_TEMPLATE_DESLENGTH = "descriptionMaxLength";
        public static string BUY_TEMPLATE_TEMPLATE_URL = "templateUrl";
        public static string BUY_TEMPLATE_MOVIE_URL = "movieUrl";
        public static string BUY_TEMPLATE_PREVIEW_URL1 = "previewImgUrl1";
        public static string BUY_TEMPLATE_PREVIEW_URL2 = "previewImgUrl2";
        public static string BUY_TEMPLATE_RECOMMEND = "recommendationIndex";
        public static string BUY_TEMPLATE_POPULAR = "popularIndex";
        public static string BUY_TEMPLATE_PRICE = "price";
        public static string BUY_TEMPLATE_FREE_TIME = "freetime";


        //登陆攻路DATA
        public static string TABLE_LOGIN_INFO = "LoginInfo";
        /// <summary>
        /// Each login column text is also a UserInfo column text: userName, autoLogin, password and
        /// loginTime.
        /// </summary>
        public static string LOGIN_USER_NAME = "userName";
        public static string LOGIN_USER_AUTO_LOGIN = "autoLogin";
        public static string LOGIN_USER_PASSWORD = "password";
        public static string LOGIN_USER_LOGIN_TIME = "loginTime";

        //人脸侨DATA
        public static string TABLE_FACE_IMG_INFO = "FaceImgInfo";
        /// <summary>
        /// As in most groups, userName and id come first, followed here by the name and path
        /// columns.
        /// </summary>
        public static string FACE_IMG_USER_NAME = "userName";
        public static string FACE_IMG_ID = "id";
        public static string FACE_IMG_NAME = "name";
        public static string FACE_IMG_PATH = "path";
    }
}
