/*
 * Shows a user's profile: the constructor lays out the controls and localizes the field captions,
 * and ShowUserInfo, called after UserInfoParameter is set, fetches the profile over HTTP and fills
 * the value labels. Null or placeholder values are replaced by message-table text, eight-character
 * birthdays are split with localized year, month and day suffixes, and the portrait is loaded only
 * from an http-prefixed URL. A left-button drag moves the borderless form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HttpServices;
using Log;
using MessageService;
using Util;

namespace UI
{
    public partial class UserInfoForm : Form
    {
        #region MouseAction

        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            formPoint = new Point();
            if (e.Button == MouseButtons.Left)
            {
                // Stores the negated press offset, e.g. a press at (12,5) gives (-12,-5), so
                // MouseMove can keep that point under the cursor.
                formPoint = new Point(-e.X, -e.Y);

                formMove = true;
            }
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMove)
            {
                // Screen cursor plus the negated offset gives the form's new top-left.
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

        #endregion

        public UserInfoForm()
        {
            InitializeComponent();
            // Init sets text on labels that InitializeComponent creates, so it must come second.
            this.Init();
        }

        public void Init()
        {
            // set form style
            FormControlsSetting.SetFormControls(this, "UserInfoForm.xml");

            // set labels visible name
            lblNickName.Text = MessageOutput.GetMessageById("M110");
            lblGender.Text = MessageOutput.GetMessageById("M103");
            lblBirthday.Text = MessageOutput.GetMessageById("M104");           
            lblMail.Text = MessageOutput.GetMessageById("M108");
            lblHomePage.Text = MessageOutput.GetMessageById("M109");
        }

        public void ShowUserInfo()
        {            
            // Fills the userInfo field through the out parameter; every read below uses that
            // result.
            HttpServiceManager.GetUserInfo(this.UserInfoParameter.UserId, out userInfo);            

            // Only null shows the M113 text; an empty nickname is displayed as empty.
            if (userInfo.NickName == null)
            {
                this.usrNickName.Text = MessageOutput.GetMessageById("M113");
            }
            else
            {
                this.usrNickName.Text = userInfo.NickName;
            }               

            // "X" and "" map to M116, "0" to M117, "1" to M118; any other value, including null,
            // matches no case and leaves the label's previous text.
            switch (userInfo.Gender)
            {
                case "X":
                    this.usrGender.Text = MessageOutput.GetMessageById("M116");
                    break;

                case "":
                    this.usrGender.Text = MessageOutput.GetMessageById("M116");
                    break;

                case "0":
                    this.usrGender.Text = MessageOutput.GetMessageById("M117");
                    break;

                case "1":
                    this.usrGender.Text = MessageOutput.GetMessageById("M118");
                    break;
            }

            this.usrEmail.Text = userInfo.Mail;

            // Empty, "-1-1-1" and "0" are all treated as no birthday.
            if (userInfo.Birthday == "" || userInfo.Birthday == "-1-1-1" || userInfo.Birthday == "0")
            {
                this.usrBirthday.Text = MessageOutput.GetMessageById("M113");
            }
            else
            {
                string year = MessageOutput.GetMessageById("M067");
                string month = MessageOutput.GetMessageById("M068");
                string day = MessageOutput.GetMessageById("M069");

                string birthday = userInfo.Birthday;
                string birthdayStr = null;
                // Example: "19850314" becomes "1985" + M067 text + "03" + M068 text + "14" + M069
                // text; any other length leaves birthdayStr null, so the label shows nothing.
                if (userInfo.Birthday.Length == 8)
                {
                    birthdayStr = birthday.Substring(0, 4) + year + birthday.Substring(4, 2) + month + birthday.Substring(6, 2) + day;
                }

                this.usrBirthday.Text = birthdayStr;
            }                

            this.usrHomePage.Text = userInfo.HomePage;

            // Only URLs starting with "http", which includes "https", are loaded; otherwise the
            // default portrait background stays.
            if (userInfo.PortraitUrl.StartsWith("http"))
            {
                picPortrait.ImageLocation = userInfo.PortraitUrl;                    
            }
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
