/*
 * Collects a one-to-five star rating and a free-text comment and posts them, with the Type and Id
 * handed in through FormParameter, to the template appraisal call. Clicking star N paints stars 1
 * to N green and the rest red and records N as a string in level. The commit click reads the text
 * box, sends everything, and on success sets DialogResult to OK so the caller's ShowDialog
 * returns. Because the form has no border, the three mouse handlers share formMove and formPoint
 * so a left-button drag anywhere on the form moves it. Type and Id stay 0 unless FormParameter is
 * set before commit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    public partial class TemplateEvaluateDialog : Form
    {
        /// <summary>
        /// param from parent form
        /// </summary>
        private FormParam formParam;

        /// <summary>
        /// True only between a left-button press and its release; MouseMove repositions the form
        /// only while it is set.
        /// </summary>
        private bool formMove = false;
        /// <summary>
        /// Negated cursor offset inside the form at the moment of the press, added to the screen
        /// cursor on each move.
        /// </summary>
        private Point formPoint;

        
        public TemplateEvaluateDialog()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls it is given already exist.
            Util.FormControlsSetting.SetFormControls(this, "TemplateEvaluateDialog.xml");         
        }

        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            formPoint = new Point();
            if (e.Button == MouseButtons.Left)
            {
                // Example: a press at client point (40,10) stores (-40,-10); when the screen
                // cursor is later at (500,300) the form's top-left goes to (460,290), keeping the
                // grabbed point under the cursor.
                formPoint = new Point(-e.X, -e.Y);
                formMove = true;
            }
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMove)
            {
                // MousePosition is in screen coordinates, which is what Location needs for a
                // top-level form.
                Point p = MousePosition;
                p.Offset(formPoint.X, formPoint.Y);
                Location = p;
            }
        }

        private void panelTitle_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only the left release ends the drag, matching the only button that starts one.
                formMove = false;
            }
        }

        private void btn_commit_MouseEnter(object sender, EventArgs e)
        {
            // Swaps in the pressed-look image while the pointer is over the button; MouseLeave
            // restores it.
            btn_commit.Image = global::UI.Properties.Resources.btn_commit_down;
        }

        private void btn_commit_MouseLeave(object sender, EventArgs e)
        {
            btn_commit.Image = global::UI.Properties.Resources.btn_commit;
        }

        /// <summary>
        /// Every star handler sets all five images, so a lower click after a higher one clears the
        /// extra stars, e.g. clicking 2 after 4 turns stars 3 and 4 red.
        /// </summary>
        private void pic_star_1_Click(object sender, EventArgs e)
        {
            pic_star_1.Image = global::UI.Properties.Resources.pic_star_green;
            pic_star_2.Image = global::UI.Properties.Resources.pic_star_red;
            pic_star_3.Image = global::UI.Properties.Resources.pic_star_red;
            pic_star_4.Image = global::UI.Properties.Resources.pic_star_red;
            pic_star_5.Image = global::UI.Properties.Resources.pic_star_red;
            // Passed as-is as the last argument of TemplateAppraise; if no star was clicked, level
            // is still null at commit.
            this.level = "1";
        }

        private void pic_star_2_Click(object sender, EventArgs e)
        {
            pic_star_1.Image = global::UI.Properties.Resources.pic_star_green;
            pic_star_2.Image = global::UI.Properties.Resources.pic_star_green;
            pic_star_3.Image = global::UI.Properties.Resources.pic_star_red;
            pic_star_4.Image = global::UI.Properties.Resources.pic_star_red;
            pic_star_5.Image = global::UI.Properties.Resources.pic_star_red;
            this.level = "2";
        }

        private void pic_star_3_Click(object sender, EventArgs e)
        {
            pic_star_1.Image = global::UI.Properties.Resources.pic_star_green;
            pic_star_2.Image = global::UI.Properties.Resources.pic_star_green;
            pic_star_3.Image = global::UI.Properties.Resources.pic_star_green;
            pic_star_4.Image = global::UI.Properties.Resources.pic_star_red;
            pic_star_5.Image = global::UI.Properties.Resources.pic_star_red;
            this.level = "3";
        }

        private void pic_star_4_Click(object sender, EventArgs e)
        {
            pic_star_1.Image = global::UI.Properties.Resources.pic_star_green;
            pic_star_2.Image = global::UI.Properties.Resources.pic_star_green;
            pic_star_3.Image = global::UI.Properties.Resources.pic_star_green;
            pic_star_4.Image = global::UI.Properties.Resources.pic_star_green;
            pic_star_5.Image = global::UI.Properties.Resources.pic_star_red;
            this.level = "4";
        }

        private void pic_star_5_Click(object sender, EventArgs e)
        {
            pic_star_1.Image = global::UI.Properties.Resources.pic_star_green;
            pic_star_2.Image = global::UI.Properties.Resources.pic_star_green;
            pic_star_3.Image = global::UI.Properties.Resources.pic_star_green;
            pic_star_4.Image = global::UI.Properties.Resources.pic_star_green;
            pic_star_5.Image = global::UI.Properties.Resources.pic_star_green;
            this.level = "5";
        }


        private void btn_commit_Click(object sender, EventArgs e)
        {           
            this.comment = this.txtComment.Text.ToString();
            try
            {
                // Sends the session key from config, Type and Id as decimal strings, the comment
                // and the level; any exception skips the DialogResult assignment below.
                HttpServices.HttpServiceManager.TemplateAppraise(Util.Config.GetConfig().SessionKey, this.formParam.Type.ToString(), this.comment, this.formParam.Id.ToString(), this.level);

                // Setting DialogResult on a modally shown form closes it and makes ShowDialog
                // return OK.
                this.DialogResult = DialogResult.OK;                                              
            }
            catch (Exception exp)
            {
                // On failure the error is logged and a modal YesNoTipsPic message box is shown,
                // while this dialog stays open with its rating and text intact.
                Log.Logger.Output(exp.Message + "\r\n" + exp.StackTrace);

                MessageBoxEx boxEx = new MessageBoxEx();
                boxEx.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.YesNoTipsPic;
                boxEx.myMessageBox.RefreshMyMessageBox();
                boxEx.ShowDialog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes a modal ShowDialog return Cancel.
            Close();
        }
    }
}
