/*
 * Shows a dialog with four text fields bound to appSettings entries. The Load handler fills the
 * fields from the configuration. The save button writes each field back with
 * AppConfigStore.SaveAppSetting and then confirms with a message box. The third and fourth fields
 * mask their input with '*'.
 */
namespace App.Records
{
    using System;
    using System.Configuration;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    public class SettingsForm : Form
    {
        #region 定义

        private IContainer components = null;
        private Label firstLabel;
        private TextBox firstTextBox;
        private GroupBox settingsGroupBox;
        private TextBox thirdTextBox;
        private TextBox secondTextBox;
        private Label secondLabel;
        private Label thirdLabel;
        private Button saveButton;
        private Button closeButton;
        private TextBox fourthTextBox;
        private Label fourthLabel;
        private Label hintLabel;


        #endregion

        //构造函数
        public SettingsForm()
        {
            this.InitializeComponent();
            // This runs after InitializeComponent, so it overrides the SystemColors.Control
            // background set there.
            BackColor = Color.FromArgb(211, 223, 240);
        }

        #region 点击按钮

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Each call opens, updates and saves the configuration file on its own, so four
            // separate writes occur. If one call fails, the keys written before it stay saved.
            AppConfigStore.SaveAppSetting(Strings.Lookup("ib61eccbaf5cd4b7"), this.firstTextBox.Text);
            AppConfigStore.SaveAppSetting(Strings.Lookup("bfdee3b9bd883cc"), this.secondTextBox.Text);
            AppConfigStore.SaveAppSetting(Strings.Lookup("16fd9fad72f955c4f17c"), this.thirdTextBox.Text);
            AppConfigStore.SaveAppSetting(Strings.Lookup("ff30b7b1ba605cbeeb"), this.fourthTextBox.Text);

            MessageBox.Show(Strings.Lookup("000ac00e282f5fb2e7b89c3ca57d836532"));
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        //读取配置文件
        private void SettingsForm_Load(object sender, EventArgs e)
        {
            // A key that is absent from appSettings yields null, which leaves the text box empty.
            this.firstTextBox.Text = ConfigurationSettings.AppSettings[Strings.Lookup("ib61eccbaf5cd4b7")];
            this.secondTextBox.Text = ConfigurationSettings.AppSettings[Strings.Lookup("bfdee3b9bd883cc")];
            this.thirdTextBox.Text = ConfigurationSettings.AppSettings[Strings.Lookup("16fd9fad72f955c4f17c")];
            this.fourthTextBox.Text = ConfigurationSettings.AppSettings[Strings.Lookup("ff30b7b1ba605cbeeb")];
        }

        protected override void Dispose(bool disposing)
        {
            // The component container is released only on explicit disposal and not on the
            // finalizer path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 初始化

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsForm));
            this.firstLabel = new Label();
            this.firstTextBox = new TextBox();
            this.settingsGroupBox = new GroupBox();
            this.fourthTextBox = new TextBox();
            this.thirdTextBox = new TextBox();
            this.secondTextBox = new TextBox();
            this.secondLabel = new Label();
            this.fourthLabel = new Label();
            this.thirdLabel = new Label();
            this.saveButton = new Button();
            this.closeButton = new Button();
            this.hintLabel = new Label();
            this.settingsGroupBox.SuspendLayout();
            base.SuspendLayout();
            this.firstLabel.AutoSize = true;
            this.firstLabel.Location = new Point(12, 0x23);
            this.firstLabel.Name = Strings.Lookup("e31c34ecbccc7b99f4");
            this.firstLabel.Size = new Size(0x41, 12);
            this.firstLabel.TabIndex = 0x13;
            this.firstLabel.Text = Strings.Lookup("f0ac70c9b0d22836a86622");
            this.firstTextBox.Location = new Point(0x4a, 30);
            this.firstTextBox.Name = Strings.Lookup("fc70561ac4a57f8a52");
            this.firstTextBox.Size = new Size(0xf9, 0x16);
            this.firstTextBox.TabIndex = 20;
            this.settingsGroupBox.BackColor = Color.Transparent;
            this.settingsGroupBox.Controls.Add(this.fourthTextBox);
            this.settingsGroupBox.Controls.Add(this.thirdTextBox);
            this.settingsGroupBox.Controls.Add(this.secondTextBox);
            this.settingsGroupBox.Controls.Add(this.secondLabel);
            this.settingsGroupBox.Controls.Add(this.fourthLabel);
            this.settingsGroupBox.Controls.Add(this.firstTextBox);
            this.settingsGroupBox.Controls.Add(this.thirdLabel);
            this.settingsGroupBox.Controls.Add(this.firstLabel);
            this.settingsGroupBox.Location = new Point(12, 12);
            this.settingsGroupBox.Name = Strings.Lookup("d904309c47de391d58");
            this.settingsGroupBox.Size = new Size(0x150, 0x95);
            this.settingsGroupBox.TabIndex = 0x15;
            this.settingsGroupBox.TabStop = false;
            this.settingsGroupBox.Text = Strings.Lookup("acbe4f6867cb7deba9745c39ce9539");
            this.fourthTextBox.Location = new Point(0x4a, 0x6f);
            this.fourthTextBox.Name = Strings.Lookup("fc4f2f3b1f06d2d0ef");
            this.fourthTextBox.PasswordChar = '*';
            this.fourthTextBox.Size = new Size(0xf9, 0x16);
            this.fourthTextBox.TabIndex = 20;
            this.thirdTextBox.Location = new Point(0x4a, 0x54);
            this.thirdTextBox.Name = Strings.Lookup("fc5931314de383015e");
            this.thirdTextBox.PasswordChar = '*';
            this.thirdTextBox.Size = new Size(0xf9, 0x16);
            this.thirdTextBox.TabIndex = 20;
            this.secondTextBox.Location = new Point(0x4a, 0x39);
            this.secondTextBox.Name = Strings.Lookup("fc60b2004684e02db7");
            this.secondTextBox.Size = new Size(0xf9, 0x16);
            this.secondTextBox.TabIndex = 20;
            this.secondLabel.AutoSize = true;
            this.secondLabel.Location = new Point(12, 0x3e);
            this.secondLabel.Name = Strings.Lookup("e423c84cefa2e232b9");
            this.secondLabel.Size = new Size(40, 12);
            this.secondLabel.TabIndex = 0x13;
            this.secondLabel.Text = Strings.Lookup("f95738369021a399591d");
            this.fourthLabel.AutoSize = true;
            this.fourthLabel.Location = new Point(3, 0x74);
            this.fourthLabel.Name = Strings.Lookup("c2e6c42b698af4e5aa");
            this.fourthLabel.Size = new Size(0x54, 12);
            this.fourthLabel.TabIndex = 0x13;
            this.fourthLabel.Text = Strings.Lookup("9b135ba6655be35a1feb27ee3565738e45362a9a2515fb2eefe39eca78f9db");
            this.thirdLabel.AutoSize = true;
            this.thirdLabel.Location = new Point(6, 0x59);
            this.thirdLabel.Name = Strings.Lookup("e80cc687363586ff58");
            this.thirdLabel.Size = new Size(0x4d, 12);
            this.thirdLabel.TabIndex = 0x13;
            this.thirdLabel.Text = Strings.Lookup("2de95bb6db0eaba7e60a5a757ffef8d3e030b1a1b7b9a2fecf");
            this.saveButton.Location = new Point(0xc0, 0xb5);
            this.saveButton.Name = Strings.Lookup("c617714753e5f12fd6");
            this.saveButton.Size = new Size(0x4b, 0x17);
            this.saveButton.TabIndex = 0x2d;
            this.saveButton.Text = Strings.Lookup("e03d34ca3f2364bafdb9");
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new EventHandler(this.SaveButton_Click);
            this.closeButton.Location = new Point(0x111, 0xb5);
            this.closeButton.Name = Strings.Lookup("c1be65c243e093c342");
            this.closeButton.Size = new Size(0x4b, 0x17);
            this.closeButton.TabIndex = 50;
            this.closeButton.Text = Strings.Lookup("e079f59177fbbe3501d4");
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new EventHandler(this.CloseButton_Click);
            this.hintLabel.AutoSize = true;
            this.hintLabel.ForeColor = Color.FromArgb(0xc0, 0, 0);
            this.hintLabel.Location = new Point(12, 0xb5);
            this.hintLabel.Name = Strings.Lookup("db08649ac87261b07d");
            this.hintLabel.Size = new Size(0x99, 12);
            this.hintLabel.TabIndex = 51;
            this.hintLabel.Text = Strings.Lookup("c8c9bb459c503541de93264a67b070ab78082250f11bbfac965eec158f7f808364b6b3");
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            base.ClientSize = new Size(0x16b, 0xdd);
            base.Controls.Add(this.hintLabel);
            base.Controls.Add(this.closeButton);
            base.Controls.Add(this.saveButton);
            base.Controls.Add(this.settingsGroupBox);
            base.Icon = (Icon)resources.GetObject(Strings.Lookup("c7c83da7be7d9e920c"));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = Strings.Lookup("aa36336c7c2507f8e6846ec892a3");
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Strings.Lookup("c9a4483cc9e4510fd57038f8b08e");
            base.Load += new EventHandler(this.SettingsForm_Load);
            this.settingsGroupBox.ResumeLayout(false);
            this.settingsGroupBox.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #endregion
    }
}
