using System.Collections;

namespace Util
{
    /// <summary>
    /// 定数定义
    /// </summary>
    public class Constants
    {
        //for paging
        public enum ViewList
        {
            /// <summary>
            /// The order fixes the underlying values, from Greet=0 up to None=5. Inserting a member
            /// shifts every later value.
            /// </summary>
            Greet,
            Love, 
            Vent,
            Festival,
            SearchResult,
            None,
            All,
            DEFAULT,
            MODIFY,
            // The upper-case names index the same category arrays as Greet to SearchResult, so
            // they are aliases with the same values.
            GREET = Greet,
            LOVE = Love,
            VENT = Vent,
            FESTIVAL = Festival,
            SEARCHRESULT = SearchResult
        }

        /// <summary>
        /// Category codes of templates and animations, as in ANIMATION_TYPE_NAME[1..4].
        /// </summary>
        public enum TemplateCtgTypes
        {
            Greet = 1,
            Festival = 2,
            Vent = 3,
            Love = 4
        }

        /// <summary>
        /// The sort codes come in pairs, with even values ascending and odd values descending.
        /// Callers compare raw integers, so the numbers must stay stable.
        /// </summary>
        public const int SORT_RECOMMEND_ASC = 0;
        public const int SORT_REMOMENND_DESC = 1;
        public const int SORT_UPDATE_TIME_ASC = 2;
        public const int SORT_UPDATE_TIME_DESC = 3;
        public const int SORT_PRICE_ASC = 4;
        public const int SORT_PRICE_DESC = 5;
        public const int SORT_POPULARITY_ASC = 6;
        public const int SORT_POPULARITY_DESC = 7; 

        /// <summary>
        /// 普通用户ID
        /// </summary>
        public static string COMMON_USER = "com";

        /// <summary>
        /// 头像文件名
        /// </summary>
        public static string FACE_FILE_NAME = "face{0}.jpg";

        /// <summary>
        /// zip格式
        /// </summary>
        public static string FILE_ZIP = ".zip";

        /// <summary>
        /// cpf格式
        /// </summary>
        public static string FILE_CPF = ".cpf";

        /// <summary>
        /// jpg格式
        /// </summary>
        public static string FILE_JPG = ".jpg";

        /// <summary>
        /// 问号
        /// </summary>
        public static string MARK_QUESTION = "?";

        /// <summary>
        /// 冒号
        /// </summary>
        public static string MARK_COLON = ":";

        /// <summary>
        /// 斜杠
        /// </summary>
        public static string MARK_SLASH = "/";

        /// <summary>
        /// 下划线
        /// </summary>
        public static string MARK_UNDER_LINE = "_";

        /// <summary>
        /// 逗号
        /// </summary>
        public static string MARK_COMMA = ",";

        /// <summary>
        /// 文件处理cpf类型
        /// </summary>
        public static int TYPE_CPF = 0;

        /// <summary>
        /// 文件处理gif类型
        /// </summary>
        public static int TYPE_GIF = 1;

        /// <summary>
        /// 模板名称
        /// </summary> 
        public static string TEMPLATE_NAME = "template";
        /// <summary>
        /// 动画名称
        /// </summary>
        public static string ANIMATION_NAME = "animation";

        /// <summary>
        /// 数据文件头长度
        /// </summary>
        public static int DATA_FILE_HEAD_LENGTH = 81;

        /// <summary>
        /// 相片文件起始文字
        /// </summary>
        public static string FACE_FILE_START_WITH = "face";

        /// <summary>
        /// 动画解压后的文件gif
        /// </summary>
        public static string ANIMATION_SUB_FILE_NAME_GIF = "animation.gif";

        /// <summary>
        /// 动画解压后的文件config
        /// </summary>
        public static string ANIMATION_SUB_FILE_NAME_CONFIG = "animationConfig.xml";

        /// <summary>
        /// 动画解压后的文件description
        /// </summary>
        public static string ANIMATION_SUB_FILE_NAME_DESCRIPTION = "description.xml";

        /// <summary>
        /// 动画解压后的文件Face
        /// </summary>
        public static string ANIMATION_SUB_FILE_NAME_FACE = FACE_FILE_START_WITH + Constants.MARK_QUESTION + ".jpg";

        /// <summary>
        /// 动画解压后的文件music
        /// </summary>
        public static string ANIMATION_SUB_FILE_NAME_MUSIC = "music.mp3";

        /// <summary>
        /// 动画解压后的文件sound
        /// </summary>
        public static string ANIMATION_SUB_FILE_NAME_SOUND = "sound.mp3";

        /// <summary>
        /// 动画解压后的文件thumbnail s
        /// </summary>
        public static string ANIMATION_SUB_FILE_NAME_THUMBNAIL_S = "thumbnail64x64.jpg";

        /// <summary>
        /// 动画解压后的文件thumbnail
        /// </summary>
        public static string ANIMATION_SUB_FILE_NAME_THUMBNAIL = "thumbnail.jpg";

        /// <summary>
        /// 动画二进制文件
        /// </summary>
        public static string ANIMATION_SUB_FILE_NAME_BIN = "animation.cpf";

        /// <summary>
        /// 模板解压后的文件config
        /// </summary>
        public static string TEMPLATE_SUB_FILE_NAME_DESCRIPTION = "description.xml";

        /// <summary>
        /// 模板解压后的文件music
        /// </summary>
        public static string TEMPLATE_SUB_FILE_NAME_MUSIC = "music.mp3";

        /// <summary>
        /// 模板解压后的文件template
        /// </summary>
        public static string TEMPLATE_SUB_FILE_NAME_GIF = "template.gif";

        /// <summary>
        /// 模板解压后的文件config
        /// </summary>
        public static string TEMPLATE_SUB_FILE_NAME_CONFIG = "templateConfig.xml";

        /// <summary>
        /// 模板解压后的文件thumbnailConfig
        /// </summary>
        public static string TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG_S = "thumbnailConfig64x64.xml";

        /// <summary>
        /// 动画解压后的文件thumbnailConfig
        /// </summary>
        public static string TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG = "thumbnailConfig.xml";

        /// <summary>
        /// 动画解压后的文件thumbnail face s
        /// </summary>
        public static string TEMPLATE_SUB_FILE_NAME_THUMBNAIL_FACE_S = "thumbnailFace64x64.png";

        /// <summary>
        /// 动画解压后的文件thumbnail face s
        /// </summary>
        public static string TEMPLATE_SUB_FILE_NAME_THUMBNAIL_S = "thumbnailFace64x64NoSample.png";

        /// <summary>
        /// 动画解压后的文件thumbnail face
        /// </summary>
        public static string TEMPLATE_SUB_FILE_NAME_THUMBNAIL_FACE = "thumbnailFace.png";

        /// <summary>
        /// 动画解压后的文件thumbnail
        /// </summary>
        public static string TEMPLATE_SUB_FILE_NAME_THUMBNAIL = "thumbnailFaceNoSample.png";

        /// <summary>
        /// 模板解压后的文件列表
        /// </summary>
        public static string[] TEMPLATE_SUB_FILE_LIST = new string[]
            {
                TEMPLATE_SUB_FILE_NAME_DESCRIPTION,
                TEMPLATE_SUB_FILE_NAME_MUSIC,
                TEMPLATE_SUB_FILE_NAME_GIF,
                TEMPLATE_SUB_FILE_NAME_CONFIG,
                TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG_S,
                TEMPLATE_SUB_FILE_NAME_THUMBNAIL_CONFIG,
                TEMPLATE_SUB_FILE_NAME_THUMBNAIL_FACE_S,
                TEMPLATE_SUB_FILE_NAME_THUMBNAIL_S,
                TEMPLATE_SUB_FILE_NAME_THUMBNAIL_FACE,
                TEMPLATE_SUB_FILE_NAME_THUMBNAIL
            };

        /// <summary>
        /// 动画解压后的文件列表
        /// </summary>
        public static string[] ANIMATION_SUB_FILE_LIST = new string[]
            {                        
                ANIMATION_SUB_FILE_NAME_GIF,
                ANIMATION_SUB_FILE_NAME_CONFIG,
                ANIMATION_SUB_FILE_NAME_DESCRIPTION,
                ANIMATION_SUB_FILE_NAME_FACE,
                ANIMATION_SUB_FILE_NAME_MUSIC,
                ANIMATION_SUB_FILE_NAME_SOUND,
                ANIMATION_SUB_FILE_NAME_THUMBNAIL_S,
                ANIMATION_SUB_FILE_NAME_THUMBNAIL
            };

        /// <summary>
        /// 子文件映射对照表
        /// </summary>
        public static Hashtable SUB_FILE_MAP = new Hashtable();

        /// <summary>
        /// 模板标签
        /// </summary>
        public static string XML_TAG_TEMPLATE = "template";
        /// <summary>
        ///  模板标签ID
        /// </summary>
        public static string XML_TAG_TEMPLATE_ID = "id";
        /// <summary>
        ///  模板标签尺寸
        /// </summary>
        public static string XML_TAG_TEMPLATE_SIZE = "size";
        /// <summary>
        ///  模板标签名称
        /// </summary>
        public static string XML_TAG_TEMPLATE_NAME = "name";
        /// <summary>
        ///  模板标签描述
        /// </summary>
        public static string XML_TAG_TEMPLATE_DESP = "description";
        /// <summary>
        ///  模板标签描述最大长度
        /// </summary>
        public static string XML_TAG_TEMPLATE_DESP_MAX_LEN = "maxLength";
        /// <summary>
        ///  模板标签URL
        /// </summary>
        public static string XML_TAG_TEMPLATE_URL = "templateUrl";
        /// <summary>
        ///  模板标签影片URL
        /// </summary>
        public static string XML_TAG_MOVIE_URL = "movieUrl";
        /// <summary>
        ///  模板标签影片名称1
        /// </summary>
        public static string XML_TAG_PREVIEW_IMG_URL_1 = "previewImgUrl1";
        /// <summary>
        /// 模板标签影片名称2
        /// </summary>
        public static string XML_TAG_PREVIEW_IMG_URL_2 = "previewImgUrl2";
        /// <summary>
        ///  模板标签影片URL
        /// </summary>
        public static string XML_TAG_RECOMMENDATION_INDEX = "recommendationIndex";
        /// <summary>
        ///  模板标签人气URL
        /// </summary>
        public static string XML_TAG_POPULAR_INDEX = "popularIndex";
        /// <summary>
        ///  模板标签价格URL
        /// </summary>
        public static string XML_TAG_PRICE = "price";

        /// <summary>
        /// The fields in this class are static but not readonly or const, so any code can reassign
        /// them at run time.
        /// </summary>
        public static string XML_TAG_FREE_TIME = "freetime";
        /// <summary>
        ///  模板标签编码
        /// </summary>
        public static string TEMP_XML_CODE = "utf-8";
        /// <summary>
        ///  模板标签内容
        /// </summary>
        public static string TEMP_CONTENT_TAG = "content";
        /// <summary>
        ///  模板标签属性个数
        /// </summary>
        public static int TEMP_CONTENT_ATT_COUNT = 0;
        /// <summary>
        ///  模板标签数量
        /// </summary>
        public static string TEMP_COUNT = "count";
        /// <summary>
        ///  模板组合标签
        /// </summary>
        public static string TEMP_TEMPLATE_TAG = "template";
        /// <summary>
        ///  模板标签类型
        /// </summary>
        public static string TEMP_TYPE_TAG = "type";
        /// <summary>
        ///  模板ID标签
        /// </summary>
        public static string TEMP_ID_TAG = "id";
        /// <summary>
        ///  模板标签名
        /// </summary>
        public static string TEMP_NAME_TAG = "name";

        /// <summary>
        ///  模板标签内容
        /// </summary>
        public static string ANIMA_CONTENT = "content";
        /// <summary>
        ///  模板标签型
        /// </summary>
        public static string ANIMA_TYPE = "type";
        /// <summary>
        /// 模板标签ID
        /// </summary>
        public static string ANIMA_ID = "id";
        /// <summary>
        /// 模板标签版本描述
        /// </summary>
        public static string ANIMA_DESC_MAXLEN = "maxLength";
        /// <summary>
        /// 模板标签名
        /// </summary>
        public static string ANIMA_NAME = "name";
        /// <summary>
        ///  模板标签描述
        /// </summary>
        public static string ANIMA_DESCRIPTION = "description";
        /// <summary>
        /// 模板标签相片预览
        /// </summary>
        public static string ANIMA_FACE_THUMB = "faceThumbnail";
        /// <summary>
        /// 模板标签相片预览缩略图
        /// </summary>
        public static string ANIMA_FACE_THUMB64x64 = "faceThumbnail64x64";
        /// <summary>
        ///  模板标签音频
        /// </summary>
        public static string ANIMA_MUSIC = "music";
        /// <summary>
        ///  模板标签相片块
        /// </summary>
        public static string ANIMA_FACE_INFO = "faceInfo";
        /// <summary>
        ///  模板标签相片数
        /// </summary>
        public static string ANIMA_FACE_COUNT = "faceCount";
        /// <summary>
        ///  模板标签相片
        /// </summary>
        public static string ANIMA_FACE = "face";
        /// <summary>
        ///  模板标签相片位置
        /// </summary>
        public static string ANIMA_FACE_INDEX = "index";
        /// <summary>
        ///  模板标签相片图像
        /// </summary>
        public static string ANIMA_FACE_IMAGE = "image";

        /// <summary>
        ///  模板标签内容
        /// </summary>
        public static string DESC_CONTENT = "content";
        /// <summary>
        ///  模板标签类型
        /// </summary>
        public static string DESC_TYPE = "type";
        /// <summary>
        ///  模板标签ID
        /// </summary>
        public static string DESC_ID = "id";
        /// <summary>
        ///  模板标签名称
        /// </summary>
        public static string DESC_NAME = "name";
        /// <summary>
        ///  模板标签描述
        /// </summary>
        public static string DESC_DESCRIPTION = "description";
        /// <summary>
        ///  模板标签描述长度（无）
        /// </summary> 
        public static int DESC_DESC_MAXLEN_NO = 0;
        /// <summary>
        ///  模板标签最新版本
        /// </summary>
        public static string DESC_DESC_MAXLEN = "maxLength";
        /// <summary>
        ///  模板标签相片预览
        /// </summary>
        public static string DESC_FACE_THUMB = "faceThumbnail";
        /// <summary>
        ///  模板标签相片64x64预览
        /// </summary>
        public static string DESC_FACE64x64_THUMB = "faceThumbnail64x64";
        /// <summary>
        ///  模板标签音频
        /// </summary>
        public static string DESC_MUSIC = "music";
        /// <summary>
        ///  模板缩略图thunbnailFace.png
        /// </summary>
        public static string DESC_FACE_THUMB_FILE = "thumbnailFace.png";
        /// <summary>
        ///  模板缩略图thunbnailFace64x64.png
        /// </summary>
        public static string DESC_FACE_THUMB_FILE_64x64 = "thumbnailFace64x64.png";

        /// <summary>
        /// 模板--动画制作处理标签thunbnailXXX.png
        /// </summary>
        public static string THUMB_CONFIG_TAG = "config";

        /// <summary>
        /// 模板--动画制作处理编辑tag标签
        /// </summary>
        public static string THUMB_FACE_EDIT_TAG = "faceEdit";

        /// <summary>
        ///  模板缩略图faceEdit64x64.png
        /// </summary>
        public static string THUMB_FACE_EDIT64x64_TAG = "faceEdit64x64";

        /// <summary>
        /// 图像名称
        /// </summary>
        public static string THUMB_FACE_EDIT_ATT_FILE = "file";
        /// <summary>
        ///  文件个数
        /// </summary>
        public static int THUMB_FACE_EDIT_ATT_FILE_NO = 0;
        /// <summary>
        ///  头像标签上下文切换
        /// </summary>
        public static string THUMB_FACE_EDIT_ATT_FACE_COUNT = "faceCount";
        /// <summary>
        ///  头像标签标签个数
        /// </summary>
        public static int THUMB_FACE_EDIT_ATT_FACE_COUNT_NO = 1;

        /// <summary>
        /// 面部标签
        /// </summary>
        public static string THUMB_FACE_TAG = "face";
        /// <summary>
        /// 面
        /// </summary> 
        public static string THUMB_FACE_ATT_INDEX = "index";
        /// <summary>
        ///  文件个数
        /// </summary>
        public static int THUMB_FACE_ATT_INDEX_NO = 0;

        /// <summary>
        ///  文本编辑标签
        /// </summary>
        public static string THUMB_TEXT_EDIT_TAG = "textEdit";
        /// <summary>
        /// 图像名称
        /// </summary>
        public static string THUMB_TEXT_EDIT_ATT_COUNT = "textCount";
        /// <summary>
        /// 文件个数
        /// </summary>
        public static int THUMB_TEXT_EDIT_ATT_COUNT_NO = 0;


        /// <summary>
        /// 文本标签
        /// </summary>
        public static string THUMB_TEXT_TAG = "text";

        /// <summary>
        ///  相片类型
        /// </summary>
        public static string THUMB_TEXT_ATT_INDEX = "index";
        /// <summary>
        ///  相片个数
        /// </summary>
        public static int THUMB_TEXT_ATT_INDEX_NO = 0;
        /// <summary>
        ///  模板文件template.gif
        /// </summary>
        public static string THUMB_TEMPLATE_GIF = "template.gif";

        /// <summary>
        ///  相片标签
        /// </summary>
        public static string FACE_TAG = "face";

        /// <summary>
        ///  相片第几面
        /// </summary>
        public static string FACE_INDEX_TAG = "index";
        /// <summary>
        ///  横轴左上方坐标
        /// </summary>
        public static string FACE_LEFT_TOP_X = "leftTopX";
        /// <summary>
        ///  纵轴左上方坐标
        /// </summary>
        public static string FACE_LEFT_TOP_Y = "leftTopY";
        /// <summary>
        ///  横轴左下方坐标
        /// </summary>
        public static string FACE_LEFT_BOTTOM_X = "leftBottomX";
        /// <summary>
        ///  纵轴左下方坐标
        /// </summary>
        public static string FACE_LEFT_BOTTOM_Y = "leftBottomY";
        /// <summary>
        ///  横轴右上方坐标
        /// </summary>
        public static string FACE_RIGHT_TOP_X = "rightTopX";
        /// <summary>
        ///  纵轴右上方坐标
        /// </summary>
        public static string FACE_RIGHT_TOP_Y = "rightTopY";
        /// <summary>
        ///  横轴右下方坐标
        /// </summary>
        public static string FACE_RIGHT_BOTTOM_X = "rightBottomX";
        /// <summary>
        ///  纵轴右下方坐标
        /// </summary>
        public static string FACE_RIGHT_BOTTOM_Y = "rightBottomY";

        /// <summary>
        /// 下载标签
        /// </summary>
        public static string XML_TAG_URL = "url";
        /// <summary>
        ///  下载ID标签
        /// </summary>
        public static string XML_TAG_ANIMATION_ID = "animation_id";
        /// <summary>
        /// 下载动画标签
        /// </summary>
        public static string XML_TAG_ANIMATION = "animation";
        /// <summary>
        ///  下载URL标签
        /// </summary>
        public static string XML_TAG_PREVIEW_IMG_URL1 = "previewImgUrl";
        /// <summary>
        ///  下载URL标签
        /// </summary>
        public static string XML_TAG_PREVIEW_IMG_URL2 = "previewImgUrl2";
        /// <summary>
        ///  下载URL标签
        /// </summary>
        public static string XML_TAG_DOWNLOAD_URL = "downloadUrl";
        /// <summary>
        ///  下载URL标签
        /// </summary>
        public static string XML_TAG_ANIMATION_SAVE_TYPE = "save_type";
 
        /// <summary>
        /// 连接超时时间5000ms
        /// </summary>
        public static int TIMEOUT_CONNECTION = 5000;

        /// <summary>
        /// DES密钥
        /// </summary>
        public static string DES_CIPHER = "YOUR_DES_KEY";

        /// <summary>
        /// 网站根目录
        /// </summary>
        public static string ROOT = System.Configuration.ConfigurationManager.AppSettings["ServerRoot"] ?? "http://www.cardsite.example/";
        /// <summary>
        /// 下载动画URL
        /// </summary>
        public static string DOWNLOAD_URL = ROOT + "?app=download&act=download";


        /// <summary>
        /// 用户窗口的跳转页面
        /// </summary>
        public static string BACK_MEMBERS_URL = "gourl.php?backurl=/index.php?app=member|id=";
        /// <summary>
        /// 动画窗口的跳转页面
        /// </summary>
        public static string BACK_ANIMATION_URL = "gourl.php?backurl=/members.php?app=usermarticle|act=donghualist|id=";
        /// <summary>
        /// 好友窗口的跳转页面
        /// </summary>
        public static string BACK_FRIENDS_URL = "gourl.php?backurl=/members.php?app=friends|act=search|search=1|id=";
        /// <summary>
        /// 个人信息窗口的跳转页面
        /// </summary>
        public static string BACK_INFO_URL = "gourl.php?backurl=/members.php?app=members|act=memberinfo|id=";
        /// <summary>
        /// 消息窗口的跳转页面
        /// </summary>
        public static string BACK_MESSAGE_URL = "gourl.php?backurl=/members.php?app=messages|type=1";
        /// <summary>
        /// PC端的API地址
        /// </summary>
        public static string API_URL = ROOT + "api.php?app=pc&";

        /// <summary>
        /// 其他模板下载地址
        /// </summary>
        public static string API_COMMON_TEMPLATE_URL = API_URL + "act=downId&";
        /// <summary>
        /// Static fields initialise in declaration order. ROOT must stay declared above every field
        /// built from it, or those fields see null.
        /// </summary>
        public static string API_COMMON_MOVIEW_AND_PREVIEW_IMAGE_URL = ROOT + "attachments/upload/file";

        /// <summary>
        /// 最新版本安装程序保存的位置
        /// </summary>
        public static string NEW_APK_PATH = @"/sdcard/CalreMex/new_app.apk";

        // API地址

        /// <summary>
        /// 参数标志
        /// </summary>
        public static string API_ACT = "act=";

        /// <summary>
        /// act：添加好友
        /// </summary>
        public static string API_ACTVALUE_ADD_FRIEND = "addFriend";
        /// <summary>
        /// act：提交个人信息
        /// </summary>
        public static string API_ACTVALUE_COMMIT_MY_INFO = "commitMyInfo";
        /// <summary>
        /// act：删除好友
        /// </summary>
        public static string API_ACTVALUE_DELETE_FRIEND = "deleteFriend";
        /// <summary>
        /// act：回应好友请求
        /// </summary>
        public static string API_ACTVALUE_FRIEND_RESPONSE = "friendResponse";
        /// <summary>
        /// act：获取好友信息
        /// </summary>
        public static string API_ACTVALUE_GET_FRIENDS_INFO = "getFriendsInfo";
        /// <summary>
        /// act：获取消息
        /// </summary>
        public static string API_ACTVALUE_GET_MESSAGE = "getMessage";
        /// <summary>
        /// act：获取个人信息
        /// </summary>
        public static string API_ACTVALUE_GET_MY_INFO = "getMyInfo";
        /// <summary>
        /// act：获取用户信息
        /// </summary>
        public static string API_ACTVALUE_GET_USER_INFO = "getUserInfo";
        /// <summary>
        /// act：查找用户（ID或昵称）
        /// </summary>
        public static string API_ACTVALUE_SEARCH_USER = "searchUser";
        /// <summary>
        /// act：登录
        /// </summary>
        public static string API_ACTVALUE_LOGIN = "login";
        /// <summary>
        /// act：登出
        /// </summary>
        public static string API_ACTVALUE_LOGOFF = "logoff";
        /// <summary>
        /// act：判断用户ID是否可用
        /// </summary>
        public static string API_ACTVALUE_CHECK_USER_ID = "checkUserID";
        /// <summary>
        /// act：注册
        /// </summary>
        public static string API_ACTVALUE_REGISTER = "regedit";
        /// <summary>
        /// act：获取模板的用户评价信息
        /// </summary>
        public static string API_ACTVALUE_TEMPLATE_INFO = "templateinfo";
        /// <summary>
        /// act：判断远程服务器小牛币是否已经足够
        /// </summary>
        public static string API_ACTVALUE_IS_GOLD_ENOUGH = "isGoldEnough";
        /// <summary>
        /// act：获取查找条件
        /// </summary>
        public static string API_ACTVALUE_GET_SEARCH_INFO = "getSearchInfo";
        /// <summary>
        /// act：查找
        /// </summary>
        public static string API_ACTVALUE_SEARCH = "search";
        /// <summary>
        /// act：获取种类的场景信息
        /// </summary>
        public static string API_ACTVALUE_CATEGORIES_INFO = "categoriesinfo";
        /// <summary>
        /// act：发送下载结果
        /// </summary>
        public static string API_ACTVALUE_POST_DOWNLOAD_RESULT = "postDownloadResult";
        /// <summary>
        /// act：制作并发送动画
        /// </summary>
        public static string API_ACTVALUE_SEND_ANIMATION = "sendAnimation";
        /// <summary>
        /// act：进行模板评价
        /// </summary>
        public static string API_ACTVALUE_TEMPLATE_APPRAISE = "templateAppraise";
        /// <summary>
        /// act：删除动画空间的动画
        /// </summary>
        public static string API_ACTVALUE_DELETE_MY_ANIMATION = "deleteMyAnimation";
        /// <summary>
        /// act：获取客户端已购买模板列表
        /// </summary>
        public static string API_ACTVALUE_GET_BUYED_TEMPLATE = "getBuyedTemplate";
        /// <summary>
        /// act：获取动画空间列表
        /// </summary>
        public static string API_ACTVALUE_GET_UPLOADED_ANIMATION = "getUploadedAnimation";

        /// <summary>
        /// act：反馈
        /// </summary>
        public static string API_ACTVALUE_FEED_BACK = "feedback";

        /// <summary>
        /// Like the other act values, this is appended after API_ACT in an API_URL query.
        /// </summary>
        public static string API_ACTVALUE_CHECK_ANIMATION_EXIST_IN_SPACE = "checkAnimename";

        /// <summary>
        /// Like the other act values, this is appended after API_ACT in an API_URL query.
        /// </summary>
        public static string API_ACTVALUE_GET_URL_FOR_UPLOAD = "getUrlForUpload";

        /// <summary>
        /// act：获取APK下载地址
        /// </summary>
        public static string API_ACTVALUE_GET_APK_DOWNLOAD_PATH = "update";

        /// <summary>
        /// act：获取ie的URL
        /// </summary>
        public static string API_ACTVALUE_GET_IE_URL = "getIeUrl";

        /// <summary>
        /// API_3GNCD标签
        /// </summary>
        public static string XML_TAG_3GNCD = "API_3GNCD";

        /// <summary>
        /// category标签
        /// </summary>
        public static string XML_TAG_CATEGORY = "category";

        /// <summary>
        /// 状态标签
        /// </summary>
        public static string XML_TAG_STATUS = "status";
        /// <summary>
        /// 状态：ok
        /// </summary>
        public static string XML_TAG_STATUS_OK = "ok";
        /// <summary>
        /// 状态：ng
        /// </summary>
        public static string XML_TAG_STATUS_NG = "ng";
        /// <summary>
        /// 错误码标签
        /// </summary>
        public static string XML_TAG_CODE = "code";
        /// <summary>
        /// 信息标签
        /// </summary>
        public static string XML_TAG_MSG = "msg";
        /// <summary>
        /// 是否有更新标签
        /// </summary>
        public static string XML_TAG_HAS_UPDATE = "has_update";
        /// <summary>
        /// 结果标签
        /// </summary>
        public static string XML_TAG_RESULT = "result";
        /// <summary>
        /// 结果标签：yes
        /// </summary>
        public static string XML_TAG_RESULT_YES = "yes";
        /// <summary>
        /// 结果标签：no
        /// </summary>
        public static string XML_TAG_RESULT_NO = "no";

        /// <summary>
        /// 官方首页链接
        /// </summary>
        public static string LINK_HOME_PAGE = ROOT;

        /// <summary>
        /// 帮助页面链接
        /// </summary>
        public static string LINK_HELP_PAGE = ROOT + "?app=help";

        /// <summary>
        /// 注册表子键
        /// </summary>
        public static string REGISTRY_SUBKEY = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";

        /// <summary>
        /// 自动运行标记
        /// </summary>
        public static string AUTORUN_FLAG = "AutoRunTornenia";

        /// <summary>
        /// 动画种类名称
        /// </summary>
        public static string[] ANIMATION_TYPE_NAME = 
        {
            "all",
            "everydayRegard",//"日常问候",
            "birthdayFestival",//"节日祝福",
            "abreactGag",//"搞怪吐槽",
            "familyLove"//"爱情亲情"
        };

        /// <summary>
        /// 最大进程数目
        /// </summary>
        public static int MAX_WORKING_SUM = 3;

        /// <summary>
        /// 图片最大像素
        /// </summary>
        public static int PIC_MAX_SIZE = 800;
    }
}
