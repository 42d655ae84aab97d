namespace Data {
    using System;
    
    
    public partial class AMS : global::System.Data.DataSet {
        
        public partial class TemplateThumbnailConfigFaceEditRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LeftBottomY {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfigFaceEdit.LeftBottomYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfigFaceEdit\' にある列 \'LeftBottomY\' の値は DBNull " +
                                "です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfigFaceEdit.LeftBottomYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RightTopX {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfigFaceEdit.RightTopXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfigFaceEdit\' にある列 \'RightTopX\' の値は DBNull " +
                                "です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfigFaceEdit.RightTopXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RightTopY {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfigFaceEdit.RightTopYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfigFaceEdit\' にある列 \'RightTopY\' の値は DBNull " +
                                "です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfigFaceEdit.RightTopYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RightBottomX {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfigFaceEdit.RightBottomXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfigFaceEdit\' にある列 \'RightBottomX\' の値は DBNu" +
                                "ll です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfigFaceEdit.RightBottomXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RightBottomY {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfigFaceEdit.RightBottomYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfigFaceEdit\' にある列 \'RightBottomY\' の値は DBNu" +
                                "ll です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfigFaceEdit.RightBottomYColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeftTopXNull() {
                return this.IsNull(this.tableTemplateThumbnailConfigFaceEdit.LeftTopXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeftTopXNull() {
                this[this.tableTemplateThumbnailConfigFaceEdit.LeftTopXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeftTopYNull() {
                return this.IsNull(this.tableTemplateThumbnailConfigFaceEdit.LeftTopYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeftTopYNull() {
                this[this.tableTemplateThumbnailConfigFaceEdit.LeftTopYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeftBottomXNull() {
                return this.IsNull(this.tableTemplateThumbnailConfigFaceEdit.LeftBottomXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeftBottomXNull() {
                this[this.tableTemplateThumbnailConfigFaceEdit.LeftBottomXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLeftBottomYNull() {
                return this.IsNull(this.tableTemplateThumbnailConfigFaceEdit.LeftBottomYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLeftBottomYNull() {
                this[this.tableTemplateThumbnailConfigFaceEdit.LeftBottomYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRightTopXNull() {
                return this.IsNull(this.tableTemplateThumbnailConfigFaceEdit.RightTopXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRightTopXNull() {
                this[this.tableTemplateThumbnailConfigFaceEdit.RightTopXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRightTopYNull() {
                return this.IsNull(this.tableTemplateThumbnailConfigFaceEdit.RightTopYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRightTopYNull() {
                this[this.tableTemplateThumbnailConfigFaceEdit.RightTopYColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRightBottomXNull() {
                return this.IsNull(this.tableTemplateThumbnailConfigFaceEdit.RightBottomXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRightBottomXNull() {
                this[this.tableTemplateThumbnailConfigFaceEdit.RightBottomXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRightBottomYNull() {
                return this.IsNull(this.tableTemplateThumbnailConfigFaceEdit.RightBottomYColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRightBottomYNull() {
                this[this.tableTemplateThumbnailConfigFaceEdit.RightBottomYColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserInfoRow : global::System.Data.DataRow {
            
            private UserInfoDataTable tableUserInfo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UserInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUserInfo = ((UserInfoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    return ((string)(this[this.tableUserInfo.UserNameColumn]));
                }
                set {
                    this[this.tableUserInfo.UserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NickName {
                get {
                    if (this.IsNickNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableUserInfo.NickNameColumn]));
                    }
                }
                set {
                    this[this.tableUserInfo.NickNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Gender {
                get {
                    try {
                        return ((string)(this[this.tableUserInfo.GenderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'UserInfo\' にある列 \'Gender\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableUserInfo.GenderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PortraitUrl {
                get {
                    if (this.IsPortraitUrlNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableUserInfo.PortraitUrlColumn]));
                    }
                }
                set {
                    this[this.tableUserInfo.PortraitUrlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HomePage {
                get {
                    if (this.IsHomePageNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableUserInfo.HomePageColumn]));
                    }
                }
                set {
                    this[this.tableUserInfo.HomePageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Mail {
                get {
                    if (this.IsMailNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableUserInfo.MailColumn]));
                    }
                }
                set {
                    this[this.tableUserInfo.MailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MemorySpace {
                get {
                    if (this.IsMemorySpaceNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableUserInfo.MemorySpaceColumn]));
                    }
                }
                set {
                    this[this.tableUserInfo.MemorySpaceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Gold {
                get {
                    try {
                        return ((string)(this[this.tableUserInfo.GoldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'UserInfo\' にある列 \'Gold\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableUserInfo.GoldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AutoLogin {
                get {
                    try {
                        return ((int)(this[this.tableUserInfo.AutoLoginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'UserInfo\' にある列 \'AutoLogin\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableUserInfo.AutoLoginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Password {
                get {
                    if (this.IsPasswordNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableUserInfo.PasswordColumn]));
                    }
                }
                set {
                    this[this.tableUserInfo.PasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    if (this.IsVersionNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableUserInfo.VersionColumn]));
                    }
                }
                set {
                    this[this.tableUserInfo.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ExpirationDateTime {
                get {
                    try {
                        return ((int)(this[this.tableUserInfo.ExpirationDateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'UserInfo\' にある列 \'ExpirationDateTime\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableUserInfo.ExpirationDateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNickNameNull() {
                return this.IsNull(this.tableUserInfo.NickNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNickNameNull() {
                this[this.tableUserInfo.NickNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGenderNull() {
                return this.IsNull(this.tableUserInfo.GenderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGenderNull() {
                this[this.tableUserInfo.GenderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPortraitUrlNull() {
                return this.IsNull(this.tableUserInfo.PortraitUrlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPortraitUrlNull() {
                this[this.tableUserInfo.PortraitUrlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHomePageNull() {
                return this.IsNull(this.tableUserInfo.HomePageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHomePageNull() {
                this[this.tableUserInfo.HomePageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMailNull() {
                return this.IsNull(this.tableUserInfo.MailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMailNull() {
                this[this.tableUserInfo.MailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMemorySpaceNull() {
                return this.IsNull(this.tableUserInfo.MemorySpaceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMemorySpaceNull() {
                this[this.tableUserInfo.MemorySpaceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGoldNull() {
                return this.IsNull(this.tableUserInfo.GoldColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGoldNull() {
                this[this.tableUserInfo.GoldColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAutoLoginNull() {
                return this.IsNull(this.tableUserInfo.AutoLoginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAutoLoginNull() {
                this[this.tableUserInfo.AutoLoginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPasswordNull() {
                return this.IsNull(this.tableUserInfo.PasswordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPasswordNull() {
                this[this.tableUserInfo.PasswordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull() {
                return this.IsNull(this.tableUserInfo.VersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull() {
                this[this.tableUserInfo.VersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpirationDateTimeNull() {
                return this.IsNull(this.tableUserInfo.ExpirationDateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpirationDateTimeNull() {
                this[this.tableUserInfo.ExpirationDateTimeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FriendListRow : global::System.Data.DataRow {
            
            private FriendListDataTable tableFriendList;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FriendListRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFriendList = ((FriendListDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    return ((string)(this[this.tableFriendList.UserNameColumn]));
                }
                set {
                    this[this.tableFriendList.UserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FriendUserName {
                get {
                    return ((string)(this[this.tableFriendList.FriendUserNameColumn]));
                }
                set {
                    this[this.tableFriendList.FriendUserNameColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LocalDataInfoRow : global::System.Data.DataRow {
            
            private LocalDataInfoDataTable tableLocalDataInfo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LocalDataInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLocalDataInfo = ((LocalDataInfoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    return ((string)(this[this.tableLocalDataInfo.UserNameColumn]));
                }
                set {
                    this[this.tableLocalDataInfo.UserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataType {
                get {
                    return ((string)(this[this.tableLocalDataInfo.DataTypeColumn]));
                }
                set {
                    this[this.tableLocalDataInfo.DataTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Version {
                get {
                    if (this.IsVersionNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableLocalDataInfo.VersionColumn]));
                    }
                }
                set {
                    this[this.tableLocalDataInfo.VersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ExpirationDateTime {
                get {
                    try {
                        return ((int)(this[this.tableLocalDataInfo.ExpirationDateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'LocalDataInfo\' にある列 \'ExpirationDateTime\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableLocalDataInfo.ExpirationDateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVersionNull() {
                return this.IsNull(this.tableLocalDataInfo.VersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVersionNull() {
                this[this.tableLocalDataInfo.VersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpirationDateTimeNull() {
                return this.IsNull(this.tableLocalDataInfo.ExpirationDateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpirationDateTimeNull() {
                this[this.tableLocalDataInfo.ExpirationDateTimeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TempFileInfoRow : global::System.Data.DataRow {
            
            private TempFileInfoDataTable tableTempFileInfo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TempFileInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTempFileInfo = ((TempFileInfoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Url {
                get {
                    return ((string)(this[this.tableTempFileInfo.UrlColumn]));
                }
                set {
                    this[this.tableTempFileInfo.UrlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FileName {
                get {
                    if (this.IsFileNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTempFileInfo.FileNameColumn]));
                    }
                }
                set {
                    this[this.tableTempFileInfo.FileNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FileSize {
                get {
                    try {
                        return ((int)(this[this.tableTempFileInfo.FileSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TempFileInfo\' にある列 \'FileSize\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTempFileInfo.FileSizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LastAccessDateTime {
                get {
                    try {
                        return ((int)(this[this.tableTempFileInfo.LastAccessDateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TempFileInfo\' にある列 \'LastAccessDateTime\' の値は DBNull です" +
                                "。", e);
                    }
                }
                set {
                    this[this.tableTempFileInfo.LastAccessDateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ExpirationDateTime {
                get {
                    try {
                        return ((int)(this[this.tableTempFileInfo.ExpirationDateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TempFileInfo\' にある列 \'ExpirationDateTime\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTempFileInfo.ExpirationDateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFileNameNull() {
                return this.IsNull(this.tableTempFileInfo.FileNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFileNameNull() {
                this[this.tableTempFileInfo.FileNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFileSizeNull() {
                return this.IsNull(this.tableTempFileInfo.FileSizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFileSizeNull() {
                this[this.tableTempFileInfo.FileSizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastAccessDateTimeNull() {
                return this.IsNull(this.tableTempFileInfo.LastAccessDateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastAccessDateTimeNull() {
                this[this.tableTempFileInfo.LastAccessDateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpirationDateTimeNull() {
                return this.IsNull(this.tableTempFileInfo.ExpirationDateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpirationDateTimeNull() {
                this[this.tableTempFileInfo.ExpirationDateTimeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SNSMessageRow : global::System.Data.DataRow {
            
            private SNSMessageDataTable tableSNSMessage;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SNSMessageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSNSMessage = ((SNSMessageDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    return ((string)(this[this.tableSNSMessage.UserNameColumn]));
                }
                set {
                    this[this.tableSNSMessage.UserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableSNSMessage.IdColumn]));
                }
                set {
                    this[this.tableSNSMessage.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    if (this.IsCategoryNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSNSMessage.CategoryColumn]));
                    }
                }
                set {
                    this[this.tableSNSMessage.CategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Content {
                get {
                    if (this.IsContentNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSNSMessage.ContentColumn]));
                    }
                }
                set {
                    this[this.tableSNSMessage.ContentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FromUser {
                get {
                    if (this.IsFromUserNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSNSMessage.FromUserColumn]));
                    }
                }
                set {
                    this[this.tableSNSMessage.FromUserColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserId {
                get {
                    if (this.IsUserIdNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSNSMessage.UserIdColumn]));
                    }
                }
                set {
                    this[this.tableSNSMessage.UserIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Response {
                get {
                    if (this.IsResponseNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSNSMessage.ResponseColumn]));
                    }
                }
                set {
                    this[this.tableSNSMessage.ResponseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Time {
                get {
                    if (this.IsTimeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSNSMessage.TimeColumn]));
                    }
                }
                set {
                    this[this.tableSNSMessage.TimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Url {
                get {
                    if (this.IsUrlNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableSNSMessage.UrlColumn]));
                    }
                }
                set {
                    this[this.tableSNSMessage.UrlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Size {
                get {
                    try {
                        return ((int)(this[this.tableSNSMessage.SizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'SNSMessage\' にある列 \'Size\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableSNSMessage.SizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TemplateCategory {
                get {
                    try {
                        return ((int)(this[this.tableSNSMessage.TemplateCategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'SNSMessage\' にある列 \'TemplateCategory\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableSNSMessage.TemplateCategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TemplateId {
                get {
                    try {
                        return ((int)(this[this.tableSNSMessage.TemplateIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'SNSMessage\' にある列 \'TemplateId\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableSNSMessage.TemplateIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryNull() {
                return this.IsNull(this.tableSNSMessage.CategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryNull() {
                this[this.tableSNSMessage.CategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContentNull() {
                return this.IsNull(this.tableSNSMessage.ContentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContentNull() {
                this[this.tableSNSMessage.ContentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromUserNull() {
                return this.IsNull(this.tableSNSMessage.FromUserColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromUserNull() {
                this[this.tableSNSMessage.FromUserColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserIdNull() {
                return this.IsNull(this.tableSNSMessage.UserIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserIdNull() {
                this[this.tableSNSMessage.UserIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResponseNull() {
                return this.IsNull(this.tableSNSMessage.ResponseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResponseNull() {
                this[this.tableSNSMessage.ResponseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeNull() {
                return this.IsNull(this.tableSNSMessage.TimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeNull() {
                this[this.tableSNSMessage.TimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUrlNull() {
                return this.IsNull(this.tableSNSMessage.UrlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUrlNull() {
                this[this.tableSNSMessage.UrlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSizeNull() {
                return this.IsNull(this.tableSNSMessage.SizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSizeNull() {
                this[this.tableSNSMessage.SizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTemplateCategoryNull() {
                return this.IsNull(this.tableSNSMessage.TemplateCategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTemplateCategoryNull() {
                this[this.tableSNSMessage.TemplateCategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTemplateIdNull() {
                return this.IsNull(this.tableSNSMessage.TemplateIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTemplateIdNull() {
                this[this.tableSNSMessage.TemplateIdColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TemplateDownloadRow : global::System.Data.DataRow {
            
            private TemplateDownloadDataTable tableTemplateDownload;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TemplateDownloadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTemplateDownload = ((TemplateDownloadDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    return ((int)(this[this.tableTemplateDownload.TypeColumn]));
                }
                set {
                    this[this.tableTemplateDownload.TypeColumn] = value;
                }
            }
        }
    }
}
