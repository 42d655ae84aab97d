using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Data
{
public partial class AMS : DataSet
{
  public partial class BuyTemplateInfoDataTable : DataTable, IEnumerable
  {
    [DebuggerNonUserCode]
    public virtual IEnumerator GetEnumerator()
    {
      return this.Rows.GetEnumerator();
    }

    [DebuggerNonUserCode]
    public override DataTable Clone()
    {
      Data.AMS.BuyTemplateInfoDataTable buyTemplateInfoDataTable = (Data.AMS.BuyTemplateInfoDataTable) base.Clone();
      buyTemplateInfoDataTable.InitVars();
      return (DataTable) buyTemplateInfoDataTable;
    }

    [DebuggerNonUserCode]
    protected override DataTable CreateInstance()
    {
      return (DataTable) new Data.AMS.BuyTemplateInfoDataTable();
    }

    [DebuggerNonUserCode]
    internal void InitVars()
    {
      this.columnUserName = this.Columns["UserName"];
      this.columnType = this.Columns["Type"];
      this.columnId = this.Columns["Id"];
      this.columnSize = this.Columns["Size"];
      this.columnName = this.Columns["Name"];
      this.columnDescription = this.Columns["Description"];
      this.columnDescriptionMaxLength = this.Columns["DescriptionMaxLength"];
      this.columnTemplateUrl = this.Columns["TemplateUrl"];
      this.columnMovieUrl = this.Columns["MovieUrl"];
      this.columnPreviewImgUrl1 = this.Columns["PreviewImgUrl1"];
      this.columnPreviewImgUrl2 = this.Columns["PreviewImgUrl2"];
      this.columnRecommendationIndex = this.Columns["RecommendationIndex"];
      this.columnPopularIndex = this.Columns["PopularIndex"];
      this.columnPrice = this.Columns["Price"];
      this.columnFreetime = this.Columns["Freetime"];
    }

    [DebuggerNonUserCode]
    private void InitClass()
    {
      this.columnUserName = new DataColumn("UserName", typeof (string), (string) null, MappingType.Element);
      this.Columns.Add(this.columnUserName);
      this.columnType = new DataColumn("Type", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnType);
      this.columnId = new DataColumn("Id", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnId);
      this.columnSize = new DataColumn("Size", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnSize);
      this.columnName = new DataColumn("Name", typeof (string), (string) null, MappingType.Element);
      this.Columns.Add(this.columnName);
      this.columnDescription = new DataColumn("Description", typeof (string), (string) null, MappingType.Element);
      this.Columns.Add(this.columnDescription);
      this.columnDescriptionMaxLength = new DataColumn("DescriptionMaxLength", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnDescriptionMaxLength);
      this.columnTemplateUrl = new DataColumn("TemplateUrl", typeof (string), (string) null, MappingType.Element);
      this.Columns.Add(this.columnTemplateUrl);
      this.columnMovieUrl = new DataColumn("MovieUrl", typeof (string), (string) null, MappingType.Element);
      this.Columns.Add(this.columnMovieUrl);
      this.columnPreviewImgUrl1 = new DataColumn("PreviewImgUrl1", typeof (string), (string) null, MappingType.Element);
      this.Columns.Add(this.columnPreviewImgUrl1);
      this.columnPreviewImgUrl2 = new DataColumn("PreviewImgUrl2", typeof (string), (string) null, MappingType.Element);
      this.Columns.Add(this.columnPreviewImgUrl2);
      this.columnRecommendationIndex = new DataColumn("RecommendationIndex", typeof (string), (string) null, MappingType.Element);
      this.Columns.Add(this.columnRecommendationIndex);
      this.columnPopularIndex = new DataColumn("PopularIndex", typeof (string), (string) null, MappingType.Element);
      this.Columns.Add(this.columnPopularIndex);
      this.columnPrice = new DataColumn("Price", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnPrice);
      this.columnFreetime = new DataColumn("Freetime", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnFreetime);
      this.Constraints.Add((Constraint) new UniqueConstraint("Constraint1", new DataColumn[3]
      {
        this.columnUserName,
        this.columnType,
        this.columnId
      }, true));
      this.columnUserName.AllowDBNull = false;
      this.columnType.AllowDBNull = false;
      this.columnId.AllowDBNull = false;
    }

    [DebuggerNonUserCode]
    public Data.AMS.BuyTemplateInfoRow NewBuyTemplateInfoRow()
    {
      return (Data.AMS.BuyTemplateInfoRow) this.NewRow();
    }

    [DebuggerNonUserCode]
    protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
    {
      return (DataRow) new Data.AMS.BuyTemplateInfoRow(builder);
    }

    [DebuggerNonUserCode]
    protected override Type GetRowType()
    {
      return typeof (Data.AMS.BuyTemplateInfoRow);
    }

    [DebuggerNonUserCode]
    protected override void OnRowChanged(DataRowChangeEventArgs e)
    {
      base.OnRowChanged(e);
      if (this.av == null)
        return;
      this.av((object) this, new Data.AMS.BuyTemplateInfoRowChangeEvent((Data.AMS.BuyTemplateInfoRow) e.Row, e.Action));
    }

    [DebuggerNonUserCode]
    protected override void OnRowChanging(DataRowChangeEventArgs e)
    {
      base.OnRowChanging(e);
      if (this.au == null)
        return;
      this.au((object) this, new Data.AMS.BuyTemplateInfoRowChangeEvent((Data.AMS.BuyTemplateInfoRow) e.Row, e.Action));
    }

    [DebuggerNonUserCode]
    protected override void OnRowDeleted(DataRowChangeEventArgs e)
    {
      base.OnRowDeleted(e);
      if (this.ax == null)
        return;
      this.ax((object) this, new Data.AMS.BuyTemplateInfoRowChangeEvent((Data.AMS.BuyTemplateInfoRow) e.Row, e.Action));
    }

    [DebuggerNonUserCode]
    protected override void OnRowDeleting(DataRowChangeEventArgs e)
    {
      base.OnRowDeleting(e);
      if (this.aw == null)
        return;
      this.aw((object) this, new Data.AMS.BuyTemplateInfoRowChangeEvent((Data.AMS.BuyTemplateInfoRow) e.Row, e.Action));
    }

    [DebuggerNonUserCode]
    public void RemoveBuyTemplateInfoRow(Data.AMS.BuyTemplateInfoRow row)
    {
      this.Rows.Remove((DataRow) row);
    }

    [DebuggerNonUserCode]
    public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
    {
      XmlSchemaComplexType schemaComplexType = new XmlSchemaComplexType();
      XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
      Data.AMS empty = new Data.AMS();
      XmlSchemaAny xmlSchemaAny1 = new XmlSchemaAny();
      xmlSchemaAny1.Namespace = "http://www.w3.org/2001/XMLSchema";
      xmlSchemaAny1.MinOccurs = new Decimal(0);
      xmlSchemaAny1.MaxOccurs = Decimal.MaxValue;
      xmlSchemaAny1.ProcessContents = XmlSchemaContentProcessing.Lax;
      XmlSchemaAny xmlSchemaAny2 = xmlSchemaAny1;
      xmlSchemaSequence.Items.Add((XmlSchemaObject) xmlSchemaAny2);
      XmlSchemaAny xmlSchemaAny3 = new XmlSchemaAny();
      xmlSchemaAny3.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
      xmlSchemaAny3.MinOccurs = new Decimal(1);
      xmlSchemaAny3.ProcessContents = XmlSchemaContentProcessing.Lax;
      XmlSchemaAny xmlSchemaAny4 = xmlSchemaAny3;
      xmlSchemaSequence.Items.Add((XmlSchemaObject) xmlSchemaAny4);
      XmlSchemaAttribute xmlSchemaAttribute1 = new XmlSchemaAttribute();
      xmlSchemaAttribute1.Name = "namespace";
      xmlSchemaAttribute1.FixedValue = empty.Namespace;
      XmlSchemaAttribute xmlSchemaAttribute2 = xmlSchemaAttribute1;
      schemaComplexType.Attributes.Add((XmlSchemaObject) xmlSchemaAttribute2);
      XmlSchemaAttribute xmlSchemaAttribute3 = new XmlSchemaAttribute();
      xmlSchemaAttribute3.Name = "tableTypeName";
      xmlSchemaAttribute3.FixedValue = "BuyTemplateInfoDataTable";
      XmlSchemaAttribute xmlSchemaAttribute4 = xmlSchemaAttribute3;
      schemaComplexType.Attributes.Add((XmlSchemaObject) xmlSchemaAttribute4);
      schemaComplexType.Particle = (XmlSchemaParticle) xmlSchemaSequence;
      XmlSchema schemaSerializable = empty.GetSchemaSerializable();
      if (xs.Contains(schemaSerializable.TargetNamespace))
      {
        MemoryStream memoryStream1 = new MemoryStream();
        MemoryStream memoryStream2 = new MemoryStream();
        try
        {
          schemaSerializable.Write((Stream) memoryStream1);
          foreach (XmlSchema schema in xs.Schemas(schemaSerializable.TargetNamespace))
          {
            memoryStream2.SetLength(0L);
            schema.Write((Stream) memoryStream2);
            if (memoryStream1.Length == memoryStream2.Length)
            {
              memoryStream1.Position = 0L;
              memoryStream2.Position = 0L;
              do
              {
              }
              while ((long) memoryStream1.Position != memoryStream1.Length && (int) memoryStream1.ReadByte() == (int) memoryStream2.ReadByte());
              if (memoryStream1.Position == memoryStream1.Length)
                return schemaComplexType;
            }
          }
        }
        finally
        {
          if (memoryStream1 != null)
            memoryStream1.Close();
          if (memoryStream2 != null)
            memoryStream2.Close();
        }
      }
      xs.Add(schemaSerializable);
      return schemaComplexType;
    }
  }

  [Serializable]
  [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
  [XmlSchemaProviderAttribute("GetTypedTableSchema")]
  public class TemplateThumbnailConfig64x64DataTable : DataTable, IEnumerable
  {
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

    [DebuggerNonUserCode]
    public TemplateThumbnailConfig64x64DataTable()
    {
      this.TableName = "TemplateThumbnailConfig64x64";
      this.BeginInit();
      this.InitClass();
      this.EndInit();
    }

    [DebuggerNonUserCode]
    internal TemplateThumbnailConfig64x64DataTable(DataTable table)
    {
      this.TableName = table.TableName;
      if (table.CaseSensitive != table.DataSet.CaseSensitive)
        this.CaseSensitive = table.CaseSensitive;
      if (table.Locale.ToString() != table.DataSet.Locale.ToString())
        this.Locale = table.Locale;
      if (table.Namespace != table.DataSet.Namespace)
        this.Namespace = table.Namespace;
      this.Prefix = table.Prefix;
      this.MinimumCapacity = table.MinimumCapacity;
    }

    [DebuggerNonUserCode]
    protected TemplateThumbnailConfig64x64DataTable(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      this.InitVars();
    }

    [DebuggerNonUserCode]
    public DataColumn UserNameColumn
    {
      get
      {
        return this.columnUserName;
      }
    }

    [DebuggerNonUserCode]
    public DataColumn TypeColumn
    {
      get
      {
        return this.columnType;
      }
    }

    [DebuggerNonUserCode]
    public DataColumn IdColumn
    {
      get
      {
        return this.columnId;
      }
    }

    [DebuggerNonUserCode]
    public DataColumn NoColumn
    {
      get
      {
        return this.columnNo;
      }
    }

    [DebuggerNonUserCode]
    public DataColumn LeftTopXColumn
    {
      get
      {
        return this.columnLeftTopX;
      }
    }

    [DebuggerNonUserCode]
    public DataColumn LeftTopYColumn
    {
      get
      {
        return this.columnLeftTopY;
      }
    }

    [DebuggerNonUserCode]
    public DataColumn LeftBottomXColumn
    {
      get
      {
        return this.columnLeftBottomX;
      }
    }

    [DebuggerNonUserCode]
    public DataColumn LeftBottomYColumn
    {
      get
      {
        return this.columnLeftBottomY;
      }
    }

    [DebuggerNonUserCode]
    public DataColumn RightTopXColumn
    {
      get
      {
        return this.columnRightTopX;
      }
    }

    [DebuggerNonUserCode]
    public DataColumn RightTopYColumn
    {
      get
      {
        return this.columnRightTopY;
      }
    }

    [DebuggerNonUserCode]
    public DataColumn RightBottomXColumn
    {
      get
      {
        return this.columnRightBottomX;
      }
    }

    [DebuggerNonUserCode]
    public DataColumn RightBottomYColumn
    {
      get
      {
        return this.columnRightBottomY;
      }
    }

    [Browsable(false)]
    [DebuggerNonUserCode]
    public int Count
    {
      get
      {
        return this.Rows.Count;
      }
    }

    [DebuggerNonUserCode]
    public Data.AMS.TemplateThumbnailConfig64x64Row this[int index]
    {
      get
      {
        return (Data.AMS.TemplateThumbnailConfig64x64Row) this.Rows[index];
      }
    }

    public event Data.AMS.TemplateThumbnailConfig64x64RowChangeEventHandler TemplateThumbnailConfig64x64RowChanging;

    public event Data.AMS.TemplateThumbnailConfig64x64RowChangeEventHandler TemplateThumbnailConfig64x64RowChanged;

    public event Data.AMS.TemplateThumbnailConfig64x64RowChangeEventHandler TemplateThumbnailConfig64x64RowDeleting;

    public event Data.AMS.TemplateThumbnailConfig64x64RowChangeEventHandler TemplateThumbnailConfig64x64RowDeleted;

    [DebuggerNonUserCode]
    public void AddTemplateThumbnailConfig64x64Row(Data.AMS.TemplateThumbnailConfig64x64Row row)
    {
      this.Rows.Add((DataRow) row);
    }

    [DebuggerNonUserCode]
    public Data.AMS.TemplateThumbnailConfig64x64Row AddTemplateThumbnailConfig64x64Row(string UserName, int Type, int Id, int No, int LeftTopX, int LeftTopY, int LeftBottomX, int LeftBottomY, int RightTopX, int RightTopY, int RightBottomX, int RightBottomY)
    {
      Data.AMS.TemplateThumbnailConfig64x64Row row = (Data.AMS.TemplateThumbnailConfig64x64Row) this.NewRow();
      object[] objArray = new object[12]
      {
        (object) UserName,
        (object) Type,
        (object) Id,
        (object) No,
        (object) LeftTopX,
        (object) LeftTopY,
        (object) LeftBottomX,
        (object) LeftBottomY,
        (object) RightTopX,
        (object) RightTopY,
        (object) RightBottomX,
        (object) RightBottomY
      };
      row.ItemArray = objArray;
      this.Rows.Add((DataRow) row);
      return row;
    }

    [DebuggerNonUserCode]
    public Data.AMS.TemplateThumbnailConfig64x64Row FindByUserNameNoIdType(string UserName, int No, int Id, int Type)
    {
      return (Data.AMS.TemplateThumbnailConfig64x64Row) this.Rows.Find(new object[4]
      {
        (object) UserName,
        (object) No,
        (object) Id,
        (object) Type
      });
    }

    [DebuggerNonUserCode]
    public virtual IEnumerator GetEnumerator()
    {
      return this.Rows.GetEnumerator();
    }

    [DebuggerNonUserCode]
    public override DataTable Clone()
    {
      Data.AMS.TemplateThumbnailConfig64x64DataTable configDataTable = (Data.AMS.TemplateThumbnailConfig64x64DataTable) base.Clone();
      configDataTable.InitVars();
      return (DataTable) configDataTable;
    }

    [DebuggerNonUserCode]
    protected override DataTable CreateInstance()
    {
      return (DataTable) new Data.AMS.TemplateThumbnailConfig64x64DataTable();
    }

    [DebuggerNonUserCode]
    internal void InitVars()
    {
      this.columnUserName = this.Columns["UserName"];
      this.columnType = this.Columns["Type"];
      this.columnId = this.Columns["Id"];
      this.columnNo = this.Columns["No"];
      this.columnLeftTopX = this.Columns["LeftTopX"];
      this.columnLeftTopY = this.Columns["LeftTopY"];
      this.columnLeftBottomX = this.Columns["LeftBottomX"];
      this.columnLeftBottomY = this.Columns["LeftBottomY"];
      this.columnRightTopX = this.Columns["RightTopX"];
      this.columnRightTopY = this.Columns["RightTopY"];
      this.columnRightBottomX = this.Columns["RightBottomX"];
      this.columnRightBottomY = this.Columns["RightBottomY"];
    }

    [DebuggerNonUserCode]
    private void InitClass()
    {
      this.columnUserName = new DataColumn("UserName", typeof (string), (string) null, MappingType.Element);
      this.Columns.Add(this.columnUserName);
      this.columnType = new DataColumn("Type", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnType);
      this.columnId = new DataColumn("Id", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnId);
      this.columnNo = new DataColumn("No", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnNo);
      this.columnLeftTopX = new DataColumn("LeftTopX", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnLeftTopX);
      this.columnLeftTopY = new DataColumn("LeftTopY", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnLeftTopY);
      this.columnLeftBottomX = new DataColumn("LeftBottomX", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnLeftBottomX);
      this.columnLeftBottomY = new DataColumn("LeftBottomY", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnLeftBottomY);
      this.columnRightTopX = new DataColumn("RightTopX", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnRightTopX);
      this.columnRightTopY = new DataColumn("RightTopY", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnRightTopY);
      this.columnRightBottomX = new DataColumn("RightBottomX", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnRightBottomX);
      this.columnRightBottomY = new DataColumn("RightBottomY", typeof (int), (string) null, MappingType.Element);
      this.Columns.Add(this.columnRightBottomY);
      this.Constraints.Add((Constraint) new UniqueConstraint("Constraint1", new DataColumn[4]
      {
        this.columnUserName,
        this.columnNo,
        this.columnId,
        this.columnType
      }, true));
      this.columnUserName.AllowDBNull = false;
      this.columnType.AllowDBNull = false;
      this.columnId.AllowDBNull = false;
      this.columnNo.AllowDBNull = false;
    }

    [DebuggerNonUserCode]
    public Data.AMS.TemplateThumbnailConfig64x64Row NewTemplateThumbnailConfig64x64Row()
    {
      return (Data.AMS.TemplateThumbnailConfig64x64Row) this.NewRow();
    }

    [DebuggerNonUserCode]
    protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
    {
      return (DataRow) new Data.AMS.TemplateThumbnailConfig64x64Row(builder);
    }

    [DebuggerNonUserCode]
    protected override Type GetRowType()
    {
      return typeof (Data.AMS.TemplateThumbnailConfig64x64Row);
    }

    [DebuggerNonUserCode]
    protected override void OnRowChanged(DataRowChangeEventArgs e)
    {
      base.OnRowChanged(e);
      if (this.TemplateThumbnailConfig64x64RowChanged == null)
        return;
      this.TemplateThumbnailConfig64x64RowChanged((object) this, new Data.AMS.TemplateThumbnailConfig64x64RowChangeEvent((Data.AMS.TemplateThumbnailConfig64x64Row) e.Row, e.Action));
    }

    [DebuggerNonUserCode]
    protected override void OnRowChanging(DataRowChangeEventArgs e)
    {
      base.OnRowChanging(e);
      if (this.TemplateThumbnailConfig64x64RowChanging == null)
        return;
      this.TemplateThumbnailConfig64x64RowChanging((object) this, new Data.AMS.TemplateThumbnailConfig64x64RowChangeEvent((Data.AMS.TemplateThumbnailConfig64x64Row) e.Row, e.Action));
    }

    [DebuggerNonUserCode]
    protected override void OnRowDeleted(DataRowChangeEventArgs e)
    {
      base.OnRowDeleted(e);
      if (this.TemplateThumbnailConfig64x64RowDeleted == null)
        return;
      this.TemplateThumbnailConfig64x64RowDeleted((object) this, new Data.AMS.TemplateThumbnailConfig64x64RowChangeEvent((Data.AMS.TemplateThumbnailConfig64x64Row) e.Row, e.Action));
    }

    [DebuggerNonUserCode]
    protected override void OnRowDeleting(DataRowChangeEventArgs e)
    {
      base.OnRowDeleting(e);
      if (this.TemplateThumbnailConfig64x64RowDeleting == null)
        return;
      this.TemplateThumbnailConfig64x64RowDeleting((object) this, new Data.AMS.TemplateThumbnailConfig64x64RowChangeEvent((Data.AMS.TemplateThumbnailConfig64x64Row) e.Row, e.Action));
    }

    [DebuggerNonUserCode]
    public void RemoveTemplateThumbnailConfig64x64Row(Data.AMS.TemplateThumbnailConfig64x64Row row)
    {
      this.Rows.Remove((DataRow) row);
    }

    [DebuggerNonUserCode]
    public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
    {
      XmlSchemaComplexType schemaComplexType = new XmlSchemaComplexType();
      XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
      Data.AMS empty = new Data.AMS();
      XmlSchemaAny xmlSchemaAny1 = new XmlSchemaAny();
      xmlSchemaAny1.Namespace = "http://www.w3.org/2001/XMLSchema";
      xmlSchemaAny1.MinOccurs = new Decimal(0);
      xmlSchemaAny1.MaxOccurs = Decimal.MaxValue;
      xmlSchemaAny1.ProcessContents = XmlSchemaContentProcessing.Lax;
      XmlSchemaAny xmlSchemaAny2 = xmlSchemaAny1;
      xmlSchemaSequence.Items.Add((XmlSchemaObject) xmlSchemaAny2);
      XmlSchemaAny xmlSchemaAny3 = new XmlSchemaAny();
      xmlSchemaAny3.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
      xmlSchemaAny3.MinOccurs = new Decimal(1);
      xmlSchemaAny3.ProcessContents = XmlSchemaContentProcessing.Lax;
      XmlSchemaAny xmlSchemaAny4 = xmlSchemaAny3;
      xmlSchemaSequence.Items.Add((XmlSchemaObject) xmlSchemaAny4);
      XmlSchemaAttribute xmlSchemaAttribute1 = new XmlSchemaAttribute();
      xmlSchemaAttribute1.Name = "namespace";
      xmlSchemaAttribute1.FixedValue = empty.Namespace;
      XmlSchemaAttribute xmlSchemaAttribute2 = xmlSchemaAttribute1;
      schemaComplexType.Attributes.Add((XmlSchemaObject) xmlSchemaAttribute2);
      XmlSchemaAttribute xmlSchemaAttribute3 = new XmlSchemaAttribute();
      xmlSchemaAttribute3.Name = "tableTypeName";
      xmlSchemaAttribute3.FixedValue = "TemplateThumbnailConfig64x64DataTable";
      XmlSchemaAttribute xmlSchemaAttribute4 = xmlSchemaAttribute3;
      schemaComplexType.Attributes.Add((XmlSchemaObject) xmlSchemaAttribute4);
      schemaComplexType.Particle = (XmlSchemaParticle) xmlSchemaSequence;
      XmlSchema schemaSerializable = empty.GetSchemaSerializable();
      if (xs.Contains(schemaSerializable.TargetNamespace))
      {
        MemoryStream memoryStream1 = new MemoryStream();
        MemoryStream memoryStream2 = new MemoryStream();
        try
        {
          schemaSerializable.Write((Stream) memoryStream1);
          foreach (XmlSchema schema in xs.Schemas(schemaSerializable.TargetNamespace))
          {
            memoryStream2.SetLength(0L);
            schema.Write((Stream) memoryStream2);
            if (memoryStream1.Length == memoryStream2.Length)
            {
              memoryStream1.Position = 0L;
              memoryStream2.Position = 0L;
              do
              {
              }
              while ((long) memoryStream1.Position != memoryStream1.Length && (int) memoryStream1.ReadByte() == (int) memoryStream2.ReadByte());
              if (memoryStream1.Position == memoryStream1.Length)
                return schemaComplexType;
            }
          }
        }
        finally
        {
          if (memoryStream1 != null)
            memoryStream1.Close();
          if (memoryStream2 != null)
            memoryStream2.Close();
        }
      }
      xs.Add(schemaSerializable);
      return schemaComplexType;
    }
  }

  [Serializable]
  [GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
  [XmlSchemaProviderAttribute("GetTypedTableSchema")]
  public partial class MessageDataTable : DataTable, IEnumerable
  {
    private DataColumn columnId;
    private DataColumn columnValue;
    private Data.AMS.MessageRowChangeEventHandler bc;
    private Data.AMS.MessageRowChangeEventHandler bd;
    private Data.AMS.MessageRowChangeEventHandler be;
    private Data.AMS.MessageRowChangeEventHandler bf;

    [DebuggerNonUserCode]
    public MessageDataTable()
    {
      this.TableName = "Message";
      this.BeginInit();
      this.InitClass();
      this.EndInit();
    }

    [DebuggerNonUserCode]
    internal MessageDataTable(DataTable table)
    {
      this.TableName = table.TableName;
      if (table.CaseSensitive != table.DataSet.CaseSensitive)
        this.CaseSensitive = table.CaseSensitive;
      if (table.Locale.ToString() != table.DataSet.Locale.ToString())
        this.Locale = table.Locale;
      if (table.Namespace != table.DataSet.Namespace)
        this.Namespace = table.Namespace;
      this.Prefix = table.Prefix;
      this.MinimumCapacity = table.MinimumCapacity;
    }

    [DebuggerNonUserCode]
    protected MessageDataTable(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      this.InitVars();
    }

    [DebuggerNonUserCode]
    public DataColumn IdColumn
    {
      get
      {
        return this.columnId;
      }
    }

    [DebuggerNonUserCode]
    public DataColumn ValueColumn
    {
      get
      {
        return this.columnValue;
      }
    }

    [DebuggerNonUserCode]
    [Browsable(false)]
    public int Count
    {
      get
      {
        return this.Rows.Count;
      }
    }

    [DebuggerNonUserCode]
    public Data.AMS.MessageRow this[int index]
    {
      get
      {
        return (Data.AMS.MessageRow) this.Rows[index];
      }
    }

    public event Data.AMS.MessageRowChangeEventHandler MessageRowChanging
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        this.bc += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        this.bc -= value;
      }
    }
  }
}
}
