/*
 * Reads and writes window-form layouts kept as XML files in the application's Resource\FormConfig
 * folder. SetFormControls loads a file and finds the Form element named after the form. It sets
 * the title and an optional size, then walks the controls: grids take column header texts from
 * DataGridView/Columns, and other controls take text, size and location from Control elements
 * matched by Name. CreateFormSettingXml goes the other way. It writes an empty FormConfig root,
 * reloads it, appends one Form element with Control and DataGridView elements for every descendant
 * control, and saves. Matching is by Name only, so controls sharing a name all read the first
 * matching node.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Drawing;

namespace Util
{
    /// <summary>
    /// 设置窗体配置信息、Xml文件
    /// </summary>
    public class FormControlsSetting
    {
        /// <summary>
        /// 窗体及窗体控件设置
        /// </summary>
        /// <param name="form">窗体</param>
        public static void SetFormControls(Form form,string configFileName)
        {
            //读取配置文件
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities that the file
            // refers to.
            doc.XmlResolver = null;
            // ApplicationPath is joined to the folder with no separator added, so it must already
            // end with one.
            doc.Load(Config.GetConfig().ApplicationPath+"Resource\\FormConfig\\"+configFileName);
            //读取窗体配置
            XmlNode formNode = doc.SelectSingleNode("FormConfig/Form[@Name='" + form.Name + "']");
            //设置窗体标题
            form.Text = formNode.SelectSingleNode("Text").InnerText;
            // Only the presence of Width is checked; once it exists, Height must also exist, and
            // both must parse as integers or Int32.Parse throws.
            if (formNode.SelectSingleNode("Width") != null)
            {
                form.Width = Int32.Parse(formNode.SelectSingleNode("Width").InnerText);
                form.Height = Int32.Parse(formNode.SelectSingleNode("Height").InnerText);
            }
            //逐个处理窗体上的控件
            foreach (Control c in form.Controls)
            {
                // The type comparison is exact, so a class derived from DataGridView is treated as
                // a normal control.
                if (c.GetType() == typeof(DataGridView))
                {
                    SetDataGridViewControl(formNode, c);
                }
                else 
                {
                    SetNormalControl(formNode, c);
                }
            }
        }

        /// <summary>
        /// 设置普通控件
        /// </summary>
        /// <param name="formNode"></param>
        /// <param name="control"></param>
        private static void SetNormalControl(XmlNode formNode, Control control)
        {
            // A control without a Control entry is skipped together with all of its children,
            // because the return comes before the recursion; once an entry exists, Text, Width,
            // Height, LocationX and LocationY must all be present.
            XmlNode controlNode = formNode.SelectSingleNode("Control[@Name='" + control.Name + "']");
            if (controlNode == null)
            {
                return;
            }
            //设置Text属性
            control.Text = controlNode.SelectSingleNode("Text").InnerText;
            //设置Width属性
            control.Width = Int32.Parse(controlNode.SelectSingleNode("Width").InnerText);
            //设置Height属性
            control.Height = Int32.Parse(controlNode.SelectSingleNode("Height").InnerText);
            //设置坐标
            control.Location = new Point(Int32.Parse(controlNode.SelectSingleNode("LocationX").InnerText),Int32.Parse(controlNode.SelectSingleNode("LocationY").InnerText));
            //如果是UserControl直接退出
            if (control.GetType().BaseType == typeof(UserControl))
            {
                // BaseType matches only controls that derive directly from UserControl, and their
                // inner controls keep their designer layout.
                return;
            }
            //如果继续包含控件要处理其他控件
            foreach (Control c in control.Controls)
            {
                //如果子控件也包含子控件，递归处理
                if (c.HasChildren ==true && c.GetType() != typeof(DataGridView))
                {
                    // This call already recurses through c's children, so the loop below applies
                    // the grandchildren's entries a second time with the same values.
                    SetNormalControl(formNode, c);
                    foreach (Control cc in c.Controls)
                    {
                        SetNormalControl(formNode, cc);
                    }
                }
                else 
                {
                    // This branch is reached for controls without children and for grids.
                    if (c.GetType() == typeof(DataGridView))
                    {
                        // Grids nested inside containers reach this branch when their parent is
                        // processed, so their column headers are set as well.
                        SetDataGridViewControl(formNode, c);
                    }
                    else
                    {
                        SetNormalControl(formNode, c);
                    }
                }
            }
        }
        /// <summary>
        /// 设置DataGridView
        /// </summary>
        /// <param name="formNode"></param>
        /// <param name="control"></param>
        private static void SetDataGridViewControl(XmlNode formNode, Control control)
        {
            //为了方便，直接强制类型转换
            DataGridView dgv = (DataGridView)control;
            //设置列标题
            XmlNode columnsNode = formNode.SelectSingleNode("DataGridView[@Name='" + control.Name + "']/Columns");
            XmlNode columnNode;
            foreach (DataGridViewColumn dgvc in dgv.Columns)
            {
                // Every column needs a matching Column entry, and the grid needs its own
                // DataGridView entry; without them the node is null and reading InnerText throws.
                columnNode = columnsNode.SelectSingleNode("Column[@Name='" + dgvc.Name + "']");
                dgvc.HeaderText = columnNode.InnerText;
            }
        }

        /// <summary>
        /// 创建窗体设置Xml文件
        /// </summary>
        /// <param name="form">窗体</param>
        public static void CreateFormSettingXml(Form form,string fileName)
        {
            // The file goes into the same folder that SetFormControls reads from, so passing the
            // same fileName there reads the generated layout back.
            fileName = Config.GetConfig().ApplicationPath+"Resource\\FormConfig\\" + fileName;
            //删除之前的旧设置文件
            if (File.Exists(fileName))
            {
                // Any earlier file is removed so the layout is written from scratch instead of
                // being merged.
                File.Delete(fileName);
            }
            //创建可写的Xml文件
            XmlWriterSettings writerSettings = new XmlWriterSettings();
            writerSettings.Indent = true;
            writerSettings.OmitXmlDeclaration = false;
            // The writer produces only an XML declaration and an empty FormConfig root; it is
            // closed before XmlDocument loads the file.
            XmlWriter writer = XmlWriter.Create(fileName, writerSettings);
            writer.WriteStartElement("FormConfig");
            writer.WriteEndElement();
            writer.Close();
            //加载Xml文件
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(fileName);
            XmlNode formConfNode = xmlDoc.SelectSingleNode("FormConfig");
            //默认父节点为Form节点
            XmlNode formNode = formConfNode.SelectSingleNode("FormConfig/Form");
            AddXmlElement(xmlDoc, formConfNode, formNode, form);
            //保存Xml文件
            xmlDoc.Save(fileName);
        }

        /// <summary>
        /// 添加标签
        /// </summary>
        /// <param name="xmlDoc">Xml文档</param>
        /// <param name="fromConfNode">窗体设置节点</param>
        /// <param name="formNode">窗体节点</param>
        /// <param name="control">窗体控件</param>
        private static void AddXmlElement(XmlDocument xmlDoc, XmlNode fromConfNode, XmlNode formNode, Control control)
        {
            //如果是窗体
            if (control is Form)
            {
                //添加窗体结点
                AddFormControlNode(xmlDoc, fromConfNode, ref formNode, control);
                //添加子节点
                foreach (Control c in control.Controls)
                {
                    // The form's children receive the new Form element, because the ref call above
                    // replaced formNode.
                    AddXmlElement(xmlDoc, fromConfNode, formNode, c);
                }
            }
            //如果是DataGridView
            else if (control.GetType() == typeof(DataGridView))
            {
                // Only the grid's columns are recorded; any child controls of a grid are not
                // visited.
                AddDataGridViewControlNode(xmlDoc, formNode, control);
            }
            else
            {
                //添加控件
                AddNormalControlNode(xmlDoc, formNode, control);
                //添加子节点
                foreach (Control c in control.Controls)
                {
                    // All descendants are appended as direct children of the one Form element,
                    // which matches the child-only Control[@Name=...] lookup that SetNormalControl
                    // runs against formNode.
                    AddXmlElement(xmlDoc, fromConfNode, formNode, c);
                }
            }
        }

        /// <summary>
        /// 窗体结点
        /// </summary>
        /// <param name="xmlDoc">Xml文档</param>
        /// <param name="formConfNode">窗体设置节点</param>
        /// <param name="formNode">窗体节点</param>
        /// <param name="control">窗体控件</param>
        private static void AddFormControlNode(XmlDocument xmlDoc, XmlNode formConfNode, ref XmlNode formNode, Control control)
        {
            //创建form节点
            XmlElement element = xmlDoc.CreateElement("Form");
            element.SetAttribute("Name", control.Name);
            // The assignment goes back to the caller through ref, so later nodes are appended
            // under this Form element.
            formNode = element;
            formConfNode.AppendChild(element);
            //创建Text节点
            XmlElement txtNode = xmlDoc.CreateElement("Text");
            txtNode.InnerText = control.Text;
            element.AppendChild(txtNode);
            //创建Width节点
            XmlElement wNode = xmlDoc.CreateElement("Width");
            wNode.InnerText = control.Width.ToString();
            element.AppendChild(wNode);
            //创建Height节点
            XmlElement hNode = xmlDoc.CreateElement("Height");
            hNode.InnerText = control.Height.ToString();
            element.AppendChild(hNode);
        }

        /// <summary>
        /// 普通控件节点
        /// </summary>
        /// <param name="xmlDoc">Xml文档</param>
        /// <param name="formNode">窗体节点</param>
        /// <param name="control">窗体控件</param>
        private static void AddNormalControlNode(XmlDocument xmlDoc, XmlNode formNode, Control control)
        {
            //创建Control节点
            XmlElement cNode = xmlDoc.CreateElement("Control");
            cNode.SetAttribute("Name", control.Name);
            //创建Text节点
            XmlElement txtNode = xmlDoc.CreateElement("Text");
            txtNode.InnerText = control.Text;
            cNode.AppendChild(txtNode);
            //创建Width节点
            XmlElement wNode = xmlDoc.CreateElement("Width");
            wNode.InnerText = control.Width.ToString();
            cNode.AppendChild(wNode);
            //创建Height节点
            XmlElement hNode = xmlDoc.CreateElement("Height");
            hNode.InnerText = control.Height.ToString();
            cNode.AppendChild(hNode);
            //创建LocationX节点
            XmlElement lxNode = xmlDoc.CreateElement("LocationX");
            lxNode.InnerText = control.Location.X.ToString();
            cNode.AppendChild(lxNode);
            //创建LocationY节点
            XmlElement lyNode = xmlDoc.CreateElement("LocationY");
            lyNode.InnerText = control.Location.Y.ToString();
            cNode.AppendChild(lyNode);

            // The node is attached under formNode only after all five value elements have been
            // added.
            formNode.AppendChild(cNode);
        }

        /// <summary>
        /// DataGridView节点
        /// </summary>
        /// <param name="xmlDoc">Xml文档</param>
        /// <param name="formNode">窗体节点</param>
        /// <param name="control">窗体控件</param>
        private static void AddDataGridViewControlNode(XmlDocument xmlDoc, XmlNode formNode, Control control)
        {
            //创建DataGridView节点
            XmlElement dgvNode = xmlDoc.CreateElement("DataGridView");
            dgvNode.SetAttribute("Name", control.Name);
            formNode.AppendChild(dgvNode);
            //创建Columns节点
            XmlElement columnsNode = xmlDoc.CreateElement("Columns");
            dgvNode.AppendChild(columnsNode);
            //强制类型转换
            DataGridView dgv = (DataGridView)control;
            XmlElement columnNode;
            foreach (DataGridViewColumn dgvc in dgv.Columns)
            {
                //创建Column节点
                columnNode = xmlDoc.CreateElement("Column");
                columnNode.SetAttribute("Name", dgvc.Name);
                // The header text becomes the element's inner text, which SetDataGridViewControl
                // copies back into HeaderText.
                columnNode.InnerText = dgvc.HeaderText;
                columnsNode.AppendChild(columnNode);
            }
        }
    }
}
