/*
 * Tests command building in the StatusEffect window through its controls, using the English
 * language text. The helpers mirror user steps. PickEffect sets the effect list and then calls the
 * commit handler, because setting SelectedIndex from code does not raise SelectionChangeCommitted.
 * Create clicks the button and reads the command box. Logs lists the history folder, so a test can
 * tell which files its own clicks added.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Minecraft_Command_Editor.Tests
{
    public class StatusEffectTests : IDisposable
    {
        private readonly StatusEffect window = new StatusEffect();
        private readonly string historyPath = GlobalVariable.Path.mainRun + "history/";

        public StatusEffectTests()
        {
            window.Show();
        }

        public void Dispose()
        {
            FormHelper.CloseAll();
        }

        private T Find<T>(string name) where T : Control
        {
            return FormHelper.Find<T>(window, name);
        }

        private void PickEffect(int item)
        {
            Find<ComboBox>("comboBox_StatusEffect").SelectedIndex = item;
            FormHelper.Raise(window, "comboBox_StatusEffect_SelectionChangeCommitted", EventArgs.Empty);
        }

        private void TypePlayer(string player)
        {
            // Checking the box makes the typed name the target in place of the selector list.
            Find<CheckBox>("checkBox_Player").Checked = true;
            Find<TextBox>("textBox_Player").Text = player;
        }

        private string[] Logs()
        {
            // A missing folder counts as no logs, so the before-list works even before the first
            // command is created.
            return Directory.Exists(historyPath) ? Directory.GetFiles(historyPath) : new string[0];
        }

        private string Create()
        {
            Find<Button>("button_Create").PerformClick();
            return Find<TextBox>("textBox_Command").Text;
        }

        [Fact]
        public void CreateBuildsTheCommandAndLogsIt()
        {
            Assert.Equal("Choose an effect", Find<ComboBox>("comboBox_StatusEffect").Items[0]);
            Assert.Equal("Speed", Find<ComboBox>("comboBox_StatusEffect").Items[1]);
            string[] before = Logs();
            PickEffect(1);
            Find<ComboBox>("comboBox_Player").SelectedIndex = 1;

            // Defaults traced: selector index 1 gives @a, then seconds 1, amplifier 1, particles
            // shown (false), and the leading slash on.
            Assert.Equal("/effect give @a minecraft:speed 1 1 false", Create());
            // Each successful Create adds exactly one new log file, which holds the command in
            // quotes.
            string log = Assert.Single(Logs().Except(before));
            Assert.Contains("Command: '/effect give @a minecraft:speed 1 1 false'", File.ReadAllText(log));

            Find<CheckBox>("checkBox_WithSingleSlash").Checked = false;
            Find<CheckBox>("checkBox_IsHideParticles").Checked = true;
            Find<NumericUpDown>("numericUpDown_Seconds").Value = 30;
            Find<NumericUpDown>("numericUpDown_Amplifier").Value = 2;
            TypePlayer("Steve");
            // Each option lands in its own place: no slash, 30 seconds, amplifier 2, hidden
            // particles as true, and the typed player.
            Assert.Equal("effect give Steve minecraft:speed 30 2 true", Create());
        }

        [Fact]
        public void LabelCarriesTheIdOfTheCheckedVersion()
        {
            ComboBox effects = Find<ComboBox>("comboBox_StatusEffect");
            Label id = Find<Label>("label_StatusEffectID");
            // With radioButton_1122Down checked, the label shows a number for the effect, and a
            // placeholder before any pick.
            Find<RadioButton>("radioButton_1122Down").Checked = true;
            Assert.Equal("<ID of the chosen effect>", id.Text);

            PickEffect(20);
            Assert.Equal("Wither", effects.SelectedItem);
            Assert.Equal("20", id.Text);
            TypePlayer("Steve");
            // That mode puts the player first and has no give: /effect <player> <id> <seconds>
            // <amplifier> <particles flag>.
            Assert.Equal("/effect Steve 20 1 1 false", Create());

            // Switching the radio button relabels the chosen effect at once, without another pick.
            Find<RadioButton>("radioButton_113Up").Checked = true;
            Assert.Equal("minecraft:wither", id.Text);

            // The last item is clear, which drops seconds and amplifier; its word order also
            // follows the checked radio button.
            PickEffect(effects.Items.Count - 1);
            Assert.Equal("clear", id.Text);
            Assert.Equal("/effect clear Steve", Create());
            Find<RadioButton>("radioButton_1122Down").Checked = true;
            Assert.Equal("/effect Steve clear", Create());
        }

        [Fact]
        public void MissingPlayerOrEffectShowsItsErrorAndLogsNothing()
        {
            string[] before = Logs();
            PickEffect(1);
            // Each failed Create shows one box, and the command box still shows the command with
            // <player> in the target's place.
            Assert.Equal("No target is chosen.", Assert.Single(FormHelper.AnswerBoxes(DialogResult.OK, () => Create())));
            Assert.Equal("/effect give <player> minecraft:speed 1 1 false", Find<TextBox>("textBox_Command").Text);

            // A checked box with an empty name gives a different message from no target at all.
            TypePlayer("");
            Assert.Equal("Please type a player name.", Assert.Single(FormHelper.AnswerBoxes(DialogResult.OK, () => Create())));

            TypePlayer("Steve");
            PickEffect(0);
            Find<RadioButton>("radioButton_1122Down").Checked = true;
            Assert.Equal("No effect is chosen.", Assert.Single(FormHelper.AnswerBoxes(DialogResult.OK, () => Create())));
            Assert.Equal("/effect Steve <effect> 1 1 false", Find<TextBox>("textBox_Command").Text);
            // None of the three failures wrote a log.
            Assert.Empty(Logs().Except(before));
        }

        [Fact]
        public void CopyPutsTheCommandOnTheClipboard()
        {
            PickEffect(2);
            TypePlayer("Alex");
            Create();
            Assert.Contains("Copied to the clipboard.", Assert.Single(FormHelper.AnswerBoxes(DialogResult.OK, () => Find<Button>("button_Copy").PerformClick())));
            Assert.Equal("/effect give Alex minecraft:slowness 1 1 false", Clipboard.GetText());
        }

        [Fact]
        public void SearchOpensWithTheCommandAndListsItsLogEntry()
        {
            PickEffect(3);
            // Ticks make the name unique, so only this run's log can match the search.
            TypePlayer("Searcher" + DateTime.Now.Ticks);
            string command = Create();
            Find<Button>("button_Search").PerformClick();

            Search search = FormHelper.Opened<Search>();
            // Search opens with the created command already typed in.
            Assert.Equal(command, search.textBox_SearchCommand.Text);
            FormHelper.Find<Button>(search, "button_Search").PerformClick();
            string entry = (string)Assert.Single(FormHelper.Find<ListBox>(search, "listBox_Result").Items);
            Assert.EndsWith("    " + command, entry);

            search.textBox_SearchCommand.Text = "/effect Nobody";
            FormHelper.Find<Button>(search, "button_Search").PerformClick();
            Assert.Empty(FormHelper.Find<ListBox>(search, "listBox_Result").Items);
        }
    }
}
