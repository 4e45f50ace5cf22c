namespace CeFComTestApplication
{
	partial class MainForm
	{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CeFComTestApplication.MainForm));
			this.labelCommandIN = new System.Windows.Forms.Label();
			this.labelCommandOUT = new System.Windows.Forms.Label();
			this.textBoxCommandIN = new System.Windows.Forms.TextBox();
			this.radioButtonSerail = new System.Windows.Forms.RadioButton();
			this.radioButtonEthernet = new System.Windows.Forms.RadioButton();
			this.radioButtonUSB = new System.Windows.Forms.RadioButton();
			this.comboBoxSerial = new System.Windows.Forms.ComboBox();
			this.textBoxEthernetIP = new System.Windows.Forms.TextBox();
			this.textBoxEthernetPort = new System.Windows.Forms.TextBox();
			this.comboBoxUSB = new System.Windows.Forms.ComboBox();
			this.buttonSend = new System.Windows.Forms.Button();
			this.textBoxCommandOUT = new System.Windows.Forms.TextBox();
			this.textBoxCommandResult = new System.Windows.Forms.TextBox();
			this.labelCommandResult = new System.Windows.Forms.Label();
			this.buttonUSBRefreshDeviceList = new System.Windows.Forms.Button();
			this.groupBoxSettings = new System.Windows.Forms.GroupBox();
			this.comboBoxEncoding = new System.Windows.Forms.ComboBox();
			this.labelEncoding = new System.Windows.Forms.Label();
			this.labelLogLevel = new System.Windows.Forms.Label();
			this.comboBoxLogLevel = new System.Windows.Forms.ComboBox();
			this.labelProtocol = new System.Windows.Forms.Label();
			this.comboBoxProtocol = new System.Windows.Forms.ComboBox();
			this.menuStripMain = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.serialPortSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBoxSettings.SuspendLayout();
			this.menuStripMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelCommandIN
			// 
			this.labelCommandIN.AutoSize = true;
			this.labelCommandIN.Location = new System.Drawing.Point(28, 327);
			this.labelCommandIN.Name = "labelCommandIN";
			this.labelCommandIN.Size = new System.Drawing.Size(68, 13);
			this.labelCommandIN.TabIndex = 10;
			this.labelCommandIN.Text = "Command IN";
			// 
			// labelCommandOUT
			// 
			this.labelCommandOUT.AutoSize = true;
			this.labelCommandOUT.Location = new System.Drawing.Point(16, 368);
			this.labelCommandOUT.Name = "labelCommandOUT";
			this.labelCommandOUT.Size = new System.Drawing.Size(80, 13);
			this.labelCommandOUT.TabIndex = 12;
			this.labelCommandOUT.Text = "Command OUT";
			// 
			// textBoxCommandIN
			// 
			this.textBoxCommandIN.Location = new System.Drawing.Point(102, 324);
			this.textBoxCommandIN.Name = "textBoxCommandIN";
			this.textBoxCommandIN.Size = new System.Drawing.Size(250, 20);
			this.textBoxCommandIN.TabIndex = 11;
			this.textBoxCommandIN.Text = "1109";
			// 
			// radioButtonSerail
			// 
			this.radioButtonSerail.AutoSize = true;
			this.radioButtonSerail.Checked = true;
			this.radioButtonSerail.Location = new System.Drawing.Point(19, 159);
			this.radioButtonSerail.Name = "radioButtonSerail";
			this.radioButtonSerail.Size = new System.Drawing.Size(51, 17);
			this.radioButtonSerail.TabIndex = 1;
			this.radioButtonSerail.TabStop = true;
			this.radioButtonSerail.Text = "Serial";
			this.radioButtonSerail.UseVisualStyleBackColor = true;
			this.radioButtonSerail.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonEthernet
			// 
			this.radioButtonEthernet.AutoSize = true;
			this.radioButtonEthernet.Location = new System.Drawing.Point(19, 187);
			this.radioButtonEthernet.Name = "radioButtonEthernet";
			this.radioButtonEthernet.Size = new System.Drawing.Size(65, 17);
			this.radioButtonEthernet.TabIndex = 3;
			this.radioButtonEthernet.TabStop = true;
			this.radioButtonEthernet.Text = "Ethernet";
			this.radioButtonEthernet.UseVisualStyleBackColor = true;
			this.radioButtonEthernet.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonUSB
			// 
			this.radioButtonUSB.AutoSize = true;
			this.radioButtonUSB.Location = new System.Drawing.Point(19, 214);
			this.radioButtonUSB.Name = "radioButtonUSB";
			this.radioButtonUSB.Size = new System.Drawing.Size(47, 17);
			this.radioButtonUSB.TabIndex = 6;
			this.radioButtonUSB.TabStop = true;
			this.radioButtonUSB.Text = "USB";
			this.radioButtonUSB.UseVisualStyleBackColor = true;
			this.radioButtonUSB.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// comboBoxSerial
			// 
			this.comboBoxSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSerial.FormattingEnabled = true;
			this.comboBoxSerial.Location = new System.Drawing.Point(89, 158);
			this.comboBoxSerial.Name = "comboBoxSerial";
			this.comboBoxSerial.Size = new System.Drawing.Size(104, 21);
			this.comboBoxSerial.TabIndex = 2;
			// 
			// textBoxEthernetIP
			// 
			this.textBoxEthernetIP.Enabled = false;
			this.textBoxEthernetIP.Location = new System.Drawing.Point(89, 186);
			this.textBoxEthernetIP.Name = "textBoxEthernetIP";
			this.textBoxEthernetIP.Size = new System.Drawing.Size(136, 20);
			this.textBoxEthernetIP.TabIndex = 4;
			this.textBoxEthernetIP.Text = "192.168.10.120";
			// 
			// textBoxEthernetPort
			// 
			this.textBoxEthernetPort.Enabled = false;
			this.textBoxEthernetPort.Location = new System.Drawing.Point(231, 186);
			this.textBoxEthernetPort.Name = "textBoxEthernetPort";
			this.textBoxEthernetPort.Size = new System.Drawing.Size(89, 20);
			this.textBoxEthernetPort.TabIndex = 5;
			this.textBoxEthernetPort.Text = "9100";
			// 
			// comboBoxUSB
			// 
			this.comboBoxUSB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxUSB.Enabled = false;
			this.comboBoxUSB.FormattingEnabled = true;
			this.comboBoxUSB.Location = new System.Drawing.Point(89, 213);
			this.comboBoxUSB.Name = "comboBoxUSB";
			this.comboBoxUSB.Size = new System.Drawing.Size(104, 21);
			this.comboBoxUSB.TabIndex = 7;
			// 
			// buttonSend
			// 
			this.buttonSend.Location = new System.Drawing.Point(19, 249);
			this.buttonSend.Name = "buttonSend";
			this.buttonSend.Size = new System.Drawing.Size(333, 57);
			this.buttonSend.TabIndex = 9;
			this.buttonSend.Text = "Send";
			this.buttonSend.UseVisualStyleBackColor = true;
			this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
			// 
			// textBoxCommandOUT
			// 
			this.textBoxCommandOUT.Location = new System.Drawing.Point(102, 365);
			this.textBoxCommandOUT.Multiline = true;
			this.textBoxCommandOUT.Name = "textBoxCommandOUT";
			this.textBoxCommandOUT.ReadOnly = true;
			this.textBoxCommandOUT.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxCommandOUT.Size = new System.Drawing.Size(250, 75);
			this.textBoxCommandOUT.TabIndex = 13;
			// 
			// textBoxCommandResult
			// 
			this.textBoxCommandResult.Location = new System.Drawing.Point(102, 447);
			this.textBoxCommandResult.Multiline = true;
			this.textBoxCommandResult.Name = "textBoxCommandResult";
			this.textBoxCommandResult.ReadOnly = true;
			this.textBoxCommandResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxCommandResult.Size = new System.Drawing.Size(250, 75);
			this.textBoxCommandResult.TabIndex = 15;
			// 
			// labelCommandResult
			// 
			this.labelCommandResult.AutoSize = true;
			this.labelCommandResult.Location = new System.Drawing.Point(9, 450);
			this.labelCommandResult.Name = "labelCommandResult";
			this.labelCommandResult.Size = new System.Drawing.Size(87, 13);
			this.labelCommandResult.TabIndex = 14;
			this.labelCommandResult.Text = "Command Result";
			// 
			// buttonUSBRefreshDeviceList
			// 
			this.buttonUSBRefreshDeviceList.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.buttonUSBRefreshDeviceList.Location = new System.Drawing.Point(199, 212);
			this.buttonUSBRefreshDeviceList.Name = "buttonUSBRefreshDeviceList";
			this.buttonUSBRefreshDeviceList.Size = new System.Drawing.Size(40, 23);
			this.buttonUSBRefreshDeviceList.TabIndex = 8;
			this.buttonUSBRefreshDeviceList.UseVisualStyleBackColor = false;
			this.buttonUSBRefreshDeviceList.Click += new System.EventHandler(this.buttonUSBRefreshDeviceList_Click);
			// 
			// groupBoxSettings
			// 
			this.groupBoxSettings.Controls.Add(this.comboBoxEncoding);
			this.groupBoxSettings.Controls.Add(this.labelEncoding);
			this.groupBoxSettings.Controls.Add(this.labelLogLevel);
			this.groupBoxSettings.Controls.Add(this.comboBoxLogLevel);
			this.groupBoxSettings.Controls.Add(this.labelProtocol);
			this.groupBoxSettings.Controls.Add(this.comboBoxProtocol);
			this.groupBoxSettings.Location = new System.Drawing.Point(12, 36);
			this.groupBoxSettings.Name = "groupBoxSettings";
			this.groupBoxSettings.Size = new System.Drawing.Size(340, 104);
			this.groupBoxSettings.TabIndex = 0;
			this.groupBoxSettings.TabStop = false;
			this.groupBoxSettings.Text = "Settings";
			// 
			// comboBoxEncoding
			// 
			this.comboBoxEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEncoding.FormattingEnabled = true;
			this.comboBoxEncoding.Location = new System.Drawing.Point(92, 75);
			this.comboBoxEncoding.Name = "comboBoxEncoding";
			this.comboBoxEncoding.Size = new System.Drawing.Size(121, 21);
			this.comboBoxEncoding.TabIndex = 5;
			// 
			// labelEncoding
			// 
			this.labelEncoding.AutoSize = true;
			this.labelEncoding.Location = new System.Drawing.Point(25, 78);
			this.labelEncoding.Name = "labelEncoding";
			this.labelEncoding.Size = new System.Drawing.Size(52, 13);
			this.labelEncoding.TabIndex = 4;
			this.labelEncoding.Text = "Encoding";
			// 
			// labelLogLevel
			// 
			this.labelLogLevel.AutoSize = true;
			this.labelLogLevel.Location = new System.Drawing.Point(23, 23);
			this.labelLogLevel.Name = "labelLogLevel";
			this.labelLogLevel.Size = new System.Drawing.Size(54, 13);
			this.labelLogLevel.TabIndex = 0;
			this.labelLogLevel.Text = "Log Level";
			// 
			// comboBoxLogLevel
			// 
			this.comboBoxLogLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLogLevel.FormattingEnabled = true;
			this.comboBoxLogLevel.Location = new System.Drawing.Point(90, 15);
			this.comboBoxLogLevel.Name = "comboBoxLogLevel";
			this.comboBoxLogLevel.Size = new System.Drawing.Size(121, 21);
			this.comboBoxLogLevel.TabIndex = 1;
			// 
			// labelProtocol
			// 
			this.labelProtocol.AutoSize = true;
			this.labelProtocol.Location = new System.Drawing.Point(31, 51);
			this.labelProtocol.Name = "labelProtocol";
			this.labelProtocol.Size = new System.Drawing.Size(46, 13);
			this.labelProtocol.TabIndex = 2;
			this.labelProtocol.Text = "Protocol";
			// 
			// comboBoxProtocol
			// 
			this.comboBoxProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxProtocol.FormattingEnabled = true;
			this.comboBoxProtocol.Location = new System.Drawing.Point(92, 45);
			this.comboBoxProtocol.Name = "comboBoxProtocol";
			this.comboBoxProtocol.Size = new System.Drawing.Size(121, 21);
			this.comboBoxProtocol.TabIndex = 3;
			// 
			// menuStripMain
			// 
			this.menuStripMain.BackColor = System.Drawing.SystemColors.ControlLight;
			this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.fileToolStripMenuItem});
			this.menuStripMain.Location = new System.Drawing.Point(0, 0);
			this.menuStripMain.Name = "menuStripMain";
			this.menuStripMain.Size = new System.Drawing.Size(369, 24);
			this.menuStripMain.TabIndex = 16;
			this.menuStripMain.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.serialPortSettingsToolStripMenuItem,
									this.toolStripSeparator1,
									this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// serialPortSettingsToolStripMenuItem
			// 
			this.serialPortSettingsToolStripMenuItem.Name = "serialPortSettingsToolStripMenuItem";
			this.serialPortSettingsToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.serialPortSettingsToolStripMenuItem.Text = "Serial Port Settings";
			this.serialPortSettingsToolStripMenuItem.Click += new System.EventHandler(this.serialPortSettingsToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(369, 537);
			this.Controls.Add(this.groupBoxSettings);
			this.Controls.Add(this.buttonUSBRefreshDeviceList);
			this.Controls.Add(this.labelCommandResult);
			this.Controls.Add(this.textBoxCommandResult);
			this.Controls.Add(this.textBoxCommandOUT);
			this.Controls.Add(this.buttonSend);
			this.Controls.Add(this.comboBoxUSB);
			this.Controls.Add(this.textBoxEthernetPort);
			this.Controls.Add(this.textBoxEthernetIP);
			this.Controls.Add(this.comboBoxSerial);
			this.Controls.Add(this.radioButtonUSB);
			this.Controls.Add(this.radioButtonEthernet);
			this.Controls.Add(this.radioButtonSerail);
			this.Controls.Add(this.textBoxCommandIN);
			this.Controls.Add(this.labelCommandOUT);
			this.Controls.Add(this.labelCommandIN);
			this.Controls.Add(this.menuStripMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStripMain;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.Text = ".NET CeFCom TEST Form";
			this.groupBoxSettings.ResumeLayout(false);
			this.groupBoxSettings.PerformLayout();
			this.menuStripMain.ResumeLayout(false);
			this.menuStripMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
