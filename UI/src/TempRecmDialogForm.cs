/*
 * Window holding one designer-made button, with no logic beyond InitializeComponent.
 */
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// 临时用的推荐平台访问窗口
    /// </summary>
    public partial class TempRecmDialogForm : Form
    {
        public TempRecmDialogForm()
        {
            InitializeComponent();
        }
    }
}
