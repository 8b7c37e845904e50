/*
 * Tests the About window against the English language text: its captions, its icon timer, copying
 * an e-mail link, and opening the two donation windows. xUnit builds a new instance for each test,
 * so each test gets its own freshly shown About. Dispose closes every open form, including the
 * windows the test opened.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Minecraft_Command_Editor.Tests
{
    public class AboutTests : IDisposable
    {
        private readonly About window = new About();

        public AboutTests()
        {
            window.Show();
        }

        public void Dispose()
        {
            FormHelper.CloseAll();
        }

        [Fact]
        public void ShowsItsTextsAndCyclesTheIcon()
        {
            Assert.Equal("About - Minecraft Command Editor " + GlobalVariable.Versions.MCE, window.Text);
            Assert.EndsWith("A tool that builds Minecraft commands.", FormHelper.Find<Label>(window, "label_Ver").Text);
            Assert.Equal("Contact and support:", FormHelper.Find<Label>(window, "label_ContactInfo").Text);
            Assert.Equal("Bug feedback", FormHelper.Find<Label>(window, "label_BugFeedbackTitle").Text);
            Assert.Equal("AFDian", FormHelper.Find<LinkLabel>(window, "linkLabel_AFDian").Text);
            // Four ticks step the icon animation; the test passes as long as no tick throws.
            for (int frame = 0; frame < 4; frame++)
            {
                FormHelper.Raise(window, "timer_Tick", EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs once per address, and each address must appear in the link label's text.
        /// </summary>
        [Theory]
        [InlineData("alvovo@sina.com")]
        [InlineData("alvovo@163.com")]
        public void EMailLinkCopiesItsOwnAddress(string address)
        {
            LinkLabel bugSubmission = FormHelper.Find<LinkLabel>(window, "linkLabel_BugSubmission");
            int at = bugSubmission.Text.IndexOf(address);
            // Picks the one link whose range covers the whole address. For example, an address at
            // index 40 with length 15 needs a link that starts at or before 40 and ends at or
            // after 55.
            LinkLabel.Link link = bugSubmission.Links.Cast<LinkLabel.Link>().Single(l => l.Start <= at && at + address.Length <= l.Start + l.Length);
            // LinkClicked cannot be raised from code, so the handler is called directly with event
            // args that carry that link.
            Action click = () => FormHelper.Raise(window, "linkLabel_BugSubmission_LinkClicked", new LinkLabelLinkClickedEventArgs(link));
            Assert.Contains("Copied to the clipboard.", Assert.Single(FormHelper.AnswerBoxes(DialogResult.OK, click)));
            // Only the clicked address is copied, not the whole label text.
            Assert.Equal(address, Clipboard.GetText());
        }

        [Fact]
        public void WeChatAndAlipayOpenWithTheirTextsAndImages()
        {
            // The event args are null, so these handlers must not read e.
            FormHelper.Raise(window, "linkLabel_WeChat_LinkClicked", null);
            About_WeChat weChat = FormHelper.Opened<About_WeChat>();
            Assert.Equal("WeChat", weChat.Text);
            Assert.Equal("Left: add me as a friend\nRight: send a donation", FormHelper.Find<Label>(weChat, "label_Info").Text);
            Assert.NotNull(FormHelper.Find<PictureBox>(weChat, "pictureBox_QRCode_WeChat_AddFriends").Image);
            Assert.NotNull(FormHelper.Find<PictureBox>(weChat, "pictureBox_QRCode_WeChat_Receive").Image);

            FormHelper.Raise(window, "linkLabel_Alipay_LinkClicked", null);
            About_Alipay alipay = FormHelper.Opened<About_Alipay>();
            Assert.Equal("Alipay", alipay.Text);
            Assert.Equal("If you like MCE, please support me~\nThanks for the treat~", FormHelper.Find<Label>(alipay, "label_Support").Text);
            Assert.NotNull(FormHelper.Find<PictureBox>(alipay, "pictureBox_QRCode_Alipay_AddFriends").Image);
            Assert.NotNull(FormHelper.Find<PictureBox>(alipay, "pictureBox_QRCode_Alipay_Receive").Image);
        }
    }
}
