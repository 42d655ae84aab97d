using System.Windows.Forms;
using UserControls;

namespace UI
{
    /// <summary>
    /// The program's message box: a borderless modal dialog around MyMessageBox. The caller sets
    /// myMessageBox.MsgType, calls myMessageBox.RefreshMyMessageBox() and then ShowDialog().
    /// </summary>
    public partial class MessageBoxEx : Form
    {
        public MessageBoxEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting DialogResult ends ShowDialog. A closed modal form is only hidden, not disposed,
        /// so the same instance can be shown again.
        /// </summary>
        private void myMessageBox_OKButtonClick(object sender, MyMessageBox.MessageBoxEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void myMessageBox_CancelButtonClick(object sender, MyMessageBox.MessageBoxEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
