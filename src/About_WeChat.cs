/*
 * Shows a fixed-size window with two QR code images and two captions. On load it replaces the
 * designer's title and caption text with localized strings and reads both images from disk.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Minecraft_Command_Editor
{
    public partial class About_WeChat : Form
    {
        public About_WeChat()
        {
            InitializeComponent();
        }

        private void About_WeChat_Load(object sender, EventArgs e)
        {
            // The icon comes from the program folder, while the QR images below come from
            // GlobalVariable.Path.resources. Both roots must be set, and Image.FromFile throws if
            // either image file is missing.
            Icon = new System.Drawing.Icon(GlobalVariable.Path.mainRun + "resources/icon/software/icon1 16x16.ico");

            this.Text = CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "title.About_WeChat");

            label_Info.Text = CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.About_WeChat.Info");
            label_Support.Text = CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.About_WeChat.Support");

            pictureBox_QRCode_WeChat_AddFriends.Image = System.Drawing.Image.FromFile(GlobalVariable.Path.resources + "image/QR Code/WeChat_AddFriends.png");
            pictureBox_QRCode_WeChat_Receive.Image = System.Drawing.Image.FromFile(GlobalVariable.Path.resources + "image/QR Code/WeChat_Receive.jpg");
        }
    }
}
