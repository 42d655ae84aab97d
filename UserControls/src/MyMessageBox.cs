/*
 * Shows one of a fixed set of picture-based messages, with an OK label and an optional Cancel
 * label acting as buttons. The caller sets MsgType and then calls RefreshMyMessageBox. The refresh
 * picks the sign icon, the message image and the button images for that type, and attaches the
 * matching hover handlers. Setting MsgType alone changes nothing on screen. Clicking either label
 * raises OKButtonClick or CancelButtonClick with the MsgType current at click time, so one handler
 * can tell which message the user answered. Enum aliases share a value with a named member, so
 * they take that member's branch in the refresh.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace UserControls
{
    /// <summary>
    /// 自定义用户控件
    /// </summary>
    public partial class MyMessageBox : UserControl
    {
        #region [变量]

        /// <summary>
        /// Backing value for MsgType, and also public, so writing either the field or the property
        /// stores the same value. Its default is 0, which is LoginFirstTips, the first enum member.
        /// No images are set from it until RefreshMyMessageBox runs.
        /// </summary>
        public MessageBoxType msgType;

        #endregion

        #region [属性]

        #region << 外观属性 >>
 
        /// <summary>
        /// Description and Browsable expose this in the designer's property grid. Assigning it only
        /// stores the value and does not redraw, so RefreshMyMessageBox must follow.
        /// </summary>
        [Description("テンプレートアイテムのタイプ")]
        [Browsable(true)]
        public MessageBoxType MsgType
        {
            // Returns the stored type. For an alias such as Timeout this reads back as
            // LoginFirstTips, because both names share the same underlying value.
            get
            {
                return msgType;
            }

            // No range check: an int cast to a value outside the enum is stored as is, and later
            // matches no case in the refresh.
            set
            {
                msgType = value;
            }
        }

        /// <summary>
        /// 按钮图标
        /// </summary>
        [Description("ボタンのイメージ")]
        [Browsable(true)]
        public Bitmap ButtonImage
        {
            // Set-only property that affects the OK label only; the Cancel label keeps its own
            // image.
            set
            {
                // A null value is ignored and the current OK image stays.
                if (value != null)
                {
                    // Makes a copy scaled to the label's current size, 65 by 27 after
                    // InitializeComponent, so a large source image does not spill past the label.
                    // A later hover handler or RefreshMyMessageBox replaces this image.
                    btnOK.Image = new Bitmap(value, btnOK.Width, btnOK.Height);
                }
            }
        }

        #endregion

        #endregion

        #region [事件]

        #region << CLICK事件 >>
        /// <summary>
        /// Raised after the OK label is clicked. The args carry the message type so one subscriber
        /// can branch on it.
        /// </summary>
        [Description("ボタンクリック")]
        [Browsable(true)]
        public event OKButtonClickEventHandler OKButtonClick;

        /// <summary>
        /// Raised after the Cancel label is clicked. Only the two-button types (LoginFirstTips,
        /// DeleteConfirmTips, OffLineTips) make that label visible, and a hidden label receives no
        /// clicks.
        /// </summary>
        public event CancelButtonClickEventHandler CancelButtonClick;
        #endregion

        #endregion

        #region [构造函数]

        /// <summary>
        /// InitializeComponent builds the two picture boxes and the two labels, and gives both
        /// labels a placeholder image. It wires Click on both labels and MouseEnter on OK. The sign
        /// and message pictures stay empty until RefreshMyMessageBox runs.
        /// </summary>
        public MyMessageBox()
        {
            InitializeComponent();
        }

        #endregion

        #region [事件处理]

        #region << CLICK事件 >>
        /// <summary>
        /// Protected and virtual, so a derived control can intercept the click before subscribers
        /// see it.
        /// </summary>
        protected virtual void OnOKButtonClick(MessageBoxEventArgs e)
        {
            // With no subscribers the event field is null, and the click does nothing.
            if (OKButtonClick != null)
                OKButtonClick(this, e);
        }

        /// <summary>
        /// Same pattern as the OK raiser: no subscribers means the Cancel click is dropped
        /// silently.
        /// </summary>
        protected virtual void OnCancelButtonClick(MessageBoxEventArgs e)
        {
            // Invokes every Cancel subscriber with this control as sender.
            if (CancelButtonClick != null)
                CancelButtonClick(this, e);
        }

        /// <summary>
        /// Click handler for the OK label, attached in InitializeComponent.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Reads MsgType at click time rather than when the box was refreshed, so changing the
            // type in between changes what handlers receive.
            OnOKButtonClick(new MessageBoxEventArgs(MsgType));
        }

        /// <summary>
        /// Click handler for the Cancel label, attached in InitializeComponent.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Packs the current MsgType the same way as the OK path.
            OnCancelButtonClick(new MessageBoxEventArgs(MsgType));
        }

        #endregion

        #region << 鼠标事件 >>
        /// <summary>
        /// Pressed look for the plain OK image. It is attached in InitializeComponent and again by
        /// each single-button case in the refresh.
        /// </summary>
        private void btnOK_MouseEnter(object sender, EventArgs e)
        {
            // Replaces whatever image the OK label had, including one set through ButtonImage.
            btnOK.Image = Properties.Resources.btn_msg_ok_down;
        }

        /// <summary>
        /// Restores the plain OK image that single-button cases set during the refresh.
        /// </summary>
        private void btnOK_MouseLeave(object sender, EventArgs e)
        {
            // Shows the normal-state OK image, matching the one the single-button cases assign.
            btnOK.Image = Properties.Resources.btn_msg_ok;
        }

        /// <summary>
        /// Hover pair for the OK label in LoginFirstTips and OffLineTips, the two cases that use
        /// the login-style OK images.
        /// </summary>
        private void btnOKLogin_MouseEnter(object sender, EventArgs e)
        {
            // Shows the pressed login-style OK image.
            btnOK.Image = Properties.Resources.btn_loginfirst_ok_down;
        }

        /// <summary>
        /// Pairs with btnOKLogin_MouseEnter to bring back the login-style OK image.
        /// </summary>
        private void btnOKLogin_MouseLeave(object sender, EventArgs e)
        {
            // Restores the image LoginFirstTips and OffLineTips assign to the OK label.
            btnOK.Image = Properties.Resources.btn_loginfirst_ok;
        }

        /// <summary>
        /// Hover pair for the Cancel label in the same two login-style cases.
        /// </summary>
        private void btnCancelLogin_MouseEnter(object sender, EventArgs e)
        {
            // Shows the pressed login-style Cancel image.
            btnCancel.Image = Properties.Resources.btn_loginfirst_cancel_down;
        }

        /// <summary>
        /// Pairs with btnCancelLogin_MouseEnter for the Cancel label.
        /// </summary>
        private void btnCancelLogin_MouseLeave(object sender, EventArgs e)
        {
            // Restores the login-style Cancel image those two cases set.
            btnCancel.Image = Properties.Resources.btn_loginfirst_cancel;
        }

        /// <summary>
        /// Hover pair for the OK label used only by DeleteConfirmTips.
        /// </summary>
        private void btnOKDeleteConfirm_MouseEnter(object sender, EventArgs e)
        {
            // Shows the pressed delete-confirm OK image.
            btnOK.Image = Properties.Resources.btn_delete_confirm_ok_down;
        }

        /// <summary>
        /// Pairs with btnOKDeleteConfirm_MouseEnter.
        /// </summary>
        private void btnOKDeleteConfirm_MouseLeave(object sender, EventArgs e)
        {
            // Restores the delete-confirm OK image that DeleteConfirmTips assigns.
            btnOK.Image = Properties.Resources.btn_delete_confirm_ok;
        }

        /// <summary>
        /// Hover pair for the big Cancel images, attached only by DeleteConfirmTips.
        /// </summary>
        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            // Shows the pressed big Cancel image.
            btnCancel.Image = Properties.Resources.btn_cancel_big_down;
        }

        /// <summary>
        /// Pairs with btnCancel_MouseEnter for the Cancel label.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Restores the big Cancel image DeleteConfirmTips assigns.
            btnCancel.Image = Properties.Resources.btn_cancel_big;
        }
        #endregion

        #endregion

        #region [公共方法]

        /// <summary>
        /// 刷新控件
        /// </summary>
        public void RefreshMyMessageBox()
        {
            // The switch works on values, so an alias takes its target's branch. For example,
            // MsgType = Timeout shares LoginFirstTips' value and shows the two-button login
            // prompt, and CAN_NOT_CATCH_FACE shows the face-detect-failed message. There is no
            // default case, so a value outside the enum leaves every image and visibility as it
            // was.
            switch (MsgType)
            {
                #region  << 警告 >>
                // Each single-button case follows one layout: a sign image, a message image,
                // Cancel hidden, the plain OK image and the plain OK hover pair. The sign is the
                // only visual difference between the warning, success, info and error groups.
                case MessageBoxType.ChooseDelAnimFirstTips: //无法执行操作，目标表情未选中
                    pbxContent.Image = Properties.Resources.msg_content_select_del_anim; //无法执行操作，目标表情未选中
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    // Hides Cancel for this single-button layout, since an earlier two-button type
                    // may have shown it.
                    btnCancel.Visible = false;
                    // Resets the OK image, which a previous two-button type or ButtonImage may
                    // have replaced.
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    // Attaches the plain hover pair to match the image just set, so hovering shows
                    // the pressed version and leaving restores it.
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                case MessageBoxType.ChooseDelMsgFirstTips:                  //无法执行操作，目标文件未选中
                    pbxContent.Image = Properties.Resources.msg_content_select_del_msg;
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                case MessageBoxType.ChooseDelTempFirstTips:               //无法执行操作，目标素材未选中
                    pbxContent.Image = Properties.Resources.msg_content_select_del_temp;
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                // Shown when a name is required but empty; the ErrorNull alias also lands here.
                case MessageBoxType.EmptyAnimNameTips:              //无法保存，名称不能为空
                    pbxContent.Image = Properties.Resources.msg_content_empty_anim_name;
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                case MessageBoxType.EmptyFaceTips:                      //无法进行该操作，无人脸或多个人脸
                    pbxContent.Image = Properties.Resources.msg_content_empty_face;
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                // Reached through the FaceDetectFailedTips name or its CAN_NOT_CATCH_FACE alias.
                case MessageBoxType.FaceDetectFailedTips:                        //人脸检测失败
                    pbxContent.Image = Properties.Resources.msg_content_face_detect_failed;
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                // Reached directly or through the LackOfGold alias. It shows the standard single
                // OK button.
                case MessageBoxType.MoreGoldNeedTips:                       //需要更多金币
                    pbxContent.Image = Properties.Resources.msg_content_more_gold_need;
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;
                #endregion

                #region << 成功 >>

                // The success group uses the msgbox_ok sign with the same single-button layout as
                // the warnings.
                case MessageBoxType.TempEvaluateSuccessTips:          //素材评价成功
                    pbxContent.Image = Properties.Resources.msg_content_evaluate_success;
                    pbxSign.Image = Properties.Resources.msgbox_ok;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                // Reached directly or through the DEL_OK, DelSuccessed, DeletedSuccessfully and
                // TemplateDelSuccess aliases.
                case MessageBoxType.DeleteSuccessTips: //	恭喜您，删除成功！
                    pbxContent.Image = Properties.Resources.msg_content_delete_success;
                    pbxSign.Image = Properties.Resources.msgbox_ok;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;
                #endregion

                #region << 信息 >>
                // The info group uses the msgbox_info sign. Even the in-progress uploading and
                // downloading messages offer only the OK label, which raises OKButtonClick like
                // any other type.
                case MessageBoxType.UploadedTips:  //投稿上传完成
                    pbxContent.Image = Properties.Resources.msg_content_uploaded;
                    pbxSign.Image = Properties.Resources.msgbox_info;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                // Reached directly or through the SendTemplate alias.
                case MessageBoxType.UploadingTips:    //正在上传素材，请稍后....
                    pbxContent.Image = Properties.Resources.msg_content_uploading;
                    pbxSign.Image = Properties.Resources.msgbox_info;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                case MessageBoxType.DownloadedTips:   //素材下载已完成
                    pbxContent.Image = Properties.Resources.msg_content_downloaded;
                    pbxSign.Image = Properties.Resources.msgbox_info;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                // Reached directly or through the DownloadTemplateExists alias.
                case MessageBoxType.DownloadingTips:  //素材数据正在下载
                    pbxContent.Image = Properties.Resources.msg_content_downloading;
                    pbxSign.Image = Properties.Resources.msgbox_info;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;
                #endregion

                #region << 选择 >>
                // A two-button case: both labels get login-style images, and their hover pairs
                // must use the same image family so leaving the label restores the look set here.
                // This case makes Cancel visible, since an earlier single-button type may have
                // hidden it.
                case MessageBoxType.LoginFirstTips: //未登录
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    pbxContent.Image = Properties.Resources.msg_content_loginfirst;
                    // Reached directly or through the eight login-related aliases, such as
                    // Timeout, MsgReLogin and USER_NOT_LOGIN_1.
                    btnCancel.Visible = true;
                    btnOK.Image = Properties.Resources.btn_loginfirst_ok;
                    btnOK.MouseEnter += btnOKLogin_MouseEnter;
                    btnOK.MouseLeave += btnOKLogin_MouseLeave;
                    btnCancel.MouseEnter += btnCancelLogin_MouseEnter;
                    btnCancel.MouseLeave += btnCancelLogin_MouseLeave;
                    btnCancel.Image = Properties.Resources.btn_loginfirst_cancel;
                    break;

                // Another two-button case. The OK label uses the delete-confirm images, and Cancel
                // uses the big cancel images with the matching btnCancel_MouseEnter and
                // btnCancel_MouseLeave pair. Cancel is made visible.
                case MessageBoxType.DeleteConfirmTips: //删除确认
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    pbxContent.Image = Properties.Resources.msg_content_delete_confirm;
                    // Reached directly or through the CONFIRM_DEL, DeleteAnimation,
                    // IfDelAnimation, M0012 and TemplateDel aliases.
                    btnCancel.Visible = true;
                    btnOK.Image = Properties.Resources.btn_delete_confirm_ok;
                    btnOK.MouseEnter += btnOKDeleteConfirm_MouseEnter;
                    btnOK.MouseLeave += btnOKDeleteConfirm_MouseLeave;
                    btnCancel.MouseEnter += btnCancel_MouseEnter;
                    btnCancel.MouseLeave += btnCancel_MouseLeave;
                    btnCancel.Image = Properties.Resources.btn_cancel_big;
                    break;
                #endregion

                #region << X >>
                // NetworkErrorTips and SystemErrorTips use the msgbox_x sign. The later cases in
                // this region use the warning, info or ok sign and the same single-button layout.
                case MessageBoxType.NetworkErrorTips:  //	网络异常，无法连接服务器
                    pbxSign.Image = Properties.Resources.msgbox_x;
                    pbxContent.Image = Properties.Resources.msg_content_network_error;
                    // Many aliases, such as ServerLost, ServiceError and RecvServerDataFailed,
                    // reach this network-error message.
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                case MessageBoxType.SystemErrorTips: //系统错误
                    pbxSign.Image = Properties.Resources.msgbox_x;
                    // Reached directly or through the generic error aliases, such as ERROR, FATAL
                    // and SYSTEM_EXCEPTION.
                    pbxContent.Image = Properties.Resources.msg_content_system_error;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                // A two-button case with the same button images and hover handlers as
                // LoginFirstTips, but with the info sign and its own message image.
                case MessageBoxType.OffLineTips: //系统无法链接，是否进入离线模式
                    pbxSign.Image = Properties.Resources.msgbox_info;
                    pbxContent.Image = Properties.Resources.msg_content_down;
                    // Makes Cancel visible, so CancelButtonClick can be raised for this type.
                    btnCancel.Visible = true;
                    btnOK.Image = Properties.Resources.btn_loginfirst_ok;
                    btnOK.MouseEnter += btnOKLogin_MouseEnter;
                    btnOK.MouseLeave += btnOKLogin_MouseLeave;
                    btnCancel.MouseEnter += btnCancelLogin_MouseEnter;
                    btnCancel.MouseLeave += btnCancelLogin_MouseLeave;
                    btnCancel.Image = Properties.Resources.btn_loginfirst_cancel;
                    break;

                // Reached directly or through the M0018 alias. It uses the ok sign.
                case MessageBoxType.FriendRequestSuccessTips: //已成功提交请求
                    pbxSign.Image = Properties.Resources.msgbox_ok;
                    pbxContent.Image = Properties.Resources.msg_content_friend_request_success;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                // Reached directly or through the ErrInputAnimationNameNum alias.
                case MessageBoxType.SaveAnimNameLongTips: //动画保存失败，名字过长
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    pbxContent.Image = Properties.Resources.msg_content_anim_name_long;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                // Reached directly or through the ErrIllCharAnimationName alias.
                case MessageBoxType.SaveAnimIllegalTips: //动画保存失败，名称违法
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    pbxContent.Image = Properties.Resources.msg_content_anim_name_illegal;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;
                // Reached directly or through the ErrInputAnimationDescriptionNum alias.
                case MessageBoxType.SaveAnimDescriptionLongTips: //动画保存失败，描述过长
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    pbxContent.Image = Properties.Resources.msg_content_anim_description_long;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;

                // Reached directly or through the DownloadHuawei alias.
                case MessageBoxType.NoAPKDownloadTips: //该表情不能导出apk
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    pbxContent.Image = Properties.Resources.msg_content_no_apk;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;
                // Has no alias and uses the ok sign.
                case MessageBoxType.ExportSuccess://导出成功!
                    pbxSign.Image = Properties.Resources.msgbox_ok;
                    pbxContent.Image = Properties.Resources.msg_content_export_success;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;
                // Has no alias. It shows the ok sign with a single OK button.
                case MessageBoxType.SendAnimSuccessTips://动画发送成功
                    pbxSign.Image = Properties.Resources.msgbox_ok;
                    pbxContent.Image = Properties.Resources.msg_content_anim_send_success_jpg;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;
                // Reached directly or through the M0025 alias.
                case MessageBoxType.AlreadyBeFriendTips://已经是对方的好友
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    pbxContent.Image = Properties.Resources.msg_content_already_be_friend;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;
                // Reached directly or through the Tip_FileNotFound alias.
                case MessageBoxType.FileNotExistTips://文件已丢失
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    pbxContent.Image = Properties.Resources.msg_content_file_not_exist;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;
                // The last case in the switch. It has no alias and keeps the single-button layout.
                case MessageBoxType.InfoModifySuccessTips://信息已修改成功
                    pbxSign.Image = Properties.Resources.msgbox_warning;
                    pbxContent.Image = Properties.Resources.msg_content_modify_success;
                    btnCancel.Visible = false;
                    btnOK.Image = Properties.Resources.btn_msg_ok;
                    btnOK.MouseEnter += btnOK_MouseEnter;
                    btnOK.MouseLeave += btnOK_MouseLeave;
                    break;
                #endregion
            }

        }

        #endregion
    }
}
