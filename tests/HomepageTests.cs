/*
 * Follows one round trip through the Settings button: the start window hides while Settings shows,
 * and closing Settings leaves a visible Homepage.
 */
using System.Windows.Forms;
using Xunit;

namespace Minecraft_Command_Editor.Tests
{
    public class HomepageTests
    {
        [Fact]
        public void ButtonOpensItsWindowAndClosingItBringsAHomepageBack()
        {
            Homepage homepage = new Homepage();
            homepage.Show();
            Assert.Equal("Home - Minecraft Command Editor " + GlobalVariable.Versions.MCE, homepage.Text);

            FormHelper.Find<Button>(homepage, "button_Settings").PerformClick();
            Settings settings = FormHelper.Opened<Settings>();
            Assert.True(settings.Visible);
            Assert.False(homepage.Visible);

            settings.Close();
            Assert.True(FormHelper.Opened<Homepage>().Visible);
            // This is a new instance, not the hidden original, which stays open until CloseAll.
            Assert.NotSame(homepage, FormHelper.Opened<Homepage>());
            FormHelper.CloseAll();
        }
    }
}
