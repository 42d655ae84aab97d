/*
 * Runs a borderless registration dialog that collects an email, a nickname, a user ID and a
 * password typed twice, checking each box when it loses focus. Each Validating handler caches the
 * box's text in a field and sets a per-field flag. On failure it cancels the focus change and
 * shows a red message with a warning icon. Each Enter handler shows a hint and resets that flag to
 * false. The register click reads only those cached texts and flags, calls the register service,
 * and on an empty result pushes configured user info to the main form and closes with OK. The
 * title strip drags the window, and the login label hands over to a modal login form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Util;
using HttpServices;
using MessageService;
using Log;
using UserControls;
using Services;

namespace UI
{
    /// <summary>
    /// this form is dialog for resister
    /// </summary>
    public partial class RegisteDialogForm : Form
    {

        private Regex mailAdressRegex = new Regex(@"^[0-9A-Za-z]+[0-9A-Za-z_\.]*@[0-9A-Za-z]+(\.[0-9A-Za-z]+)+$");
        /// <summary>
        /// Passwords are 6 to 20 characters drawn from ASCII letters, digits and the listed
        /// punctuation. Spaces and any other character fail the match, which CheckPassWord1Data
        /// then sorts into long, short or error by length.
        /// </summary>
        private Regex passwordRegex = new Regex(@"^^[0-9A-Za-z!@#\$%\^&\*\(\)_\+\-=\[\];'<>,\.\?/~]{6,20}$");
        /// <summary>
        /// Nicknames and user IDs share one character set: ASCII letters and digits plus the CJK
        /// ranges U+4E00–U+9FA5 and U+F900–U+FA2D, at least one character and nothing else. Length
        /// is checked separately through getTextLength.
        /// </summary>
        private Regex nicknameRegex = new Regex(@"^[0-9A-Za-z\u4E00-\u9FA5\uF900-\uFA2D]+$");
        private Regex userIDRegex = new Regex(@"^[0-9A-Za-z\u4E00-\u9FA5\uF900-\uFA2D]+$");

        #region 属性

        /// <summary>
        /// Performs the registration call in btnRegiste_Click; an empty returned string is treated
        /// as success.
        /// </summary>
        private RegisterService registerService = new RegisterService();

        /// <summary>
        /// Holds the confirm box text as last typed. It is cleared whenever the first password box
        /// changes, which lets txtboxPassword2_Enter tell whether the confirmation is stale.
        /// </summary>
        private string tmpPassword;

        /// <summary>
        /// Win32 class style bit for a drop shadow and the class-long index of the class style, in
        /// the form taken by the SetClassLong and GetClassLong imports.
        /// </summary>
        private const int CS_DropSHADOW = 0x20000;
        private const int GCL_STYLE = (-26);
        /// <summary>
        /// Per-field validity flags. Each is set true only by a passing Validating handler and
        /// reset to false by the matching Enter handler, so a flag is true only while its box is
        /// not being edited. passwordFlag is shared: only the confirm box's Validating sets it
        /// true, while either password box can clear it.
        /// </summary>
        private Boolean mailFlag;
        private Boolean nicknameFlag;
        private Boolean useridFlag;
        private Boolean passwordFlag;
        /// <summary>
        /// Text cached by each Validating handler, trimmed except for the passwords. These fields
        /// are written even when validation fails, so a non-empty value does not by itself mean the
        /// input was accepted; the register click also checks the flags.
        /// </summary>
        private string mailText;
        private string nicknameText;
        private string useridText;
        private string password1Text;
        private string password2Text;

        #endregion
        /// <summary>
        /// 设置类成员
        /// </summary>
        public RegisteDialogForm()
        {
            // The controls must exist before SetFormControls and the label text assignments below
            // touch them.
            InitializeComponent();
            FormControlsSetting.SetFormControls(this, "RegisteDialogForm.xml");

            //获取文字
            this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("M016", null);
            // Each per-field tip label takes its text from the message catalogue by id.
            this.lblTipsEmail.Text = MessageOutput.GetMessageById("M044", null);
            this.lblTipsNickName.Text = MessageOutput.GetMessageById("M045", null);
            this.lblTipsUserID.Text = MessageOutput.GetMessageById("M046", null);
            this.lblTipsPassWord.Text = MessageOutput.GetMessageById("M047", null);
            this.lblTipsPassWordConfirm.Text = MessageOutput.GetMessageById("M048", null);
        }

        /// <summary>
        /// 设置阴影格式
        /// </summary>
        /// <param name="hwnd"></param>
        /// <param name="nIndex"></param>
        /// <param name="dwNewLong"></param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "SetClassLong", CharSet = CharSet.Auto)]
        public static extern int SetClassLong(IntPtr hwnd, int nIndex, int dwNewLong);

        /// <summary>
        /// Companion import to SetClassLong; both take a window handle and a class-long index such
        /// as GCL_STYLE.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetClassLong", CharSet = CharSet.Auto)]
        public static extern int GetClassLong(IntPtr hwnd, int nIndex);


        #region 设置事件
        /// <summary>
        /// 页面加载时执行的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RegisteDialogForm_Load(object sender, EventArgs e)
        {
            //输入框输入模式设定
            this.txtboxEmail.ImeMode = ImeMode.Off;
        }

        /// <summary>
        /// Drag state for the borderless window. formMove is true between a left press and its
        /// release on the title panel, and formPoint holds the negated press position inside that
        /// panel.
        /// </summary>
        private Boolean formMove;
        private Point formPoint;
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            formPoint = new Point();
            if (e.Button == MouseButtons.Left)
            {
                int xOffset;
                int yOffset;

                // panel1 sits at the form's client origin and the form has no border, so the press
                // position inside the panel is also the cursor's offset from the form's top-left
                // corner.
                xOffset = -e.X;
                yOffset = -e.Y;

                formPoint = new Point(xOffset, yOffset);
                formMove = true;
            }
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (formMove)
            {
                // Places the form so the grabbed point stays under the cursor. Example: a press at
                // (50, 10) in the panel gives formPoint (-50, -10), and with the cursor at screen
                // (300, 200) Location becomes (250, 190).
                Point mousePos = Control.MousePosition;
                mousePos.Offset(formPoint.X, formPoint.Y);
                this.Location = mousePos;
            }
        }

        private void panelTitle_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only the left button ends a drag, matching the button that starts one in
                // panelTitle_MouseDown.
                formMove = false;
            }
        }


        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">事件对象</param>
        private void btnRegDialogClose_Click(object sender, EventArgs e)
        {
            // Closes the dialog without setting a DialogResult.
            this.Close();
        }

        #region 邮箱输入
        /// <summary>
        /// 输入框获取焦点
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件对象</param>
        private void txtboxEmail_Enter(object sender, EventArgs e)
        {
            //判断邮箱是否为空
            if (String.IsNullOrEmpty(this.txtboxEmail.Text.Trim()))
            {
                //发送提示信息
                this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("m016", null);
                // Black marks a neutral hint, while the Validating handlers use red for errors, so
                // the colour tells the user which kind of message the shared line shows.
                this.labDialogErrorInfo.ForeColor = System.Drawing.Color.Black;
                this.txtboxEmail.SelectAll();
                this.pbxEmail.BackgroundImage = null;
            }
            //如果邮箱格式判断正确则删除警告信息
            else if (mailFlag)
            {
                // Re-entering a box that already passed clears the shared message line and keeps
                // the ok icon.
                this.labDialogErrorInfo.Text = null;
                this.txtboxEmail.SelectAll();
                this.pbxEmail.BackgroundImage = Properties.Resources.pic_ok;
            }
            // Entering the box invalidates the earlier pass: the flag stays false until this box's
            // Validating runs again and succeeds.
            mailFlag = false;
            this.txtboxEmail.SelectAll();
        }
        /// <summary>
        /// 输入框失去焦点
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件对象</param>
        private void txtboxEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty box may lose focus freely. It only clears its cached text and flag, so the
            // register click later reports missing input.
            if (String.IsNullOrEmpty(this.txtboxEmail.Text.Trim()))
            {
                this.pbxEmail.BackgroundImage = null;
                mailFlag = false;
                mailText = "";
                return;
            }
            //邮箱格式判断
            if (!(CheckEmailData(this.txtboxEmail.Text.Trim())))
            {
                // Cancelling Validating keeps focus in this box, so the user cannot move on until
                // the email matches or the box is emptied.
                e.Cancel = true;
                this.txtboxEmail.SelectAll();
                this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("M017", null);
                this.labDialogErrorInfo.ForeColor = System.Drawing.Color.Red;
                this.pbxEmail.BackgroundImage = Properties.Resources.pic_new_msg;
                mailFlag = false;
            }
            else
            {
                this.pbxEmail.BackgroundImage = Properties.Resources.pic_ok;
                mailFlag = true;
            }
            // This line runs on both the pass and fail branches, so mailText can hold an invalid
            // address; mailFlag is what records validity.
            mailText = this.txtboxEmail.Text.Trim();
        }
        /// <summary>
        /// 输入框输入判断
        /// </summary>
        /// <param name="email">邮箱</param>
        /// <returns>是否判断正确</returns>
        private Boolean CheckEmailData(String email)
        {
            return mailAdressRegex.IsMatch(email);
        }
        #endregion

        #region 昵称输入
        /// <summary>
        /// 输入框获取焦点
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件对象</param>
        private void txtboxNickname_Enter(object sender, EventArgs e)
        {
            //判断昵称是否为空
            if (String.IsNullOrEmpty(this.txtboxNickname.Text.Trim()))
            {
                //发送提示信息
                this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("m018", null);
                this.labDialogErrorInfo.ForeColor = System.Drawing.Color.Black;
                this.txtboxNickname.SelectAll();
                this.pbxNickname.BackgroundImage = null;
            }
            //如果昵称格式判断正确则删除警告信息
            else if (nicknameFlag)
            {
                this.labDialogErrorInfo.Text = null;
                this.txtboxNickname.SelectAll();
                this.pbxNickname.BackgroundImage = Properties.Resources.pic_ok;
            }
            // As with email, the nickname must pass Validating again after every entry before the
            // register click accepts it.
            nicknameFlag = false;
            this.txtboxNickname.SelectAll();
        }
        /// <summary>
        /// 输入框失去焦点
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件对象</param>
        private void txtboxNickname_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (String.IsNullOrEmpty(this.txtboxNickname.Text.Trim()))
            {
                this.pbxNickname.BackgroundImage = null;
                nicknameFlag = false;
                nicknameText = "";
                return;
            }
            //判断昵称是否合法
            switch (CheckNickNameData(this.txtboxNickname.Text.Trim()))
            {
                // Too long after weighting: nine CJK characters count as 18 and land here, even
                // though the box's MaxLength of 16 counts plain characters.
                case "long":
                    e.Cancel = true;
                    this.txtboxNickname.SelectAll();
                    this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("W022", "M020");
                    this.labDialogErrorInfo.ForeColor = Color.Red;
                    this.pbxNickname.BackgroundImage = Properties.Resources.pic_new_msg;
                    nicknameFlag = false;
                    break;
                case "ok":
                    this.pbxNickname.BackgroundImage = Properties.Resources.pic_ok;
                    nicknameFlag = true;
                    break;
                case "error":
                    e.Cancel = true;
                    this.txtboxNickname.SelectAll();
                    this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("W021", "M020");
                    this.labDialogErrorInfo.ForeColor = Color.Red;
                    this.pbxNickname.BackgroundImage = Properties.Resources.pic_new_msg;
                    nicknameFlag = false;
                    break;
                default:

                    break;
            }
            // As with email, the text is cached even when the nickname was rejected.
            nicknameText = this.txtboxNickname.Text.Trim();
        }
        /// <summary>
        /// 昵称的合法性检查
        /// </summary>
        /// <param name="nickName">昵称字符串</param>
        /// <returns></returns>
        private String CheckNickNameData(String nickName)
        {
            Boolean regResult = nicknameRegex.IsMatch(nickName);
            int nickLength = this.getTextLength(nickName);
            // Length only matters once every character is allowed; a disallowed character returns
            // error whatever the length.
            if (regResult)
            {
                if (nickLength > 16)
                {
                    return "long";//16个英文字母
                }
                return "ok";
            }
            return "error";
        }
        #endregion

        #region UserID输入
        /// <summary>
        /// 输入框获取焦点
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件对象</param>
        private void txtboxID_Enter(object sender, EventArgs e)
        {
            // The empty case shows the M023 hint without its own SelectAll, but the SelectAll
            // after the branch still runs.
            if (String.IsNullOrEmpty(this.txtboxID.Text.Trim()))
            {
                this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("M023", null);
                this.labDialogErrorInfo.ForeColor = System.Drawing.Color.Black;
                this.pbxUserID.BackgroundImage = null;
            }
            else if (useridFlag)
            {
                this.labDialogErrorInfo.Text = null;
                this.txtboxID.SelectAll();
                this.pbxUserID.BackgroundImage = Properties.Resources.pic_ok;
            }
            useridFlag = false;
            this.txtboxID.SelectAll();
        }

        /// <summary>
        /// 输入框失去焦点
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件对象</param>
        private void txtboxID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtboxID.Text.Trim()))
            {
                this.pbxUserID.BackgroundImage = null;
                useridFlag = false;
                useridText = "";
                return;
            }
            // Each result other than ok cancels the focus change and shows a red message with the
            // warning icon; ok and any unlisted value mark the ID as accepted.
            switch (CheckUserID(this.txtboxID.Text.Trim()))
            {
                case "long":
                    e.Cancel = true;
                    this.txtboxID.SelectAll();
                    this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("W022", "M015");
                    this.labDialogErrorInfo.ForeColor = Color.Red;
                    this.pbxUserID.BackgroundImage = Properties.Resources.pic_new_msg;
                    useridFlag = false;
                    break;
                case "short":
                    e.Cancel = true;
                    this.txtboxID.SelectAll();
                    // The trailing "4" matches the minimum weighted length that CheckUserID
                    // enforces.
                    this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("W023", "M015", "4");
                    this.labDialogErrorInfo.ForeColor = Color.Red;
                    this.pbxUserID.BackgroundImage = Properties.Resources.pic_new_msg;
                    useridFlag = false;
                    break;
                case "used":
                    e.Cancel = true;
                    this.txtboxID.SelectAll();
                    // Reached when the ID check service returns a non-empty reply for this ID.
                    this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("M022", null);
                    this.labDialogErrorInfo.ForeColor = Color.Red;
                    this.pbxUserID.BackgroundImage = Properties.Resources.pic_new_msg;
                    useridFlag = false;
                    break;
                case "ok":
                    this.pbxUserID.BackgroundImage = Properties.Resources.pic_ok;
                    useridFlag = true;
                    break;
                case "error":
                    e.Cancel = true;
                    this.txtboxID.SelectAll();
                    this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("M019", null);
                    this.labDialogErrorInfo.ForeColor = Color.Red;
                    this.pbxUserID.BackgroundImage = Properties.Resources.pic_new_msg;
                    useridFlag = false;
                    break;
                case "code_error":
                    e.Cancel = true;
                    this.txtboxID.SelectAll();
                    this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("W021", "M015");
                    this.labDialogErrorInfo.ForeColor = Color.Red;
                    this.pbxUserID.BackgroundImage = Properties.Resources.pic_new_msg;
                    useridFlag = false;
                    break;
                default:
                    this.pbxUserID.BackgroundImage = Properties.Resources.pic_ok;
                    useridFlag = true;
                    break;
            }
            useridText = this.txtboxID.Text.Trim();
        }
        /// <summary>
        /// 用户ID的合法性检查
        /// </summary>
        /// <param name="userID">用户ID字符串</param>
        /// <returns></returns>
        private String CheckUserID(String userID)
        {
            Boolean regResult = userIDRegex.IsMatch(userID);
            int userLength = this.getTextLength(userID);
            try
            {
                if (regResult)
                {
                    // The server lookup runs before the length checks, so an ID made of allowed
                    // characters is sent to HttpServiceManager.CheckUserId whatever its length. A
                    // null or empty reply leads to the length checks; any other reply returns
                    // used.
                    if (String.IsNullOrEmpty(HttpServiceManager.CheckUserId(userID)))
                    {
                        // Weighted length must be 4 to 16. "ab中" weighs 2 + 2 = 4 and passes,
                        // while "abc" weighs 3 and is short.
                        if (userLength > 16)
                        {
                            return "long";
                        }
                        else if (userLength < 4)
                        {
                            return "short";
                        }
                        return "ok";
                    }
                    return "used";
                }
                else
                {
                    return "code_error";
                }
            }
            catch (Exception)
            {
                // Any exception thrown in the try block shows the E003 dialog and returns error,
                // which the caller turns into the M019 message.
                MessageOutput.ShowDialog("E003", null);
                return "error";
            }
        }
        #endregion

        #region 密码1输入
        /// <summary>
        /// 输入框获取焦点
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件对象</param>
        private void txtboxPassword1_Enter(object sender, EventArgs e)
        {
            // The mask character is set whenever the box is entered while empty.
            if (String.IsNullOrEmpty(this.txtboxPassword1.Text))
            {
                this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("M024", null);
                this.labDialogErrorInfo.ForeColor = System.Drawing.Color.Black;
                this.txtboxPassword1.PasswordChar = '*';
            }
            else if (this.passwordFlag)
            {
                this.labDialogErrorInfo.Text = null;
                this.txtboxPassword1.SelectAll();
                this.pbxPassword.BackgroundImage = Properties.Resources.pic_ok;
            }
            // Entering either password box clears the shared passwordFlag, so the confirm box must
            // pass again before registering.
            passwordFlag = false;
        }
        /// <summary>
        /// 输入框内容改变
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件对象</param>
        private void txtboxPassword1_TextChanged(object sender, EventArgs e)
        {
            // Any change to the first password makes the cached confirm text stale.
            // txtboxPassword2_Enter then shows the plain hint instead of comparing, until the
            // confirm box is typed in again.
            tmpPassword = "";
        }
        /// <summary>
        /// 输入框失去焦点
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件对象</param>
        private void txtboxPassword1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Passwords are checked untrimmed, so leading or trailing spaces reach the regex and
            // fail it.
            if (String.IsNullOrEmpty(this.txtboxPassword1.Text))
            {
                this.pbxPassword.BackgroundImage = null;
                passwordFlag = false;
                password1Text = "";
                return;
            }

            //判断密码是否合法
            switch (CheckPassWord1Data(this.txtboxPassword1.Text))
            {
                case "long":
                    e.Cancel = true;
                    this.txtboxPassword1.SelectAll();
                    this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("W022", "M021");
                    this.labDialogErrorInfo.ForeColor = Color.Red;
                    this.pbxPassword.BackgroundImage = Properties.Resources.pic_new_msg;
                    passwordFlag = false;
                    break;
                case "short":
                    e.Cancel = true;
                    this.txtboxPassword1.SelectAll();
                    this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("W023", "M021", "6");
                    this.labDialogErrorInfo.ForeColor = Color.Red;
                    this.pbxPassword.BackgroundImage = Properties.Resources.pic_new_msg;
                    passwordFlag = false;
                    break;
                case "error":
                    e.Cancel = true;
                    this.txtboxPassword1.SelectAll();
                    this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("W021", "M021");
                    this.labDialogErrorInfo.ForeColor = Color.Red;
                    this.pbxPassword.BackgroundImage = Properties.Resources.pic_new_msg;
                    passwordFlag = false;
                    break;
                // A valid first password only shows the ok icon. passwordFlag is left false here
                // and becomes true only when the confirmation matches.
                case "ok":
                    this.pbxPassword.BackgroundImage = Properties.Resources.pic_ok;
                    break;
            }
            // Cached even when rejected; btnRegiste_Click compares it with password2Text.
            password1Text = this.txtboxPassword1.Text;
        }
        /// <summary>
        /// 输入框输入判断
        /// </summary>
        /// <param name="password1">密码1</param>
        /// <returns>"long"、"short"、"error" 或 "ok"</returns>
        private String CheckPassWord1Data(String password1)
        {
            if (!passwordRegex.IsMatch(password1))
            {
                // Classification runs only after a failed match: 21 or more characters is long,
                // fewer than 6 is short, and 6 to 20 with a disallowed character, such as a space,
                // is error.
                if (password1.Length > 20)
                {
                    return "long";
                }
                else if (password1.Length < 6)
                {
                    return "short";
                }
                return "error";
            }
            return "ok";
        }
        #endregion

        #region 密码2输入
        /// <summary>
        /// 输入框获取焦点
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件对象</param>
        private void txtboxPassword2_Enter(object sender, EventArgs e)
        {
            // An empty tmpPassword means the confirm box has not been typed in since the first
            // password last changed, so only the hint is shown.
            if (String.IsNullOrEmpty(tmpPassword))
            {
                this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("M025", null);
                this.labDialogErrorInfo.ForeColor = System.Drawing.Color.Black;
                this.txtboxPassword2.PasswordChar = '*';
                return;
            }
            else if (this.txtboxPassword2.Text == this.txtboxPassword1.Text)
            {
                // Matching texts clear the message, and the return skips the mask assignment at
                // the end of the method.
                this.labDialogErrorInfo.Text = null;
                return;
            }
            else
            {
                // A mismatch is shown in red as soon as the box is entered, before any new typing.
                this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("M026", null);
                this.labDialogErrorInfo.ForeColor = System.Drawing.Color.Red;
            }
            this.txtboxPassword2.PasswordChar = '*';
        }
        /// <summary>
        /// 输入框失去焦点
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件对象</param>
        private void txtboxPassword2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty confirm box clears the shared passwordFlag as well as its own icon and
            // cached text.
            if (String.IsNullOrEmpty(this.txtboxPassword2.Text))
            {
                this.pbxPassword2.BackgroundImage = null;
                passwordFlag = false;
                password2Text = "";
                return;
            }

            String password1 = this.txtboxPassword1.Text;
            // Accepted only when the first box is non-empty and both texts are identical; this is
            // the only place where passwordFlag becomes true.
            if (!String.IsNullOrEmpty(password1) && password1 == this.txtboxPassword2.Text)
            {
                this.pbxPassword2.BackgroundImage = Properties.Resources.pic_ok;
                passwordFlag = true;
            }
            else
            {
                e.Cancel = true;
                this.txtboxPassword2.SelectAll();
                this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("M026", null);
                this.labDialogErrorInfo.ForeColor = System.Drawing.Color.Red;
                this.pbxPassword2.BackgroundImage = Properties.Resources.pic_new_msg;
                passwordFlag = false;
            }
            password2Text = this.txtboxPassword2.Text;
        }
        /// <summary>
        /// 输入框输入改变
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件对象</param>
        private void txtboxPassword2_TextChanged(object sender, EventArgs e)
        {
            // Records the confirm text for the next comparison in txtboxPassword2_Enter.
            tmpPassword = this.txtboxPassword2.Text;
        }
        #endregion

        /// <summary>
        /// 注册按钮
        /// </summary>
        /// <param name="sender">触发事件对象</param>
        /// <param name="e">事件对象</param>
        private void btnRegiste_Click(object sender, EventArgs e)
        {

            try
            {
                // The checks below read only the cached texts and flags written by the Validating
                // handlers, not the text boxes themselves.
                this.btnRegiste.Focus();

                //判断是否全部输入了
                if (String.IsNullOrEmpty(mailText)
                    || String.IsNullOrEmpty(nicknameText)
                    || String.IsNullOrEmpty(useridText)
                    || String.IsNullOrEmpty(password1Text)
                    || String.IsNullOrEmpty(password2Text)
                    )
                {
                    // Any field whose Validating never stored text, or that was emptied, ends the
                    // click here with M050.
                    this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("M050", null);
                    this.labDialogErrorInfo.ForeColor = System.Drawing.Color.Red;
                    return;
                }
                // Compares the two cached passwords directly, as a second guard besides
                // passwordFlag.
                if (password1Text != password2Text)
                {
                    this.labDialogErrorInfo.Text = MessageOutput.GetMessageById("M026", null);
                    this.labDialogErrorInfo.ForeColor = System.Drawing.Color.Red;
                    return;
                }
                //执行操作
                if (mailFlag && passwordFlag && nicknameFlag && useridFlag)
                {
                    // Runs only when all four flags are true; otherwise the click ends with no
                    // message. Arguments go in the order user ID, password, nickname, email.
                    string result = registerService.Register(useridText, 
                        password1Text, 
                        nicknameText,
                        mailText);
                    if (string.IsNullOrEmpty(result))
                    {
                        HttpServiceManager.UserInfo userInfo
                            = new HttpServiceManager.UserInfo();
                        // The user info shown on the main form is read back from Config, not from
                        // the fields just entered.
                        userInfo.NickName = Config.GetConfig().NickName;
                        userInfo.Gold = Config.GetConfig().GoldCoin;
                        userInfo.MemorySpace = Config.GetConfig().MemorySpace;
                        userInfo.HomePage = Config.GetConfig().UserPage;

                        // Updates the shared main form before this dialog closes.
                        MainForm.CommonMainForm.ShowLoginUserInfo(userInfo);

                        //提示用户注册完成信息
                        //操作注册完成界面
                        this.timerRegister.Enabled = true;
                        // timerRegister's Tick, at the 1500 ms interval set in the designer, also
                        // sets OK and closes; the lines below do the same immediately.
                        this.timerRegister.Start();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // A non-empty result shows a generic error box; the returned string is not
                        // passed to it.
                        MessageBoxEx msgBox = new MessageBoxEx();
                        msgBox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ErrorMessage;
                        msgBox.myMessageBox.RefreshMyMessageBox();
                        msgBox.ShowDialog();
                        return;
                    }
                }
            }
            catch(AMSException e1)
            {
                // AMSException must be caught before Exception, since C# rejects a general catch
                // that comes before a more specific one. Both branches log the message and stack
                // trace and show the same error box.
                Logger.Output(e1.Message + "\r\n" + e1.StackTrace);
                MessageBoxEx msgBox = new MessageBoxEx();
                msgBox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ErrorMessage;
                msgBox.myMessageBox.RefreshMyMessageBox();
                msgBox.ShowDialog();
            }
            catch (Exception e2)
            {
                Logger.Output(e2.Message + "\r\n" + e2.StackTrace);
                MessageBoxEx msgBox = new MessageBoxEx();
                msgBox.myMessageBox.MsgType = UserControls.MyMessageBox.MessageBoxType.ErrorMessage;
                msgBox.myMessageBox.RefreshMyMessageBox();
                msgBox.ShowDialog();
            }
        }


        private void timerRegister_Tick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The dialog shrinks to zero size while the login form is up, then closes with OK if
            // the login returned OK and with Cancel otherwise, so the caller sees one result for
            // either path.
            this.Width = 0;
            this.Height = 0;
            LoginForm loginform = new LoginForm();
            loginform.StartPosition = FormStartPosition.CenterScreen;
            //弹出登录页面
            if (loginform.ShowDialog() == DialogResult.OK)
            {
                //返回已经登录
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }

        /// <summary>
        /// Fires on every activation, which can include regaining focus after a modal box this form
        /// opened. Moving focus to the email box runs txtboxEmail_Enter, which resets mailFlag.
        /// </summary>
        private void RegisteDialogForm_Activated(object sender, EventArgs e)
        {
            //设置焦点
            this.txtboxEmail.Focus();
        }

        /// <summary>
        /// Weights each character by how much its UTF-8 form exceeds its ASCII count: ASCII letters
        /// count 1 and a CJK character counts 2. Example "ab中文": UTF-8 gives 8 bytes and ASCII 4,
        /// so chineseLength is (8 - 4) / 2 = 2, englishLength is 4 - 2 = 2, and the total is 2 * 2
        /// + 2 = 6.
        /// </summary>
        public int getTextLength(String text)
        {
            // ASCIIEncoding counts one byte for each BMP character, replacing non-ASCII ones, so a
            // 3-byte CJK character adds 2 to the difference. A character with a 2-byte UTF-8 form
            // would add 1 and be lost to the integer division, but the nickname and ID patterns
            // exclude such characters.
            int chineseLength = (Encoding.UTF8.GetByteCount(text) - Encoding.ASCII.GetByteCount(text)) / 2;
            int englishLength = Encoding.ASCII.GetByteCount(text) - chineseLength;
            int total = chineseLength * 2 + englishLength;
            return total;
        }

        /// <summary>
        /// Click handler for the close picture wired in the designer; it closes the dialog without
        /// a DialogResult.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_MouseEnter(object sender, EventArgs e)
        {
            // Swaps the close picture while the pointer is over it; button1_MouseLeave restores
            // the normal image.
            this.btn_close.BackgroundImage = Properties.Resources.btn_close_down;
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            this.btn_close.BackgroundImage = Properties.Resources.btn_close;
        }

        #endregion
    }
}
