namespace Data {
    using System;


    public partial class AMS : global::System.Data.DataSet {

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class BuyTemplateInfoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnUserName;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnId;

            private global::System.Data.DataColumn columnSize;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnDescriptionMaxLength;

            private global::System.Data.DataColumn columnTemplateUrl;

            private global::System.Data.DataColumn columnMovieUrl;

            private global::System.Data.DataColumn columnPreviewImgUrl1;

            private global::System.Data.DataColumn columnPreviewImgUrl2;

            private global::System.Data.DataColumn columnRecommendationIndex;

            private global::System.Data.DataColumn columnPopularIndex;

            private global::System.Data.DataColumn columnPrice;

            private global::System.Data.DataColumn columnFreetime;

            private BuyTemplateInfoRowChangeEventHandler au;

            private BuyTemplateInfoRowChangeEventHandler av;

            private BuyTemplateInfoRowChangeEventHandler aw;

            private BuyTemplateInfoRowChangeEventHandler ax;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BuyTemplateInfoDataTable() {
                this.TableName = "BuyTemplateInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected BuyTemplateInfoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeColumn {
                get {
                    return this.columnSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionMaxLengthColumn {
                get {
                    return this.columnDescriptionMaxLength;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemplateUrlColumn {
                get {
                    return this.columnTemplateUrl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MovieUrlColumn {
                get {
                    return this.columnMovieUrl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreviewImgUrl1Column {
                get {
                    return this.columnPreviewImgUrl1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreviewImgUrl2Column {
                get {
                    return this.columnPreviewImgUrl2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecommendationIndexColumn {
                get {
                    return this.columnRecommendationIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PopularIndexColumn {
                get {
                    return this.columnPopularIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FreetimeColumn {
                get {
                    return this.columnFreetime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BuyTemplateInfoRow this[int index] {
                get {
                    return ((BuyTemplateInfoRow)(this.Rows[index]));
                }
            }

            public event BuyTemplateInfoRowChangeEventHandler BuyTemplateInfoRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.au += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.au -= value;
                }
            }

            public event BuyTemplateInfoRowChangeEventHandler BuyTemplateInfoRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.av += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.av -= value;
                }
            }

            public event BuyTemplateInfoRowChangeEventHandler BuyTemplateInfoRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.aw += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.aw -= value;
                }
            }

            public event BuyTemplateInfoRowChangeEventHandler BuyTemplateInfoRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ax += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ax -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBuyTemplateInfoRow(BuyTemplateInfoRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BuyTemplateInfoRow FindByUserNameTypeId(string UserName, int Type, int Id) {
                return ((BuyTemplateInfoRow)(this.Rows.Find(new object[] {
                            UserName,
                            Type,
                            Id})));
            }
        }

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TemplateFileDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnUserName;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnId;

            private global::System.Data.DataColumn columnPath;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnMusic;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnDescriptionMaxLength;

            private global::System.Data.DataColumn columnFaceThumbnail;

            private global::System.Data.DataColumn columnFaceThumbnail64x64;

            private global::System.Data.DataColumn columnMakeTime;

            private TemplateFileRowChangeEventHandler j;

            private TemplateFileRowChangeEventHandler k;

            private TemplateFileRowChangeEventHandler l;

            private TemplateFileRowChangeEventHandler m;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateFileDataTable() {
                this.TableName = "TemplateFile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TemplateFileDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PathColumn {
                get {
                    return this.columnPath;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MusicColumn {
                get {
                    return this.columnMusic;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionMaxLengthColumn {
                get {
                    return this.columnDescriptionMaxLength;
                }
            }
        }

        public partial class MessageDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MessageDataTable cln = ((MessageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MessageDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnValue = base.Columns["Value"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnValue = new global::System.Data.DataColumn("Value", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                this.columnId.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MessageRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MessageRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.bc != null)) {
                    this.bc(this, new MessageRowChangeEvent(((MessageRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserInfoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnUserName;

            private global::System.Data.DataColumn columnNickName;

            private global::System.Data.DataColumn columnGender;

            private global::System.Data.DataColumn columnPortraitUrl;

            private global::System.Data.DataColumn columnHomePage;

            private global::System.Data.DataColumn columnMail;

            private global::System.Data.DataColumn columnMemorySpace;

            private global::System.Data.DataColumn columnGold;

            private global::System.Data.DataColumn columnAutoLogin;

            private global::System.Data.DataColumn columnPassword;

            private global::System.Data.DataColumn columnVersion;

            private global::System.Data.DataColumn columnExpirationDateTime;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserInfoDataTable() {
                this.TableName = "UserInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected UserInfoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NickNameColumn {
                get {
                    return this.columnNickName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GenderColumn {
                get {
                    return this.columnGender;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PortraitUrlColumn {
                get {
                    return this.columnPortraitUrl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HomePageColumn {
                get {
                    return this.columnHomePage;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MailColumn {
                get {
                    return this.columnMail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MemorySpaceColumn {
                get {
                    return this.columnMemorySpace;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoldColumn {
                get {
                    return this.columnGold;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AutoLoginColumn {
                get {
                    return this.columnAutoLogin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasswordColumn {
                get {
                    return this.columnPassword;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExpirationDateTimeColumn {
                get {
                    return this.columnExpirationDateTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserInfoRow this[int index] {
                get {
                    return ((UserInfoRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUserInfoRow(UserInfoRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserInfoRow AddUserInfoRow(string UserName, string NickName, string Gender, string PortraitUrl, string HomePage, string Mail, string MemorySpace, string Gold, int AutoLogin, string Password, string Version, int ExpirationDateTime) {
                UserInfoRow rowUserInfoRow = ((UserInfoRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        UserName,
                        NickName,
                        Gender,
                        PortraitUrl,
                        HomePage,
                        Mail,
                        MemorySpace,
                        Gold,
                        AutoLogin,
                        Password,
                        Version,
                        ExpirationDateTime};
                rowUserInfoRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUserInfoRow);
                return rowUserInfoRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserInfoRow FindByUserName(string UserName) {
                return ((UserInfoRow)(this.Rows.Find(new object[] {
                            UserName})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UserInfoDataTable cln = ((UserInfoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UserInfoDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUserName = base.Columns["UserName"];
                this.columnNickName = base.Columns["NickName"];
                this.columnGender = base.Columns["Gender"];
                this.columnPortraitUrl = base.Columns["PortraitUrl"];
                this.columnHomePage = base.Columns["HomePage"];
                this.columnMail = base.Columns["Mail"];
                this.columnMemorySpace = base.Columns["MemorySpace"];
                this.columnGold = base.Columns["Gold"];
                this.columnAutoLogin = base.Columns["AutoLogin"];
                this.columnPassword = base.Columns["Password"];
                this.columnVersion = base.Columns["Version"];
                this.columnExpirationDateTime = base.Columns["ExpirationDateTime"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnNickName = new global::System.Data.DataColumn("NickName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNickName);
                this.columnGender = new global::System.Data.DataColumn("Gender", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGender);
                this.columnPortraitUrl = new global::System.Data.DataColumn("PortraitUrl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPortraitUrl);
                this.columnHomePage = new global::System.Data.DataColumn("HomePage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHomePage);
                this.columnMail = new global::System.Data.DataColumn("Mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMail);
                this.columnMemorySpace = new global::System.Data.DataColumn("MemorySpace", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMemorySpace);
                this.columnGold = new global::System.Data.DataColumn("Gold", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGold);
                this.columnAutoLogin = new global::System.Data.DataColumn("AutoLogin", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoLogin);
                this.columnPassword = new global::System.Data.DataColumn("Password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassword);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnExpirationDateTime = new global::System.Data.DataColumn("ExpirationDateTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDateTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUserName}, true));
                this.columnUserName.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UserInfoRow NewUserInfoRow() {
                return ((UserInfoRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserInfoRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UserInfoRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FriendListDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnUserName;

            private global::System.Data.DataColumn columnFriendUserName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FriendListDataTable() {
                this.TableName = "FriendList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FriendUserNameColumn {
                get {
                    return this.columnFriendUserName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnFriendUserName = new global::System.Data.DataColumn("FriendUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFriendUserName);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FriendListRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(FriendListRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LocalDataInfoDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnUserName;

            private global::System.Data.DataColumn columnDataType;

            private global::System.Data.DataColumn columnVersion;

            private global::System.Data.DataColumn columnExpirationDateTime;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalDataInfoDataTable() {
                this.TableName = "LocalDataInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataTypeColumn {
                get {
                    return this.columnDataType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VersionColumn {
                get {
                    return this.columnVersion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExpirationDateTimeColumn {
                get {
                    return this.columnExpirationDateTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnDataType = new global::System.Data.DataColumn("DataType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataType);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnExpirationDateTime = new global::System.Data.DataColumn("ExpirationDateTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDateTime);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LocalDataInfoRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LocalDataInfoRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TempFileInfoDataTable : global::System.Data.DataTable {

            private global::System.Data.DataColumn columnUrl;

            private global::System.Data.DataColumn columnFileName;

            private global::System.Data.DataColumn columnFileSize;

            private global::System.Data.DataColumn columnLastAccessDateTime;

            private global::System.Data.DataColumn columnExpirationDateTime;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TempFileInfoDataTable() {
                this.TableName = "TempFileInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UrlColumn {
                get {
                    return this.columnUrl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FileNameColumn {
                get {
                    return this.columnFileName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FileSizeColumn {
                get {
                    return this.columnFileSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastAccessDateTimeColumn {
                get {
                    return this.columnLastAccessDateTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExpirationDateTimeColumn {
                get {
                    return this.columnExpirationDateTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUrl = new global::System.Data.DataColumn("Url", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUrl);
                this.columnFileName = new global::System.Data.DataColumn("FileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileName);
                this.columnFileSize = new global::System.Data.DataColumn("FileSize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileSize);
                this.columnLastAccessDateTime = new global::System.Data.DataColumn("LastAccessDateTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastAccessDateTime);
                this.columnExpirationDateTime = new global::System.Data.DataColumn("ExpirationDateTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDateTime);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TempFileInfoRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TempFileInfoRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SNSMessageDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnUserName;

            private global::System.Data.DataColumn columnId;

            private global::System.Data.DataColumn columnCategory;

            private global::System.Data.DataColumn columnContent;

            private global::System.Data.DataColumn columnFromUser;

            private global::System.Data.DataColumn columnUserId;

            private global::System.Data.DataColumn columnResponse;

            private global::System.Data.DataColumn columnTime;

            private global::System.Data.DataColumn columnUrl;

            private global::System.Data.DataColumn columnSize;

            private global::System.Data.DataColumn columnTemplateCategory;

            private global::System.Data.DataColumn columnTemplateId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SNSMessageDataTable() {
                this.TableName = "SNSMessage";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SNSMessageDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CategoryColumn {
                get {
                    return this.columnCategory;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContentColumn {
                get {
                    return this.columnContent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FromUserColumn {
                get {
                    return this.columnFromUser;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserIdColumn {
                get {
                    return this.columnUserId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResponseColumn {
                get {
                    return this.columnResponse;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TimeColumn {
                get {
                    return this.columnTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UrlColumn {
                get {
                    return this.columnUrl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeColumn {
                get {
                    return this.columnSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemplateCategoryColumn {
                get {
                    return this.columnTemplateCategory;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemplateIdColumn {
                get {
                    return this.columnTemplateId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SNSMessageRow this[int index] {
                get {
                    return ((SNSMessageRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSNSMessageRow(SNSMessageRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SNSMessageDataTable cln = ((SNSMessageDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SNSMessageDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUserName = base.Columns["UserName"];
                this.columnId = base.Columns["Id"];
                this.columnCategory = base.Columns["Category"];
                this.columnContent = base.Columns["Content"];
                this.columnFromUser = base.Columns["FromUser"];
                this.columnUserId = base.Columns["UserId"];
                this.columnResponse = base.Columns["Response"];
                this.columnTime = base.Columns["Time"];
                this.columnUrl = base.Columns["Url"];
                this.columnSize = base.Columns["Size"];
                this.columnTemplateCategory = base.Columns["TemplateCategory"];
                this.columnTemplateId = base.Columns["TemplateId"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnCategory = new global::System.Data.DataColumn("Category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnContent = new global::System.Data.DataColumn("Content", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContent);
                this.columnFromUser = new global::System.Data.DataColumn("FromUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromUser);
                this.columnUserId = new global::System.Data.DataColumn("UserId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserId);
                this.columnResponse = new global::System.Data.DataColumn("Response", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResponse);
                this.columnTime = new global::System.Data.DataColumn("Time", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime);
                this.columnUrl = new global::System.Data.DataColumn("Url", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUrl);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.columnTemplateCategory = new global::System.Data.DataColumn("TemplateCategory", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateCategory);
                this.columnTemplateId = new global::System.Data.DataColumn("TemplateId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUserName,
                                this.columnId}, true));
                this.columnUserName.AllowDBNull = false;
                this.columnId.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SNSMessageRow NewSNSMessageRow() {
                return ((SNSMessageRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SNSMessageRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SNSMessageRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TemplateDownloadDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnId;

            private global::System.Data.DataColumn columnSize;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnDescriptionMaxLength;

            private global::System.Data.DataColumn columnTemplateUrl;

            private global::System.Data.DataColumn columnMovieUrl;

            private global::System.Data.DataColumn columnPreviewImgUrl1;

            private global::System.Data.DataColumn columnPreviewImgUrl2;

            private global::System.Data.DataColumn columnPreviewImgPath1;

            private global::System.Data.DataColumn columnPreviewImgPath2;

            private global::System.Data.DataColumn columnRecommendationIndex;

            private global::System.Data.DataColumn columnPopularIndex;

            private global::System.Data.DataColumn columnPrice;

            private global::System.Data.DataColumn columnUploadTime;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateDownloadDataTable() {
                this.TableName = "TemplateDownload";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TemplateDownloadDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeColumn {
                get {
                    return this.columnSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionMaxLengthColumn {
                get {
                    return this.columnDescriptionMaxLength;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemplateUrlColumn {
                get {
                    return this.columnTemplateUrl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MovieUrlColumn {
                get {
                    return this.columnMovieUrl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreviewImgUrl1Column {
                get {
                    return this.columnPreviewImgUrl1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreviewImgUrl2Column {
                get {
                    return this.columnPreviewImgUrl2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreviewImgPath1Column {
                get {
                    return this.columnPreviewImgPath1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreviewImgPath2Column {
                get {
                    return this.columnPreviewImgPath2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecommendationIndexColumn {
                get {
                    return this.columnRecommendationIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PopularIndexColumn {
                get {
                    return this.columnPopularIndex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriceColumn {
                get {
                    return this.columnPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UploadTimeColumn {
                get {
                    return this.columnUploadTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateDownloadRow this[int index] {
                get {
                    return ((TemplateDownloadRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTemplateDownloadRow(TemplateDownloadRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TemplateDownloadDataTable cln = ((TemplateDownloadDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TemplateDownloadDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnType = base.Columns["Type"];
                this.columnId = base.Columns["Id"];
                this.columnSize = base.Columns["Size"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnDescriptionMaxLength = base.Columns["DescriptionMaxLength"];
                this.columnTemplateUrl = base.Columns["TemplateUrl"];
                this.columnMovieUrl = base.Columns["MovieUrl"];
                this.columnPreviewImgUrl1 = base.Columns["PreviewImgUrl1"];
                this.columnPreviewImgUrl2 = base.Columns["PreviewImgUrl2"];
                this.columnPreviewImgPath1 = base.Columns["PreviewImgPath1"];
                this.columnPreviewImgPath2 = base.Columns["PreviewImgPath2"];
                this.columnRecommendationIndex = base.Columns["RecommendationIndex"];
                this.columnPopularIndex = base.Columns["PopularIndex"];
                this.columnPrice = base.Columns["Price"];
                this.columnUploadTime = base.Columns["UploadTime"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnDescriptionMaxLength = new global::System.Data.DataColumn("DescriptionMaxLength", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescriptionMaxLength);
                this.columnTemplateUrl = new global::System.Data.DataColumn("TemplateUrl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateUrl);
                this.columnMovieUrl = new global::System.Data.DataColumn("MovieUrl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMovieUrl);
                this.columnPreviewImgUrl1 = new global::System.Data.DataColumn("PreviewImgUrl1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviewImgUrl1);
                this.columnPreviewImgUrl2 = new global::System.Data.DataColumn("PreviewImgUrl2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviewImgUrl2);
                this.columnPreviewImgPath1 = new global::System.Data.DataColumn("PreviewImgPath1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviewImgPath1);
                this.columnPreviewImgPath2 = new global::System.Data.DataColumn("PreviewImgPath2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviewImgPath2);
                this.columnRecommendationIndex = new global::System.Data.DataColumn("RecommendationIndex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecommendationIndex);
                this.columnPopularIndex = new global::System.Data.DataColumn("PopularIndex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPopularIndex);
                this.columnPrice = new global::System.Data.DataColumn("Price", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrice);
                this.columnUploadTime = new global::System.Data.DataColumn("UploadTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUploadTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnType,
                                this.columnId}, true));
                this.columnType.AllowDBNull = false;
                this.columnId.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateDownloadRow NewTemplateDownloadRow() {
                return ((TemplateDownloadRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TemplateDownloadRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TemplateDownloadRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AnimationFileDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnUserName;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnId;

            private global::System.Data.DataColumn columnPath;

            private global::System.Data.DataColumn columnSaveType;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnMusic;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnDescriptionMaxLength;

            private global::System.Data.DataColumn columnFaceThumbnail;

            private global::System.Data.DataColumn columnFaceThumbnail64x64;

            private global::System.Data.DataColumn columnUploadAnimationId;

            private global::System.Data.DataColumn columnMakeTime;

            private global::System.Data.DataColumn columnTemplateId;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnimationFileDataTable() {
                this.TableName = "AnimationFile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected AnimationFileDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PathColumn {
                get {
                    return this.columnPath;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaveTypeColumn {
                get {
                    return this.columnSaveType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MusicColumn {
                get {
                    return this.columnMusic;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionMaxLengthColumn {
                get {
                    return this.columnDescriptionMaxLength;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FaceThumbnailColumn {
                get {
                    return this.columnFaceThumbnail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FaceThumbnail64x64Column {
                get {
                    return this.columnFaceThumbnail64x64;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UploadAnimationIdColumn {
                get {
                    return this.columnUploadAnimationId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MakeTimeColumn {
                get {
                    return this.columnMakeTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemplateIdColumn {
                get {
                    return this.columnTemplateId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnimationFileRow this[int index] {
                get {
                    return ((AnimationFileRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAnimationFileRow(AnimationFileRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AnimationFileDataTable cln = ((AnimationFileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AnimationFileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUserName = base.Columns["UserName"];
                this.columnType = base.Columns["Type"];
                this.columnId = base.Columns["Id"];
                this.columnPath = base.Columns["Path"];
                this.columnSaveType = base.Columns["SaveType"];
                this.columnName = base.Columns["Name"];
                this.columnMusic = base.Columns["Music"];
                this.columnDescription = base.Columns["Description"];
                this.columnDescriptionMaxLength = base.Columns["DescriptionMaxLength"];
                this.columnFaceThumbnail = base.Columns["FaceThumbnail"];
                this.columnFaceThumbnail64x64 = base.Columns["FaceThumbnail64x64"];
                this.columnUploadAnimationId = base.Columns["UploadAnimationId"];
                this.columnMakeTime = base.Columns["MakeTime"];
                this.columnTemplateId = base.Columns["TemplateId"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnPath = new global::System.Data.DataColumn("Path", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath);
                this.columnSaveType = new global::System.Data.DataColumn("SaveType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaveType);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnMusic = new global::System.Data.DataColumn("Music", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMusic);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnDescriptionMaxLength = new global::System.Data.DataColumn("DescriptionMaxLength", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescriptionMaxLength);
                this.columnFaceThumbnail = new global::System.Data.DataColumn("FaceThumbnail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFaceThumbnail);
                this.columnFaceThumbnail64x64 = new global::System.Data.DataColumn("FaceThumbnail64x64", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFaceThumbnail64x64);
                this.columnUploadAnimationId = new global::System.Data.DataColumn("UploadAnimationId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUploadAnimationId);
                this.columnMakeTime = new global::System.Data.DataColumn("MakeTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMakeTime);
                this.columnTemplateId = new global::System.Data.DataColumn("TemplateId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateId);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUserName,
                                this.columnType,
                                this.columnId}, true));
                this.columnUserName.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
                this.columnId.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnimationFileRow NewAnimationFileRow() {
                return ((AnimationFileRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AnimationFileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AnimationFileRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UploadAnimationFileDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnUserName;

            private global::System.Data.DataColumn columnType;

            private global::System.Data.DataColumn columnUploadAnimationId;

            private global::System.Data.DataColumn columnSize;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnDescriptionMaxLength;

            private global::System.Data.DataColumn columnPreviewImgUrl1;

            private global::System.Data.DataColumn columnPreviewImgUrl2;

            private global::System.Data.DataColumn columnDownloadUrl;

            private global::System.Data.DataColumn columnUploadTime;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UploadAnimationFileDataTable() {
                this.TableName = "UploadAnimationFile";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected UploadAnimationFileDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UploadAnimationIdColumn {
                get {
                    return this.columnUploadAnimationId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SizeColumn {
                get {
                    return this.columnSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionMaxLengthColumn {
                get {
                    return this.columnDescriptionMaxLength;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreviewImgUrl1Column {
                get {
                    return this.columnPreviewImgUrl1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PreviewImgUrl2Column {
                get {
                    return this.columnPreviewImgUrl2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DownloadUrlColumn {
                get {
                    return this.columnDownloadUrl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UploadTimeColumn {
                get {
                    return this.columnUploadTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UploadAnimationFileRow this[int index] {
                get {
                    return ((UploadAnimationFileRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUploadAnimationFileRow(UploadAnimationFileRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UploadAnimationFileDataTable cln = ((UploadAnimationFileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UploadAnimationFileDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUserName = base.Columns["UserName"];
                this.columnType = base.Columns["Type"];
                this.columnUploadAnimationId = base.Columns["UploadAnimationId"];
                this.columnSize = base.Columns["Size"];
                this.columnName = base.Columns["Name"];
                this.columnDescription = base.Columns["Description"];
                this.columnDescriptionMaxLength = base.Columns["DescriptionMaxLength"];
                this.columnPreviewImgUrl1 = base.Columns["PreviewImgUrl1"];
                this.columnPreviewImgUrl2 = base.Columns["PreviewImgUrl2"];
                this.columnDownloadUrl = base.Columns["DownloadUrl"];
                this.columnUploadTime = base.Columns["UploadTime"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnUploadAnimationId = new global::System.Data.DataColumn("UploadAnimationId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUploadAnimationId);
                this.columnSize = new global::System.Data.DataColumn("Size", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSize);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnDescriptionMaxLength = new global::System.Data.DataColumn("DescriptionMaxLength", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescriptionMaxLength);
                this.columnPreviewImgUrl1 = new global::System.Data.DataColumn("PreviewImgUrl1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviewImgUrl1);
                this.columnPreviewImgUrl2 = new global::System.Data.DataColumn("PreviewImgUrl2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreviewImgUrl2);
                this.columnDownloadUrl = new global::System.Data.DataColumn("DownloadUrl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDownloadUrl);
                this.columnUploadTime = new global::System.Data.DataColumn("UploadTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUploadTime);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UploadAnimationFileRow NewUploadAnimationFileRow() {
                return ((UploadAnimationFileRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UploadAnimationFileRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UploadAnimationFileRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AnimationFileRow : global::System.Data.DataRow {

            private AnimationFileDataTable tableAnimationFile;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AnimationFileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAnimationFile = ((AnimationFileDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    return ((string)(this[this.tableAnimationFile.UserNameColumn]));
                }
                set {
                    this[this.tableAnimationFile.UserNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    return ((int)(this[this.tableAnimationFile.TypeColumn]));
                }
                set {
                    this[this.tableAnimationFile.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableAnimationFile.IdColumn]));
                }
                set {
                    this[this.tableAnimationFile.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Path {
                get {
                    if (this.IsPathNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAnimationFile.PathColumn]));
                    }
                }
                set {
                    this[this.tableAnimationFile.PathColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SaveType {
                get {
                    try {
                        return ((int)(this[this.tableAnimationFile.SaveTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'AnimationFile\' にある列 \'SaveType\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableAnimationFile.SaveTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    if (this.IsNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAnimationFile.NameColumn]));
                    }
                }
                set {
                    this[this.tableAnimationFile.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Music {
                get {
                    if (this.IsMusicNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAnimationFile.MusicColumn]));
                    }
                }
                set {
                    this[this.tableAnimationFile.MusicColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    if (this.IsDescriptionNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAnimationFile.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tableAnimationFile.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DescriptionMaxLength {
                get {
                    try {
                        return ((int)(this[this.tableAnimationFile.DescriptionMaxLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'AnimationFile\' にある列 \'DescriptionMaxLength\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableAnimationFile.DescriptionMaxLengthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FaceThumbnail {
                get {
                    if (this.IsFaceThumbnailNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAnimationFile.FaceThumbnailColumn]));
                    }
                }
                set {
                    this[this.tableAnimationFile.FaceThumbnailColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FaceThumbnail64x64 {
                get {
                    if (this.IsFaceThumbnail64x64Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAnimationFile.FaceThumbnail64x64Column]));
                    }
                }
                set {
                    this[this.tableAnimationFile.FaceThumbnail64x64Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UploadAnimationId {
                get {
                    if (this.IsUploadAnimationIdNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAnimationFile.UploadAnimationIdColumn]));
                    }
                }
                set {
                    this[this.tableAnimationFile.UploadAnimationIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MakeTime {
                get {
                    if (this.IsMakeTimeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableAnimationFile.MakeTimeColumn]));
                    }
                }
                set {
                    this[this.tableAnimationFile.MakeTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TemplateId {
                get {
                    try {
                        return ((int)(this[this.tableAnimationFile.TemplateIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'AnimationFile\' にある列 \'TemplateId\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableAnimationFile.TemplateIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPathNull() {
                return this.IsNull(this.tableAnimationFile.PathColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableAnimationFile.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMusicNull() {
                return this.IsNull(this.tableAnimationFile.MusicColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAnimationFile.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaceThumbnailNull() {
                return this.IsNull(this.tableAnimationFile.FaceThumbnailColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaceThumbnail64x64Null() {
                return this.IsNull(this.tableAnimationFile.FaceThumbnail64x64Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUploadAnimationIdNull() {
                return this.IsNull(this.tableAnimationFile.UploadAnimationIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMakeTimeNull() {
                return this.IsNull(this.tableAnimationFile.MakeTimeColumn);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BuyTemplateInfoRow : global::System.Data.DataRow {

            private BuyTemplateInfoDataTable tableBuyTemplateInfo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BuyTemplateInfoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBuyTemplateInfo = ((BuyTemplateInfoDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    return ((string)(this[this.tableBuyTemplateInfo.UserNameColumn]));
                }
                set {
                    this[this.tableBuyTemplateInfo.UserNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    return ((int)(this[this.tableBuyTemplateInfo.TypeColumn]));
                }
                set {
                    this[this.tableBuyTemplateInfo.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableBuyTemplateInfo.IdColumn]));
                }
                set {
                    this[this.tableBuyTemplateInfo.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Size {
                get {
                    try {
                        return ((int)(this[this.tableBuyTemplateInfo.SizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'BuyTemplateInfo\' にある列 \'Size\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableBuyTemplateInfo.SizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    if (this.IsNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableBuyTemplateInfo.NameColumn]));
                    }
                }
                set {
                    this[this.tableBuyTemplateInfo.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    if (this.IsDescriptionNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableBuyTemplateInfo.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tableBuyTemplateInfo.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DescriptionMaxLength {
                get {
                    try {
                        return ((int)(this[this.tableBuyTemplateInfo.DescriptionMaxLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'BuyTemplateInfo\' にある列 \'DescriptionMaxLength\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableBuyTemplateInfo.DescriptionMaxLengthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TemplateUrl {
                get {
                    if (this.IsTemplateUrlNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableBuyTemplateInfo.TemplateUrlColumn]));
                    }
                }
                set {
                    this[this.tableBuyTemplateInfo.TemplateUrlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MovieUrl {
                get {
                    if (this.IsMovieUrlNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableBuyTemplateInfo.MovieUrlColumn]));
                    }
                }
                set {
                    this[this.tableBuyTemplateInfo.MovieUrlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreviewImgUrl1 {
                get {
                    if (this.IsPreviewImgUrl1Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableBuyTemplateInfo.PreviewImgUrl1Column]));
                    }
                }
                set {
                    this[this.tableBuyTemplateInfo.PreviewImgUrl1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreviewImgUrl2 {
                get {
                    if (this.IsPreviewImgUrl2Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableBuyTemplateInfo.PreviewImgUrl2Column]));
                    }
                }
                set {
                    this[this.tableBuyTemplateInfo.PreviewImgUrl2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecommendationIndex {
                get {
                    if (this.IsRecommendationIndexNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableBuyTemplateInfo.RecommendationIndexColumn]));
                    }
                }
                set {
                    this[this.tableBuyTemplateInfo.RecommendationIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PopularIndex {
                get {
                    if (this.IsPopularIndexNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableBuyTemplateInfo.PopularIndexColumn]));
                    }
                }
                set {
                    this[this.tableBuyTemplateInfo.PopularIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Price {
                get {
                    try {
                        return ((int)(this[this.tableBuyTemplateInfo.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'BuyTemplateInfo\' にある列 \'Price\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableBuyTemplateInfo.PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Freetime {
                get {
                    try {
                        return ((int)(this[this.tableBuyTemplateInfo.FreetimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'BuyTemplateInfo\' にある列 \'Freetime\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableBuyTemplateInfo.FreetimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableBuyTemplateInfo.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableBuyTemplateInfo.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTemplateUrlNull() {
                return this.IsNull(this.tableBuyTemplateInfo.TemplateUrlColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMovieUrlNull() {
                return this.IsNull(this.tableBuyTemplateInfo.MovieUrlColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviewImgUrl1Null() {
                return this.IsNull(this.tableBuyTemplateInfo.PreviewImgUrl1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviewImgUrl2Null() {
                return this.IsNull(this.tableBuyTemplateInfo.PreviewImgUrl2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecommendationIndexNull() {
                return this.IsNull(this.tableBuyTemplateInfo.RecommendationIndexColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPopularIndexNull() {
                return this.IsNull(this.tableBuyTemplateInfo.PopularIndexColumn);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TemplateFileRow : global::System.Data.DataRow {

            private TemplateFileDataTable tableTemplateFile;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TemplateFileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTemplateFile = ((TemplateFileDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    return ((string)(this[this.tableTemplateFile.UserNameColumn]));
                }
                set {
                    this[this.tableTemplateFile.UserNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    return ((int)(this[this.tableTemplateFile.TypeColumn]));
                }
                set {
                    this[this.tableTemplateFile.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTemplateFile.IdColumn]));
                }
                set {
                    this[this.tableTemplateFile.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Path {
                get {
                    if (this.IsPathNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateFile.PathColumn]));
                    }
                }
                set {
                    this[this.tableTemplateFile.PathColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    if (this.IsNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateFile.NameColumn]));
                    }
                }
                set {
                    this[this.tableTemplateFile.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Music {
                get {
                    if (this.IsMusicNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateFile.MusicColumn]));
                    }
                }
                set {
                    this[this.tableTemplateFile.MusicColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    if (this.IsDescriptionNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateFile.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tableTemplateFile.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DescriptionMaxLength {
                get {
                    try {
                        return ((int)(this[this.tableTemplateFile.DescriptionMaxLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateFile\' にある列 \'DescriptionMaxLength\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateFile.DescriptionMaxLengthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FaceThumbnail {
                get {
                    if (this.IsFaceThumbnailNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateFile.FaceThumbnailColumn]));
                    }
                }
                set {
                    this[this.tableTemplateFile.FaceThumbnailColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FaceThumbnail64x64 {
                get {
                    if (this.IsFaceThumbnail64x64Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateFile.FaceThumbnail64x64Column]));
                    }
                }
                set {
                    this[this.tableTemplateFile.FaceThumbnail64x64Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MakeTime {
                get {
                    if (this.IsMakeTimeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateFile.MakeTimeColumn]));
                    }
                }
                set {
                    this[this.tableTemplateFile.MakeTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPathNull() {
                return this.IsNull(this.tableTemplateFile.PathColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableTemplateFile.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMusicNull() {
                return this.IsNull(this.tableTemplateFile.MusicColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableTemplateFile.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaceThumbnailNull() {
                return this.IsNull(this.tableTemplateFile.FaceThumbnailColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaceThumbnail64x64Null() {
                return this.IsNull(this.tableTemplateFile.FaceThumbnail64x64Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMakeTimeNull() {
                return this.IsNull(this.tableTemplateFile.MakeTimeColumn);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UploadAnimationFileRow : global::System.Data.DataRow {

            private UploadAnimationFileDataTable tableUploadAnimationFile;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UploadAnimationFileRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUploadAnimationFile = ((UploadAnimationFileDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    if (this.IsUserNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableUploadAnimationFile.UserNameColumn]));
                    }
                }
                set {
                    this[this.tableUploadAnimationFile.UserNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tableUploadAnimationFile.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'UploadAnimationFile\' にある列 \'Type\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableUploadAnimationFile.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UploadAnimationId {
                get {
                    try {
                        return ((int)(this[this.tableUploadAnimationFile.UploadAnimationIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'UploadAnimationFile\' にある列 \'UploadAnimationId\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableUploadAnimationFile.UploadAnimationIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Size {
                get {
                    try {
                        return ((int)(this[this.tableUploadAnimationFile.SizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'UploadAnimationFile\' にある列 \'Size\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableUploadAnimationFile.SizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    if (this.IsNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableUploadAnimationFile.NameColumn]));
                    }
                }
                set {
                    this[this.tableUploadAnimationFile.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    if (this.IsDescriptionNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableUploadAnimationFile.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tableUploadAnimationFile.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DescriptionMaxLength {
                get {
                    try {
                        return ((int)(this[this.tableUploadAnimationFile.DescriptionMaxLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'UploadAnimationFile\' にある列 \'DescriptionMaxLength\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableUploadAnimationFile.DescriptionMaxLengthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreviewImgUrl1 {
                get {
                    if (this.IsPreviewImgUrl1Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableUploadAnimationFile.PreviewImgUrl1Column]));
                    }
                }
                set {
                    this[this.tableUploadAnimationFile.PreviewImgUrl1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreviewImgUrl2 {
                get {
                    if (this.IsPreviewImgUrl2Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableUploadAnimationFile.PreviewImgUrl2Column]));
                    }
                }
                set {
                    this[this.tableUploadAnimationFile.PreviewImgUrl2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DownloadUrl {
                get {
                    if (this.IsDownloadUrlNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableUploadAnimationFile.DownloadUrlColumn]));
                    }
                }
                set {
                    this[this.tableUploadAnimationFile.DownloadUrlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UploadTime {
                get {
                    if (this.IsUploadTimeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableUploadAnimationFile.UploadTimeColumn]));
                    }
                }
                set {
                    this[this.tableUploadAnimationFile.UploadTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserNameNull() {
                return this.IsNull(this.tableUploadAnimationFile.UserNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableUploadAnimationFile.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableUploadAnimationFile.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviewImgUrl1Null() {
                return this.IsNull(this.tableUploadAnimationFile.PreviewImgUrl1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviewImgUrl2Null() {
                return this.IsNull(this.tableUploadAnimationFile.PreviewImgUrl2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDownloadUrlNull() {
                return this.IsNull(this.tableUploadAnimationFile.DownloadUrlColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUploadTimeNull() {
                return this.IsNull(this.tableUploadAnimationFile.UploadTimeColumn);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TemplateThumbnailConfig64x64Row : global::System.Data.DataRow {

            private TemplateThumbnailConfig64x64DataTable tableTemplateThumbnailConfig64x64;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TemplateThumbnailConfig64x64Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTemplateThumbnailConfig64x64 = ((TemplateThumbnailConfig64x64DataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    return ((string)(this[this.tableTemplateThumbnailConfig64x64.UserNameColumn]));
                }
                set {
                    this[this.tableTemplateThumbnailConfig64x64.UserNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    return ((int)(this[this.tableTemplateThumbnailConfig64x64.TypeColumn]));
                }
                set {
                    this[this.tableTemplateThumbnailConfig64x64.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTemplateThumbnailConfig64x64.IdColumn]));
                }
                set {
                    this[this.tableTemplateThumbnailConfig64x64.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int No {
                get {
                    return ((int)(this[this.tableTemplateThumbnailConfig64x64.NoColumn]));
                }
                set {
                    this[this.tableTemplateThumbnailConfig64x64.NoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LeftTopX {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfig64x64.LeftTopXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfig64x64\' にある列 \'LeftTopX\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfig64x64.LeftTopXColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LeftTopY {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfig64x64.LeftTopYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfig64x64\' にある列 \'LeftTopY\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfig64x64.LeftTopYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LeftBottomX {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfig64x64.LeftBottomXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfig64x64\' にある列 \'LeftBottomX\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfig64x64.LeftBottomXColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LeftBottomY {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfig64x64.LeftBottomYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfig64x64\' にある列 \'LeftBottomY\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfig64x64.LeftBottomYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RightTopX {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfig64x64.RightTopXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfig64x64\' にある列 \'RightTopX\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfig64x64.RightTopXColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RightTopY {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfig64x64.RightTopYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfig64x64\' にある列 \'RightTopY\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfig64x64.RightTopYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RightBottomX {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfig64x64.RightBottomXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfig64x64\' にある列 \'RightBottomX\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfig64x64.RightBottomXColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RightBottomY {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfig64x64.RightBottomYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfig64x64\' にある列 \'RightBottomY\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfig64x64.RightBottomYColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MessageRow : global::System.Data.DataRow {

            private MessageDataTable tableMessage;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MessageRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMessage = ((MessageDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Id {
                get {
                    return ((string)(this[this.tableMessage.IdColumn]));
                }
                set {
                    this[this.tableMessage.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Value {
                get {
                    try {
                        return ((string)(this[this.tableMessage.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'Message\' にある列 \'Value\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMessage.ValueColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TemplateThumbnailConfigFaceEditRow : global::System.Data.DataRow {

            private TemplateThumbnailConfigFaceEditDataTable tableTemplateThumbnailConfigFaceEdit;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TemplateThumbnailConfigFaceEditRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTemplateThumbnailConfigFaceEdit = ((TemplateThumbnailConfigFaceEditDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    return ((string)(this[this.tableTemplateThumbnailConfigFaceEdit.UserNameColumn]));
                }
                set {
                    this[this.tableTemplateThumbnailConfigFaceEdit.UserNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Type {
                get {
                    return ((int)(this[this.tableTemplateThumbnailConfigFaceEdit.TypeColumn]));
                }
                set {
                    this[this.tableTemplateThumbnailConfigFaceEdit.TypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTemplateThumbnailConfigFaceEdit.IdColumn]));
                }
                set {
                    this[this.tableTemplateThumbnailConfigFaceEdit.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int No {
                get {
                    return ((int)(this[this.tableTemplateThumbnailConfigFaceEdit.NoColumn]));
                }
                set {
                    this[this.tableTemplateThumbnailConfigFaceEdit.NoColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LeftTopX {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfigFaceEdit.LeftTopXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfigFaceEdit\' にある列 \'LeftTopX\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfigFaceEdit.LeftTopXColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LeftTopY {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfigFaceEdit.LeftTopYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfigFaceEdit\' にある列 \'LeftTopY\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfigFaceEdit.LeftTopYColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LeftBottomX {
                get {
                    try {
                        return ((int)(this[this.tableTemplateThumbnailConfigFaceEdit.LeftBottomXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateThumbnailConfigFaceEdit\' にある列 \'LeftBottomX\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateThumbnailConfigFaceEdit.LeftBottomXColumn] = value;
                }
            }
        }

        public partial class TemplateDownloadRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    return ((int)(this[this.tableTemplateDownload.IdColumn]));
                }
                set {
                    this[this.tableTemplateDownload.IdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Size {
                get {
                    try {
                        return ((int)(this[this.tableTemplateDownload.SizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateDownload\' にある列 \'Size\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateDownload.SizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    if (this.IsNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateDownload.NameColumn]));
                    }
                }
                set {
                    this[this.tableTemplateDownload.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    if (this.IsDescriptionNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateDownload.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tableTemplateDownload.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DescriptionMaxLength {
                get {
                    try {
                        return ((int)(this[this.tableTemplateDownload.DescriptionMaxLengthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateDownload\' にある列 \'DescriptionMaxLength\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateDownload.DescriptionMaxLengthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TemplateUrl {
                get {
                    if (this.IsTemplateUrlNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateDownload.TemplateUrlColumn]));
                    }
                }
                set {
                    this[this.tableTemplateDownload.TemplateUrlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MovieUrl {
                get {
                    if (this.IsMovieUrlNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateDownload.MovieUrlColumn]));
                    }
                }
                set {
                    this[this.tableTemplateDownload.MovieUrlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreviewImgUrl1 {
                get {
                    if (this.IsPreviewImgUrl1Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateDownload.PreviewImgUrl1Column]));
                    }
                }
                set {
                    this[this.tableTemplateDownload.PreviewImgUrl1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreviewImgUrl2 {
                get {
                    if (this.IsPreviewImgUrl2Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateDownload.PreviewImgUrl2Column]));
                    }
                }
                set {
                    this[this.tableTemplateDownload.PreviewImgUrl2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreviewImgPath1 {
                get {
                    if (this.IsPreviewImgPath1Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateDownload.PreviewImgPath1Column]));
                    }
                }
                set {
                    this[this.tableTemplateDownload.PreviewImgPath1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreviewImgPath2 {
                get {
                    if (this.IsPreviewImgPath2Null()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateDownload.PreviewImgPath2Column]));
                    }
                }
                set {
                    this[this.tableTemplateDownload.PreviewImgPath2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecommendationIndex {
                get {
                    if (this.IsRecommendationIndexNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateDownload.RecommendationIndexColumn]));
                    }
                }
                set {
                    this[this.tableTemplateDownload.RecommendationIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PopularIndex {
                get {
                    if (this.IsPopularIndexNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateDownload.PopularIndexColumn]));
                    }
                }
                set {
                    this[this.tableTemplateDownload.PopularIndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Price {
                get {
                    try {
                        return ((int)(this[this.tableTemplateDownload.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateDownload\' にある列 \'Price\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateDownload.PriceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UploadTime {
                get {
                    if (this.IsUploadTimeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateDownload.UploadTimeColumn]));
                    }
                }
                set {
                    this[this.tableTemplateDownload.UploadTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableTemplateDownload.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableTemplateDownload.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTemplateUrlNull() {
                return this.IsNull(this.tableTemplateDownload.TemplateUrlColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMovieUrlNull() {
                return this.IsNull(this.tableTemplateDownload.MovieUrlColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviewImgUrl1Null() {
                return this.IsNull(this.tableTemplateDownload.PreviewImgUrl1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviewImgUrl2Null() {
                return this.IsNull(this.tableTemplateDownload.PreviewImgUrl2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviewImgPath1Null() {
                return this.IsNull(this.tableTemplateDownload.PreviewImgPath1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreviewImgPath2Null() {
                return this.IsNull(this.tableTemplateDownload.PreviewImgPath2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecommendationIndexNull() {
                return this.IsNull(this.tableTemplateDownload.RecommendationIndexColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPopularIndexNull() {
                return this.IsNull(this.tableTemplateDownload.PopularIndexColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUploadTimeNull() {
                return this.IsNull(this.tableTemplateDownload.UploadTimeColumn);
            }
        }

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BuyTemplateInfoRowChangeEvent : global::System.EventArgs {

            private BuyTemplateInfoRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BuyTemplateInfoRowChangeEvent(BuyTemplateInfoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BuyTemplateInfoRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void BuyTemplateInfoRowChangeEventHandler(object sender, BuyTemplateInfoRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TemplateFileRowChangeEvent : global::System.EventArgs {

            private TemplateFileRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateFileRowChangeEvent(TemplateFileRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateFileRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void TemplateFileRowChangeEventHandler(object sender, TemplateFileRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TemplateThumbnailConfig64x64RowChangeEvent : global::System.EventArgs {

            private TemplateThumbnailConfig64x64Row eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateThumbnailConfig64x64RowChangeEvent(TemplateThumbnailConfig64x64Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateThumbnailConfig64x64Row Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void TemplateThumbnailConfig64x64RowChangeEventHandler(object sender, TemplateThumbnailConfig64x64RowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TemplateThumbnailConfigFaceEditRowChangeEvent : global::System.EventArgs {

            private TemplateThumbnailConfigFaceEditRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateThumbnailConfigFaceEditRowChangeEvent(TemplateThumbnailConfigFaceEditRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateThumbnailConfigFaceEditRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void TemplateThumbnailConfigFaceEditRowChangeEventHandler(object sender, TemplateThumbnailConfigFaceEditRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MessageRowChangeEvent : global::System.EventArgs {

            private MessageRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MessageRowChangeEvent(MessageRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MessageRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        public delegate void MessageRowChangeEventHandler(object sender, MessageRowChangeEvent e);
    }
}
