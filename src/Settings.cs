/*
 * Settings window that lets the user pick the interface language and launch bundled installers for
 * support libraries. On load, LoadLang fills every caption and the language list from the current
 * language file. The saved language code is then mapped to a fixed list index, which is remembered
 * in a static field. Closing the drop-down compares the new index with that remembered one. A
 * change writes the new code to the global config and, if the user confirms, exits and starts the
 * executable again. Closing the form opens a new Homepage.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using CoreExtensionSupportLib;
using SystemCoreSupportLib;

namespace Minecraft_Command_Editor
{
    public class Settings : Form
    {
        // 上次 comboBox_Lang.SelectedIndex 值
        private static int last_comboBox_Lang_SelectedIndex;

        private TabControl tabControl;
        private TabPage tabPage_General;
        private ComboBox comboBox_Lang;
        private TabPage tabPage_SupportLib;
        private Label label_Lang;
        private Button button_InstallNetFramework472;
        private Button button_InstallAccessDatabaseEngine;
        private System.ComponentModel.IContainer components = null;

        public Settings()
        {
            InitializeComponent();
        }

        private void Settings_Load(object sender, EventArgs e)
        {
            // mainRun is joined by plain concatenation, so it must already end with a path
            // separator for the icon file to be found.
            Icon = new System.Drawing.Icon(GlobalVariable.Path.mainRun + "resources/icon/software/icon1 16x16.ico");
            // LoadLang must run before the switch below, because setting SelectedIndex past the
            // items it adds throws ArgumentOutOfRangeException.
            LoadLang();

            tabControl.Font = new System.Drawing.Font("微软雅黑", 9);

            // 读取全局设置
            #region

            switch (GlobalVariable.Display.Lang)
            {
                // Item 0 is the header text added in LoadLang, so the four known codes map to
                // items 1 to 4. These match their names only when the lang list file holds them in
                // this order. An unknown code matches no case: the box stays empty, and the static
                // field keeps what an earlier Settings window left, or 0 on first use.
                case "de-de":
                    comboBox_Lang.SelectedIndex = 1;
                    last_comboBox_Lang_SelectedIndex = 1;
                    break;

                case "en-us":
                    comboBox_Lang.SelectedIndex = 2;
                    last_comboBox_Lang_SelectedIndex = 2;
                    break;

                case "zh-cn":
                    comboBox_Lang.SelectedIndex = 3;
                    last_comboBox_Lang_SelectedIndex = 3;
                    break;

                case "zh-tw":
                    comboBox_Lang.SelectedIndex = 4;
                    last_comboBox_Lang_SelectedIndex = 4;
                    break;
            }

            #endregion
        }

        // 加载语言
        private void LoadLang()
        {
            // Each caption is a lookup of a dotted key in the loaded language file, so that file
            // must be loaded before this form opens.
            this.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "title.Settings") + " - Minecraft Command Editor " + GlobalVariable.Versions.MCE;

            // tabPage
            tabControl.TabPages["tabPage_General"].Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.Settings.General");
            tabControl.TabPages["tabPage_SupportLib"].Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.Settings.SupportLib");

            // General
            label_Lang.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.Settings.General.Lang");
            // This header entry takes index 0, which the drop-down handler treats as no language.
            comboBox_Lang.Items.Add(jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.Settings.General.Lang.Indexes"));
            // Each line of the list file becomes one item. A trailing newline adds an empty last
            // item, and CR LF line endings leave a carriage return on each name.
            string[] langList = SystemCoreSupportLib.FileManager.Read(GlobalVariable.Path.LangList).Split('\n');
            for (int i = 0; i < langList.Length; i++)
            {
                comboBox_Lang.Items.Add(langList[i]);
            }

            // SupportLib
            button_InstallNetFramework472.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.Settings.Install.NetFramework472");
            button_InstallAccessDatabaseEngine.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "form.Settings.InstallAccessDatabaseEngine");
        }

        private void Settings_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every close builds a fresh Homepage rather than reusing an existing one.
            Homepage homepage = new Homepage();
            homepage.Show();
        }

        private void comboBox_Lang_DropDownClosed(object sender, EventArgs e)
        {
            // The four cases differ only in the code written. For example, a saved en-us sets the
            // remembered index to 2. Choosing item 3 then writes zh-cn to the config before the
            // prompt, so Cancel keeps the new setting without restarting. Choosing item 2 again,
            // or item 0, writes nothing.
            switch (comboBox_Lang.SelectedIndex)
            {
                case 1:
                    if (last_comboBox_Lang_SelectedIndex != comboBox_Lang.SelectedIndex)
                    {
                        ConfigManager.UpdateConfig(GlobalVariable.Path.GlobalConfig, "lang", "de-de");
                        string[] buttonText = { jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.btnTitle.OK"), jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.btnTitle.Cancel") };
                        if (Ex.MsgBox.Show(jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Info.SuccessfullyChangedLanguage"), jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Title.Tip"), MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, buttonText) == DialogResult.OK)
                        {
                            // Application.Exit only asks the message loops to close and then
                            // returns, so the next line still runs and starts a new copy of the
                            // executable.
                            Application.Exit();
                            System.Diagnostics.Process.Start(Assembly.GetExecutingAssembly().Location);
                        }
                    }
                    break;

                case 2:
                    if (last_comboBox_Lang_SelectedIndex != comboBox_Lang.SelectedIndex)
                    {
                        ConfigManager.UpdateConfig(GlobalVariable.Path.GlobalConfig, "lang", "en-us");
                        string[] buttonText = { jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.btnTitle.OK"), jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.btnTitle.Cancel") };
                        if (Ex.MsgBox.Show(jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Info.SuccessfullyChangedLanguage"), jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Title.Tip"), MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, buttonText) == DialogResult.OK)
                        {
                            Application.Exit();
                            System.Diagnostics.Process.Start(Assembly.GetExecutingAssembly().Location);
                        }
                    }
                    break;

                case 3:
                    if (last_comboBox_Lang_SelectedIndex != comboBox_Lang.SelectedIndex)
                    {
                        ConfigManager.UpdateConfig(GlobalVariable.Path.GlobalConfig, "lang", "zh-cn");
                        string[] buttonText = { jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.btnTitle.OK"), jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.btnTitle.Cancel") };
                        if (Ex.MsgBox.Show(jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Info.SuccessfullyChangedLanguage"), jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Title.Tip"), MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, buttonText) == DialogResult.OK)
                        {
                            Application.Exit();
                            System.Diagnostics.Process.Start(Assembly.GetExecutingAssembly().Location);
                        }
                    }
                    break;

                case 4:
                    if (last_comboBox_Lang_SelectedIndex != comboBox_Lang.SelectedIndex)
                    {
                        ConfigManager.UpdateConfig(GlobalVariable.Path.GlobalConfig, "lang", "zh-tw");
                        string[] buttonText = { jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.btnTitle.OK"), jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.btnTitle.Cancel") };
                        if (Ex.MsgBox.Show(jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Info.SuccessfullyChangedLanguage"), jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "msgbox.Title.Tip"), MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, buttonText) == DialogResult.OK)
                        {
                            Application.Exit();
                            System.Diagnostics.Process.Start(Assembly.GetExecutingAssembly().Location);
                        }
                    }
                    break;
            }

            // This runs even when no case matched. With en-us saved, picking item 0 and then item
            // 2 therefore counts as a change, rewriting en-us and prompting for a restart.
            last_comboBox_Lang_SelectedIndex = comboBox_Lang.SelectedIndex;
        }

        private void button_InstallNetFramework472_Click(object sender, EventArgs e)
        {
            // The path is relative to mainRun. Process.Start returns without waiting for the
            // installer, and throws if the file is missing.
            System.Diagnostics.Process.Start(GlobalVariable.Path.mainRun + "Installation Package/.NET Framework 4.7.2.exe");
        }

        private void button_InstallAccessDatabaseEngine_Click(object sender, EventArgs e)
        {
            // Same launch pattern as the .NET Framework button, for the database engine installer.
            System.Diagnostics.Process.Start(GlobalVariable.Path.mainRun + "Installation Package/AccessDatabaseEngine.exe");
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here the work falls to the base
            // disposal of the owned child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls, and wires the Load, FormClosed, DropDownClosed and
        /// Click handlers. The captions set here show only until Settings_Load runs LoadLang.
        /// DropDownList style means SelectedIndex can only come from the listed items, never from
        /// typed text.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new TabControl();
            this.tabPage_General = new TabPage();
            this.label_Lang = new Label();
            this.comboBox_Lang = new ComboBox();
            this.tabPage_SupportLib = new TabPage();
            this.button_InstallNetFramework472 = new Button();
            this.button_InstallAccessDatabaseEngine = new Button();
            this.tabControl.SuspendLayout();
            this.tabPage_General.SuspendLayout();
            this.tabPage_SupportLib.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControl
            //
            this.tabControl.Controls.Add(this.tabPage_General);
            this.tabControl.Controls.Add(this.tabPage_SupportLib);
            this.tabControl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(480, 324);
            this.tabControl.SizeMode = TabSizeMode.Fixed;
            this.tabControl.TabIndex = 3;
            //
            // tabPage_General
            //
            this.tabPage_General.BackgroundImageLayout = ImageLayout.None;
            this.tabPage_General.Controls.Add(this.label_Lang);
            this.tabPage_General.Controls.Add(this.comboBox_Lang);
            this.tabPage_General.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage_General.Location = new System.Drawing.Point(4, 26);
            this.tabPage_General.Name = "tabPage_General";
            this.tabPage_General.Padding = new Padding(3);
            this.tabPage_General.Size = new System.Drawing.Size(472, 294);
            this.tabPage_General.TabIndex = 1;
            this.tabPage_General.Text = "通用";
            this.tabPage_General.UseVisualStyleBackColor = true;
            //
            // label_Lang
            //
            this.label_Lang.Location = new System.Drawing.Point(42, 26);
            this.label_Lang.Name = "label_Lang";
            this.label_Lang.Size = new System.Drawing.Size(109, 25);
            this.label_Lang.TabIndex = 4;
            this.label_Lang.Text = "语言";
            this.label_Lang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // comboBox_Lang
            //
            this.comboBox_Lang.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Lang.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_Lang.FormattingEnabled = true;
            this.comboBox_Lang.Location = new System.Drawing.Point(157, 26);
            this.comboBox_Lang.Name = "comboBox_Lang";
            this.comboBox_Lang.Size = new System.Drawing.Size(250, 25);
            this.comboBox_Lang.TabIndex = 3;
            this.comboBox_Lang.DropDownClosed += new EventHandler(this.comboBox_Lang_DropDownClosed);
            //
            // tabPage_SupportLib
            //
            this.tabPage_SupportLib.Controls.Add(this.button_InstallNetFramework472);
            this.tabPage_SupportLib.Controls.Add(this.button_InstallAccessDatabaseEngine);
            this.tabPage_SupportLib.Location = new System.Drawing.Point(4, 26);
            this.tabPage_SupportLib.Name = "tabPage_SupportLib";
            this.tabPage_SupportLib.Size = new System.Drawing.Size(472, 294);
            this.tabPage_SupportLib.TabIndex = 2;
            this.tabPage_SupportLib.Text = "安装支持库";
            this.tabPage_SupportLib.UseVisualStyleBackColor = true;
            //
            // button_InstallNetFramework472
            //
            this.button_InstallNetFramework472.Location = new System.Drawing.Point(58, 26);
            this.button_InstallNetFramework472.Name = "button_InstallNetFramework472";
            this.button_InstallNetFramework472.Size = new System.Drawing.Size(365, 30);
            this.button_InstallNetFramework472.TabIndex = 3;
            this.button_InstallNetFramework472.Text = "安装 Microsoft.NET Framework 4.7.2";
            this.button_InstallNetFramework472.UseVisualStyleBackColor = true;
            this.button_InstallNetFramework472.Click += new EventHandler(this.button_InstallNetFramework472_Click);
            //
            // button_InstallAccessDatabaseEngine
            //
            this.button_InstallAccessDatabaseEngine.Location = new System.Drawing.Point(58, 62);
            this.button_InstallAccessDatabaseEngine.Name = "button_InstallAccessDatabaseEngine";
            this.button_InstallAccessDatabaseEngine.Size = new System.Drawing.Size(365, 30);
            this.button_InstallAccessDatabaseEngine.TabIndex = 0;
            this.button_InstallAccessDatabaseEngine.Text = "安装 AccessDatabaseEngine";
            this.button_InstallAccessDatabaseEngine.UseVisualStyleBackColor = true;
            this.button_InstallAccessDatabaseEngine.Click += new EventHandler(this.button_InstallAccessDatabaseEngine_Click);
            //
            // Settings
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(504, 348);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Settings";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "设置 - Minecraft Command Editor";
            this.FormClosed += new FormClosedEventHandler(this.Settings_FormClosed);
            this.Load += new EventHandler(this.Settings_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPage_General.ResumeLayout(false);
            this.tabPage_SupportLib.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
