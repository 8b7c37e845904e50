/*
 * Runs the About window. On load it fills most captions from the language data in
 * GlobalVariable.mceFile.Lang, loads the icon images from disk, and marks four clickable ranges
 * inside the bug-feedback text. A 500 ms timer then cycles the picture box through four icon
 * images and frees each image it replaces. A link click starts a URI through the shell, opens a
 * separate contact form, or copies an address to the clipboard and confirms with a message box.
 * Closing the window opens a new Homepage.
 */
using System;
using System.Windows.Forms;
using Ex;

namespace Minecraft_Command_Editor
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs however the form was closed, and each time it creates and shows a new Homepage
        /// instance.
        /// </summary>
        private void About_FormClosed(object sender, FormClosedEventArgs e)
        {
            Homepage homepage = new Homepage();
            homepage.Show();
        }

        private void About_Load(object sender, EventArgs e)
        {
            // Paths are built by plain concatenation, so mainRun must end with a directory
            // separator. A missing file makes the Icon constructor or Image.FromFile throw during
            // Load.
            this.Icon = new System.Drawing.Icon(GlobalVariable.Path.mainRun + "resources/icon/software/icon1 16x16.ico");
            // The first timer tick disposes this image when it swaps in the next frame.
            pictureBox_Icon.Image = System.Drawing.Image.FromFile(GlobalVariable.Path.mainRun + "resources/icon/software/icon1 160x160.png");

            // Each entry is (start, length, data), counted in characters of the fixed text
            // assigned at the end of this method. For example, the URL range starts at 16 because
            // "mcbbs: " (7 characters), a 7-character handle and two spaces come before it. The
            // second line starts at 60, so its first address starts at 67. Editing that fixed text
            // shifts these offsets.
            linkLabel_BugSubmission.Links.Add(7, 7, @"http://www.mcbbs.net/?1234567");
            linkLabel_BugSubmission.Links.Add(16, 43, @"http://www.mcbbs.net/thread-123456-1-1.html");
            linkLabel_BugSubmission.Links.Add(67, 15, @"alvovo@sina.com");
            linkLabel_BugSubmission.Links.Add(84, 14, @"alvovo@163.com");

            // Each GetValueInString call looks up a key in the loaded language data. The title
            // joins the localized word with the fixed product name and
            // GlobalVariable.Versions.MCE.
            this.Text = CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "title.About") + " - Minecraft Command Editor " + GlobalVariable.Versions.MCE;

            label_Ver.Text = "Minecraft Command Editor " + GlobalVariable.Versions.MCE + "\nBy.AlvoVo\n\n" + CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.About.VerText");
            label_ContactInfo.Text = CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.About.ContactInfo");

            label_BugFeedbackTitle.Text = CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.About.BugFeedbackTitle");

            // These lookups replace at load time whatever text the designer resources applied to
            // the links.
            linkLabel_QQ.Text = CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.About.ContactInfo.QQ");
            linkLabel_Weibo.Text = CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.About.ContactInfo.Weibo");
            linkLabel_WeChat.Text = CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.About.ContactInfo.WeChat");
            linkLabel_Alipay.Text = CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.About.ContactInfo.Alipay");
            linkLabel_MCBBS.Text = CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.About.ContactInfo.MCBBS");
            linkLabel_AFDian.Text = CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.About.ContactInfo.AFDian");

            // Only the last line is localized. The first two lines stay fixed because the link
            // ranges added above index into them.
            linkLabel_BugSubmission.Text = "mcbbs: @AlvoVo  http://www.mcbbs.net/thread-123456-1-1.html\n" +
                                           "email: alvovo@sina.com  alvovo@163.com\n" +
                                           CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.About.BugSubmission");
        }

        /// <summary>
        /// iconFrame is static and starts at 2, so with the 500 ms interval the frames run icon2,
        /// icon3, icon4, icon1 and repeat. Load shows icon1 first, and the position carries over
        /// between About instances.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (iconFrame == 5)
            {
                iconFrame = 1;
            }
            // The old image is held so it can be disposed only after its replacement is assigned.
            // Without this, every loaded frame would stay alive and keep its file open until
            // garbage collection.
            System.Drawing.Image lastFrame = pictureBox_Icon.Image;
            pictureBox_Icon.Image = System.Drawing.Image.FromFile(GlobalVariable.Path.mainRun + "resources/icon/software/icon" + iconFrame + " 160x160.png");
            lastFrame.Dispose();
            iconFrame++;
        }

        private void linkLabel_QQ_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The URI uses a custom scheme, so Process.Start only succeeds if some program has
            // registered a handler for it.
            System.Diagnostics.Process.Start("tencent://message/?Menu=yes&uin=10000&Service=300&sigT=YOUR_SIG_T");
        }

        private void linkLabel_Weibo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://weibo.com/alvovo");
        }

        private void linkLabel_WeChat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A new non-modal window is created on every click, so repeated clicks open several
            // copies.
            About_WeChat f = new About_WeChat();
            f.Show();
        }

        private void linkLabel_Alipay_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Like the WeChat link, each click opens another non-modal instance.
            About_Alipay f = new About_Alipay();
            f.Show();
        }

        private void linkLabel_MCBBS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(@"http://www.mcbbs.net/home.php?mod=space&uid=1234567");
        }

        private void linkLabel_AFDian_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(@"https://afdian.net/@alvovo");
        }

        private void linkLabel_BugSubmission_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Marking the link visited has no visible effect, because the designer sets
            // VisitedLinkColor to the same colour as LinkColor.
            linkLabel_BugSubmission.Links[linkLabel_BugSubmission.Links.IndexOf(e.Link)].Visited = true;
            // This is the string stored when the range was added, so the cases below match the two
            // address entries exactly.
            var linkData = e.Link.LinkData as string;
            // Holds one caption for the single OK button, passed to MsgBox.Show as the custom
            // button titles.
            string[] BtnTitle = { CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.btnTitle.OK") };
            switch (linkData)
            {
                case "alvovo@sina.com":
                    // Addresses are copied rather than started, and a localized tip then tells the
                    // user.
                    Clipboard.SetText(linkData);
                    MsgBox.Show(CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Info.CopiedToClipBook"),
                                CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Title.Tip"),
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                BtnTitle);
                    return;
                case "alvovo@163.com":
                    Clipboard.SetText(linkData);
                    MsgBox.Show(CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Info.CopiedToClipBook"),
                                CoreExtensionSupportLib.jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Title.Tip"),
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                BtnTitle);
                    return;
                default:
                    // Any other range, here the two URLs, is handed to the shell, which opens it
                    // with the default handler.
                    System.Diagnostics.Process.Start(linkData);
                    return;

            }
        }
    }
}
