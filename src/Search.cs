/*
 * Scans the program folder's history directory for .log files and takes the values of each file's
 * Time and Command lines. It then lists the entries whose command contains the text box's text.
 * Results are rebuilt from disk on every click, so logs written after the window opened are found.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CoreExtensionSupportLib;
using SystemCoreSupportLib;

namespace Minecraft_Command_Editor
{
    /// <summary>
    /// Looks up created commands in the history logs that StatusEffect.CreateLog writes.
    /// </summary>
    public class Search : Form
    {
        /// <summary>
        /// Public so the window that opens this one can fill in the query before the user searches.
        /// </summary>
        public TextBox textBox_SearchCommand;
        private Button button_Search;
        private ListBox listBox_Result;
        private System.ComponentModel.IContainer components = null;

        public Search()
        {
            InitializeComponent();
        }

        private void Search_Load(object sender, EventArgs e)
        {
            Icon = new System.Drawing.Icon(GlobalVariable.Path.mainRun + "resources/icon/software/icon1 16x16.ico");
            this.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "title.Search") + " - Minecraft Command Editor " + GlobalVariable.Versions.MCE;
            button_Search.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "btn.Search");
        }

        /// <summary>
        /// Lists the time and command of every logged entry whose command contains the text.
        /// </summary>
        private void button_Search_Click(object sender, EventArgs e)
        {
            // Cleared first, so a search with no history folder still leaves an empty list rather
            // than old results.
            listBox_Result.Items.Clear();
            string historyPath = GlobalVariable.Path.mainRun + "history/";
            if (!Directory.Exists(historyPath))
            {
                return;
            }
            foreach (string logPath in Directory.GetFiles(historyPath, "*.log"))
            {
                // Reset for each file; if a file holds several Time or Command lines, the last of
                // each wins.
                string time = null;
                string command = null;
                // Each line reads "Field: 'value'".
                foreach (string line in FileManager.Read(logPath).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // For "Command: '/effect give @a minecraft:speed 1 1 false'" the marker sits
                    // at index 7, so the value starts at 10 and TrimEnd drops the closing quote.
                    // Lines are split on CRLF only, so a file with bare line feeds reads as one
                    // line.
                    string value = line.Substring(line.IndexOf(": '") + 3).TrimEnd('\'');
                    if (line.StartsWith("Time: "))
                    {
                        time = value;
                    }
                    else if (line.StartsWith("Command: "))
                    {
                        command = value;
                    }
                }
                // Contains is case-sensitive, and an empty query matches every logged command;
                // files without a Command line are skipped.
                if (command != null && command.Contains(textBox_SearchCommand.Text))
                {
                    listBox_Result.Items.Add(time + "    " + command);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox_SearchCommand = new TextBox();
            this.button_Search = new Button();
            this.listBox_Result = new ListBox();
            this.SuspendLayout();
            //
            // textBox_SearchCommand
            //
            this.textBox_SearchCommand.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_SearchCommand.Location = new System.Drawing.Point(12, 14);
            this.textBox_SearchCommand.Name = "textBox_SearchCommand";
            this.textBox_SearchCommand.Size = new System.Drawing.Size(397, 23);
            this.textBox_SearchCommand.TabIndex = 0;
            //
            // button_Search
            //
            this.button_Search.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Search.Location = new System.Drawing.Point(415, 10);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(105, 31);
            this.button_Search.TabIndex = 1;
            this.button_Search.Text = "检索";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new EventHandler(this.button_Search_Click);
            //
            // listBox_Result
            //
            this.listBox_Result.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox_Result.HorizontalScrollbar = true;
            this.listBox_Result.Location = new System.Drawing.Point(12, 47);
            this.listBox_Result.Name = "listBox_Result";
            this.listBox_Result.Size = new System.Drawing.Size(508, 238);
            this.listBox_Result.TabIndex = 2;
            //
            // Search
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(532, 297);
            this.Controls.Add(this.textBox_SearchCommand);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.listBox_Result);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Search";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "检索 - Minecraft Command Editor";
            this.Load += new EventHandler(this.Search_Load);
            this.ResumeLayout(false);
        }
    }
}
