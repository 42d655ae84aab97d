/*
 * Runs the login dialog, which checks a user name and password through LoginService and, on
 * success, publishes the user to HttpServiceManager, shows it on the main form and closes with
 * DialogResult.OK. On load, SetUserName binds the combo box to a reversed copy of the locally
 * stored user rows, and FormLoad then overrides the name, password and check boxes from the
 * application settings. A successful login either rewrites the user's local row and the settings
 * inside one DBCommon transaction when Remember is ticked, or deletes the row and blanks the
 * settings when it is not. Passwords this code writes to settings or to the local table are
 * DPAPI-encrypted for the current Windows user and Base64-encoded, and they are decrypted again
 * before being shown. Title-panel mouse handlers drag the window, and the check-box handlers keep
 * Remember ticked whenever auto-login is ticked.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DataManager;
using HttpServices;
using Log;
using MessageService;
using Services;
using UserControls;
using Util;

namespace UI
{
    /// <summary>
    /// ログインチェック
    /// </summary>
    public partial class LoginForm : Form
    {
        #region 窗体拖动
        /// <summary>
        /// Win32 class-style bit for a drop shadow and the GetClassLong/SetClassLong index of the
        /// class style; they are used together only in the constructor.
        /// </summary>
        private const int CS_DropSHADOW = 0x00020000;
        private const int GCL_STYLE = -26;
        /// <summary>
        /// True between a left-button press and release on the title panel; panelTitle_MouseMove
        /// moves the form only while it is set.
        /// </summary>
        private bool formMove = false; //表示窗体拖动
        /// <summary>
        /// Negated cursor position inside the title panel at the moment of the press, added to the
        /// screen cursor position on each move.
        /// </summary>
        private Point formPoint;  //窗体坐标

        //DLLImport
        [DllImportAttribute("user32.dll", EntryPoint = "SetClassLong", CharSet = CharSet.Auto)]
        public static extern int SetClassLong(IntPtr hwnd, int nIndex, int dwNewLong);
        [DllImportAttribute("user32.dll", EntryPoint = "GetClassLong", CharSet = CharSet.Auto)]
        public static extern int GetClassLong(IntPtr hwnd, int nIndex);
        #endregion

        /// <summary>
        /// One LoginService serves every handler, so GetUserInfo is read from the same instance
        /// that ran Login.
        /// </summary>
        LoginService loginService = new LoginService();
        /// <summary>
        /// Rows of dtUserInfo in reverse order; it is the combo box's data source, so
        /// comboBox1.SelectedIndex indexes straight into it.
        /// </summary>
        Data.AMS.UserInfoDataTable dtDataSource = new Data.AMS.UserInfoDataTable();
        /// <summary>
        /// Latest result of SearchAllUserInfo, read only while dtDataSource is rebuilt.
        /// </summary>
        Data.AMS.UserInfoDataTable dtUserInfo = new Data.AMS.UserInfoDataTable();

        #region 构造函数
        /// <summary>
        /// 標準コンストラクタ
        /// </summary>
        public LoginForm()
        {
            // The controls and the window must exist before Handle is read below and before the
            // XML settings are applied to the controls.
            InitializeComponent();

            //the shadow of the form (user32 exists on Windows only)
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Reads the current class style and ORs the shadow bit in, so bits already set
                // stay set. Class styles belong to the window class, so other windows of the same
                // class get the shadow as well.
                SetClassLong(Handle, GCL_STYLE, GetClassLong(Handle, GCL_STYLE) | CS_DropSHADOW);
            }

            //Set the controls' name,text,and so on in this form
            FormControlsSetting.SetFormControls(this, "LoginForm.xml");
        }
        #endregion

        #region 初始化表单
        /// <summary>
        /// Fills the form in a fixed order: first the combo box and the selected row's password,
        /// then the settings, which override those values. Finally, if skipAutoLogin is false and
        /// auto-login was saved, it clicks lblLogin. LoginForm_Load passes true, so the automatic
        /// click happens only for callers that pass false.
        /// </summary>
        public void FormLoad(bool skipAutoLogin)
        {
            //DataSource
            SetUserName();

            // Any stored row ticks Remember; with no rows the box is left unchanged.
            if (dtDataSource.Count != 0)
            {
                this.chkRememberInfo.Checked = true;
            }
            chkDefaultLoad.Checked = Properties.Settings.Default.IsChkAutoLogin;
            // A saved settings name replaces whatever name the binding selected.
            this.comboBox1.Text = Properties.Settings.Default.UserName;
            if (!string.IsNullOrEmpty(Properties.Settings.Default.UserName))
            {
                this.chkRememberInfo.Checked = true;
            }
            // This replaces the password that SetUserName took from the selected row.
            // UnprotectPassword returns values it cannot decrypt unchanged, so a value that is not
            // encrypted Base64 still reaches the box as it is.
            this.txtboxPassword.Text = UnprotectPassword(Properties.Settings.Default.PassWord);
            labLoginErrorInfo.Text = "";
            if (!skipAutoLogin)
            {
                if (Properties.Settings.Default.IsChkAutoLogin)
                {
                    // Raises lblLogin's Click event, so the login runs as if the user had clicked,
                    // using the values just loaded.
                    lblLogin.PerformClick();
                }
            }
        }
        #endregion

        #region 获取登录界面用户用户名密码信息
        /// <summary>
        /// Reloads all stored users and rebinds the combo box. It then shows the password of
        /// whichever row is selected after binding, or clears the box when nothing is selected.
        /// </summary>
        public void SetUserName()
        {

            dtUserInfo = loginService.SearchAllUserInfo();
            // Cleared rather than recreated, so repeated calls do not pile up earlier rows in the
            // bound table.
            dtDataSource.Clear();
            // Walks backwards to reverse the order: rows A, B, C from the service become C, B, A
            // in the list, so the last stored row is the first entry.
            for (int i = dtUserInfo.Count - 1; i >= 0; i--)
            {
                dtDataSource.ImportRow(dtUserInfo[i]);
            }
            this.comboBox1.DataSource = dtDataSource;
            this.comboBox1.DisplayMember = "UserName";
            // Typing in the combo box suggests and completes names from the bound list items.
            this.comboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            if (comboBox1.SelectedIndex < 0)
            {
                this.txtboxPassword.Text = "";
            }
            else
            {
                // Stored rows hold the encrypted form, which UnprotectPassword turns back into
                // plain text for the box.
                this.txtboxPassword.Text = UnprotectPassword(dtDataSource[comboBox1.SelectedIndex].Password);
            }
        }
        #endregion

        #region 登录一：Button单击事件触发
        /// <summary>
        /// 加载登录页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            //讲正确登录的用户名作为session信息，tab切换时调用。
            DBCommon DB = new DBCommon();
            // DB.Close in finally runs on every exit, including the validation returns that happen
            // before DB.Open is called.
            try
            {
                // Only the user name is trimmed; the password is passed on exactly as typed.
                string userName = comboBox1.Text.Trim();
                string password = this.txtboxPassword.Text;

                //两个非空
                if (string.IsNullOrEmpty(userName))
                {
                    this.labLoginErrorInfo.Text = MessageOutput.GetMessageById("W013", "M015");
                    this.labLoginErrorInfo.ForeColor = Color.Red;
                    return;
                }

                if (string.IsNullOrEmpty(password))
                {
                    this.txtboxPassword.Focus();
                    this.labLoginErrorInfo.Text = MessageOutput.GetMessageById("W013", "M021");
                    this.labLoginErrorInfo.ForeColor = Color.Red;
                    return;
                }

                // A non-empty SessionKey means a session is still open, so it is ended through the
                // main form before a new login starts.
                if (!string.IsNullOrEmpty(Config.GetConfig().SessionKey))
                {
                    MainForm.CommonMainForm.LogOff();
                }

                // An empty or null result means success; any other text is treated as a failed
                // login.
                String loginError = loginService.Login(userName, password);      //返回登录错误信息

                if (string.IsNullOrEmpty(loginError))
                {
                    int result = 0;
                    HttpServiceManager.UserInfo userInfo = loginService.GetUserInfo();
                    // The user is published before anything is saved locally, so it stays set even
                    // if the local save below rolls back.
                    HttpServiceManager.userInfo = userInfo;
                    if (chkRememberInfo.Checked == true)
                    {
                        // From here on, userInfo carries the encrypted Base64 password, and that
                        // is what goes to the settings and to the local table.
                        userInfo.Password = ProtectPassword(password);
                        DB.Open();
                        DB.BeginTransaction();
                        //如果自动登录
                        if (this.chkDefaultLoad.Checked == true)
                        {
                            userInfo.AutoLogin = 1;
                            // A negative result signals failure for every local write in this
                            // block. Each failure rolls back and returns, and finally closes the
                            // connection.
                            result = loginService.UpdateUserInfo(DB);
                            if (result < 0)
                            {
                                DB.RollBack();
                                return;
                            }
                            Properties.Settings.Default.UserName = userInfo.UserName;
                            Properties.Settings.Default.PassWord = userInfo.Password;
                            // chkDefaultLoad is ticked in this branch, so both flags become true.
                            Properties.Settings.Default.IsChkUserInfo = chkDefaultLoad.Checked;
                            Properties.Settings.Default.IsChkAutoLogin = chkDefaultLoad.Checked;
                        }
                        else
                        {
                            userInfo.AutoLogin = 0;
                            result = loginService.UpdateUserInfo(DB);
                            if (result < 0)
                            {
                                DB.RollBack();
                                return;
                            }
                            Properties.Settings.Default.UserName = userInfo.UserName;
                            Properties.Settings.Default.PassWord = userInfo.Password;
                            // Remember is ticked here, so IsChkUserInfo becomes true while
                            // auto-login is cleared.
                            Properties.Settings.Default.IsChkUserInfo = chkRememberInfo.Checked;
                            Properties.Settings.Default.IsChkAutoLogin = false;
                        }
                        Properties.Settings.Default.Save();
                        //保存数据到本地// 判断是否已存在，如果不存在新保存；如果存在则先删除，再保存
                        if (loginService.SearchUserInfo(userInfo.UserName).Count == 0)
                        {
                            result = loginService.InsertUserInfo(DB, userInfo);
                            if (result < 0)
                            {
                                DB.RollBack();
                                return;
                            }
                        }
                        else
                        {
                            result = loginService.DeleteUserInfo(DB, userInfo.UserName);
                            if (result < 0)
                            {
                                DB.RollBack();
                                return;
                            }
                            result = loginService.InsertUserInfo(DB, userInfo);
                            if (result < 0)
                            {
                                DB.RollBack();
                                return;
                            }
                        }
                        // Reached only when the update, the insert and, if a row already existed,
                        // the delete all returned non-negative results.
                        DB.Commit();
                    }
                    //如果不记住用户信息
                    else
                    {
                        DB.Open();
                        DB.BeginTransaction();
                        // Removes this user's local row, so the name is missing from the list the
                        // next time SetUserName runs.
                        loginService.DeleteUserInfo(DB, userInfo.UserName);
                        DB.Commit();
                        // With blank settings, FormLoad neither refills this user's name nor
                        // starts an automatic login.
                        Properties.Settings.Default.UserName = "";
                        Properties.Settings.Default.PassWord = "";
                        Properties.Settings.Default.IsChkUserInfo = false;
                        Properties.Settings.Default.IsChkAutoLogin = false;
                        Properties.Settings.Default.Save();
                    }
                    this.labLoginErrorInfo.Text = "";
                    MainForm.CommonMainForm.ShowLoginUserInfo(userInfo);
                    // Setting DialogResult on a modal form closes it and returns OK to the caller
                    // of ShowDialog.
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                else
                {
                    this.comboBox1.Focus();
                    this.comboBox1.SelectAll();
                    // Remember is unticked, so the next successful login deletes the local row
                    // unless Remember is ticked again before it.
                    this.chkRememberInfo.Checked = false;
                    this.labLoginErrorInfo.Text = MessageOutput.GetMessageById("M014", null);
                    this.labLoginErrorInfo.ForeColor = Color.Red;
                    return;
                }
            }
            catch (AMSException ex)
            {
                // AMSException is caught first and shown as the SERVCES_16M box, while any other
                // exception gets SERVCES_17M. Both are logged with their stack trace, and because
                // DialogResult is not set, the form stays open.
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgBoxEx = new MessageBoxEx();
                msgBoxEx.myMessageBox.MsgType = MyMessageBox.MessageBoxType.SERVCES_16M;
                msgBoxEx.myMessageBox.RefreshMyMessageBox();
                msgBoxEx.ShowDialog();
                return;
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgBoxEx = new MessageBoxEx();
                msgBoxEx.myMessageBox.MsgType = MyMessageBox.MessageBoxType.SERVCES_17M;
                msgBoxEx.myMessageBox.RefreshMyMessageBox();
                msgBoxEx.ShowDialog();
            }
            finally
            {
                DB.Close();
            }
        }
        #endregion

        #region Login1.2 登录处理
        /// <summary>
        /// Runs the same steps as btnLogin_Click, with the same checks, transaction and messages.
        /// Changing one of them leaves the other as it was.
        /// </summary>
        private void PerformLogin()
        {
            //讲正确登录的用户名作为session信息，tab切换时调用。
            DBCommon DB = new DBCommon();
            try
            {
                string userName = comboBox1.Text.Trim();
                string password = this.txtboxPassword.Text;

                //两个非空
                if (string.IsNullOrEmpty(userName))
                {
                    this.labLoginErrorInfo.Text = MessageOutput.GetMessageById("W013", "M015");
                    this.labLoginErrorInfo.ForeColor = Color.Red;
                    return;
                }

                if (string.IsNullOrEmpty(password))
                {
                    this.txtboxPassword.Focus();
                    this.labLoginErrorInfo.Text = MessageOutput.GetMessageById("W013", "M021");
                    this.labLoginErrorInfo.ForeColor = Color.Red;
                    return;
                }

                if (!string.IsNullOrEmpty(Config.GetConfig().SessionKey))
                {
                    MainForm.CommonMainForm.LogOff();
                }

                String loginError = loginService.Login(userName, password);      //返回登录错误信息

                if (string.IsNullOrEmpty(loginError))
                {
                    int result = 0;
                    HttpServiceManager.UserInfo userInfo = loginService.GetUserInfo();
                    HttpServiceManager.userInfo = userInfo;
                    if (chkRememberInfo.Checked == true)
                    {
                        // Encryption runs before the transaction opens, so a failure in
                        // ProtectPassword goes to the catch blocks without a transaction having
                        // started.
                        userInfo.Password = ProtectPassword(password);
                        DB.Open();
                        DB.BeginTransaction();
                        //如果自动登录
                        if (this.chkDefaultLoad.Checked == true)
                        {
                            userInfo.AutoLogin = 1;
                            result = loginService.UpdateUserInfo(DB);
                            if (result < 0)
                            {
                                DB.RollBack();
                                return;
                            }
                            Properties.Settings.Default.UserName = userInfo.UserName;
                            Properties.Settings.Default.PassWord = userInfo.Password;
                            Properties.Settings.Default.IsChkUserInfo = chkDefaultLoad.Checked;
                            Properties.Settings.Default.IsChkAutoLogin = chkDefaultLoad.Checked;
                        }
                        else
                        {
                            userInfo.AutoLogin = 0;
                            result = loginService.UpdateUserInfo(DB);
                            if (result < 0)
                            {
                                DB.RollBack();
                                return;
                            }
                            Properties.Settings.Default.UserName = userInfo.UserName;
                            Properties.Settings.Default.PassWord = userInfo.Password;
                            Properties.Settings.Default.IsChkUserInfo = chkRememberInfo.Checked;
                            Properties.Settings.Default.IsChkAutoLogin = false;
                        }
                        Properties.Settings.Default.Save();
                        //保存数据到本地// 判断是否已存在，如果不存在新保存；如果存在则先删除，再保存
                        if (loginService.SearchUserInfo(userInfo.UserName).Count == 0)
                        {
                            result = loginService.InsertUserInfo(DB, userInfo);
                            if (result < 0)
                            {
                                DB.RollBack();
                                return;
                            }
                        }
                        else
                        {
                            result = loginService.DeleteUserInfo(DB, userInfo.UserName);
                            if (result < 0)
                            {
                                DB.RollBack();
                                return;
                            }
                            result = loginService.InsertUserInfo(DB, userInfo);
                            if (result < 0)
                            {
                                DB.RollBack();
                                return;
                            }
                        }
                        DB.Commit();
                    }
                    //如果不记住用户信息
                    else
                    {
                        DB.Open();
                        DB.BeginTransaction();
                        // The delete runs in its own short transaction and is committed at once,
                        // before the settings are blanked.
                        loginService.DeleteUserInfo(DB, userInfo.UserName);
                        DB.Commit();
                        Properties.Settings.Default.UserName = "";
                        Properties.Settings.Default.PassWord = "";
                        Properties.Settings.Default.IsChkUserInfo = false;
                        Properties.Settings.Default.IsChkAutoLogin = false;
                        Properties.Settings.Default.Save();
                    }
                    this.labLoginErrorInfo.Text = "";
                    MainForm.CommonMainForm.ShowLoginUserInfo(userInfo);
                    this.DialogResult = DialogResult.OK;
                    return;
                }
                else
                {
                    this.comboBox1.Focus();
                    this.comboBox1.SelectAll();
                    this.chkRememberInfo.Checked = false;
                    this.labLoginErrorInfo.Text = MessageOutput.GetMessageById("M014", null);
                    this.labLoginErrorInfo.ForeColor = Color.Red;
                    return;
                }
            }
            catch (AMSException ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgBoxEx = new MessageBoxEx();
                msgBoxEx.myMessageBox.MsgType = MyMessageBox.MessageBoxType.SERVCES_16M;
                msgBoxEx.myMessageBox.RefreshMyMessageBox();
                msgBoxEx.ShowDialog();
                return;
            }
            catch (Exception ex)
            {
                Logger.Output(ex.Message + "\r\n" + ex.StackTrace);
                MessageBoxEx msgBoxEx = new MessageBoxEx();
                msgBoxEx.myMessageBox.MsgType = MyMessageBox.MessageBoxType.SERVCES_17M;
                msgBoxEx.myMessageBox.RefreshMyMessageBox();
                msgBoxEx.ShowDialog();
            }
            finally
            {
                DB.Close();
            }
        }
        #endregion

        #region 面板拖动
        /// <summary>
        /// Records where in the panel the left button went down. Other buttons reset formPoint but
        /// leave formMove unchanged.
        /// </summary>
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            formPoint = new Point();
            if (e.Button == MouseButtons.Left)
            {
                int xOffset;
                int yOffset;

                // The offsets are negated so that panelTitle_MouseMove can add them to the screen
                // cursor position.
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
                // MousePosition is in screen coordinates. For example, a press at (30, 10) in the
                // panel with the cursor now at (500, 300) gives Location (470, 290), so the
                // pressed point follows the cursor when the panel sits at the form's origin.
                Point MousePos = MousePosition;
                MousePos.Offset(formPoint.X, formPoint.Y);
                Location = MousePos;
            }
        }

        private void panelTitle_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only releasing the left button ends the drag, the same button that starts it.
                formMove = false;
            }
        }

        #endregion

        #region LoginForm_Load
        /// <summary>
        /// 初始化登录窗口
        /// </summary>
        private void LoginForm_Load(object sender, EventArgs e)
        {
            // Passing true skips auto-login on the normal load; the fields are still filled from
            // settings.
            FormLoad(true);
        }
        #endregion

        #region 退出功能
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 「自動ログイン」 check changed

        /// <summary>
        /// Turning auto-login on also ticks Remember, because auto-login logs in with the name and
        /// password kept in settings. Both flags are saved right away, before any login happens.
        /// </summary>
        private void chkDefaultLoad_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDefaultLoad.Checked)
            {
                chkRememberInfo.Checked = true;
            }
            Properties.Settings.Default.IsChkUserInfo = chkRememberInfo.Checked;
            Properties.Settings.Default.IsChkAutoLogin = chkDefaultLoad.Checked;
            Properties.Settings.Default.Save();
        }

        #endregion

        #region 「ユーザ情報記憶」check changed
        /// <summary>
        /// Keeps Remember ticked while auto-login is ticked: any attempt to untick it is undone at
        /// once.
        /// </summary>
        private void chkRememberInfo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDefaultLoad.Checked)
            {
                chkRememberInfo.Checked = true;
            }
        }
        #endregion

        #region 選択用户名时Password触发相应值
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change ticks Remember, including one that leaves no item selected.
            chkRememberInfo.Checked = true;
            if (comboBox1.SelectedIndex < 0)
            {
                return;
            }
            // The index maps directly into dtDataSource because that table is the combo box's data
            // source.
            this.txtboxPassword.Text = UnprotectPassword(dtDataSource[comboBox1.SelectedIndex].Password);
        }
        #endregion

        #region 保存するパスワード
        /// <summary>
        /// The password as the settings file and the local database keep it: encrypted for the
        /// current user.
        /// </summary>
        private static string ProtectPassword(string password)
        {
            // Uses DPAPI with CurrentUser scope, so the Base64 text can be decrypted only under
            // the same Windows user account.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// A kept password in plain text. A value kept before it was encrypted is returned as it is.
        /// </summary>
        private static string UnprotectPassword(string saved)
        {
            try
            {
                // Any failure falls back to returning the input unchanged: text that is not
                // Base64, or data DPAPI cannot decrypt for this user. A null input comes back as
                // null.
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(saved), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception)
            {
                return saved;
            }
        }
        #endregion

        #region Enter press encode
        private void txtboxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {

            // KeyPress reports Enter as '\r', so pressing Enter in the password box starts a login
            // through lblLogin's Click event.
            if (e.KeyChar == '\r')
            {
                lblLogin.PerformClick();
            }
        }

        #endregion

        #region 按钮相应
        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            // Hovering shows the pressed-look image, and MouseLeave restores the normal one.
            btnClose.Image = Properties.Resources.btn_close_down;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.Image = Properties.Resources.btn_close;
        }

        private void lblLogin_MouseEnter(object sender, EventArgs e)
        {
            // Same hover swap as for the close button, using the login images.
            lblLogin.Image = Properties.Resources.btn_login_down;
        }

        private void lblLogin_MouseLeave(object sender, EventArgs e)
        {
            lblLogin.Image = Properties.Resources.btn_login;
        }

        #endregion

        private void txtboxPassword_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                default:
                    break;
            }
        }
    }
}
