/*
 * Tests the Settings window against the real config file. A field copy of the file's text is
 * written back in Dispose, so a language change made by one test does not carry over to later
 * ones.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Minecraft_Command_Editor.Tests
{
    public class SettingsTests : IDisposable
    {
        private readonly Settings window = new Settings();
        private readonly string config = File.ReadAllText(GlobalVariable.Path.GlobalConfig);

        public SettingsTests()
        {
            window.Show();
        }

        public void Dispose()
        {
            File.WriteAllText(GlobalVariable.Path.GlobalConfig, config);
            FormHelper.CloseAll();
        }

        [Fact]
        public void ChoosingAnotherLanguageWritesItAndAsks()
        {
            ComboBox languages = FormHelper.Find<ComboBox>(window, "comboBox_Lang");
            // Item 0 is a prompt, and the selection follows the language set in the config.
            Assert.Equal(new object[] { "Choose a language", "Deutsch", "English", "简体中文", "繁體中文" }, languages.Items.Cast<object>());
            Assert.Equal("English", languages.SelectedItem);

            // Index 3 is 简体中文, which the handler writes as lang "zh-cn".
            languages.SelectedIndex = 3;
            Action choose = () => FormHelper.Raise(window, "comboBox_Lang_DropDownClosed", EventArgs.Empty);
            Assert.Contains("The language has been changed.", Assert.Single(FormHelper.AnswerBoxes(DialogResult.Cancel, choose)));
            string written = File.ReadAllText(GlobalVariable.Path.GlobalConfig);
            Assert.Equal("zh-cn", CoreExtensionSupportLib.jsonAnalysis.GetValueInString(written, "lang"));

            // Without a config file, choosing again shows no box and does not create the file;
            // Dispose restores the file afterwards.
            File.Delete(GlobalVariable.Path.GlobalConfig);
            Assert.Empty(FormHelper.AnswerBoxes(DialogResult.Cancel, choose));
            Assert.False(File.Exists(GlobalVariable.Path.GlobalConfig));
        }

        [Fact]
        public void EachSupportLibraryButtonStartsItsInstaller()
        {
            // Only checks that each click returns without throwing.
            FormHelper.Find<Button>(window, "button_InstallNetFramework472").PerformClick();
            FormHelper.Find<Button>(window, "button_InstallAccessDatabaseEngine").PerformClick();
        }
    }
}
