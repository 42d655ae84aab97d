/*
 * Reads the signed-in user's profile from the server when the form loads and fills the controls,
 * then on commit writes the edited fields back into the same userInfo object and sends it. Commit
 * therefore relies on Load having succeeded. GENDER_CODES maps combo index to server code in both
 * directions. The title panel's mouse handlers let the window be dragged.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using HttpServices;
using Log;
using MessageService;
using UserControls;
using Util;

namespace UI
{
    /// <summary>
    /// The signed-in user's profile (nickname, gender, birthday, mail): read from the server when
    /// the dialog opens, saved back with the commit button.
    /// </summary>
    public partial class SNSUserInfoForm : Form
    {
        /// <summary>
        /// The server's gender codes in the order of the combo box items: not given, "0", "1".
        /// </summary>
        private static readonly string[] GENDER_CODES = { "", "0", "1" };

        /// <summary>
        /// Filled by GetMyInfo in Load; commit overwrites only its four edited fields, so any other
        /// fields the server returned are sent back unchanged.
        /// </summary>
        private HttpServiceManager.UserInfo userInfo;

        /// <summary>
        /// True only while the left button is held on the title panel.
        /// </summary>
        private bool formMove = false;
        /// <summary>
        /// The negated press point within the title panel; adding it to the cursor's screen
        /// position keeps the grabbed point under the cursor.
        /// </summary>
        private Point formPoint;

        public SNSUserInfoForm()
        {
            InitializeComponent();

            // The captions and gender names are the ones UserInfoForm shows.
            lblNickName.Text = MessageOutput.GetMessageById("M110");
            lblGender.Text = MessageOutput.GetMessageById("M103");
            lblBirthday.Text = MessageOutput.GetMessageById("M104");
            lblMail.Text = MessageOutput.GetMessageById("M108");
            // The item order must match GENDER_CODES: index 0 is "", 1 is "0", 2 is "1".
            cmbGender.Items.Add(MessageOutput.GetMessageById("M116"));
            cmbGender.Items.Add(MessageOutput.GetMessageById("M117"));
            cmbGender.Items.Add(MessageOutput.GetMessageById("M118"));
        }

        /// <summary>
        /// Reads the profile; if that fails the dialog says so and closes.
        /// </summary>
        private void SNSUserInfoForm_Load(object sender, EventArgs e)
        {
            try
            {
                bool isFriend;
                // An empty result means success; any other string is an error code and userInfo is
                // not used.
                string result = HttpServiceManager.GetMyInfo(Config.GetConfig().SessionKey, "", out isFriend, out userInfo);
                if (!string.IsNullOrEmpty(result))
                {
                    ShowMessage(MyMessageBox.MessageBoxType.RecvServerDataFailed);
                    // Returning here keeps the controls from being filled from a profile that was
                    // never read; ShowMessage blocks, so the dialog closes only after the message
                    // is dismissed.
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                ShowMessage(MyMessageBox.MessageBoxType.RecvServerDataFailed);
                this.Close();
                return;
            }

            txtNickName.Text = userInfo.NickName;
            // "X" and any other unknown code show as "not given", as in UserInfoForm.
            int genderIndex = Array.IndexOf(GENDER_CODES, userInfo.Gender);
            // Gender "1" gives index 2; "X" gives -1, which falls back to 0.
            cmbGender.SelectedIndex = genderIndex < 0 ? 0 : genderIndex;
            // A birthday is 8 digits yyyyMMdd; "", "-1-1-1" and "0" mean none.
            DateTime birthday;
            // For example "19900215" parses to 15 February 1990 and ticks the picker, while "0"
            // fails and leaves it unticked.
            if (DateTime.TryParseExact(userInfo.Birthday, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthday))
            {
                dtpBirthday.Value = birthday;
                dtpBirthday.Checked = true;
            }
            else
            {
                dtpBirthday.Checked = false;
            }
            txtMail.Text = userInfo.Mail;
        }

        /// <summary>
        /// Saves the profile. On success the welcome page shows the new nickname and the dialog
        /// closes; on failure it stays open with the input kept.
        /// </summary>
        private void btnCommit_Click(object sender, EventArgs e)
        {
            try
            {
                userInfo.NickName = txtNickName.Text.Trim();
                // A SelectedIndex of -1 would throw here and be reported as a service error by the
                // catch below.
                userInfo.Gender = GENDER_CODES[cmbGender.SelectedIndex];
                // An unticked picker sends "", which the next Load shows as unticked again.
                userInfo.Birthday = dtpBirthday.Checked ? dtpBirthday.Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture) : "";
                userInfo.Mail = txtMail.Text.Trim();

                string result = HttpServiceManager.CommitMyInfo(Config.GetConfig().SessionKey, userInfo);
                if (string.IsNullOrEmpty(result))
                {
                    // The cached nickname and the main form's user display are updated only after
                    // the server accepted the change.
                    Config.GetConfig().NickName = userInfo.NickName;
                    MainForm.CommonMainForm.ShowLoginUserInfo(userInfo);
                    ShowMessage(MyMessageBox.MessageBoxType.InfoModifySuccessTips);
                    this.DialogResult = DialogResult.OK;
                }
                else if (result == "213")
                {
                    // Code 213 means the session has ended: the dialog closes with Cancel, the
                    // main form logs off and the user is asked to log in again.
                    this.DialogResult = DialogResult.Cancel;
                    MainForm.CommonMainForm.LogOff();
                    ShowMessage(MyMessageBox.MessageBoxType.MsgNotLogin);
                }
                else
                {
                    // Other codes leave DialogResult unset, so the dialog stays open with the
                    // input kept.
                    ShowMessage(MyMessageBox.MessageBoxType.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                ShowMessage(MyMessageBox.MessageBoxType.ServiceError);
            }
        }

        private void ShowMessage(MyMessageBox.MessageBoxType type)
        {
            MessageBoxEx msgBox = new MessageBoxEx();
            msgBox.myMessageBox.MsgType = type;
            msgBox.myMessageBox.RefreshMyMessageBox();
            msgBox.ShowDialog();
        }

        private void btnCommit_MouseEnter(object sender, EventArgs e)
        {
            btnCommit.Image = global::UI.Properties.Resources.btn_commit_down;
        }

        private void btnCommit_MouseLeave(object sender, EventArgs e)
        {
            btnCommit.Image = global::UI.Properties.Resources.btn_commit;
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            formPoint = new Point();
            if (e.Button == MouseButtons.Left)
            {
                formPoint = new Point(-e.X, -e.Y);
                formMove = true;
            }
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMove)
            {
                // Example: a press at (40,10) in the panel gives formPoint (-40,-10), so a cursor
                // at screen (500,300) puts the form at (460,290).
                Point p = MousePosition;
                p.Offset(formPoint.X, formPoint.Y);
                Location = p;
            }
        }

        private void panelTitle_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a left-button release ends the drag, matching the left-only start in MouseDown.
            if (e.Button == MouseButtons.Left)
            {
                formMove = false;
            }
        }
    }
}
