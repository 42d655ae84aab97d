/*
 * Lets the user pick an export folder by typing it or browsing, and pick formats with two
 * checkboxes. btnOK_Click checks the input and copies the choice into private fields, which the
 * read-only properties expose. The form has no border, so three mouse handlers move it. MouseDown
 * records where the form was grabbed, MouseMove follows the cursor from that point, and MouseUp
 * ends the drag.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// Asks where and in which formats animations are exported. ShowDialog gives OK only with an
    /// existing folder and at least one format; the choice is then in SelectedExportPath,
    /// ExportGIF and ExportMP4.
    /// </summary>
    public partial class SelectPathDialog : Form
    {
        public struct FormParam
        {
            public string UserName;
            public int Id;
            public int Type;
        }

        /// <summary>
        /// The animation being exported (AnimationPreviewForm sets it; the list's export leaves it unset).
        /// </summary>
        private FormParam formParam;
        /// <summary>
        /// These stay at their defaults (null, false, false) until btnOK_Click passes both checks,
        /// so read them only after ShowDialog returns OK.
        /// </summary>
        private string selectedExportPath;
        private bool exportGIF;
        private bool exportMP4;

        /// <summary>
        /// Drag state shared by the three mouse handlers; formMove is true between a left-button
        /// press and its release.
        /// </summary>
        private bool formMove = false;
        private Point formPoint;

        public SelectPathDialog()
        {
            InitializeComponent();
        }

        public FormParam FormParameter
        {
            get
            {
                return this.formParam;
            }
            set
            {
                this.formParam = value;
            }
        }

        public string SelectedExportPath
        {
            get { return selectedExportPath; }
        }

        public bool ExportGIF
        {
            get { return exportGIF; }
        }

        public bool ExportMP4
        {
            get { return exportMP4; }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            // Opens the browser at the folder already typed in the box.
            folderDialog.SelectedPath = this.txtPath.Text;
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtPath.Text = folderDialog.SelectedPath;
            }
        }

        /// <summary>
        /// Without an existing folder or without a format the dialog stays open and says what is
        /// missing.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Trimming makes a path of only spaces count as empty, and the trimmed text is the
            // value that gets stored.
            string path = this.txtPath.Text.Trim();
            if (path.Length == 0 || !Directory.Exists(path))
            {
                this.lblTips.Text = "Please choose a folder.";
                return;
            }
            if (!this.chkGIF.Checked && !this.chkMP4.Checked)
            {
                this.lblTips.Text = "Please choose GIF, MP4 or both.";
                return;
            }
            this.selectedExportPath = path;
            this.exportGIF = this.chkGIF.Checked;
            this.exportMP4 = this.chkMP4.Checked;
            // Setting DialogResult closes the modal form and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_MouseEnter(object sender, EventArgs e)
        {
            // Swaps the button image while the cursor is over it; MouseLeave puts the normal image
            // back.
            btnOK.Image = global::UI.Properties.Resources.btn_commit_down;
        }

        private void btnOK_MouseLeave(object sender, EventArgs e)
        {
            btnOK.Image = global::UI.Properties.Resources.btn_commit;
        }

        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            formPoint = new Point();
            if (e.Button == MouseButtons.Left)
            {
                // Stores the negated click position inside the form, so a click at (30,10) gives
                // (-30,-10).
                formPoint = new Point(-e.X, -e.Y);
                formMove = true;
            }
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMove)
            {
                // MousePosition is in screen coordinates, and the offset keeps the grabbed point
                // under the cursor: with the cursor at (500,300), the form moves to (470,290).
                Point p = MousePosition;
                p.Offset(formPoint.X, formPoint.Y);
                Location = p;
            }
        }

        private void panelTitle_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                formMove = false;
            }
        }
    }
}
