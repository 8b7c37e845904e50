/*
 * Builds a Minecraft effect command from a WinForms dialog and keeps a log of each command it
 * builds. The load handler fills the controls with localized text and fills the effect list from
 * the StatusEffect table. Choosing an effect or a version looks up that row's ID and writes it
 * into label_StatusEffectID. CreateCommand later reads that label, so the label is what carries
 * the effect ID into the command. The create, copy and search buttons then share the built text
 * through the hidden textBox_Command and two static fields.
 */
namespace Minecraft_Command_Editor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using LitJson;
    using CoreExtensionSupportLib;
    using DateBaseManager;
    using SystemCoreSupportLib;



    public class StatusEffect : Form
    {
        private ComboBox comboBox_StatusEffect;
        private ComboBox comboBox_Player;
        private Label label_StatusEffectID;
        private RadioButton radioButton_1122Down;
        private RadioButton radioButton_113Up;
        private CheckBox checkBox_Player;
        private TextBox textBox_Player;
        private CheckBox checkBox_IsHideParticles;
        private NumericUpDown numericUpDown_Seconds;
        private Label label_Seconds;
        private Label label_Amplifier;
        private NumericUpDown numericUpDown_Amplifier;
        private Button button_Create;
        private Button button_Copy;
        private CheckBox checkBox_WithSingleSlash;
        private Button button_Search;
        private TextBox textBox_Command;
        private IContainer components = null;

        public StatusEffect()
        {
           
            this.InitializeComponent();
        }
        private void LoadLang()
        {
            this.Text = jsonAnalysis.GetValueInString (GlobalVariable.mceFile.Lang, "title.StatusEffect") + " - Minecraft Command Editor " + GlobalVariable.Versions.MCE;
            // The localized heading goes in first, at index 0. Every effect row is therefore
            // shifted one place down in the list, and the rest of the code treats index 0 as
            // "nothing chosen".
            comboBox_StatusEffect.Items.Add(jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.StatusEffect.StatusEffect.Indexes"));
            AccessManager.Open(GlobalVariable.Path.db_StatusEffect);
            // The row count and each name come from separate queries of the same table. List item
            // k+1 matches row k only while those queries return rows in the same order, and the ID
            // lookup relies on that same order.
            for (int StatusEffectRowCount = 0; StatusEffectRowCount < AccessManager.GetDataSet("SELECT * FROM StatusEffect").Tables[0].Rows.Count; StatusEffectRowCount++)
            {
                // The name column is picked by the display language, for example "Name " plus the
                // current language code.
                comboBox_StatusEffect.Items.Add(AccessManager.GetDataSet("SELECT * FROM StatusEffect").Tables[0].Rows[StatusEffectRowCount]["Name " + GlobalVariable.Display.Lang]);
            }
            AccessManager.Close();
            // Index 0 of the player list is also a heading. CreateCommand reports StatusEffect001
            // when it is still selected.
            comboBox_Player.Items.Add(jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.StatusEffect.Player.Indexes")); 
            comboBox_Player.Items.Add("@a");
            comboBox_Player.Items.Add("@p");
            comboBox_Player.Items.Add("@r");
            checkBox_Player.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.StatusEffect.Player.Tag");
            checkBox_IsHideParticles.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.StatusEffect.IsHideParticles");
            label_StatusEffectID.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.StatusEffect.StatusEffectID");
            label_Seconds.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.StatusEffect.Seconds");
            label_Amplifier.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.StatusEffect.Amplifier");
            checkBox_WithSingleSlash.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "function.WithSingleSlash");
            button_Create.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "btn.Create");
            button_Copy.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "btn.Copy");
            button_Search.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "btn.Search");
        }

        private void StatusEffect_Load(object sender, EventArgs e)
        {
            Icon = new Icon(GlobalVariable.Path.mainRun + "resources/icon/software/icon1 16x16.ico");
            label_StatusEffectID.Focus();
            // LoadLang has to run before the two SelectedIndex assignments, because setting index
            // 0 on an empty ComboBox throws. Setting SelectedIndex in code does not raise
            // SelectionChangeCommitted, so the ID label keeps its designer text until the user
            // picks an effect.
            LoadLang();
            comboBox_StatusEffect.SelectedIndex = 0;
            comboBox_Player.SelectedIndex = 0;
        }

        private void StatusEffect_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Each close creates and shows a new Homepage instance.
            Homepage homepage = new Homepage();
            homepage.Show();
        }
        private void comboBox_StatusEffect_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Item 0 is the heading, so the effect at item k is row k - 1, and the heading has no ID.
            if (comboBox_StatusEffect.SelectedIndex < 1)
            {
                return;
            }
            // The ID is read from the chosen version's column: "Minecraft ID" for 1.13 and up,
            // "JEID" otherwise.
            AccessManager.Open(GlobalVariable.Path.db_StatusEffect);
            if (radioButton_113Up.Checked == true)
            { /*1.13 and up radio button is selected*/
                label_StatusEffectID.Text = AccessManager.GetDataSet("SELECT * FROM StatusEffect").Tables[0].Rows[comboBox_StatusEffect.SelectedIndex - 1]["Minecraft ID"].ToString();
            }
            else
            {
                label_StatusEffectID.Text = AccessManager.GetDataSet("SELECT * FROM StatusEffect").Tables[0].Rows[comboBox_StatusEffect.SelectedIndex - 1]["JEID"].ToString();
            }
            AccessManager.Close();
        }

        /// <summary>
        /// The typed player name is used only while this box is checked. Otherwise the selector
        /// chosen in comboBox_Player is used.
        /// </summary>
        private void checkBox_Player_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Player.Checked == true)
            {
                textBox_Player.Enabled = true;
            }
            else
            {
                textBox_Player.Enabled = false;
            }
        }

        private void radioButton_113Up_CheckedChanged(object sender, EventArgs e)
        {
            // Switching versions raises CheckedChanged on both radio buttons, so the lookup runs
            // twice. Both runs read radioButton_113Up, so they give the same ID.
            comboBox_StatusEffect_SelectionChangeCommitted(sender,e);
        }

        private void radioButton_1122Down_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_StatusEffect_SelectionChangeCommitted(sender, e);
        }
        /// <summary>
        /// Writes one file per command. The time fields are padded, so 09:05:03.007 gives the name
        /// suffix 090503007.
        /// </summary>
        public void CreateLog(string category, string text) // write log with timestamp in filename
        {
            DateTime now = DateTime.Now;
            // The fields in the log body are not padded, so 09:05:03.007 is written as 9:5:3:7.
            string FileText = "Time: '" + now.Year + "." + now.Month + "." + now.Day + " " + now.Hour + ":" + now.Minute + ":" + now.Second + ":" + now.Millisecond + "'\r\nCategory: '" + category + "'\r\nCommand: '" + text + "'\r\n";
            // Year, month and day in the file name are not padded. Only the time part is
            // zero-padded.
            FileManager.Create(GlobalVariable.Path.mainRun + "/history/" + now.Year + "-" + now.Month + "-" + now.Day + "-" + now.Hour.ToString("00") + now.Minute.ToString("00") + now.Second.ToString("00") + now.Millisecond.ToString("000") + ".log", FileText);
        }

        /// <summary>
        /// errorInfo and command are static, so every open StatusEffect form shares them. They hold
        /// the result of the most recent CreateCommand call.
        /// </summary>
        private static string errorInfo = null;

        private static string command = null;

        private void button_Create_Click(object sender, EventArgs e)
        {
            // errorInfo must be cleared first, because CreateCommand only sets it when something
            // is wrong and never resets it.
            errorInfo = null;
            CreateCommand();
            // The command is shown even when an error was found. In that case it holds
            // placeholders such as <player> or <effect>.
            textBox_Command.Text = command;
           
            if (errorInfo != null)
            {
                // The error code becomes a language key, for example "errInfo.StatusEffect003".
                string errInfoText = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "errInfo." + errorInfo);
                string[] buttonText = new string[1] { jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.btnTitle.OK") };
                Ex.MsgBox.Show(errInfoText, jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Title.Error"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, buttonText);
            }
            else
            {
                // Only commands without an error are logged.
                CreateLog("StatusEffect", command);
            }
        }

        private void button_Copy_Click(object sender, EventArgs e)
        {
            // textBox_Command is hidden and stays empty until Create has run once. Until then,
            // Copy does nothing.
            if (textBox_Command.Text != "")
            {
                string[] buttonText = new string[1] { jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.btnTitle.OK") };
                Clipboard.SetText(textBox_Command.Text);
                Ex.MsgBox.Show(jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Info.CopiedToClipBook"), jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Title.Tip"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, buttonText);
            }
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            Search search = new Search();
            search.Show();
            // The command text is passed to the search form only after Show has been called.
            search.textBox_SearchCommand.Text = textBox_Command.Text;
        }
        /// <summary>
        /// Each check can overwrite errorInfo, so only the last problem is kept. With neither a
        /// player nor an effect chosen, the reported code is StatusEffect003.
        /// </summary>
        private void CreateCommand()
        {
            string Player = null;
            string StatusEffect = null;
            string Seconds = null;
            string Amplifier = null;
            string IsHideParticles = null;
            //Player
            if (checkBox_Player.Checked == false)
            {
                if (comboBox_Player.SelectedIndex == 0)
                {
                    Player = "<player>";
                    errorInfo = "StatusEffect001";
                }
                else
                {
                    Player = comboBox_Player.SelectedItem.ToString();
                }
            }
            else
            {
                if (textBox_Player.Text == "")
                {
                    Player = "<player>";
                    errorInfo = "StatusEffect002";
                }
                else
                {
                    Player = textBox_Player.Text;
                }
            }
           //Status Effect
           if (comboBox_StatusEffect.SelectedIndex == 0)
           {
                StatusEffect = "<effect>";
                errorInfo = "StatusEffect003";
           }
           else
           {
                // The ID comes from the label rather than the database, so it is whatever the last
                // selection or version change wrote there.
                StatusEffect = label_StatusEffectID.Text;
           }
           //Seconds
           Seconds = numericUpDown_Seconds.Value.ToString();
           //Amplifier
           Amplifier = numericUpDown_Amplifier.Value.ToString();
           //IsHideParticles
           if (checkBox_IsHideParticles.Checked == true)
           {
                IsHideParticles = "true";
           }
           else
           {   
                IsHideParticles = "false";
           }
           //Version: 1.13 + names the subcommand before the player
           string Give = "";
           // The default is the 1.12.2-and-earlier form, where the player comes first. For @a that
           // gives "@a clear", while 1.13 and up gives "clear @a". In the pre-1.13 form Give stays
           // empty, so the effect arguments follow the player directly.
           string Clear = Player + " clear";
           if (radioButton_113Up.Checked == true)
           {
                Give = "give ";
                Clear = "clear " + Player;
           }
           //Whole Output
           string lastNoSlash;

            //Whole Output(without "/")
            if (StatusEffect == "clear")
            {
                lastNoSlash = "effect " + Clear;
            }
            else
            {
                // Example: 1.13 and up, player @p, effect ID X, 30 seconds, amplifier 1, particles
                // shown. This gives "effect give @p X 30 1 false".
                lastNoSlash = "effect " + Give + Player + " " + StatusEffect + " " + Seconds + " " + Amplifier + " " + IsHideParticles;
            }
            //Whole Output(with "/")
            string lastWithSlash;
            if (StatusEffect == "clear")
            {
                lastWithSlash = "/effect " + Clear;
            }
            else
            {
                lastWithSlash = "/effect " + Give + Player + " " + StatusEffect + " " + Seconds + " " + Amplifier + " " + IsHideParticles;
            }
            //Return the correct one
            if (checkBox_WithSingleSlash.Checked == true)
            {
                // The slash option only adds a leading "/" to the same text.
                command = lastWithSlash;
            }
            else
            {
                command = lastNoSlash;
            }
        }
        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when Dispose is called from Dispose() and the container
            // was created, so a null container is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox_StatusEffect = new System.Windows.Forms.ComboBox();
            this.comboBox_Player = new System.Windows.Forms.ComboBox();
            this.label_StatusEffectID = new System.Windows.Forms.Label();
            this.radioButton_1122Down = new System.Windows.Forms.RadioButton();
            this.radioButton_113Up = new System.Windows.Forms.RadioButton();
            this.checkBox_Player = new System.Windows.Forms.CheckBox();
            this.textBox_Player = new System.Windows.Forms.TextBox();
            this.checkBox_IsHideParticles = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Seconds = new System.Windows.Forms.NumericUpDown();
            this.label_Seconds = new System.Windows.Forms.Label();
            this.label_Amplifier = new System.Windows.Forms.Label();
            this.numericUpDown_Amplifier = new System.Windows.Forms.NumericUpDown();
            this.button_Create = new System.Windows.Forms.Button();
            this.button_Copy = new System.Windows.Forms.Button();
            this.checkBox_WithSingleSlash = new System.Windows.Forms.CheckBox();
            this.button_Search = new System.Windows.Forms.Button();
            this.textBox_Command = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Seconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Amplifier)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox_StatusEffect
            // 
            this.comboBox_StatusEffect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StatusEffect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_StatusEffect.FormattingEnabled = true;
            this.comboBox_StatusEffect.Location = new System.Drawing.Point(12, 12);
            this.comboBox_StatusEffect.Name = "comboBox_StatusEffect";
            this.comboBox_StatusEffect.Size = new System.Drawing.Size(250, 25);
            this.comboBox_StatusEffect.TabIndex = 2;
            this.comboBox_StatusEffect.SelectionChangeCommitted += new System.EventHandler(this.comboBox_StatusEffect_SelectionChangeCommitted);
            // 
            // comboBox_Player
            // 
            this.comboBox_Player.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Player.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_Player.FormattingEnabled = true;
            this.comboBox_Player.Location = new System.Drawing.Point(12, 44);
            this.comboBox_Player.Name = "comboBox_Player";
            this.comboBox_Player.Size = new System.Drawing.Size(250, 25);
            this.comboBox_Player.TabIndex = 6;
            // 
            // label_StatusEffectID
            // 
            this.label_StatusEffectID.BackColor = System.Drawing.Color.Transparent;
            this.label_StatusEffectID.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_StatusEffectID.ForeColor = System.Drawing.Color.Red;
            this.label_StatusEffectID.Location = new System.Drawing.Point(268, 12);
            this.label_StatusEffectID.Name = "label_StatusEffectID";
            this.label_StatusEffectID.Size = new System.Drawing.Size(278, 25);
            this.label_StatusEffectID.TabIndex = 7;
            this.label_StatusEffectID.Text = "<显示选择物品的物品id>";
            this.label_StatusEffectID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButton_1122Down
            // 
            this.radioButton_1122Down.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_1122Down.Location = new System.Drawing.Point(158, 75);
            this.radioButton_1122Down.Name = "radioButton_1122Down";
            this.radioButton_1122Down.Size = new System.Drawing.Size(104, 24);
            this.radioButton_1122Down.TabIndex = 9;
            this.radioButton_1122Down.Text = "1.12.2 -";
            this.radioButton_1122Down.UseVisualStyleBackColor = true;
            this.radioButton_1122Down.CheckedChanged += new System.EventHandler(this.radioButton_1122Down_CheckedChanged);
            // 
            // radioButton_113Up
            // 
            this.radioButton_113Up.Checked = true;
            this.radioButton_113Up.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_113Up.Location = new System.Drawing.Point(12, 75);
            this.radioButton_113Up.Name = "radioButton_113Up";
            this.radioButton_113Up.Size = new System.Drawing.Size(104, 24);
            this.radioButton_113Up.TabIndex = 10;
            this.radioButton_113Up.TabStop = true;
            this.radioButton_113Up.Text = "1.13 +";
            this.radioButton_113Up.UseVisualStyleBackColor = true;
            this.radioButton_113Up.CheckedChanged += new System.EventHandler(this.radioButton_113Up_CheckedChanged);
            // 
            // checkBox_Player
            // 
            this.checkBox_Player.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_Player.Location = new System.Drawing.Point(268, 45);
            this.checkBox_Player.Name = "checkBox_Player";
            this.checkBox_Player.Size = new System.Drawing.Size(80, 24);
            this.checkBox_Player.TabIndex = 11;
            this.checkBox_Player.Text = "玩家ID";
            this.checkBox_Player.UseVisualStyleBackColor = true;
            this.checkBox_Player.CheckedChanged += new System.EventHandler(this.checkBox_Player_CheckedChanged);
            // 
            // textBox_Player
            // 
            this.textBox_Player.Enabled = false;
            this.textBox_Player.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Player.Location = new System.Drawing.Point(354, 46);
            this.textBox_Player.Name = "textBox_Player";
            this.textBox_Player.Size = new System.Drawing.Size(164, 23);
            this.textBox_Player.TabIndex = 12;
            // 
            // checkBox_IsHideParticles
            // 
            this.checkBox_IsHideParticles.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_IsHideParticles.Location = new System.Drawing.Point(268, 75);
            this.checkBox_IsHideParticles.Name = "checkBox_IsHideParticles";
            this.checkBox_IsHideParticles.Size = new System.Drawing.Size(250, 24);
            this.checkBox_IsHideParticles.TabIndex = 13;
            this.checkBox_IsHideParticles.Text = "隐藏粒子效果";
            this.checkBox_IsHideParticles.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_Seconds
            // 
            this.numericUpDown_Seconds.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numericUpDown_Seconds.Location = new System.Drawing.Point(122, 104);
            this.numericUpDown_Seconds.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_Seconds.Name = "numericUpDown_Seconds";
            this.numericUpDown_Seconds.Size = new System.Drawing.Size(140, 23);
            this.numericUpDown_Seconds.TabIndex = 21;
            this.numericUpDown_Seconds.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_Seconds
            // 
            this.label_Seconds.BackColor = System.Drawing.Color.Transparent;
            this.label_Seconds.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Seconds.ForeColor = System.Drawing.Color.Black;
            this.label_Seconds.Location = new System.Drawing.Point(12, 102);
            this.label_Seconds.Name = "label_Seconds";
            this.label_Seconds.Size = new System.Drawing.Size(104, 25);
            this.label_Seconds.TabIndex = 22;
            this.label_Seconds.Text = "持续时间(s)";
            this.label_Seconds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Amplifier
            // 
            this.label_Amplifier.BackColor = System.Drawing.Color.Transparent;
            this.label_Amplifier.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Amplifier.ForeColor = System.Drawing.Color.Black;
            this.label_Amplifier.Location = new System.Drawing.Point(12, 136);
            this.label_Amplifier.Name = "label_Amplifier";
            this.label_Amplifier.Size = new System.Drawing.Size(104, 25);
            this.label_Amplifier.TabIndex = 23;
            this.label_Amplifier.Text = "效果等级";
            this.label_Amplifier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown_Amplifier
            // 
            this.numericUpDown_Amplifier.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numericUpDown_Amplifier.Location = new System.Drawing.Point(122, 138);
            this.numericUpDown_Amplifier.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_Amplifier.Name = "numericUpDown_Amplifier";
            this.numericUpDown_Amplifier.Size = new System.Drawing.Size(140, 23);
            this.numericUpDown_Amplifier.TabIndex = 24;
            this.numericUpDown_Amplifier.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button_Create
            // 
            this.button_Create.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Create.Location = new System.Drawing.Point(11, 182);
            this.button_Create.Name = "button_Create";
            this.button_Create.Size = new System.Drawing.Size(105, 31);
            this.button_Create.TabIndex = 90;
            this.button_Create.Text = "生成！";
            this.button_Create.UseVisualStyleBackColor = true;
            this.button_Create.Click += new System.EventHandler(this.button_Create_Click);
            // 
            // button_Copy
            // 
            this.button_Copy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Copy.Location = new System.Drawing.Point(214, 182);
            this.button_Copy.Name = "button_Copy";
            this.button_Copy.Size = new System.Drawing.Size(105, 31);
            this.button_Copy.TabIndex = 95;
            this.button_Copy.Text = "复制";
            this.button_Copy.UseVisualStyleBackColor = true;
            this.button_Copy.Click += new System.EventHandler(this.button_Copy_Click);
            // 
            // checkBox_WithSingleSlash
            // 
            this.checkBox_WithSingleSlash.Checked = true;
            this.checkBox_WithSingleSlash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_WithSingleSlash.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_WithSingleSlash.Location = new System.Drawing.Point(268, 102);
            this.checkBox_WithSingleSlash.Name = "checkBox_WithSingleSlash";
            this.checkBox_WithSingleSlash.Size = new System.Drawing.Size(250, 24);
            this.checkBox_WithSingleSlash.TabIndex = 97;
            this.checkBox_WithSingleSlash.Text = "带单斜杠(\\)";
            this.checkBox_WithSingleSlash.UseVisualStyleBackColor = true;
            // 
            // button_Search
            // 
            this.button_Search.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Search.Location = new System.Drawing.Point(415, 182);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(105, 31);
            this.button_Search.TabIndex = 98;
            this.button_Search.Text = "检索";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // textBox_Command
            // 
            this.textBox_Command.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Command.Location = new System.Drawing.Point(110, 1);
            this.textBox_Command.Name = "textBox_Command";
            this.textBox_Command.Size = new System.Drawing.Size(420, 23);
            this.textBox_Command.TabIndex = 99;
            this.textBox_Command.Visible = false;
            // 
            // StatusEffect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(532, 225);
            this.Controls.Add(this.textBox_Command);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.checkBox_WithSingleSlash);
            this.Controls.Add(this.button_Copy);
            this.Controls.Add(this.button_Create);
            this.Controls.Add(this.numericUpDown_Amplifier);
            this.Controls.Add(this.label_Amplifier);
            this.Controls.Add(this.label_Seconds);
            this.Controls.Add(this.numericUpDown_Seconds);
            this.Controls.Add(this.checkBox_IsHideParticles);
            this.Controls.Add(this.textBox_Player);
            this.Controls.Add(this.checkBox_Player);
            this.Controls.Add(this.radioButton_113Up);
            this.Controls.Add(this.radioButton_1122Down);
            this.Controls.Add(this.label_StatusEffectID);
            this.Controls.Add(this.comboBox_Player);
            this.Controls.Add(this.comboBox_StatusEffect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "StatusEffect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "状态效果 - Minecraft Command Editor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StatusEffect_FormClosed);
            this.Load += new System.EventHandler(this.StatusEffect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Seconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Amplifier)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

    }

}
