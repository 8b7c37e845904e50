namespace Minecraft_Command_Editor
{
    partial class About
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.pictureBox_Icon = new System.Windows.Forms.PictureBox();
            this.label_Ver = new System.Windows.Forms.Label();
            this.label_ContactInfo = new System.Windows.Forms.Label();
            this.linkLabel_QQ = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Weibo = new System.Windows.Forms.LinkLabel();
            this.linkLabel_MCBBS = new System.Windows.Forms.LinkLabel();
            this.linkLabel_WeChat = new System.Windows.Forms.LinkLabel();
            this.label_BugFeedbackTitle = new System.Windows.Forms.Label();
            this.linkLabel_BugSubmission = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Alipay = new System.Windows.Forms.LinkLabel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.linkLabel_AFDian = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Icon
            // 
            resources.ApplyResources(this.pictureBox_Icon, "pictureBox_Icon");
            this.pictureBox_Icon.Name = "pictureBox_Icon";
            this.pictureBox_Icon.TabStop = false;
            // 
            // label_Ver
            // 
            resources.ApplyResources(this.label_Ver, "label_Ver");
            this.label_Ver.ForeColor = System.Drawing.Color.Red;
            this.label_Ver.Name = "label_Ver";
            // 
            // label_ContactInfo
            // 
            resources.ApplyResources(this.label_ContactInfo, "label_ContactInfo");
            this.label_ContactInfo.Name = "label_ContactInfo";
            // 
            // linkLabel_QQ
            // 
            resources.ApplyResources(this.linkLabel_QQ, "linkLabel_QQ");
            this.linkLabel_QQ.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel_QQ.Name = "linkLabel_QQ";
            this.linkLabel_QQ.TabStop = true;
            this.linkLabel_QQ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_QQ_LinkClicked);
            // 
            // linkLabel_Weibo
            // 
            resources.ApplyResources(this.linkLabel_Weibo, "linkLabel_Weibo");
            this.linkLabel_Weibo.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel_Weibo.Name = "linkLabel_Weibo";
            this.linkLabel_Weibo.TabStop = true;
            this.linkLabel_Weibo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Weibo_LinkClicked);
            // 
            // linkLabel_MCBBS
            // 
            resources.ApplyResources(this.linkLabel_MCBBS, "linkLabel_MCBBS");
            this.linkLabel_MCBBS.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel_MCBBS.Name = "linkLabel_MCBBS";
            this.linkLabel_MCBBS.TabStop = true;
            this.linkLabel_MCBBS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_MCBBS_LinkClicked);
            // 
            // linkLabel_WeChat
            // 
            resources.ApplyResources(this.linkLabel_WeChat, "linkLabel_WeChat");
            this.linkLabel_WeChat.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel_WeChat.Name = "linkLabel_WeChat";
            this.linkLabel_WeChat.TabStop = true;
            this.linkLabel_WeChat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_WeChat_LinkClicked);
            // 
            // label_BugFeedbackTitle
            // 
            resources.ApplyResources(this.label_BugFeedbackTitle, "label_BugFeedbackTitle");
            this.label_BugFeedbackTitle.Name = "label_BugFeedbackTitle";
            // 
            // linkLabel_BugSubmission
            // 
            resources.ApplyResources(this.linkLabel_BugSubmission, "linkLabel_BugSubmission");
            this.linkLabel_BugSubmission.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel_BugSubmission.Name = "linkLabel_BugSubmission";
            this.linkLabel_BugSubmission.VisitedLinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel_BugSubmission.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_BugSubmission_LinkClicked);
            // 
            // linkLabel_Alipay
            // 
            resources.ApplyResources(this.linkLabel_Alipay, "linkLabel_Alipay");
            this.linkLabel_Alipay.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel_Alipay.Name = "linkLabel_Alipay";
            this.linkLabel_Alipay.TabStop = true;
            this.linkLabel_Alipay.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Alipay_LinkClicked);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // linkLabel_AFDian
            // 
            resources.ApplyResources(this.linkLabel_AFDian, "linkLabel_AFDian");
            this.linkLabel_AFDian.LinkColor = System.Drawing.Color.DodgerBlue;
            this.linkLabel_AFDian.Name = "linkLabel_AFDian";
            this.linkLabel_AFDian.TabStop = true;
            this.linkLabel_AFDian.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_AFDian_LinkClicked);
            // 
            // About
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.linkLabel_AFDian);
            this.Controls.Add(this.linkLabel_Alipay);
            this.Controls.Add(this.linkLabel_BugSubmission);
            this.Controls.Add(this.label_BugFeedbackTitle);
            this.Controls.Add(this.linkLabel_WeChat);
            this.Controls.Add(this.linkLabel_MCBBS);
            this.Controls.Add(this.linkLabel_Weibo);
            this.Controls.Add(this.linkLabel_QQ);
            this.Controls.Add(this.label_ContactInfo);
            this.Controls.Add(this.label_Ver);
            this.Controls.Add(this.pictureBox_Icon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "About";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.About_FormClosed);
            this.Load += new System.EventHandler(this.About_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private static int iconFrame = 2;
        private System.Windows.Forms.PictureBox pictureBox_Icon;
        private System.Windows.Forms.Label label_Ver;
        private System.Windows.Forms.Label label_ContactInfo;
        private System.Windows.Forms.LinkLabel linkLabel_QQ;
        private System.Windows.Forms.LinkLabel linkLabel_Weibo;
        private System.Windows.Forms.LinkLabel linkLabel_MCBBS;
        private System.Windows.Forms.LinkLabel linkLabel_WeChat;
        private System.Windows.Forms.Label label_BugFeedbackTitle;
        private System.Windows.Forms.LinkLabel linkLabel_BugSubmission;
        private System.Windows.Forms.LinkLabel linkLabel_Alipay;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.LinkLabel linkLabel_AFDian;
    }
}
