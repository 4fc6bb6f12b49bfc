namespace WebScanCapture_Settings
{
    partial class SettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.originDomainSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.infoTextLabel = new System.Windows.Forms.Label();
            this.originDomainCancelButton = new System.Windows.Forms.Button();
            this.infoImageLabel = new System.Windows.Forms.Label();
            this.originDomainUpdateButton = new System.Windows.Forms.Button();
            this.remoteDomainListBox = new System.Windows.Forms.ListBox();
            this.addDomainButton = new System.Windows.Forms.Button();
            this.removeSelectedButton = new System.Windows.Forms.Button();
            this.remoteDomainLabel = new System.Windows.Forms.Label();
            this.remoteDomainTextBox = new System.Windows.Forms.TextBox();
            this.lastUpdateCheckStatusTextBox = new System.Windows.Forms.TextBox();
            this.lastUpdateCheckStatusLabel = new System.Windows.Forms.Label();
            this.upCancelButton = new System.Windows.Forms.Button();
            this.upUpdateButton = new System.Windows.Forms.Button();
            this.lastUpdateCheckLabel1 = new System.Windows.Forms.Label();
            this.twainSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.twainDevicesLabel = new System.Windows.Forms.Label();
            this.twainDevicesComboBox = new System.Windows.Forms.ComboBox();
            this.settingsButton = new System.Windows.Forms.Button();
            this.openCloseButton = new System.Windows.Forms.Button();
            this.setDefaultButton = new System.Windows.Forms.Button();
            this.dccSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.dccConfigBrowseButton = new System.Windows.Forms.Button();
            this.dccConfigDirTextBox = new System.Windows.Forms.TextBox();
            this.dccConfigDirLabel = new System.Windows.Forms.Label();
            this.dccPrintEnableCheckBox = new System.Windows.Forms.CheckBox();
            this.cancelDccButton = new System.Windows.Forms.Button();
            this.updateDccButton = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.canonSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.canonDfCheckBox = new System.Windows.Forms.CheckBox();
            this.cancelCanonButton = new System.Windows.Forms.Button();
            this.updateCanonButton = new System.Windows.Forms.Button();
            this.lastUpdateCheckLabel2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cancelPaniniButton = new System.Windows.Forms.Button();
            this.updatePaniniButton = new System.Windows.Forms.Button();
            this.paniniLabel9 = new System.Windows.Forms.Label();
            this.paniniLabel8 = new System.Windows.Forms.Label();
            this.paniniLabel7 = new System.Windows.Forms.Label();
            this.paniniLabel6 = new System.Windows.Forms.Label();
            this.paniniLabel5 = new System.Windows.Forms.Label();
            this.paniniLabel4 = new System.Windows.Forms.Label();
            this.paniniLabel3 = new System.Windows.Forms.Label();
            this.paniniTextBox9 = new System.Windows.Forms.TextBox();
            this.settingComboBox = new System.Windows.Forms.ComboBox();
            this.paniniTextBox8 = new System.Windows.Forms.TextBox();
            this.paniniTextBox7 = new System.Windows.Forms.TextBox();
            this.paniniTextBox6 = new System.Windows.Forms.TextBox();
            this.paniniTextBox5 = new System.Windows.Forms.TextBox();
            this.paniniTextBox4 = new System.Windows.Forms.TextBox();
            this.paniniTextBox3 = new System.Windows.Forms.TextBox();
            this.paniniTextBox2 = new System.Windows.Forms.TextBox();
            this.paniniTextBox1 = new System.Windows.Forms.TextBox();
            this.paniniLabel2 = new System.Windows.Forms.Label();
            this.paniniLabel1 = new System.Windows.Forms.Label();
            this.updaterSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.chkUpdateCheckBox = new System.Windows.Forms.CheckBox();
            this.updateUrlTextBox = new System.Windows.Forms.TextBox();
            this.updateUrlLabel = new System.Windows.Forms.Label();
            this.paniniSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.settingTypeLabel = new System.Windows.Forms.Label();
            this.burroughsSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.burroughsImageIniBrowseButton = new System.Windows.Forms.Button();
            this.burroughsImageIniTextBox = new System.Windows.Forms.TextBox();
            this.burroughsImageIniLabel = new System.Windows.Forms.Label();
            this.burroughsEndorseIniBrowseButton = new System.Windows.Forms.Button();
            this.burroughsEndorseIniTextBox = new System.Windows.Forms.TextBox();
            this.burroughsEndorseIniLabel = new System.Windows.Forms.Label();
            this.burroughsReaderIniBrowseButton = new System.Windows.Forms.Button();
            this.burroughsReaderIniTextBox = new System.Windows.Forms.TextBox();
            this.burroughsReaderIniLabel = new System.Windows.Forms.Label();
            this.burroughsTrkBaseConfigBrowseButton = new System.Windows.Forms.Button();
            this.burroughsTrkBaseConfigTextBox = new System.Windows.Forms.TextBox();
            this.burroughsTrkBaseConfigLabel = new System.Windows.Forms.Label();
            this.burroughsTrkBaseWriteBrowseButton = new System.Windows.Forms.Button();
            this.burroughsTrkBaseWriteTextBox = new System.Windows.Forms.TextBox();
            this.burroughsTrkBaseWriteLabel = new System.Windows.Forms.Label();
            this.cancelBurroughsButton = new System.Windows.Forms.Button();
            this.updateBurroughsButton = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.rdmSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.rdmDfSenseTextBox = new System.Windows.Forms.TextBox();
            this.rdmDfSenseLabel = new System.Windows.Forms.Label();
            this.rdmDfCheckBox = new System.Windows.Forms.CheckBox();
            this.cancelRdmButton = new System.Windows.Forms.Button();
            this.updateRdmButton = new System.Windows.Forms.Button();
            this.originDomainSettingsGroupBox.SuspendLayout();
            this.twainSettingsGroupBox.SuspendLayout();
            this.dccSettingsGroupBox.SuspendLayout();
            this.canonSettingsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.updaterSettingsGroupBox.SuspendLayout();
            this.paniniSettingsGroupBox.SuspendLayout();
            this.burroughsSettingsGroupBox.SuspendLayout();
            this.rdmSettingsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // originDomainSettingsGroupBox
            // 
            this.originDomainSettingsGroupBox.Controls.Add(this.infoTextLabel);
            this.originDomainSettingsGroupBox.Controls.Add(this.originDomainCancelButton);
            this.originDomainSettingsGroupBox.Controls.Add(this.infoImageLabel);
            this.originDomainSettingsGroupBox.Controls.Add(this.originDomainUpdateButton);
            this.originDomainSettingsGroupBox.Controls.Add(this.remoteDomainListBox);
            this.originDomainSettingsGroupBox.Controls.Add(this.addDomainButton);
            this.originDomainSettingsGroupBox.Controls.Add(this.removeSelectedButton);
            this.originDomainSettingsGroupBox.Controls.Add(this.remoteDomainLabel);
            this.originDomainSettingsGroupBox.Controls.Add(this.remoteDomainTextBox);
            this.originDomainSettingsGroupBox.Location = new System.Drawing.Point(338, 197);
            this.originDomainSettingsGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.originDomainSettingsGroupBox.Name = "originDomainSettingsGroupBox";
            this.originDomainSettingsGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.originDomainSettingsGroupBox.Size = new System.Drawing.Size(319, 235);
            this.originDomainSettingsGroupBox.TabIndex = 73;
            this.originDomainSettingsGroupBox.TabStop = false;
            this.originDomainSettingsGroupBox.Text = "Origin Domain Settings";
            // 
            // infoTextLabel
            // 
            this.infoTextLabel.AutoSize = true;
            this.infoTextLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoTextLabel.Location = new System.Drawing.Point(235, 29);
            this.infoTextLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.infoTextLabel.Name = "infoTextLabel";
            this.infoTextLabel.Size = new System.Drawing.Size(69, 13);
            this.infoTextLabel.TabIndex = 67;
            this.infoTextLabel.Text = "What\'s This?";
            this.infoTextLabel.Visible = false;
            this.infoTextLabel.Click += new System.EventHandler(this.infoTextLabel_Click);
            this.infoTextLabel.MouseEnter += new System.EventHandler(this.infoTextLabel_MouseEnter);
            this.infoTextLabel.MouseLeave += new System.EventHandler(this.infoTextLabel_MouseLeave);
            // 
            // originDomainCancelButton
            // 
            this.originDomainCancelButton.Location = new System.Drawing.Point(76, 198);
            this.originDomainCancelButton.Margin = new System.Windows.Forms.Padding(2);
            this.originDomainCancelButton.Name = "originDomainCancelButton";
            this.originDomainCancelButton.Size = new System.Drawing.Size(80, 24);
            this.originDomainCancelButton.TabIndex = 23;
            this.originDomainCancelButton.Text = "Cancel";
            this.originDomainCancelButton.UseVisualStyleBackColor = true;
            this.originDomainCancelButton.Click += new System.EventHandler(this.originDomainCancelButton_Click);
            // 
            // infoImageLabel
            // 
            this.infoImageLabel.Image = ((System.Drawing.Image)(resources.GetObject("infoImageLabel.Image")));
            this.infoImageLabel.Location = new System.Drawing.Point(220, 28);
            this.infoImageLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.infoImageLabel.Name = "infoImageLabel";
            this.infoImageLabel.Size = new System.Drawing.Size(15, 16);
            this.infoImageLabel.TabIndex = 66;
            this.infoImageLabel.Visible = false;
            this.infoImageLabel.Click += new System.EventHandler(this.infoImageLabel_Click);
            this.infoImageLabel.MouseEnter += new System.EventHandler(this.infoImageLabel_MouseEnter);
            this.infoImageLabel.MouseLeave += new System.EventHandler(this.infoImageLabel_MouseLeave);
            // 
            // originDomainUpdateButton
            // 
            this.originDomainUpdateButton.Location = new System.Drawing.Point(160, 198);
            this.originDomainUpdateButton.Margin = new System.Windows.Forms.Padding(2);
            this.originDomainUpdateButton.Name = "originDomainUpdateButton";
            this.originDomainUpdateButton.Size = new System.Drawing.Size(80, 24);
            this.originDomainUpdateButton.TabIndex = 22;
            this.originDomainUpdateButton.Text = "Update";
            this.originDomainUpdateButton.UseVisualStyleBackColor = true;
            this.originDomainUpdateButton.Click += new System.EventHandler(this.originDomainUpdateButton_Click);
            // 
            // remoteDomainListBox
            // 
            this.remoteDomainListBox.FormattingEnabled = true;
            this.remoteDomainListBox.Location = new System.Drawing.Point(22, 112);
            this.remoteDomainListBox.Margin = new System.Windows.Forms.Padding(2);
            this.remoteDomainListBox.Name = "remoteDomainListBox";
            this.remoteDomainListBox.Size = new System.Drawing.Size(282, 82);
            this.remoteDomainListBox.TabIndex = 8;
            // 
            // addDomainButton
            // 
            this.addDomainButton.Location = new System.Drawing.Point(38, 71);
            this.addDomainButton.Margin = new System.Windows.Forms.Padding(2);
            this.addDomainButton.Name = "addDomainButton";
            this.addDomainButton.Size = new System.Drawing.Size(120, 36);
            this.addDomainButton.TabIndex = 0;
            this.addDomainButton.Text = "Add Domain";
            this.addDomainButton.UseVisualStyleBackColor = true;
            this.addDomainButton.Click += new System.EventHandler(this.addDomainButton_Click);
            // 
            // removeSelectedButton
            // 
            this.removeSelectedButton.Location = new System.Drawing.Point(162, 71);
            this.removeSelectedButton.Margin = new System.Windows.Forms.Padding(2);
            this.removeSelectedButton.Name = "removeSelectedButton";
            this.removeSelectedButton.Size = new System.Drawing.Size(120, 36);
            this.removeSelectedButton.TabIndex = 1;
            this.removeSelectedButton.Text = "Remove Selected";
            this.removeSelectedButton.UseVisualStyleBackColor = true;
            this.removeSelectedButton.Click += new System.EventHandler(this.removeSelectedButton_Click);
            // 
            // remoteDomainLabel
            // 
            this.remoteDomainLabel.AutoSize = true;
            this.remoteDomainLabel.Location = new System.Drawing.Point(20, 29);
            this.remoteDomainLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.remoteDomainLabel.Name = "remoteDomainLabel";
            this.remoteDomainLabel.Size = new System.Drawing.Size(111, 13);
            this.remoteDomainLabel.TabIndex = 6;
            this.remoteDomainLabel.Text = "Remote Domain URL:";
            // 
            // remoteDomainTextBox
            // 
            this.remoteDomainTextBox.Location = new System.Drawing.Point(22, 46);
            this.remoteDomainTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.remoteDomainTextBox.Name = "remoteDomainTextBox";
            this.remoteDomainTextBox.Size = new System.Drawing.Size(281, 20);
            this.remoteDomainTextBox.TabIndex = 7;
            // 
            // lastUpdateCheckStatusTextBox
            // 
            this.lastUpdateCheckStatusTextBox.Location = new System.Drawing.Point(22, 184);
            this.lastUpdateCheckStatusTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.lastUpdateCheckStatusTextBox.Multiline = true;
            this.lastUpdateCheckStatusTextBox.Name = "lastUpdateCheckStatusTextBox";
            this.lastUpdateCheckStatusTextBox.ReadOnly = true;
            this.lastUpdateCheckStatusTextBox.Size = new System.Drawing.Size(281, 73);
            this.lastUpdateCheckStatusTextBox.TabIndex = 25;
            this.lastUpdateCheckStatusTextBox.Visible = false;
            // 
            // lastUpdateCheckStatusLabel
            // 
            this.lastUpdateCheckStatusLabel.AutoSize = true;
            this.lastUpdateCheckStatusLabel.Location = new System.Drawing.Point(20, 167);
            this.lastUpdateCheckStatusLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lastUpdateCheckStatusLabel.Name = "lastUpdateCheckStatusLabel";
            this.lastUpdateCheckStatusLabel.Size = new System.Drawing.Size(40, 13);
            this.lastUpdateCheckStatusLabel.TabIndex = 24;
            this.lastUpdateCheckStatusLabel.Text = "Status:";
            this.lastUpdateCheckStatusLabel.Visible = false;
            // 
            // upCancelButton
            // 
            this.upCancelButton.Location = new System.Drawing.Point(107, 94);
            this.upCancelButton.Margin = new System.Windows.Forms.Padding(2);
            this.upCancelButton.Name = "upCancelButton";
            this.upCancelButton.Size = new System.Drawing.Size(80, 24);
            this.upCancelButton.TabIndex = 21;
            this.upCancelButton.Text = "Cancel";
            this.upCancelButton.UseVisualStyleBackColor = true;
            this.upCancelButton.Click += new System.EventHandler(this.upCancelButton_Click);
            // 
            // upUpdateButton
            // 
            this.upUpdateButton.Location = new System.Drawing.Point(191, 94);
            this.upUpdateButton.Margin = new System.Windows.Forms.Padding(2);
            this.upUpdateButton.Name = "upUpdateButton";
            this.upUpdateButton.Size = new System.Drawing.Size(80, 24);
            this.upUpdateButton.TabIndex = 20;
            this.upUpdateButton.Text = "Update";
            this.upUpdateButton.UseVisualStyleBackColor = true;
            this.upUpdateButton.Click += new System.EventHandler(this.upUpdateButton_Click);
            // 
            // lastUpdateCheckLabel1
            // 
            this.lastUpdateCheckLabel1.AutoSize = true;
            this.lastUpdateCheckLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastUpdateCheckLabel1.Location = new System.Drawing.Point(20, 145);
            this.lastUpdateCheckLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lastUpdateCheckLabel1.Name = "lastUpdateCheckLabel1";
            this.lastUpdateCheckLabel1.Size = new System.Drawing.Size(120, 13);
            this.lastUpdateCheckLabel1.TabIndex = 22;
            this.lastUpdateCheckLabel1.Text = "Last Update Check:";
            this.lastUpdateCheckLabel1.Visible = false;
            // 
            // twainSettingsGroupBox
            // 
            this.twainSettingsGroupBox.Controls.Add(this.twainDevicesLabel);
            this.twainSettingsGroupBox.Controls.Add(this.twainDevicesComboBox);
            this.twainSettingsGroupBox.Controls.Add(this.settingsButton);
            this.twainSettingsGroupBox.Controls.Add(this.openCloseButton);
            this.twainSettingsGroupBox.Controls.Add(this.setDefaultButton);
            this.twainSettingsGroupBox.Location = new System.Drawing.Point(338, 60);
            this.twainSettingsGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.twainSettingsGroupBox.Name = "twainSettingsGroupBox";
            this.twainSettingsGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.twainSettingsGroupBox.Size = new System.Drawing.Size(319, 132);
            this.twainSettingsGroupBox.TabIndex = 74;
            this.twainSettingsGroupBox.TabStop = false;
            this.twainSettingsGroupBox.Text = "TWAIN Settings";
            // 
            // twainDevicesLabel
            // 
            this.twainDevicesLabel.AutoSize = true;
            this.twainDevicesLabel.Location = new System.Drawing.Point(59, 28);
            this.twainDevicesLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.twainDevicesLabel.Name = "twainDevicesLabel";
            this.twainDevicesLabel.Size = new System.Drawing.Size(88, 13);
            this.twainDevicesLabel.TabIndex = 16;
            this.twainDevicesLabel.Text = "TWAIN Devices:";
            // 
            // twainDevicesComboBox
            // 
            this.twainDevicesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.twainDevicesComboBox.FormattingEnabled = true;
            this.twainDevicesComboBox.Location = new System.Drawing.Point(62, 45);
            this.twainDevicesComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.twainDevicesComboBox.Name = "twainDevicesComboBox";
            this.twainDevicesComboBox.Size = new System.Drawing.Size(133, 21);
            this.twainDevicesComboBox.TabIndex = 12;
            // 
            // settingsButton
            // 
            this.settingsButton.Enabled = false;
            this.settingsButton.Location = new System.Drawing.Point(162, 84);
            this.settingsButton.Margin = new System.Windows.Forms.Padding(2);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new System.Drawing.Size(94, 20);
            this.settingsButton.TabIndex = 15;
            this.settingsButton.Text = "Settings";
            this.settingsButton.UseVisualStyleBackColor = true;
            this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
            // 
            // openCloseButton
            // 
            this.openCloseButton.Location = new System.Drawing.Point(198, 45);
            this.openCloseButton.Margin = new System.Windows.Forms.Padding(2);
            this.openCloseButton.Name = "openCloseButton";
            this.openCloseButton.Size = new System.Drawing.Size(58, 20);
            this.openCloseButton.TabIndex = 13;
            this.openCloseButton.Text = "Open";
            this.openCloseButton.UseVisualStyleBackColor = true;
            this.openCloseButton.Click += new System.EventHandler(this.openCloseButton_Click);
            // 
            // setDefaultButton
            // 
            this.setDefaultButton.Enabled = false;
            this.setDefaultButton.Location = new System.Drawing.Point(62, 84);
            this.setDefaultButton.Margin = new System.Windows.Forms.Padding(2);
            this.setDefaultButton.Name = "setDefaultButton";
            this.setDefaultButton.Size = new System.Drawing.Size(94, 20);
            this.setDefaultButton.TabIndex = 14;
            this.setDefaultButton.Text = "Set Default";
            this.setDefaultButton.UseVisualStyleBackColor = true;
            this.setDefaultButton.Click += new System.EventHandler(this.setDefaultButton_Click);
            // 
            // dccSettingsGroupBox
            // 
            this.dccSettingsGroupBox.Controls.Add(this.dccConfigBrowseButton);
            this.dccSettingsGroupBox.Controls.Add(this.dccConfigDirTextBox);
            this.dccSettingsGroupBox.Controls.Add(this.dccConfigDirLabel);
            this.dccSettingsGroupBox.Controls.Add(this.dccPrintEnableCheckBox);
            this.dccSettingsGroupBox.Controls.Add(this.cancelDccButton);
            this.dccSettingsGroupBox.Controls.Add(this.updateDccButton);
            this.dccSettingsGroupBox.Location = new System.Drawing.Point(1000, 60);
            this.dccSettingsGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.dccSettingsGroupBox.Name = "dccSettingsGroupBox";
            this.dccSettingsGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.dccSettingsGroupBox.Size = new System.Drawing.Size(319, 273);
            this.dccSettingsGroupBox.TabIndex = 75;
            this.dccSettingsGroupBox.TabStop = false;
            this.dccSettingsGroupBox.Text = "DigitalCheck Settings";
            this.dccSettingsGroupBox.Visible = false;
            // 
            // dccConfigBrowseButton
            // 
            this.dccConfigBrowseButton.Location = new System.Drawing.Point(278, 91);
            this.dccConfigBrowseButton.Margin = new System.Windows.Forms.Padding(2);
            this.dccConfigBrowseButton.Name = "dccConfigBrowseButton";
            this.dccConfigBrowseButton.Size = new System.Drawing.Size(28, 19);
            this.dccConfigBrowseButton.TabIndex = 23;
            this.dccConfigBrowseButton.Text = "...";
            this.dccConfigBrowseButton.UseVisualStyleBackColor = true;
            this.dccConfigBrowseButton.Click += new System.EventHandler(this.dccConfigBrowseButton_Click);
            // 
            // dccConfigDirTextBox
            // 
            this.dccConfigDirTextBox.Location = new System.Drawing.Point(24, 92);
            this.dccConfigDirTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.dccConfigDirTextBox.Name = "dccConfigDirTextBox";
            this.dccConfigDirTextBox.Size = new System.Drawing.Size(251, 20);
            this.dccConfigDirTextBox.TabIndex = 22;
            // 
            // dccConfigDirLabel
            // 
            this.dccConfigDirLabel.AutoSize = true;
            this.dccConfigDirLabel.Location = new System.Drawing.Point(22, 76);
            this.dccConfigDirLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dccConfigDirLabel.Name = "dccConfigDirLabel";
            this.dccConfigDirLabel.Size = new System.Drawing.Size(109, 13);
            this.dccConfigDirLabel.TabIndex = 21;
            this.dccConfigDirLabel.Text = "Config Files Directory:";
            // 
            // dccPrintEnableCheckBox
            // 
            this.dccPrintEnableCheckBox.AutoSize = true;
            this.dccPrintEnableCheckBox.Checked = true;
            this.dccPrintEnableCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dccPrintEnableCheckBox.Location = new System.Drawing.Point(24, 40);
            this.dccPrintEnableCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.dccPrintEnableCheckBox.Name = "dccPrintEnableCheckBox";
            this.dccPrintEnableCheckBox.Size = new System.Drawing.Size(98, 17);
            this.dccPrintEnableCheckBox.TabIndex = 20;
            this.dccPrintEnableCheckBox.Text = "Enable Printer?";
            this.dccPrintEnableCheckBox.UseVisualStyleBackColor = true;
            // 
            // cancelDccButton
            // 
            this.cancelDccButton.Location = new System.Drawing.Point(74, 244);
            this.cancelDccButton.Margin = new System.Windows.Forms.Padding(2);
            this.cancelDccButton.Name = "cancelDccButton";
            this.cancelDccButton.Size = new System.Drawing.Size(80, 24);
            this.cancelDccButton.TabIndex = 19;
            this.cancelDccButton.Text = "Cancel";
            this.cancelDccButton.UseVisualStyleBackColor = true;
            this.cancelDccButton.Click += new System.EventHandler(this.cancelDccButton_Click);
            // 
            // updateDccButton
            // 
            this.updateDccButton.Location = new System.Drawing.Point(158, 244);
            this.updateDccButton.Margin = new System.Windows.Forms.Padding(2);
            this.updateDccButton.Name = "updateDccButton";
            this.updateDccButton.Size = new System.Drawing.Size(80, 24);
            this.updateDccButton.TabIndex = 18;
            this.updateDccButton.Text = "Update";
            this.updateDccButton.UseVisualStyleBackColor = true;
            this.updateDccButton.Click += new System.EventHandler(this.updateDccButton_Click);
            // 
            // canonSettingsGroupBox
            // 
            this.canonSettingsGroupBox.Controls.Add(this.canonDfCheckBox);
            this.canonSettingsGroupBox.Controls.Add(this.cancelCanonButton);
            this.canonSettingsGroupBox.Controls.Add(this.updateCanonButton);
            this.canonSettingsGroupBox.Location = new System.Drawing.Point(1334, 60);
            this.canonSettingsGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.canonSettingsGroupBox.Name = "canonSettingsGroupBox";
            this.canonSettingsGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.canonSettingsGroupBox.Size = new System.Drawing.Size(319, 273);
            this.canonSettingsGroupBox.TabIndex = 76;
            this.canonSettingsGroupBox.TabStop = false;
            this.canonSettingsGroupBox.Text = "Canon Settings";
            this.canonSettingsGroupBox.Visible = false;
            // 
            // canonDfCheckBox
            // 
            this.canonDfCheckBox.AutoSize = true;
            this.canonDfCheckBox.Checked = true;
            this.canonDfCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.canonDfCheckBox.Location = new System.Drawing.Point(21, 40);
            this.canonDfCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.canonDfCheckBox.Name = "canonDfCheckBox";
            this.canonDfCheckBox.Size = new System.Drawing.Size(172, 17);
            this.canonDfCheckBox.TabIndex = 20;
            this.canonDfCheckBox.Text = "Enable Double-Feed Detection";
            this.canonDfCheckBox.UseVisualStyleBackColor = true;
            // 
            // cancelCanonButton
            // 
            this.cancelCanonButton.Location = new System.Drawing.Point(79, 244);
            this.cancelCanonButton.Margin = new System.Windows.Forms.Padding(2);
            this.cancelCanonButton.Name = "cancelCanonButton";
            this.cancelCanonButton.Size = new System.Drawing.Size(80, 24);
            this.cancelCanonButton.TabIndex = 19;
            this.cancelCanonButton.Text = "Cancel";
            this.cancelCanonButton.UseVisualStyleBackColor = true;
            this.cancelCanonButton.Click += new System.EventHandler(this.cancelCanonButton_Click);
            // 
            // updateCanonButton
            // 
            this.updateCanonButton.Location = new System.Drawing.Point(163, 244);
            this.updateCanonButton.Margin = new System.Windows.Forms.Padding(2);
            this.updateCanonButton.Name = "updateCanonButton";
            this.updateCanonButton.Size = new System.Drawing.Size(80, 24);
            this.updateCanonButton.TabIndex = 18;
            this.updateCanonButton.Text = "Update";
            this.updateCanonButton.UseVisualStyleBackColor = true;
            this.updateCanonButton.Click += new System.EventHandler(this.updateCanonButton_Click);
            // 
            // lastUpdateCheckLabel2
            // 
            this.lastUpdateCheckLabel2.AutoSize = true;
            this.lastUpdateCheckLabel2.Location = new System.Drawing.Point(137, 145);
            this.lastUpdateCheckLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lastUpdateCheckLabel2.Name = "lastUpdateCheckLabel2";
            this.lastUpdateCheckLabel2.Size = new System.Drawing.Size(27, 13);
            this.lastUpdateCheckLabel2.TabIndex = 23;
            this.lastUpdateCheckLabel2.Text = "N/A";
            this.lastUpdateCheckLabel2.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cancelPaniniButton
            // 
            this.cancelPaniniButton.Location = new System.Drawing.Point(78, 245);
            this.cancelPaniniButton.Margin = new System.Windows.Forms.Padding(2);
            this.cancelPaniniButton.Name = "cancelPaniniButton";
            this.cancelPaniniButton.Size = new System.Drawing.Size(80, 24);
            this.cancelPaniniButton.TabIndex = 19;
            this.cancelPaniniButton.Text = "Cancel";
            this.cancelPaniniButton.UseVisualStyleBackColor = true;
            this.cancelPaniniButton.Click += new System.EventHandler(this.cancelPaniniButton_Click);
            // 
            // updatePaniniButton
            // 
            this.updatePaniniButton.Location = new System.Drawing.Point(162, 245);
            this.updatePaniniButton.Margin = new System.Windows.Forms.Padding(2);
            this.updatePaniniButton.Name = "updatePaniniButton";
            this.updatePaniniButton.Size = new System.Drawing.Size(80, 24);
            this.updatePaniniButton.TabIndex = 18;
            this.updatePaniniButton.Text = "Update";
            this.updatePaniniButton.UseVisualStyleBackColor = true;
            this.updatePaniniButton.Click += new System.EventHandler(this.updatePaniniButton_Click);
            // 
            // paniniLabel9
            // 
            this.paniniLabel9.AutoSize = true;
            this.paniniLabel9.Location = new System.Drawing.Point(126, 220);
            this.paniniLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.paniniLabel9.Name = "paniniLabel9";
            this.paniniLabel9.Size = new System.Drawing.Size(118, 13);
            this.paniniLabel9.TabIndex = 17;
            this.paniniLabel9.Text = "Max Document Length:";
            // 
            // paniniLabel8
            // 
            this.paniniLabel8.AutoSize = true;
            this.paniniLabel8.Location = new System.Drawing.Point(128, 197);
            this.paniniLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.paniniLabel8.Name = "paniniLabel8";
            this.paniniLabel8.Size = new System.Drawing.Size(115, 13);
            this.paniniLabel8.TabIndex = 16;
            this.paniniLabel8.Text = "Min Document Length:";
            // 
            // paniniLabel7
            // 
            this.paniniLabel7.AutoSize = true;
            this.paniniLabel7.Location = new System.Drawing.Point(80, 174);
            this.paniniLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.paniniLabel7.Name = "paniniLabel7";
            this.paniniLabel7.Size = new System.Drawing.Size(164, 13);
            this.paniniLabel7.TabIndex = 15;
            this.paniniLabel7.Text = "Max Symbols in MICR Code-Line:";
            // 
            // paniniLabel6
            // 
            this.paniniLabel6.AutoSize = true;
            this.paniniLabel6.Location = new System.Drawing.Point(98, 151);
            this.paniniLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.paniniLabel6.Name = "paniniLabel6";
            this.paniniLabel6.Size = new System.Drawing.Size(143, 13);
            this.paniniLabel6.TabIndex = 14;
            this.paniniLabel6.Text = "Delay To Start Endorsement:";
            // 
            // paniniLabel5
            // 
            this.paniniLabel5.AutoSize = true;
            this.paniniLabel5.Location = new System.Drawing.Point(148, 129);
            this.paniniLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.paniniLabel5.Name = "paniniLabel5";
            this.paniniLabel5.Size = new System.Drawing.Size(93, 13);
            this.paniniLabel5.TabIndex = 13;
            this.paniniLabel5.Text = "Hole Filter Length:";
            // 
            // paniniLabel4
            // 
            this.paniniLabel4.AutoSize = true;
            this.paniniLabel4.Location = new System.Drawing.Point(50, 106);
            this.paniniLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.paniniLabel4.Name = "paniniLabel4";
            this.paniniLabel4.Size = new System.Drawing.Size(192, 13);
            this.paniniLabel4.TabIndex = 12;
            this.paniniLabel4.Text = "Confidence for Double-Feed Detection:";
            // 
            // paniniLabel3
            // 
            this.paniniLabel3.AutoSize = true;
            this.paniniLabel3.Location = new System.Drawing.Point(74, 83);
            this.paniniLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.paniniLabel3.Name = "paniniLabel3";
            this.paniniLabel3.Size = new System.Drawing.Size(168, 13);
            this.paniniLabel3.TabIndex = 11;
            this.paniniLabel3.Text = "Delay For Double-Feed Detection:";
            // 
            // paniniTextBox9
            // 
            this.paniniTextBox9.Location = new System.Drawing.Point(245, 217);
            this.paniniTextBox9.Margin = new System.Windows.Forms.Padding(2);
            this.paniniTextBox9.Name = "paniniTextBox9";
            this.paniniTextBox9.Size = new System.Drawing.Size(50, 20);
            this.paniniTextBox9.TabIndex = 10;
            // 
            // settingComboBox
            // 
            this.settingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.settingComboBox.FormattingEnabled = true;
            this.settingComboBox.Items.AddRange(new object[] {
            "==Choose Setting==",
            "Panini Settings",
            "Canon Settings",
            "SmartSource Settings",
            "RDM Settings",
            "Origin Domain Settings",
            "Updater Settings"});
            this.settingComboBox.Location = new System.Drawing.Point(14, 23);
            this.settingComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.settingComboBox.Name = "settingComboBox";
            this.settingComboBox.Size = new System.Drawing.Size(157, 21);
            this.settingComboBox.TabIndex = 70;
            this.settingComboBox.SelectedIndexChanged += new System.EventHandler(this.settingComboBox_SelectedIndexChanged);
            // 
            // paniniTextBox8
            // 
            this.paniniTextBox8.Location = new System.Drawing.Point(245, 194);
            this.paniniTextBox8.Margin = new System.Windows.Forms.Padding(2);
            this.paniniTextBox8.Name = "paniniTextBox8";
            this.paniniTextBox8.Size = new System.Drawing.Size(50, 20);
            this.paniniTextBox8.TabIndex = 9;
            // 
            // paniniTextBox7
            // 
            this.paniniTextBox7.Location = new System.Drawing.Point(245, 172);
            this.paniniTextBox7.Margin = new System.Windows.Forms.Padding(2);
            this.paniniTextBox7.Name = "paniniTextBox7";
            this.paniniTextBox7.Size = new System.Drawing.Size(50, 20);
            this.paniniTextBox7.TabIndex = 8;
            // 
            // paniniTextBox6
            // 
            this.paniniTextBox6.Location = new System.Drawing.Point(245, 149);
            this.paniniTextBox6.Margin = new System.Windows.Forms.Padding(2);
            this.paniniTextBox6.Name = "paniniTextBox6";
            this.paniniTextBox6.Size = new System.Drawing.Size(50, 20);
            this.paniniTextBox6.TabIndex = 7;
            // 
            // paniniTextBox5
            // 
            this.paniniTextBox5.Location = new System.Drawing.Point(245, 126);
            this.paniniTextBox5.Margin = new System.Windows.Forms.Padding(2);
            this.paniniTextBox5.Name = "paniniTextBox5";
            this.paniniTextBox5.Size = new System.Drawing.Size(50, 20);
            this.paniniTextBox5.TabIndex = 6;
            // 
            // paniniTextBox4
            // 
            this.paniniTextBox4.Location = new System.Drawing.Point(245, 103);
            this.paniniTextBox4.Margin = new System.Windows.Forms.Padding(2);
            this.paniniTextBox4.Name = "paniniTextBox4";
            this.paniniTextBox4.Size = new System.Drawing.Size(50, 20);
            this.paniniTextBox4.TabIndex = 5;
            // 
            // paniniTextBox3
            // 
            this.paniniTextBox3.Location = new System.Drawing.Point(245, 81);
            this.paniniTextBox3.Margin = new System.Windows.Forms.Padding(2);
            this.paniniTextBox3.Name = "paniniTextBox3";
            this.paniniTextBox3.Size = new System.Drawing.Size(50, 20);
            this.paniniTextBox3.TabIndex = 4;
            // 
            // paniniTextBox2
            // 
            this.paniniTextBox2.Location = new System.Drawing.Point(245, 58);
            this.paniniTextBox2.Margin = new System.Windows.Forms.Padding(2);
            this.paniniTextBox2.Name = "paniniTextBox2";
            this.paniniTextBox2.Size = new System.Drawing.Size(50, 20);
            this.paniniTextBox2.TabIndex = 3;
            // 
            // paniniTextBox1
            // 
            this.paniniTextBox1.Location = new System.Drawing.Point(245, 35);
            this.paniniTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.paniniTextBox1.Name = "paniniTextBox1";
            this.paniniTextBox1.Size = new System.Drawing.Size(50, 20);
            this.paniniTextBox1.TabIndex = 2;
            // 
            // paniniLabel2
            // 
            this.paniniLabel2.AutoSize = true;
            this.paniniLabel2.Location = new System.Drawing.Point(74, 60);
            this.paniniLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.paniniLabel2.Name = "paniniLabel2";
            this.paniniLabel2.Size = new System.Drawing.Size(168, 13);
            this.paniniLabel2.TabIndex = 1;
            this.paniniLabel2.Text = "Power for Double-Feed Detection:";
            // 
            // paniniLabel1
            // 
            this.paniniLabel1.AutoSize = true;
            this.paniniLabel1.Location = new System.Drawing.Point(64, 38);
            this.paniniLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.paniniLabel1.Name = "paniniLabel1";
            this.paniniLabel1.Size = new System.Drawing.Size(178, 13);
            this.paniniLabel1.TabIndex = 0;
            this.paniniLabel1.Text = "Double-Feeding Detection Enabling:";
            // 
            // updaterSettingsGroupBox
            // 
            this.updaterSettingsGroupBox.Controls.Add(this.lastUpdateCheckStatusTextBox);
            this.updaterSettingsGroupBox.Controls.Add(this.lastUpdateCheckStatusLabel);
            this.updaterSettingsGroupBox.Controls.Add(this.upCancelButton);
            this.updaterSettingsGroupBox.Controls.Add(this.upUpdateButton);
            this.updaterSettingsGroupBox.Controls.Add(this.lastUpdateCheckLabel1);
            this.updaterSettingsGroupBox.Controls.Add(this.lastUpdateCheckLabel2);
            this.updaterSettingsGroupBox.Controls.Add(this.chkUpdateCheckBox);
            this.updaterSettingsGroupBox.Controls.Add(this.updateUrlTextBox);
            this.updaterSettingsGroupBox.Controls.Add(this.updateUrlLabel);
            this.updaterSettingsGroupBox.Location = new System.Drawing.Point(667, 60);
            this.updaterSettingsGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.updaterSettingsGroupBox.Name = "updaterSettingsGroupBox";
            this.updaterSettingsGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.updaterSettingsGroupBox.Size = new System.Drawing.Size(319, 273);
            this.updaterSettingsGroupBox.TabIndex = 72;
            this.updaterSettingsGroupBox.TabStop = false;
            this.updaterSettingsGroupBox.Text = "Updater Settings";
            // 
            // chkUpdateCheckBox
            // 
            this.chkUpdateCheckBox.AutoSize = true;
            this.chkUpdateCheckBox.Location = new System.Drawing.Point(22, 25);
            this.chkUpdateCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.chkUpdateCheckBox.Name = "chkUpdateCheckBox";
            this.chkUpdateCheckBox.Size = new System.Drawing.Size(121, 17);
            this.chkUpdateCheckBox.TabIndex = 5;
            this.chkUpdateCheckBox.Text = "Check for Updates?";
            this.chkUpdateCheckBox.UseVisualStyleBackColor = true;
            this.chkUpdateCheckBox.CheckedChanged += new System.EventHandler(this.chkUpdateCheckBox_CheckedChanged);
            // 
            // updateUrlTextBox
            // 
            this.updateUrlTextBox.Location = new System.Drawing.Point(22, 72);
            this.updateUrlTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.updateUrlTextBox.Name = "updateUrlTextBox";
            this.updateUrlTextBox.Size = new System.Drawing.Size(281, 20);
            this.updateUrlTextBox.TabIndex = 4;
            // 
            // updateUrlLabel
            // 
            this.updateUrlLabel.AutoSize = true;
            this.updateUrlLabel.Location = new System.Drawing.Point(20, 55);
            this.updateUrlLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.updateUrlLabel.Name = "updateUrlLabel";
            this.updateUrlLabel.Size = new System.Drawing.Size(70, 13);
            this.updateUrlLabel.TabIndex = 3;
            this.updateUrlLabel.Text = "Update URL:";
            // 
            // paniniSettingsGroupBox
            // 
            this.paniniSettingsGroupBox.Controls.Add(this.cancelPaniniButton);
            this.paniniSettingsGroupBox.Controls.Add(this.updatePaniniButton);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniLabel9);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniLabel8);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniLabel7);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniLabel6);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniLabel5);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniLabel4);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniLabel3);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniTextBox9);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniTextBox8);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniTextBox7);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniTextBox6);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniTextBox5);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniTextBox4);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniTextBox3);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniTextBox2);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniTextBox1);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniLabel2);
            this.paniniSettingsGroupBox.Controls.Add(this.paniniLabel1);
            this.paniniSettingsGroupBox.Location = new System.Drawing.Point(14, 60);
            this.paniniSettingsGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.paniniSettingsGroupBox.Name = "paniniSettingsGroupBox";
            this.paniniSettingsGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.paniniSettingsGroupBox.Size = new System.Drawing.Size(319, 273);
            this.paniniSettingsGroupBox.TabIndex = 71;
            this.paniniSettingsGroupBox.TabStop = false;
            this.paniniSettingsGroupBox.Text = "Panini Settings";
            this.paniniSettingsGroupBox.Visible = false;
            // 
            // settingTypeLabel
            // 
            this.settingTypeLabel.AutoSize = true;
            this.settingTypeLabel.Location = new System.Drawing.Point(12, 6);
            this.settingTypeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.settingTypeLabel.Name = "settingTypeLabel";
            this.settingTypeLabel.Size = new System.Drawing.Size(70, 13);
            this.settingTypeLabel.TabIndex = 69;
            this.settingTypeLabel.Text = "Setting Type:";
            // 
            // burroughsSettingsGroupBox
            // 
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsImageIniBrowseButton);
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsImageIniTextBox);
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsImageIniLabel);
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsEndorseIniBrowseButton);
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsEndorseIniTextBox);
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsEndorseIniLabel);
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsReaderIniBrowseButton);
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsReaderIniTextBox);
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsReaderIniLabel);
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsTrkBaseConfigBrowseButton);
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsTrkBaseConfigTextBox);
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsTrkBaseConfigLabel);
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsTrkBaseWriteBrowseButton);
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsTrkBaseWriteTextBox);
            this.burroughsSettingsGroupBox.Controls.Add(this.burroughsTrkBaseWriteLabel);
            this.burroughsSettingsGroupBox.Controls.Add(this.cancelBurroughsButton);
            this.burroughsSettingsGroupBox.Controls.Add(this.updateBurroughsButton);
            this.burroughsSettingsGroupBox.Location = new System.Drawing.Point(1673, 60);
            this.burroughsSettingsGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.burroughsSettingsGroupBox.Name = "burroughsSettingsGroupBox";
            this.burroughsSettingsGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.burroughsSettingsGroupBox.Size = new System.Drawing.Size(319, 273);
            this.burroughsSettingsGroupBox.TabIndex = 77;
            this.burroughsSettingsGroupBox.TabStop = false;
            this.burroughsSettingsGroupBox.Text = "SmartSource Settings";
            this.burroughsSettingsGroupBox.Visible = false;
            // 
            // burroughsImageIniBrowseButton
            // 
            this.burroughsImageIniBrowseButton.Location = new System.Drawing.Point(270, 208);
            this.burroughsImageIniBrowseButton.Margin = new System.Windows.Forms.Padding(2);
            this.burroughsImageIniBrowseButton.Name = "burroughsImageIniBrowseButton";
            this.burroughsImageIniBrowseButton.Size = new System.Drawing.Size(28, 19);
            this.burroughsImageIniBrowseButton.TabIndex = 38;
            this.burroughsImageIniBrowseButton.Text = "...";
            this.burroughsImageIniBrowseButton.UseVisualStyleBackColor = true;
            this.burroughsImageIniBrowseButton.Click += new System.EventHandler(this.burroughsImageIniBrowseButton_Click);
            // 
            // burroughsImageIniTextBox
            // 
            this.burroughsImageIniTextBox.Location = new System.Drawing.Point(16, 209);
            this.burroughsImageIniTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.burroughsImageIniTextBox.Name = "burroughsImageIniTextBox";
            this.burroughsImageIniTextBox.Size = new System.Drawing.Size(251, 20);
            this.burroughsImageIniTextBox.TabIndex = 37;
            // 
            // burroughsImageIniLabel
            // 
            this.burroughsImageIniLabel.AutoSize = true;
            this.burroughsImageIniLabel.Location = new System.Drawing.Point(14, 193);
            this.burroughsImageIniLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.burroughsImageIniLabel.Name = "burroughsImageIniLabel";
            this.burroughsImageIniLabel.Size = new System.Drawing.Size(81, 13);
            this.burroughsImageIniLabel.TabIndex = 36;
            this.burroughsImageIniLabel.Text = "Image INI Path:";
            // 
            // burroughsEndorseIniBrowseButton
            // 
            this.burroughsEndorseIniBrowseButton.Location = new System.Drawing.Point(270, 171);
            this.burroughsEndorseIniBrowseButton.Margin = new System.Windows.Forms.Padding(2);
            this.burroughsEndorseIniBrowseButton.Name = "burroughsEndorseIniBrowseButton";
            this.burroughsEndorseIniBrowseButton.Size = new System.Drawing.Size(28, 19);
            this.burroughsEndorseIniBrowseButton.TabIndex = 35;
            this.burroughsEndorseIniBrowseButton.Text = "...";
            this.burroughsEndorseIniBrowseButton.UseVisualStyleBackColor = true;
            this.burroughsEndorseIniBrowseButton.Click += new System.EventHandler(this.burroughsEndorseIniBrowseButton_Click);
            // 
            // burroughsEndorseIniTextBox
            // 
            this.burroughsEndorseIniTextBox.Location = new System.Drawing.Point(16, 172);
            this.burroughsEndorseIniTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.burroughsEndorseIniTextBox.Name = "burroughsEndorseIniTextBox";
            this.burroughsEndorseIniTextBox.Size = new System.Drawing.Size(251, 20);
            this.burroughsEndorseIniTextBox.TabIndex = 34;
            // 
            // burroughsEndorseIniLabel
            // 
            this.burroughsEndorseIniLabel.AutoSize = true;
            this.burroughsEndorseIniLabel.Location = new System.Drawing.Point(14, 156);
            this.burroughsEndorseIniLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.burroughsEndorseIniLabel.Name = "burroughsEndorseIniLabel";
            this.burroughsEndorseIniLabel.Size = new System.Drawing.Size(91, 13);
            this.burroughsEndorseIniLabel.TabIndex = 33;
            this.burroughsEndorseIniLabel.Text = "Endorse INI Path:";
            // 
            // burroughsReaderIniBrowseButton
            // 
            this.burroughsReaderIniBrowseButton.Location = new System.Drawing.Point(270, 134);
            this.burroughsReaderIniBrowseButton.Margin = new System.Windows.Forms.Padding(2);
            this.burroughsReaderIniBrowseButton.Name = "burroughsReaderIniBrowseButton";
            this.burroughsReaderIniBrowseButton.Size = new System.Drawing.Size(28, 19);
            this.burroughsReaderIniBrowseButton.TabIndex = 32;
            this.burroughsReaderIniBrowseButton.Text = "...";
            this.burroughsReaderIniBrowseButton.UseVisualStyleBackColor = true;
            this.burroughsReaderIniBrowseButton.Click += new System.EventHandler(this.burroughsReaderIniBrowseButton_Click);
            // 
            // burroughsReaderIniTextBox
            // 
            this.burroughsReaderIniTextBox.Location = new System.Drawing.Point(16, 135);
            this.burroughsReaderIniTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.burroughsReaderIniTextBox.Name = "burroughsReaderIniTextBox";
            this.burroughsReaderIniTextBox.Size = new System.Drawing.Size(251, 20);
            this.burroughsReaderIniTextBox.TabIndex = 31;
            // 
            // burroughsReaderIniLabel
            // 
            this.burroughsReaderIniLabel.AutoSize = true;
            this.burroughsReaderIniLabel.Location = new System.Drawing.Point(14, 119);
            this.burroughsReaderIniLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.burroughsReaderIniLabel.Name = "burroughsReaderIniLabel";
            this.burroughsReaderIniLabel.Size = new System.Drawing.Size(87, 13);
            this.burroughsReaderIniLabel.TabIndex = 30;
            this.burroughsReaderIniLabel.Text = "Reader INI Path:";
            // 
            // burroughsTrkBaseConfigBrowseButton
            // 
            this.burroughsTrkBaseConfigBrowseButton.Location = new System.Drawing.Point(270, 92);
            this.burroughsTrkBaseConfigBrowseButton.Margin = new System.Windows.Forms.Padding(2);
            this.burroughsTrkBaseConfigBrowseButton.Name = "burroughsTrkBaseConfigBrowseButton";
            this.burroughsTrkBaseConfigBrowseButton.Size = new System.Drawing.Size(28, 19);
            this.burroughsTrkBaseConfigBrowseButton.TabIndex = 29;
            this.burroughsTrkBaseConfigBrowseButton.Text = "...";
            this.burroughsTrkBaseConfigBrowseButton.UseVisualStyleBackColor = true;
            this.burroughsTrkBaseConfigBrowseButton.Click += new System.EventHandler(this.burroughsTrkBaseConfigBrowseButton_Click);
            // 
            // burroughsTrkBaseConfigTextBox
            // 
            this.burroughsTrkBaseConfigTextBox.Location = new System.Drawing.Point(16, 93);
            this.burroughsTrkBaseConfigTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.burroughsTrkBaseConfigTextBox.Name = "burroughsTrkBaseConfigTextBox";
            this.burroughsTrkBaseConfigTextBox.Size = new System.Drawing.Size(251, 20);
            this.burroughsTrkBaseConfigTextBox.TabIndex = 28;
            // 
            // burroughsTrkBaseConfigLabel
            // 
            this.burroughsTrkBaseConfigLabel.AutoSize = true;
            this.burroughsTrkBaseConfigLabel.Location = new System.Drawing.Point(14, 76);
            this.burroughsTrkBaseConfigLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.burroughsTrkBaseConfigLabel.Name = "burroughsTrkBaseConfigLabel";
            this.burroughsTrkBaseConfigLabel.Size = new System.Drawing.Size(112, 13);
            this.burroughsTrkBaseConfigLabel.TabIndex = 27;
            this.burroughsTrkBaseConfigLabel.Text = "Base Config Directory:";
            // 
            // burroughsTrkBaseWriteBrowseButton
            // 
            this.burroughsTrkBaseWriteBrowseButton.Location = new System.Drawing.Point(270, 55);
            this.burroughsTrkBaseWriteBrowseButton.Margin = new System.Windows.Forms.Padding(2);
            this.burroughsTrkBaseWriteBrowseButton.Name = "burroughsTrkBaseWriteBrowseButton";
            this.burroughsTrkBaseWriteBrowseButton.Size = new System.Drawing.Size(28, 19);
            this.burroughsTrkBaseWriteBrowseButton.TabIndex = 26;
            this.burroughsTrkBaseWriteBrowseButton.Text = "...";
            this.burroughsTrkBaseWriteBrowseButton.UseVisualStyleBackColor = true;
            this.burroughsTrkBaseWriteBrowseButton.Click += new System.EventHandler(this.burroughsTrkBaseWriteBrowseButton_Click);
            // 
            // burroughsTrkBaseWriteTextBox
            // 
            this.burroughsTrkBaseWriteTextBox.Location = new System.Drawing.Point(16, 56);
            this.burroughsTrkBaseWriteTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.burroughsTrkBaseWriteTextBox.Name = "burroughsTrkBaseWriteTextBox";
            this.burroughsTrkBaseWriteTextBox.Size = new System.Drawing.Size(251, 20);
            this.burroughsTrkBaseWriteTextBox.TabIndex = 25;
            // 
            // burroughsTrkBaseWriteLabel
            // 
            this.burroughsTrkBaseWriteLabel.AutoSize = true;
            this.burroughsTrkBaseWriteLabel.Location = new System.Drawing.Point(14, 40);
            this.burroughsTrkBaseWriteLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.burroughsTrkBaseWriteLabel.Name = "burroughsTrkBaseWriteLabel";
            this.burroughsTrkBaseWriteLabel.Size = new System.Drawing.Size(107, 13);
            this.burroughsTrkBaseWriteLabel.TabIndex = 24;
            this.burroughsTrkBaseWriteLabel.Text = "Base Write Directory:";
            // 
            // cancelBurroughsButton
            // 
            this.cancelBurroughsButton.Location = new System.Drawing.Point(70, 244);
            this.cancelBurroughsButton.Margin = new System.Windows.Forms.Padding(2);
            this.cancelBurroughsButton.Name = "cancelBurroughsButton";
            this.cancelBurroughsButton.Size = new System.Drawing.Size(80, 24);
            this.cancelBurroughsButton.TabIndex = 19;
            this.cancelBurroughsButton.Text = "Cancel";
            this.cancelBurroughsButton.UseVisualStyleBackColor = true;
            this.cancelBurroughsButton.Click += new System.EventHandler(this.cancelBurroughsButton_Click);
            // 
            // updateBurroughsButton
            // 
            this.updateBurroughsButton.Location = new System.Drawing.Point(154, 244);
            this.updateBurroughsButton.Margin = new System.Windows.Forms.Padding(2);
            this.updateBurroughsButton.Name = "updateBurroughsButton";
            this.updateBurroughsButton.Size = new System.Drawing.Size(80, 24);
            this.updateBurroughsButton.TabIndex = 18;
            this.updateBurroughsButton.Text = "Update";
            this.updateBurroughsButton.UseVisualStyleBackColor = true;
            this.updateBurroughsButton.Click += new System.EventHandler(this.updateBurroughsButton_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // rdmSettingsGroupBox
            // 
            this.rdmSettingsGroupBox.Controls.Add(this.rdmDfSenseTextBox);
            this.rdmSettingsGroupBox.Controls.Add(this.rdmDfSenseLabel);
            this.rdmSettingsGroupBox.Controls.Add(this.rdmDfCheckBox);
            this.rdmSettingsGroupBox.Controls.Add(this.cancelRdmButton);
            this.rdmSettingsGroupBox.Controls.Add(this.updateRdmButton);
            this.rdmSettingsGroupBox.Location = new System.Drawing.Point(2026, 60);
            this.rdmSettingsGroupBox.Margin = new System.Windows.Forms.Padding(2);
            this.rdmSettingsGroupBox.Name = "rdmSettingsGroupBox";
            this.rdmSettingsGroupBox.Padding = new System.Windows.Forms.Padding(2);
            this.rdmSettingsGroupBox.Size = new System.Drawing.Size(319, 273);
            this.rdmSettingsGroupBox.TabIndex = 78;
            this.rdmSettingsGroupBox.TabStop = false;
            this.rdmSettingsGroupBox.Text = "RDM Settings";
            this.rdmSettingsGroupBox.Visible = false;
            // 
            // rdmDfSenseTextBox
            // 
            this.rdmDfSenseTextBox.Location = new System.Drawing.Point(256, 72);
            this.rdmDfSenseTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.rdmDfSenseTextBox.Name = "rdmDfSenseTextBox";
            this.rdmDfSenseTextBox.Size = new System.Drawing.Size(50, 20);
            this.rdmDfSenseTextBox.TabIndex = 22;
            // 
            // rdmDfSenseLabel
            // 
            this.rdmDfSenseLabel.AutoSize = true;
            this.rdmDfSenseLabel.Location = new System.Drawing.Point(68, 75);
            this.rdmDfSenseLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.rdmDfSenseLabel.Name = "rdmDfSenseLabel";
            this.rdmDfSenseLabel.Size = new System.Drawing.Size(184, 13);
            this.rdmDfSenseLabel.TabIndex = 21;
            this.rdmDfSenseLabel.Text = "Double-Feeding Detection Sensitivity:";
            // 
            // rdmDfCheckBox
            // 
            this.rdmDfCheckBox.AutoSize = true;
            this.rdmDfCheckBox.Checked = true;
            this.rdmDfCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdmDfCheckBox.Location = new System.Drawing.Point(21, 40);
            this.rdmDfCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.rdmDfCheckBox.Name = "rdmDfCheckBox";
            this.rdmDfCheckBox.Size = new System.Drawing.Size(172, 17);
            this.rdmDfCheckBox.TabIndex = 20;
            this.rdmDfCheckBox.Text = "Enable Double-Feed Detection";
            this.rdmDfCheckBox.UseVisualStyleBackColor = true;
            // 
            // cancelRdmButton
            // 
            this.cancelRdmButton.Location = new System.Drawing.Point(79, 244);
            this.cancelRdmButton.Margin = new System.Windows.Forms.Padding(2);
            this.cancelRdmButton.Name = "cancelRdmButton";
            this.cancelRdmButton.Size = new System.Drawing.Size(80, 24);
            this.cancelRdmButton.TabIndex = 19;
            this.cancelRdmButton.Text = "Cancel";
            this.cancelRdmButton.UseVisualStyleBackColor = true;
            this.cancelRdmButton.Click += new System.EventHandler(this.cancelRdmButton_Click);
            // 
            // updateRdmButton
            // 
            this.updateRdmButton.Location = new System.Drawing.Point(163, 244);
            this.updateRdmButton.Margin = new System.Windows.Forms.Padding(2);
            this.updateRdmButton.Name = "updateRdmButton";
            this.updateRdmButton.Size = new System.Drawing.Size(80, 24);
            this.updateRdmButton.TabIndex = 18;
            this.updateRdmButton.Text = "Update";
            this.updateRdmButton.UseVisualStyleBackColor = true;
            this.updateRdmButton.Click += new System.EventHandler(this.updateRdmButton_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2353, 440);
            this.Controls.Add(this.rdmSettingsGroupBox);
            this.Controls.Add(this.burroughsSettingsGroupBox);
            this.Controls.Add(this.originDomainSettingsGroupBox);
            this.Controls.Add(this.twainSettingsGroupBox);
            this.Controls.Add(this.dccSettingsGroupBox);
            this.Controls.Add(this.canonSettingsGroupBox);
            this.Controls.Add(this.settingComboBox);
            this.Controls.Add(this.updaterSettingsGroupBox);
            this.Controls.Add(this.paniniSettingsGroupBox);
            this.Controls.Add(this.settingTypeLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SettingsForm";
            this.Text = "WebScan Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsForm_FormClosing);
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.originDomainSettingsGroupBox.ResumeLayout(false);
            this.originDomainSettingsGroupBox.PerformLayout();
            this.twainSettingsGroupBox.ResumeLayout(false);
            this.twainSettingsGroupBox.PerformLayout();
            this.dccSettingsGroupBox.ResumeLayout(false);
            this.dccSettingsGroupBox.PerformLayout();
            this.canonSettingsGroupBox.ResumeLayout(false);
            this.canonSettingsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.updaterSettingsGroupBox.ResumeLayout(false);
            this.updaterSettingsGroupBox.PerformLayout();
            this.paniniSettingsGroupBox.ResumeLayout(false);
            this.paniniSettingsGroupBox.PerformLayout();
            this.burroughsSettingsGroupBox.ResumeLayout(false);
            this.burroughsSettingsGroupBox.PerformLayout();
            this.rdmSettingsGroupBox.ResumeLayout(false);
            this.rdmSettingsGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox originDomainSettingsGroupBox;
        private System.Windows.Forms.Label infoTextLabel;
        private System.Windows.Forms.Button originDomainCancelButton;
        private System.Windows.Forms.Label infoImageLabel;
        private System.Windows.Forms.Button originDomainUpdateButton;
        private System.Windows.Forms.ListBox remoteDomainListBox;
        private System.Windows.Forms.Button addDomainButton;
        private System.Windows.Forms.Button removeSelectedButton;
        private System.Windows.Forms.Label remoteDomainLabel;
        private System.Windows.Forms.TextBox remoteDomainTextBox;
        private System.Windows.Forms.TextBox lastUpdateCheckStatusTextBox;
        private System.Windows.Forms.Label lastUpdateCheckStatusLabel;
        private System.Windows.Forms.Button upCancelButton;
        private System.Windows.Forms.Button upUpdateButton;
        private System.Windows.Forms.Label lastUpdateCheckLabel1;
        private System.Windows.Forms.GroupBox twainSettingsGroupBox;
        private System.Windows.Forms.Label twainDevicesLabel;
        private System.Windows.Forms.ComboBox twainDevicesComboBox;
        private System.Windows.Forms.Button settingsButton;
        private System.Windows.Forms.Button openCloseButton;
        private System.Windows.Forms.Button setDefaultButton;
        private System.Windows.Forms.GroupBox dccSettingsGroupBox;
        private System.Windows.Forms.Button dccConfigBrowseButton;
        private System.Windows.Forms.TextBox dccConfigDirTextBox;
        private System.Windows.Forms.Label dccConfigDirLabel;
        private System.Windows.Forms.CheckBox dccPrintEnableCheckBox;
        private System.Windows.Forms.Button cancelDccButton;
        private System.Windows.Forms.Button updateDccButton;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox canonSettingsGroupBox;
        private System.Windows.Forms.CheckBox canonDfCheckBox;
        private System.Windows.Forms.Button cancelCanonButton;
        private System.Windows.Forms.Button updateCanonButton;
        private System.Windows.Forms.Label lastUpdateCheckLabel2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        public System.Windows.Forms.ComboBox settingComboBox;
        private System.Windows.Forms.GroupBox updaterSettingsGroupBox;
        private System.Windows.Forms.CheckBox chkUpdateCheckBox;
        private System.Windows.Forms.TextBox updateUrlTextBox;
        private System.Windows.Forms.Label updateUrlLabel;
        private System.Windows.Forms.GroupBox paniniSettingsGroupBox;
        private System.Windows.Forms.Button cancelPaniniButton;
        private System.Windows.Forms.Button updatePaniniButton;
        private System.Windows.Forms.Label paniniLabel9;
        private System.Windows.Forms.Label paniniLabel8;
        private System.Windows.Forms.Label paniniLabel7;
        private System.Windows.Forms.Label paniniLabel6;
        private System.Windows.Forms.Label paniniLabel5;
        private System.Windows.Forms.Label paniniLabel4;
        private System.Windows.Forms.Label paniniLabel3;
        private System.Windows.Forms.TextBox paniniTextBox9;
        private System.Windows.Forms.TextBox paniniTextBox8;
        private System.Windows.Forms.TextBox paniniTextBox7;
        private System.Windows.Forms.TextBox paniniTextBox6;
        private System.Windows.Forms.TextBox paniniTextBox5;
        private System.Windows.Forms.TextBox paniniTextBox4;
        private System.Windows.Forms.TextBox paniniTextBox3;
        private System.Windows.Forms.TextBox paniniTextBox2;
        private System.Windows.Forms.TextBox paniniTextBox1;
        private System.Windows.Forms.Label paniniLabel2;
        private System.Windows.Forms.Label paniniLabel1;
        private System.Windows.Forms.Label settingTypeLabel;
        private System.Windows.Forms.GroupBox burroughsSettingsGroupBox;
        private System.Windows.Forms.Button cancelBurroughsButton;
        private System.Windows.Forms.Button updateBurroughsButton;
        private System.Windows.Forms.Button burroughsImageIniBrowseButton;
        private System.Windows.Forms.TextBox burroughsImageIniTextBox;
        private System.Windows.Forms.Label burroughsImageIniLabel;
        private System.Windows.Forms.Button burroughsEndorseIniBrowseButton;
        private System.Windows.Forms.TextBox burroughsEndorseIniTextBox;
        private System.Windows.Forms.Label burroughsEndorseIniLabel;
        private System.Windows.Forms.Button burroughsReaderIniBrowseButton;
        private System.Windows.Forms.TextBox burroughsReaderIniTextBox;
        private System.Windows.Forms.Label burroughsReaderIniLabel;
        private System.Windows.Forms.Button burroughsTrkBaseConfigBrowseButton;
        private System.Windows.Forms.TextBox burroughsTrkBaseConfigTextBox;
        private System.Windows.Forms.Label burroughsTrkBaseConfigLabel;
        private System.Windows.Forms.Button burroughsTrkBaseWriteBrowseButton;
        private System.Windows.Forms.TextBox burroughsTrkBaseWriteTextBox;
        private System.Windows.Forms.Label burroughsTrkBaseWriteLabel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox rdmSettingsGroupBox;
        private System.Windows.Forms.TextBox rdmDfSenseTextBox;
        private System.Windows.Forms.Label rdmDfSenseLabel;
        private System.Windows.Forms.CheckBox rdmDfCheckBox;
        private System.Windows.Forms.Button cancelRdmButton;
        private System.Windows.Forms.Button updateRdmButton;
    }
}
