namespace Data {
    using System;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class AMS : DataSet {
        
        public partial class TemplateFileDataTable : DataTable, System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FaceThumbnailColumn {
                get {
                    return this.columnFaceThumbnail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FaceThumbnail64x64Column {
                get {
                    return this.columnFaceThumbnail64x64;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MakeTimeColumn {
                get {
                    return this.columnMakeTime;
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
            public TemplateFileRow this[int index] {
                get {
                    return ((TemplateFileRow)(this.Rows[index]));
                }
            }

            public event TemplateFileRowChangeEventHandler TemplateFileRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.j += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.j -= value;
                }
            }
            
            public event TemplateFileRowChangeEventHandler TemplateFileRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.k += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.k -= value;
                }
            }
            
            public event TemplateFileRowChangeEventHandler TemplateFileRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.l += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.l -= value;
                }
            }
            
            public event TemplateFileRowChangeEventHandler TemplateFileRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.m += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.m -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTemplateFileRow(TemplateFileRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateFileRow AddTemplateFileRow(string UserName, int Type, int Id, string Path, string Name, string Music, string Description, int DescriptionMaxLength, string FaceThumbnail, string FaceThumbnail64x64, string MakeTime) {
                TemplateFileRow rowTemplateFileRow = ((TemplateFileRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        UserName,
                        Type,
                        Id,
                        Path,
                        Name,
                        Music,
                        Description,
                        DescriptionMaxLength,
                        FaceThumbnail,
                        FaceThumbnail64x64,
                        MakeTime};
                rowTemplateFileRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTemplateFileRow);
                return rowTemplateFileRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateFileRow FindByUserNameIdType(string UserName, int Id, int Type) {
                return ((TemplateFileRow)(this.Rows.Find(new object[] {
                            UserName,
                            Id,
                            Type})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TemplateFileDataTable cln = ((TemplateFileDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new TemplateFileDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUserName = base.Columns["UserName"];
                this.columnType = base.Columns["Type"];
                this.columnId = base.Columns["Id"];
                this.columnPath = base.Columns["Path"];
                this.columnName = base.Columns["Name"];
                this.columnMusic = base.Columns["Music"];
                this.columnDescription = base.Columns["Description"];
                this.columnDescriptionMaxLength = base.Columns["DescriptionMaxLength"];
                this.columnFaceThumbnail = base.Columns["FaceThumbnail"];
                this.columnFaceThumbnail64x64 = base.Columns["FaceThumbnail64x64"];
                this.columnMakeTime = base.Columns["MakeTime"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUserName = new DataColumn("UserName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnType = new DataColumn("Type", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnId = new DataColumn("Id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnPath = new DataColumn("Path", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath);
                this.columnName = new DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnMusic = new DataColumn("Music", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMusic);
                this.columnDescription = new DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnDescriptionMaxLength = new DataColumn("DescriptionMaxLength", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescriptionMaxLength);
                this.columnFaceThumbnail = new DataColumn("FaceThumbnail", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFaceThumbnail);
                this.columnFaceThumbnail64x64 = new DataColumn("FaceThumbnail64x64", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFaceThumbnail64x64);
                this.columnMakeTime = new DataColumn("MakeTime", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMakeTime);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnUserName,
                                this.columnId,
                                this.columnType}, true));
                this.columnUserName.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
                this.columnId.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateFileRow NewTemplateFileRow() {
                return ((TemplateFileRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TemplateFileRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(TemplateFileRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.k != null)) {
                    this.k(this, new TemplateFileRowChangeEvent(((TemplateFileRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.j != null)) {
                    this.j(this, new TemplateFileRowChangeEvent(((TemplateFileRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.m != null)) {
                    this.m(this, new TemplateFileRowChangeEvent(((TemplateFileRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.l != null)) {
                    this.l(this, new TemplateFileRowChangeEvent(((TemplateFileRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTemplateFileRow(TemplateFileRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                AMS ds = new AMS();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "TemplateFileDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TemplateThumbnailConfigFaceEditDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnUserName;
            
            private DataColumn columnType;
            
            private DataColumn columnId;
            
            private DataColumn columnNo;
            
            private DataColumn columnLeftTopX;
            
            private DataColumn columnLeftTopY;
            
            private DataColumn columnLeftBottomX;
            
            private DataColumn columnLeftBottomY;
            
            private DataColumn columnRightTopX;
            
            private DataColumn columnRightTopY;
            
            private DataColumn columnRightBottomX;
            
            private DataColumn columnRightBottomY;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateThumbnailConfigFaceEditDataTable() {
                this.TableName = "TemplateThumbnailConfigFaceEdit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TemplateThumbnailConfigFaceEditDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected TemplateThumbnailConfigFaceEditDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NoColumn {
                get {
                    return this.columnNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn LeftTopXColumn {
                get {
                    return this.columnLeftTopX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn LeftTopYColumn {
                get {
                    return this.columnLeftTopY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn LeftBottomXColumn {
                get {
                    return this.columnLeftBottomX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn LeftBottomYColumn {
                get {
                    return this.columnLeftBottomY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RightTopXColumn {
                get {
                    return this.columnRightTopX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RightTopYColumn {
                get {
                    return this.columnRightTopY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RightBottomXColumn {
                get {
                    return this.columnRightBottomX;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RightBottomYColumn {
                get {
                    return this.columnRightBottomY;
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
            public TemplateThumbnailConfigFaceEditRow this[int index] {
                get {
                    return ((TemplateThumbnailConfigFaceEditRow)(this.Rows[index]));
                }
            }

            public event TemplateThumbnailConfigFaceEditRowChangeEventHandler TemplateThumbnailConfigFaceEditRowChanging;

            public event TemplateThumbnailConfigFaceEditRowChangeEventHandler TemplateThumbnailConfigFaceEditRowChanged;
            
            public event TemplateThumbnailConfigFaceEditRowChangeEventHandler TemplateThumbnailConfigFaceEditRowDeleting;
            
            public event TemplateThumbnailConfigFaceEditRowChangeEventHandler TemplateThumbnailConfigFaceEditRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTemplateThumbnailConfigFaceEditRow(TemplateThumbnailConfigFaceEditRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateThumbnailConfigFaceEditRow AddTemplateThumbnailConfigFaceEditRow(string UserName, int Type, int Id, int No, int LeftTopX, int LeftTopY, int LeftBottomX, int LeftBottomY, int RightTopX, int RightTopY, int RightBottomX, int RightBottomY) {
                TemplateThumbnailConfigFaceEditRow rowTemplateThumbnailConfigFaceEditRow = ((TemplateThumbnailConfigFaceEditRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        UserName,
                        Type,
                        Id,
                        No,
                        LeftTopX,
                        LeftTopY,
                        LeftBottomX,
                        LeftBottomY,
                        RightTopX,
                        RightTopY,
                        RightBottomX,
                        RightBottomY};
                rowTemplateThumbnailConfigFaceEditRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTemplateThumbnailConfigFaceEditRow);
                return rowTemplateThumbnailConfigFaceEditRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateThumbnailConfigFaceEditRow FindByUserNameNoIdType(string UserName, int No, int Id, int Type) {
                return ((TemplateThumbnailConfigFaceEditRow)(this.Rows.Find(new object[] {
                            UserName,
                            No,
                            Id,
                            Type})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                TemplateThumbnailConfigFaceEditDataTable cln = ((TemplateThumbnailConfigFaceEditDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new TemplateThumbnailConfigFaceEditDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUserName = base.Columns["UserName"];
                this.columnType = base.Columns["Type"];
                this.columnId = base.Columns["Id"];
                this.columnNo = base.Columns["No"];
                this.columnLeftTopX = base.Columns["LeftTopX"];
                this.columnLeftTopY = base.Columns["LeftTopY"];
                this.columnLeftBottomX = base.Columns["LeftBottomX"];
                this.columnLeftBottomY = base.Columns["LeftBottomY"];
                this.columnRightTopX = base.Columns["RightTopX"];
                this.columnRightTopY = base.Columns["RightTopY"];
                this.columnRightBottomX = base.Columns["RightBottomX"];
                this.columnRightBottomY = base.Columns["RightBottomY"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUserName = new DataColumn("UserName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnType = new DataColumn("Type", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnId = new DataColumn("Id", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnNo = new DataColumn("No", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNo);
                this.columnLeftTopX = new DataColumn("LeftTopX", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeftTopX);
                this.columnLeftTopY = new DataColumn("LeftTopY", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeftTopY);
                this.columnLeftBottomX = new DataColumn("LeftBottomX", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeftBottomX);
                this.columnLeftBottomY = new DataColumn("LeftBottomY", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeftBottomY);
                this.columnRightTopX = new DataColumn("RightTopX", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRightTopX);
                this.columnRightTopY = new DataColumn("RightTopY", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRightTopY);
                this.columnRightBottomX = new DataColumn("RightBottomX", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRightBottomX);
                this.columnRightBottomY = new DataColumn("RightBottomY", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRightBottomY);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnUserName,
                                this.columnNo,
                                this.columnId,
                                this.columnType}, true));
                this.columnUserName.AllowDBNull = false;
                this.columnType.AllowDBNull = false;
                this.columnId.AllowDBNull = false;
                this.columnNo.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TemplateThumbnailConfigFaceEditRow NewTemplateThumbnailConfigFaceEditRow() {
                return ((TemplateThumbnailConfigFaceEditRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new TemplateThumbnailConfigFaceEditRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(TemplateThumbnailConfigFaceEditRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TemplateThumbnailConfigFaceEditRowChanged != null)) {
                    this.TemplateThumbnailConfigFaceEditRowChanged(this, new TemplateThumbnailConfigFaceEditRowChangeEvent(((TemplateThumbnailConfigFaceEditRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TemplateThumbnailConfigFaceEditRowChanging != null)) {
                    this.TemplateThumbnailConfigFaceEditRowChanging(this, new TemplateThumbnailConfigFaceEditRowChangeEvent(((TemplateThumbnailConfigFaceEditRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TemplateThumbnailConfigFaceEditRowDeleted != null)) {
                    this.TemplateThumbnailConfigFaceEditRowDeleted(this, new TemplateThumbnailConfigFaceEditRowChangeEvent(((TemplateThumbnailConfigFaceEditRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TemplateThumbnailConfigFaceEditRowDeleting != null)) {
                    this.TemplateThumbnailConfigFaceEditRowDeleting(this, new TemplateThumbnailConfigFaceEditRowChangeEvent(((TemplateThumbnailConfigFaceEditRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTemplateThumbnailConfigFaceEditRow(TemplateThumbnailConfigFaceEditRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
#pragma warning restore 1591
