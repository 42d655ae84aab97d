namespace Data {
    using System;


    public partial class AMSView : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TemplateViewDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnUserName;

            private global::System.Data.DataColumn columnTemplateType;

            private global::System.Data.DataColumn columnTemplateId;

            private global::System.Data.DataColumn columnTemplateName;

            private global::System.Data.DataColumn columnTemplatePicture;

            private global::System.Data.DataColumn columnGoldCoin;

            private global::System.Data.DataColumn columnTemplateUrl;

            private global::System.Data.DataColumn columnTemplateSize;

            private global::System.Data.DataColumn columnMovie;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnUploadTime;

            private global::System.Data.DataColumn columnPopularity;

            private global::System.Data.DataColumn columnRecommend;

            private global::System.Data.DataColumn columnIsSelected;

            private global::System.Data.DataColumn columnIsDownloaded;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateViewDataTable() {
                this.TableName = "TemplateView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TemplateViewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn TemplateTypeColumn {
                get {
                    return this.columnTemplateType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemplateIdColumn {
                get {
                    return this.columnTemplateId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemplateNameColumn {
                get {
                    return this.columnTemplateName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemplatePictureColumn {
                get {
                    return this.columnTemplatePicture;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GoldCoinColumn {
                get {
                    return this.columnGoldCoin;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemplateUrlColumn {
                get {
                    return this.columnTemplateUrl;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemplateSizeColumn {
                get {
                    return this.columnTemplateSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MovieColumn {
                get {
                    return this.columnMovie;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UploadTimeColumn {
                get {
                    return this.columnUploadTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PopularityColumn {
                get {
                    return this.columnPopularity;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecommendColumn {
                get {
                    return this.columnRecommend;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsSelectedColumn {
                get {
                    return this.columnIsSelected;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsDownloadedColumn {
                get {
                    return this.columnIsDownloaded;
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
            public TemplateViewRow this[int index] {
                get {
                    return ((TemplateViewRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTemplateViewRow(TemplateViewRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateViewRow AddTemplateViewRow(string UserName, int TemplateType, int TemplateId, string TemplateName, string TemplatePicture, int GoldCoin, string TemplateUrl, string TemplateSize, string Movie, string Description, string UploadTime, string Popularity, string Recommend, bool IsSelected, bool IsDownloaded) {
                TemplateViewRow rowTemplateViewRow = ((TemplateViewRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        UserName,
                        TemplateType,
                        TemplateId,
                        TemplateName,
                        TemplatePicture,
                        GoldCoin,
                        TemplateUrl,
                        TemplateSize,
                        Movie,
                        Description,
                        UploadTime,
                        Popularity,
                        Recommend,
                        IsSelected,
                        IsDownloaded};
                rowTemplateViewRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTemplateViewRow);
                return rowTemplateViewRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateViewRow FindByTemplateIdTemplateTypeUserName(int TemplateId, int TemplateType, string UserName) {
                return ((TemplateViewRow)(this.Rows.Find(new object[] {
                            TemplateId,
                            TemplateType,
                            UserName})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TemplateViewDataTable cln = ((TemplateViewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TemplateViewDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUserName = base.Columns["UserName"];
                this.columnTemplateType = base.Columns["TemplateType"];
                this.columnTemplateId = base.Columns["TemplateId"];
                this.columnTemplateName = base.Columns["TemplateName"];
                this.columnTemplatePicture = base.Columns["TemplatePicture"];
                this.columnGoldCoin = base.Columns["GoldCoin"];
                this.columnTemplateUrl = base.Columns["TemplateUrl"];
                this.columnTemplateSize = base.Columns["TemplateSize"];
                this.columnMovie = base.Columns["Movie"];
                this.columnDescription = base.Columns["Description"];
                this.columnUploadTime = base.Columns["UploadTime"];
                this.columnPopularity = base.Columns["Popularity"];
                this.columnRecommend = base.Columns["Recommend"];
                this.columnIsSelected = base.Columns["IsSelected"];
                this.columnIsDownloaded = base.Columns["IsDownloaded"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnTemplateType = new global::System.Data.DataColumn("TemplateType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateType);
                this.columnTemplateId = new global::System.Data.DataColumn("TemplateId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateId);
                this.columnTemplateName = new global::System.Data.DataColumn("TemplateName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateName);
                this.columnTemplatePicture = new global::System.Data.DataColumn("TemplatePicture", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplatePicture);
                this.columnGoldCoin = new global::System.Data.DataColumn("GoldCoin", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGoldCoin);
                this.columnTemplateUrl = new global::System.Data.DataColumn("TemplateUrl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateUrl);
                this.columnTemplateSize = new global::System.Data.DataColumn("TemplateSize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateSize);
                this.columnMovie = new global::System.Data.DataColumn("Movie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMovie);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnUploadTime = new global::System.Data.DataColumn("UploadTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUploadTime);
                this.columnPopularity = new global::System.Data.DataColumn("Popularity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPopularity);
                this.columnRecommend = new global::System.Data.DataColumn("Recommend", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecommend);
                this.columnIsSelected = new global::System.Data.DataColumn("IsSelected", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsSelected);
                this.columnIsDownloaded = new global::System.Data.DataColumn("IsDownloaded", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDownloaded);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTemplateId,
                                this.columnTemplateType,
                                this.columnUserName}, true));
                this.columnTemplateId.AllowDBNull = false;
                this.columnTemplateType.AllowDBNull = false;
                this.columnUserName.AllowDBNull = false;
                this.columnGoldCoin.DefaultValue = ((object)(0));
                this.columnIsSelected.DefaultValue = ((object)(false));
                this.columnIsDownloaded.DefaultValue = ((object)(false));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateViewRow NewTemplateViewRow() {
                return ((TemplateViewRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TemplateViewRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TemplateViewRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTemplateViewRow(TemplateViewRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MessageViewDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnUserName;

            private global::System.Data.DataColumn columnMessageId;

            private global::System.Data.DataColumn columnCategory;

            private global::System.Data.DataColumn columnContent;

            private global::System.Data.DataColumn columnFromUserName;

            private global::System.Data.DataColumn columnUserId;

            private global::System.Data.DataColumn columnFromNickName;

            private global::System.Data.DataColumn columnPortraitUrl;

            private global::System.Data.DataColumn columnResponse;

            private global::System.Data.DataColumn columnTime;

            private global::System.Data.DataColumn columnUrl;

            private global::System.Data.DataColumn columnTemplateSize;

            private global::System.Data.DataColumn columnTemplateId;

            private global::System.Data.DataColumn columnTemplateCategory;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MessageViewDataTable() {
                this.TableName = "MessageView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected MessageViewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn MessageIdColumn {
                get {
                    return this.columnMessageId;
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
            public global::System.Data.DataColumn FromUserNameColumn {
                get {
                    return this.columnFromUserName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserIdColumn {
                get {
                    return this.columnUserId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FromNickNameColumn {
                get {
                    return this.columnFromNickName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PortraitUrlColumn {
                get {
                    return this.columnPortraitUrl;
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
            public global::System.Data.DataColumn TemplateSizeColumn {
                get {
                    return this.columnTemplateSize;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemplateIdColumn {
                get {
                    return this.columnTemplateId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TemplateCategoryColumn {
                get {
                    return this.columnTemplateCategory;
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
            public MessageViewRow this[int index] {
                get {
                    return ((MessageViewRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMessageViewRow(MessageViewRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MessageViewDataTable cln = ((MessageViewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MessageViewDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUserName = base.Columns["UserName"];
                this.columnMessageId = base.Columns["MessageId"];
                this.columnCategory = base.Columns["Category"];
                this.columnContent = base.Columns["Content"];
                this.columnFromUserName = base.Columns["FromUserName"];
                this.columnUserId = base.Columns["UserId"];
                this.columnFromNickName = base.Columns["FromNickName"];
                this.columnPortraitUrl = base.Columns["PortraitUrl"];
                this.columnResponse = base.Columns["Response"];
                this.columnTime = base.Columns["Time"];
                this.columnUrl = base.Columns["Url"];
                this.columnTemplateSize = base.Columns["TemplateSize"];
                this.columnTemplateId = base.Columns["TemplateId"];
                this.columnTemplateCategory = base.Columns["TemplateCategory"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnMessageId = new global::System.Data.DataColumn("MessageId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMessageId);
                this.columnCategory = new global::System.Data.DataColumn("Category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnContent = new global::System.Data.DataColumn("Content", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContent);
                this.columnFromUserName = new global::System.Data.DataColumn("FromUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromUserName);
                this.columnUserId = new global::System.Data.DataColumn("UserId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserId);
                this.columnFromNickName = new global::System.Data.DataColumn("FromNickName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFromNickName);
                this.columnPortraitUrl = new global::System.Data.DataColumn("PortraitUrl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPortraitUrl);
                this.columnResponse = new global::System.Data.DataColumn("Response", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResponse);
                this.columnTime = new global::System.Data.DataColumn("Time", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTime);
                this.columnUrl = new global::System.Data.DataColumn("Url", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUrl);
                this.columnTemplateSize = new global::System.Data.DataColumn("TemplateSize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateSize);
                this.columnTemplateId = new global::System.Data.DataColumn("TemplateId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateId);
                this.columnTemplateCategory = new global::System.Data.DataColumn("TemplateCategory", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTemplateCategory);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MessageViewRow NewMessageViewRow() {
                return ((MessageViewRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MessageViewRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MessageViewRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TemplateViewRow : global::System.Data.DataRow {

            private TemplateViewDataTable tableTemplateView;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TemplateViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTemplateView = ((TemplateViewDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    return ((string)(this[this.tableTemplateView.UserNameColumn]));
                }
                set {
                    this[this.tableTemplateView.UserNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TemplateType {
                get {
                    return ((int)(this[this.tableTemplateView.TemplateTypeColumn]));
                }
                set {
                    this[this.tableTemplateView.TemplateTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TemplateId {
                get {
                    return ((int)(this[this.tableTemplateView.TemplateIdColumn]));
                }
                set {
                    this[this.tableTemplateView.TemplateIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TemplateName {
                get {
                    if (this.IsTemplateNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateView.TemplateNameColumn]));
                    }
                }
                set {
                    this[this.tableTemplateView.TemplateNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TemplatePicture {
                get {
                    if (this.IsTemplatePictureNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateView.TemplatePictureColumn]));
                    }
                }
                set {
                    this[this.tableTemplateView.TemplatePictureColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GoldCoin {
                get {
                    try {
                        return ((int)(this[this.tableTemplateView.GoldCoinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateView\' にある列 \'GoldCoin\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateView.GoldCoinColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TemplateUrl {
                get {
                    if (this.IsTemplateUrlNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateView.TemplateUrlColumn]));
                    }
                }
                set {
                    this[this.tableTemplateView.TemplateUrlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TemplateSize {
                get {
                    if (this.IsTemplateSizeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateView.TemplateSizeColumn]));
                    }
                }
                set {
                    this[this.tableTemplateView.TemplateSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Movie {
                get {
                    if (this.IsMovieNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateView.MovieColumn]));
                    }
                }
                set {
                    this[this.tableTemplateView.MovieColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    if (this.IsDescriptionNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateView.DescriptionColumn]));
                    }
                }
                set {
                    this[this.tableTemplateView.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UploadTime {
                get {
                    if (this.IsUploadTimeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateView.UploadTimeColumn]));
                    }
                }
                set {
                    this[this.tableTemplateView.UploadTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Popularity {
                get {
                    if (this.IsPopularityNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateView.PopularityColumn]));
                    }
                }
                set {
                    this[this.tableTemplateView.PopularityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Recommend {
                get {
                    if (this.IsRecommendNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableTemplateView.RecommendColumn]));
                    }
                }
                set {
                    this[this.tableTemplateView.RecommendColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSelected {
                get {
                    try {
                        return ((bool)(this[this.tableTemplateView.IsSelectedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateView\' にある列 \'IsSelected\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateView.IsSelectedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDownloaded {
                get {
                    try {
                        return ((bool)(this[this.tableTemplateView.IsDownloadedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'TemplateView\' にある列 \'IsDownloaded\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableTemplateView.IsDownloadedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTemplateNameNull() {
                return this.IsNull(this.tableTemplateView.TemplateNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTemplatePictureNull() {
                return this.IsNull(this.tableTemplateView.TemplatePictureColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTemplateUrlNull() {
                return this.IsNull(this.tableTemplateView.TemplateUrlColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTemplateSizeNull() {
                return this.IsNull(this.tableTemplateView.TemplateSizeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMovieNull() {
                return this.IsNull(this.tableTemplateView.MovieColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableTemplateView.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUploadTimeNull() {
                return this.IsNull(this.tableTemplateView.UploadTimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPopularityNull() {
                return this.IsNull(this.tableTemplateView.PopularityColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecommendNull() {
                return this.IsNull(this.tableTemplateView.RecommendColumn);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MessageViewRow : global::System.Data.DataRow {

            private MessageViewDataTable tableMessageView;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MessageViewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMessageView = ((MessageViewDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    if (this.IsUserNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMessageView.UserNameColumn]));
                    }
                }
                set {
                    this[this.tableMessageView.UserNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MessageId {
                get {
                    try {
                        return ((int)(this[this.tableMessageView.MessageIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MessageView\' にある列 \'MessageId\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMessageView.MessageIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    if (this.IsCategoryNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMessageView.CategoryColumn]));
                    }
                }
                set {
                    this[this.tableMessageView.CategoryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Content {
                get {
                    if (this.IsContentNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMessageView.ContentColumn]));
                    }
                }
                set {
                    this[this.tableMessageView.ContentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FromUserName {
                get {
                    if (this.IsFromUserNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMessageView.FromUserNameColumn]));
                    }
                }
                set {
                    this[this.tableMessageView.FromUserNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserId {
                get {
                    if (this.IsUserIdNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMessageView.UserIdColumn]));
                    }
                }
                set {
                    this[this.tableMessageView.UserIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FromNickName {
                get {
                    if (this.IsFromNickNameNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMessageView.FromNickNameColumn]));
                    }
                }
                set {
                    this[this.tableMessageView.FromNickNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PortraitUrl {
                get {
                    if (this.IsPortraitUrlNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMessageView.PortraitUrlColumn]));
                    }
                }
                set {
                    this[this.tableMessageView.PortraitUrlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Response {
                get {
                    if (this.IsResponseNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMessageView.ResponseColumn]));
                    }
                }
                set {
                    this[this.tableMessageView.ResponseColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Time {
                get {
                    if (this.IsTimeNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMessageView.TimeColumn]));
                    }
                }
                set {
                    this[this.tableMessageView.TimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Url {
                get {
                    if (this.IsUrlNull()) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.tableMessageView.UrlColumn]));
                    }
                }
                set {
                    this[this.tableMessageView.UrlColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TemplateSize {
                get {
                    try {
                        return ((int)(this[this.tableMessageView.TemplateSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MessageView\' にある列 \'TemplateSize\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMessageView.TemplateSizeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TemplateId {
                get {
                    try {
                        return ((int)(this[this.tableMessageView.TemplateIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MessageView\' にある列 \'TemplateId\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMessageView.TemplateIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TemplateCategory {
                get {
                    try {
                        return ((int)(this[this.tableMessageView.TemplateCategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'MessageView\' にある列 \'TemplateCategory\' の値は DBNull です。", e);
                    }
                }
                set {
                    this[this.tableMessageView.TemplateCategoryColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserNameNull() {
                return this.IsNull(this.tableMessageView.UserNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryNull() {
                return this.IsNull(this.tableMessageView.CategoryColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContentNull() {
                return this.IsNull(this.tableMessageView.ContentColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromUserNameNull() {
                return this.IsNull(this.tableMessageView.FromUserNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserIdNull() {
                return this.IsNull(this.tableMessageView.UserIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromNickNameNull() {
                return this.IsNull(this.tableMessageView.FromNickNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPortraitUrlNull() {
                return this.IsNull(this.tableMessageView.PortraitUrlColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResponseNull() {
                return this.IsNull(this.tableMessageView.ResponseColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeNull() {
                return this.IsNull(this.tableMessageView.TimeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUrlNull() {
                return this.IsNull(this.tableMessageView.UrlColumn);
            }
        }
    }
}
