using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace UserControls
{
    partial class MyMessageBox
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pbxSign = new System.Windows.Forms.PictureBox();
            this.btnOK = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Label();
            this.pbxContent = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxContent)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxSign
            // 
            this.pbxSign.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbxSign.BackColor = System.Drawing.Color.Transparent;
            this.pbxSign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxSign.Location = new System.Drawing.Point(20, 17);
            this.pbxSign.Name = "pbxSign";
            this.pbxSign.Size = new System.Drawing.Size(36, 36);
            this.pbxSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxSign.TabIndex = 12;
            this.pbxSign.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.Image = global::UserControls.Properties.Resources.btn_temp_item_play;
            this.btnOK.Location = new System.Drawing.Point(220, 78);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(65, 27);
            this.btnOK.TabIndex = 18;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.MouseEnter += new System.EventHandler(this.btnOK_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Image = global::UserControls.Properties.Resources.btn_temp_item_play;
            this.btnCancel.Location = new System.Drawing.Point(149, 78);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 27);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pbxContent
            // 
            this.pbxContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbxContent.BackColor = System.Drawing.Color.Transparent;
            this.pbxContent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbxContent.Location = new System.Drawing.Point(75, 13);
            this.pbxContent.Name = "pbxContent";
            this.pbxContent.Size = new System.Drawing.Size(198, 50);
            this.pbxContent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxContent.TabIndex = 12;
            this.pbxContent.TabStop = false;
            // 
            // MyMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pbxContent);
            this.Controls.Add(this.pbxSign);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MyMessageBox";
            this.Size = new System.Drawing.Size(292, 112);
            ((System.ComponentModel.ISupportInitialize)(this.pbxSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxContent)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbxSign;
        private System.Windows.Forms.Label btnOK;
        private System.Windows.Forms.Label btnCancel;
        private System.Windows.Forms.PictureBox pbxContent;

        /// <summary>
        /// 自定义消息框类型
        /// </summary>
        public enum MessageBoxType : int
        {
            LoginFirstTips,
            ChooseDelTempFirstTips,
            ChooseDelAnimFirstTips,
            ChooseDelMsgFirstTips,
            TempEvaluateSuccessTips,
            EmptyFaceTips,
            EmptyAnimNameTips,
            UploadingTips,
            UploadedTips,
            DownloadingTips,
            DownloadedTips,
            MoreGoldNeedTips,
            FaceDetectFailedTips,
            DeleteConfirmTips,
            DeleteSuccessTips,
            NetworkErrorTips,
            SystemErrorTips,
            OffLineTips,
            FriendRequestSuccessTips,
            SaveAnimNameLongTips,
            SaveAnimDescriptionLongTips,
            SaveAnimIllegalTips,
            NoAPKDownloadTips,
            ExportSuccess,
            SendAnimSuccessTips,
            AlreadyBeFriendTips,
            FileNotExistTips,
            InfoModifySuccessTips,

            // The names the forms use, each shown with the message that fits it.
            Exception01 = LoginFirstTips, LoginNG = LoginFirstTips, MsgError = LoginFirstTips, MsgNotLogin = LoginFirstTips,
            MsgReLogin = LoginFirstTips, NonLogin = LoginFirstTips, Timeout = LoginFirstTips, USER_NOT_LOGIN_1 = LoginFirstTips,
            BlogUrlNotExist = NetworkErrorTips, DownloadHuaweiClient = NetworkErrorTips, M0011 = NetworkErrorTips,
            RecvServerDataFailed = NetworkErrorTips, SERVCES_16M = NetworkErrorTips, ServerLost = NetworkErrorTips,
            ServiceError = NetworkErrorTips, YesNoTipsPic = NetworkErrorTips,
            AError = SystemErrorTips, ERROR = SystemErrorTips, ErrorMessage = SystemErrorTips, FATAL = SystemErrorTips,
            FailedAnimationInfo = SystemErrorTips, Normal_Error = SystemErrorTips, SERVCES_17M = SystemErrorTips,
            SYSTEM_EXCEPTION = SystemErrorTips, Tip_Operation = SystemErrorTips,
            CONFIRM_DEL = DeleteConfirmTips, DeleteAnimation = DeleteConfirmTips, IfDelAnimation = DeleteConfirmTips,
            M0012 = DeleteConfirmTips, TemplateDel = DeleteConfirmTips,
            DEL_OK = DeleteSuccessTips, DelSuccessed = DeleteSuccessTips, DeletedSuccessfully = DeleteSuccessTips, TemplateDelSuccess = DeleteSuccessTips,
            IfDelCheckFile = ChooseDelAnimFirstTips, NoneSelected = ChooseDelAnimFirstTips, CheckNone = ChooseDelTempFirstTips, WARN = ChooseDelMsgFirstTips,
            CAN_NOT_CATCH_FACE = FaceDetectFailedTips, ANIMATION_MAKEED = EmptyFaceTips, ErrorNull = EmptyAnimNameTips,
            ErrInputAnimationNameNum = SaveAnimNameLongTips, ErrIllCharAnimationName = SaveAnimIllegalTips,
            ErrInputAnimationDescriptionNum = SaveAnimDescriptionLongTips,
            LackOfGold = MoreGoldNeedTips, DownloadTemplateExists = DownloadingTips, HasDownloadTemplate = DownloadedTips,
            SendTemplate = UploadingTips, SendNG = UploadedTips, M0018 = FriendRequestSuccessTips, M0025 = AlreadyBeFriendTips,
            OPEATION_SUCCESS = TempEvaluateSuccessTips, Tip_FileNotFound = FileNotExistTips, DownloadHuawei = NoAPKDownloadTips,
        }

        #region 自定义事件

        #region >> OKButtonClick事件 <<

        public delegate void OKButtonClickEventHandler(object sender, MessageBoxEventArgs e);
        

        public class MessageBoxEventArgs : EventArgs
        {
            public readonly MessageBoxType messgaeBoxType;

            public MessageBoxEventArgs(MessageBoxType messgaeBoxType)
            {
                this.messgaeBoxType = messgaeBoxType;
            }
        }

        #endregion
        
        #region >> CancelButtonClick事件 <<

        public delegate void CancelButtonClickEventHandler(object sender, MessageBoxEventArgs e);
        #endregion

        #endregion
    }
}
