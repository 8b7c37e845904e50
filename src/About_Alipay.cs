/*
 * Shows a fixed-size donation window with two QR code pictures and two labels. InitializeComponent
 * lays out the controls and subscribes the Load handler, which sets the icon, swaps the
 * placeholder texts for localized strings and loads both images from the resources folder.
 */
using CoreExtensionSupportLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Minecraft_Command_Editor
{
	/// <summary>
	/// MCE 关于-支付宝捐赠 窗口
	/// </summary>
	public class About_Alipay : Form
	{
		private PictureBox pictureBox_QRCode_Alipay_AddFriends;
		private PictureBox pictureBox_QRCode_Alipay_Receive;
		private Label label_Info;
		private Label label_Support;
		private System.ComponentModel.IContainer components = null;

		public About_Alipay()
		{
			InitializeComponent();
		}

		private void About_Alipay_Load(object sender, EventArgs e)
		{
			//初始化图标和多语言
			this.Icon = new Icon(GlobalVariable.Path.mainRun + "resources/icon/software/icon1 16x16.ico");
			// Each key is looked up in the loaded language data, so the designer texts show only
			// until Load runs.
			Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "title.About_Alipay");
			label_Info.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.About_Alipay.Info");
			label_Support.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.About_Alipay.Support");

			//导入支付宝二维码图片
			this.pictureBox_QRCode_Alipay_AddFriends.Image = Image.FromFile(GlobalVariable.Path.resources + "image/QR Code/Alipay_AddFriends.jpg");
			// Image.FromFile throws if either file is missing, stopping Load here.
			this.pictureBox_QRCode_Alipay_Receive.Image = Image.FromFile(GlobalVariable.Path.resources + "image/QR Code/Alipay_Receive.jpg");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.pictureBox_QRCode_Alipay_AddFriends = new PictureBox();
			this.pictureBox_QRCode_Alipay_Receive = new PictureBox();
			this.label_Info = new Label();
			this.label_Support = new Label();
			((ISupportInitialize)(this.pictureBox_QRCode_Alipay_AddFriends)).BeginInit();
			((ISupportInitialize)(this.pictureBox_QRCode_Alipay_Receive)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox_QRCode_Alipay_AddFriends
			// 
			this.pictureBox_QRCode_Alipay_AddFriends.Location = new Point(12, 12);
			this.pictureBox_QRCode_Alipay_AddFriends.Name = "pictureBox_QRCode_Alipay_AddFriends";
			this.pictureBox_QRCode_Alipay_AddFriends.Size = new Size(215, 215);
			this.pictureBox_QRCode_Alipay_AddFriends.TabIndex = 1;
			this.pictureBox_QRCode_Alipay_AddFriends.TabStop = false;
			// 
			// pictureBox_QRCode_Alipay_Receive
			// 
			this.pictureBox_QRCode_Alipay_Receive.Location = new Point(239, 12);
			this.pictureBox_QRCode_Alipay_Receive.Name = "pictureBox_QRCode_Alipay_Receive";
			this.pictureBox_QRCode_Alipay_Receive.Size = new Size(215, 215);
			this.pictureBox_QRCode_Alipay_Receive.TabIndex = 3;
			this.pictureBox_QRCode_Alipay_Receive.TabStop = false;
			// 
			// label_Info
			// 
			this.label_Info.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label_Info.Location = new Point(8, 230);
			this.label_Info.Name = "label_Info";
			this.label_Info.Size = new Size(227, 60);
			this.label_Info.TabIndex = 4;
			this.label_Info.Text = "ID: 100******00\r\nName: 示例用户";
			this.label_Info.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label_Support
			// 
			this.label_Support.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.label_Support.Location = new Point(235, 230);
			this.label_Support.Name = "label_Support";
			this.label_Support.Size = new Size(227, 60);
			this.label_Support.TabIndex = 5;
			this.label_Support.Text = "如果喜欢 MCE 请赞助一下我~\r\n感谢投食~";
			this.label_Support.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// About_Alipay
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(466, 300);
			this.Controls.Add(this.label_Support);
			this.Controls.Add(this.label_Info);
			this.Controls.Add(this.pictureBox_QRCode_Alipay_Receive);
			this.Controls.Add(this.pictureBox_QRCode_Alipay_AddFriends);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About_Alipay";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "支付宝资料";
			this.Load += new EventHandler(this.About_Alipay_Load);
			((ISupportInitialize)(this.pictureBox_QRCode_Alipay_AddFriends)).EndInit();
			((ISupportInitialize)(this.pictureBox_QRCode_Alipay_Receive)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
