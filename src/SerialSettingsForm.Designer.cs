namespace CeFComTestApplication
{
	partial class SerialSettingsForm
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
			this.labelBaudRate = new System.Windows.Forms.Label();
			this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
			this.labelDataBits = new System.Windows.Forms.Label();
			this.comboBoxDataBits = new System.Windows.Forms.ComboBox();
			this.labelParity = new System.Windows.Forms.Label();
			this.comboBoxParity = new System.Windows.Forms.ComboBox();
			this.labelStopBits = new System.Windows.Forms.Label();
			this.comboBoxStopBits = new System.Windows.Forms.ComboBox();
			this.labelHandshake = new System.Windows.Forms.Label();
			this.comboBoxHandshake = new System.Windows.Forms.ComboBox();
			this.checkBoxDtr = new System.Windows.Forms.CheckBox();
			this.checkBoxRts = new System.Windows.Forms.CheckBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelBaudRate
			// 
			this.labelBaudRate.AutoSize = true;
			this.labelBaudRate.Location = new System.Drawing.Point(12, 15);
			this.labelBaudRate.Name = "labelBaudRate";
			this.labelBaudRate.TabIndex = 0;
			this.labelBaudRate.Text = "Baud Rate";
			// 
			// comboBoxBaudRate
			// 
			this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBaudRate.Location = new System.Drawing.Point(90, 12);
			this.comboBoxBaudRate.Name = "comboBoxBaudRate";
			this.comboBoxBaudRate.Size = new System.Drawing.Size(121, 21);
			this.comboBoxBaudRate.TabIndex = 1;
			// 
			// labelDataBits
			// 
			this.labelDataBits.AutoSize = true;
			this.labelDataBits.Location = new System.Drawing.Point(12, 42);
			this.labelDataBits.Name = "labelDataBits";
			this.labelDataBits.TabIndex = 2;
			this.labelDataBits.Text = "Data Bits";
			// 
			// comboBoxDataBits
			// 
			this.comboBoxDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDataBits.Location = new System.Drawing.Point(90, 39);
			this.comboBoxDataBits.Name = "comboBoxDataBits";
			this.comboBoxDataBits.Size = new System.Drawing.Size(121, 21);
			this.comboBoxDataBits.TabIndex = 3;
			// 
			// labelParity
			// 
			this.labelParity.AutoSize = true;
			this.labelParity.Location = new System.Drawing.Point(12, 69);
			this.labelParity.Name = "labelParity";
			this.labelParity.TabIndex = 4;
			this.labelParity.Text = "Parity";
			// 
			// comboBoxParity
			// 
			this.comboBoxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxParity.Location = new System.Drawing.Point(90, 66);
			this.comboBoxParity.Name = "comboBoxParity";
			this.comboBoxParity.Size = new System.Drawing.Size(121, 21);
			this.comboBoxParity.TabIndex = 5;
			// 
			// labelStopBits
			// 
			this.labelStopBits.AutoSize = true;
			this.labelStopBits.Location = new System.Drawing.Point(12, 96);
			this.labelStopBits.Name = "labelStopBits";
			this.labelStopBits.TabIndex = 6;
			this.labelStopBits.Text = "Stop Bits";
			// 
			// comboBoxStopBits
			// 
			this.comboBoxStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxStopBits.Location = new System.Drawing.Point(90, 93);
			this.comboBoxStopBits.Name = "comboBoxStopBits";
			this.comboBoxStopBits.Size = new System.Drawing.Size(121, 21);
			this.comboBoxStopBits.TabIndex = 7;
			// 
			// labelHandshake
			// 
			this.labelHandshake.AutoSize = true;
			this.labelHandshake.Location = new System.Drawing.Point(12, 123);
			this.labelHandshake.Name = "labelHandshake";
			this.labelHandshake.TabIndex = 8;
			this.labelHandshake.Text = "Handshake";
			// 
			// comboBoxHandshake
			// 
			this.comboBoxHandshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxHandshake.Location = new System.Drawing.Point(90, 120);
			this.comboBoxHandshake.Name = "comboBoxHandshake";
			this.comboBoxHandshake.Size = new System.Drawing.Size(121, 21);
			this.comboBoxHandshake.TabIndex = 9;
			// 
			// checkBoxDtr
			// 
			this.checkBoxDtr.AutoSize = true;
			this.checkBoxDtr.Location = new System.Drawing.Point(15, 147);
			this.checkBoxDtr.Name = "checkBoxDtr";
			this.checkBoxDtr.TabIndex = 10;
			this.checkBoxDtr.Text = "DTR";
			this.checkBoxDtr.UseVisualStyleBackColor = true;
			// 
			// checkBoxRts
			// 
			this.checkBoxRts.AutoSize = true;
			this.checkBoxRts.Location = new System.Drawing.Point(90, 147);
			this.checkBoxRts.Name = "checkBoxRts";
			this.checkBoxRts.TabIndex = 11;
			this.checkBoxRts.Text = "RTS";
			this.checkBoxRts.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(55, 177);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 12;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(136, 177);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 13;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// SerialSettingsForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(223, 212);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.checkBoxRts);
			this.Controls.Add(this.checkBoxDtr);
			this.Controls.Add(this.comboBoxHandshake);
			this.Controls.Add(this.labelHandshake);
			this.Controls.Add(this.comboBoxStopBits);
			this.Controls.Add(this.labelStopBits);
			this.Controls.Add(this.comboBoxParity);
			this.Controls.Add(this.labelParity);
			this.Controls.Add(this.comboBoxDataBits);
			this.Controls.Add(this.labelDataBits);
			this.Controls.Add(this.comboBoxBaudRate);
			this.Controls.Add(this.labelBaudRate);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SerialSettingsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Serial Port Settings";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
