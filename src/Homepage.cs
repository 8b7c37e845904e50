/*
 * Shows a fixed-size start window whose three buttons each open another window without waiting for
 * it, then hide this one. On Load the icon is set. Each caption, the title included, is then
 * replaced by its entry in the language text held in GlobalVariable.mceFile.Lang, which overwrites
 * the designer's defaults.
 */
using System;
using System.Windows.Forms;
using CoreExtensionSupportLib;

namespace Minecraft_Command_Editor
{
    /// <summary>
    /// Start window: opens the Status effect, Settings and About windows. Each of them shows a new
    /// Homepage when it closes.
    /// </summary>
    public class Homepage : Form
    {
        private Button button_StatusEffect;
        private Button button_Settings;
        private Button button_About;
        private System.ComponentModel.IContainer components = null;

        public Homepage()
        {
            InitializeComponent();
        }

        private void Homepage_Load(object sender, EventArgs e)
        {
            Icon = new System.Drawing.Icon(GlobalVariable.Path.mainRun + "resources/icon/software/icon1 16x16.ico");
            LoadLang();
        }

        // 加载语言
        private void LoadLang()
        {
            // The version constant is appended after the looked-up name: with the English text,
            // "Home" becomes "Home - Minecraft Command Editor 1.0.0".
            this.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "title.Homepage") + " - Minecraft Command Editor " + GlobalVariable.Versions.MCE;
            button_StatusEffect.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "title.StatusEffect");
            button_Settings.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "title.Settings");
            button_About.Text = jsonAnalysis.GetValueInString(GlobalVariable.mceFile.Lang, "title.About");
        }

        /// <summary>
        /// Earlier Homepages stay hidden after their windows opened, so closing this one ends the
        /// whole program.
        /// </summary>
        private void Homepage_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void button_StatusEffect_Click(object sender, EventArgs e)
        {
            new StatusEffect().Show();
            // Hide, not Close: closing would raise FormClosed, and its Application.Exit would end
            // the program under the window just opened.
            this.Hide();
        }

        private void button_Settings_Click(object sender, EventArgs e)
        {
            new Settings().Show();
            this.Hide();
        }

        private void button_About_Click(object sender, EventArgs e)
        {
            new About().Show();
            this.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the buttons out 46 pixels apart at y = 12, 58 and 104, and wires their Click
        /// handlers and the form's Load and FormClosed events.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_StatusEffect = new Button();
            this.button_Settings = new Button();
            this.button_About = new Button();
            this.SuspendLayout();
            //
            // button_StatusEffect
            //
            this.button_StatusEffect.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_StatusEffect.Location = new System.Drawing.Point(12, 12);
            this.button_StatusEffect.Name = "button_StatusEffect";
            this.button_StatusEffect.Size = new System.Drawing.Size(260, 40);
            this.button_StatusEffect.TabIndex = 0;
            this.button_StatusEffect.Text = "状态效果";
            this.button_StatusEffect.UseVisualStyleBackColor = true;
            this.button_StatusEffect.Click += new EventHandler(this.button_StatusEffect_Click);
            //
            // button_Settings
            //
            this.button_Settings.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Settings.Location = new System.Drawing.Point(12, 58);
            this.button_Settings.Name = "button_Settings";
            this.button_Settings.Size = new System.Drawing.Size(260, 40);
            this.button_Settings.TabIndex = 1;
            this.button_Settings.Text = "设置";
            this.button_Settings.UseVisualStyleBackColor = true;
            this.button_Settings.Click += new EventHandler(this.button_Settings_Click);
            //
            // button_About
            //
            this.button_About.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_About.Location = new System.Drawing.Point(12, 104);
            this.button_About.Name = "button_About";
            this.button_About.Size = new System.Drawing.Size(260, 40);
            this.button_About.TabIndex = 2;
            this.button_About.Text = "关于";
            this.button_About.UseVisualStyleBackColor = true;
            this.button_About.Click += new EventHandler(this.button_About_Click);
            //
            // Homepage
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(284, 156);
            this.Controls.Add(this.button_StatusEffect);
            this.Controls.Add(this.button_Settings);
            this.Controls.Add(this.button_About);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Homepage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Minecraft Command Editor";
            this.FormClosed += new FormClosedEventHandler(this.Homepage_FormClosed);
            this.Load += new EventHandler(this.Homepage_Load);
            this.ResumeLayout(false);
        }
    }
}
