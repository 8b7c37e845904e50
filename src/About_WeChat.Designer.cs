namespace Minecraft_Command_Editor
{
    partial class About_WeChat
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox_QRCode_WeChat_AddFriends = new System.Windows.Forms.PictureBox();
            this.label_Info = new System.Windows.Forms.Label();
            this.pictureBox_QRCode_WeChat_Receive = new System.Windows.Forms.PictureBox();
            this.label_Support = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_QRCode_WeChat_AddFriends)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_QRCode_WeChat_Receive)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_QRCode_WeChat_AddFriends
            // 
            this.pictureBox_QRCode_WeChat_AddFriends.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_QRCode_WeChat_AddFriends.Name = "pictureBox_QRCode_WeChat_AddFriends";
            this.pictureBox_QRCode_WeChat_AddFriends.Size = new System.Drawing.Size(215, 215);
            this.pictureBox_QRCode_WeChat_AddFriends.TabIndex = 0;
            this.pictureBox_QRCode_WeChat_AddFriends.TabStop = false;
            // 
            // label_Info
            // 
            this.label_Info.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Info.Location = new System.Drawing.Point(8, 230);
            this.label_Info.Name = "label_Info";
            this.label_Info.Size = new System.Drawing.Size(227, 60);
            this.label_Info.TabIndex = 1;
            this.label_Info.Text = "ID: AlvoVo\r\nName: 示例用户";
            this.label_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox_QRCode_WeChat_Receive
            // 
            this.pictureBox_QRCode_WeChat_Receive.Location = new System.Drawing.Point(239, 12);
            this.pictureBox_QRCode_WeChat_Receive.Name = "pictureBox_QRCode_WeChat_Receive";
            this.pictureBox_QRCode_WeChat_Receive.Size = new System.Drawing.Size(215, 215);
            this.pictureBox_QRCode_WeChat_Receive.TabIndex = 2;
            this.pictureBox_QRCode_WeChat_Receive.TabStop = false;
            // 
            // label_Support
            // 
            this.label_Support.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Support.Location = new System.Drawing.Point(235, 230);
            this.label_Support.Name = "label_Support";
            this.label_Support.Size = new System.Drawing.Size(227, 60);
            this.label_Support.TabIndex = 3;
            this.label_Support.Text = "如果喜欢 MCE 请赞助一下我~\r\n感谢投食~";
            this.label_Support.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // About_WeChat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(466, 300);
            this.Controls.Add(this.label_Support);
            this.Controls.Add(this.pictureBox_QRCode_WeChat_Receive);
            this.Controls.Add(this.label_Info);
            this.Controls.Add(this.pictureBox_QRCode_WeChat_AddFriends);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About_WeChat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "微信资料";
            this.Load += new System.EventHandler(this.About_WeChat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_QRCode_WeChat_AddFriends)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_QRCode_WeChat_Receive)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_QRCode_WeChat_AddFriends;
        private System.Windows.Forms.Label label_Info;
        private System.Windows.Forms.PictureBox pictureBox_QRCode_WeChat_Receive;
        private System.Windows.Forms.Label label_Support;
    }
}
