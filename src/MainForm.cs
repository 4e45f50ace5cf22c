/*
 * Drives a test form that sends one command over a serial, Ethernet or USB link through a CeFCom
 * instance, then shows the reply and each step's result code. The Load handler creates that
 * instance and fills the combo boxes from enum names, serial port names and the instance's USB
 * printer list. The Send click reads those selections back by parsing the same names, opens the
 * chosen link, then writes, reads and closes. Serial settings live in rs232Params, and the radio
 * buttons control which transport inputs are enabled.
 */
using System;
using System.Windows.Forms;
using Custom.CeFCom;
using Custom.CeFCom.Enums;

namespace CeFComTestApplication
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created in MainForm_Load, so every handler that uses it, including SetUSBNameValues,
		/// relies on Load having run first.
		/// </summary>
		private CeFCom comunicationElement;
		/// <summary>
		/// Starts with SerialPortParams defaults and supplies every serial argument to CEFOpen
		/// except the port name, which comes from comboBoxSerial.
		/// </summary>
		private SerialPortParams rs232Params = new SerialPortParams();
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelCommandIN;
		private System.Windows.Forms.Label labelCommandOUT;
		private System.Windows.Forms.TextBox textBoxCommandIN;
		private System.Windows.Forms.RadioButton radioButtonSerail;
		private System.Windows.Forms.RadioButton radioButtonEthernet;
		private System.Windows.Forms.RadioButton radioButtonUSB;
		private System.Windows.Forms.ComboBox comboBoxSerial;
		private System.Windows.Forms.TextBox textBoxEthernetIP;
		private System.Windows.Forms.TextBox textBoxEthernetPort;
		private System.Windows.Forms.ComboBox comboBoxUSB;
		private System.Windows.Forms.Button buttonSend;
		private System.Windows.Forms.TextBox textBoxCommandOUT;
		private System.Windows.Forms.TextBox textBoxCommandResult;
		private System.Windows.Forms.Label labelCommandResult;
		private System.Windows.Forms.Button buttonUSBRefreshDeviceList;
		private System.Windows.Forms.GroupBox groupBoxSettings;
		private System.Windows.Forms.Label labelLogLevel;
		private System.Windows.Forms.ComboBox comboBoxLogLevel;
		private System.Windows.Forms.Label labelProtocol;
		private System.Windows.Forms.ComboBox comboBoxProtocol;
		private System.Windows.Forms.ComboBox comboBoxEncoding;
		private System.Windows.Forms.Label labelEncoding;
		private System.Windows.Forms.MenuStrip menuStripMain;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem serialPortSettingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Load fires once before the form is first shown, so the CeFCom instance exists before
			// any button or menu item can be clicked.
			this.Load += new System.EventHandler(this.MainForm_Load);
		}
		
		public void SetPortNameValues(object obj) 
		{
			((System.Windows.Forms.ComboBox)obj).Items.Clear();
			foreach (string str in System.IO.Ports.SerialPort.GetPortNames()) 
			{
				((System.Windows.Forms.ComboBox)obj).Items.Add(str);
			}
			// COM1 is preselected only when it exists; otherwise nothing is selected, and with the
			// DropDownList style the Send path then passes an empty port name.
			if (((System.Windows.Forms.ComboBox)obj).Items.Contains("COM1"))
			{
				((System.Windows.Forms.ComboBox)obj).SelectedItem = "COM1";
			}
		}
		
		public void SetProtocolValues(object obj) 
		{
			((System.Windows.Forms.ComboBox)obj).Items.Clear();
			// Items are the enum's own names, so buttonSend_Click can turn the selected text back
			// into a value with Enum.Parse; selecting index 0 leaves a parseable choice from the
			// start.
			foreach (string str in System.Enum.GetNames(typeof(Custom.CeFCom.Enums.ProtocolTypeEnum))) 
			{
				((System.Windows.Forms.ComboBox)obj).Items.Add(str);
			}
			((System.Windows.Forms.ComboBox)obj).SelectedIndex = 0;
		}
		
		public void SetLogLevelValues(object obj) 
		{
			((System.Windows.Forms.ComboBox)obj).Items.Clear();
			foreach (string str in System.Enum.GetNames(typeof(Custom.CeFCom.Enums.LogLevelEnum))) 
			{
				((System.Windows.Forms.ComboBox)obj).Items.Add(str);
			}
			((System.Windows.Forms.ComboBox)obj).SelectedIndex = 0;
		}
		
		public void SetUSBNameValues(object obj) 
		{
			((System.Windows.Forms.ComboBox)obj).Items.Clear();
			// Nothing is selected after refilling, so the user must pick a printer before sending
			// over USB or the open gets an empty name.
			for (int i = 0; i < comunicationElement.USBPrinterList.Count; i++)
			{
				((System.Windows.Forms.ComboBox)obj).Items.Add(comunicationElement.USBPrinterList[i]);
			}
		}
		
		public void SetEncodingValues(object obj) 
		{
			((System.Windows.Forms.ComboBox)obj).Items.Clear();
			foreach (string str in Enum.GetNames(typeof(Custom.CeFCom.PrinterCodePages.EncodingTypeEnum))) 
			{
				((System.Windows.Forms.ComboBox)obj).Items.Add(str);
			}
			((System.Windows.Forms.ComboBox)obj).SelectedIndex = 0;
		}
		
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			comunicationElement = new CeFCom();
			
			SetProtocolValues(comboBoxProtocol);
			SetLogLevelValues(comboBoxLogLevel);
			SetPortNameValues(comboBoxSerial);
			SetUSBNameValues(comboBoxUSB);
			SetEncodingValues(comboBoxEncoding);
		}
		
		private void buttonSend_Click(object sender, System.EventArgs e)
		{
			comunicationElement.CurrentProtocol = (ProtocolTypeEnum)System.Enum.Parse(typeof(ProtocolTypeEnum), comboBoxProtocol.Text);
			comunicationElement.LogLevel = (LogLevelEnum)System.Enum.Parse(typeof(LogLevelEnum), comboBoxLogLevel.Text);
			comunicationElement.EncodingType = (PrinterCodePages.EncodingTypeEnum)System.Enum.Parse(typeof(PrinterCodePages.EncodingTypeEnum), comboBoxEncoding.Text);

			// Commands shorter than four characters are rejected because the first four characters
			// form the command type handed to the read; with the default text "1109",
			// commandTypeIN is "1109".
			if (! String.IsNullOrEmpty(textBoxCommandIN.Text) && textBoxCommandIN.Text.Length >= 4)
			{
				string commandTypeIN = textBoxCommandIN.Text.Substring(0, 4);
				string commandOUT = string.Empty;
				// Keeps this value unless one of the transport branches assigns an open result.
				int commandResult = int.MinValue;
				
				if (radioButtonSerail.Checked)
				{
					commandResult = comunicationElement.CEFOpen(rs232Params.BaudRate, rs232Params.DataBits, 
					                                            rs232Params.StopBits, rs232Params.Parity, comboBoxSerial.Text, 
					                                            rs232Params.HandshakeProp, 
					                                            rs232Params.Dtr, rs232Params.Rts);
				}
				else if (radioButtonEthernet.Checked)
				{
					int port;
					// On a parse failure the method returns before any link is opened, so text
					// like "91a0" shows "Invalid Port" and nothing is logged.
					if (! int.TryParse(textBoxEthernetPort.Text, out port))
					{
						MessageBox.Show("Invalid Port");
						return;
					}
					commandResult = comunicationElement.CEFOpenEth(textBoxEthernetIP.Text, port);
				}
				if (radioButtonUSB.Checked)
				{
					commandResult = comunicationElement.CEFOpenUSB(comboBoxUSB.Text);
				}
				
				LogCmdResult("OPEN", commandResult);
				// SUCCESS means the link opened, and write, read and close run only then. Close runs
				// whatever write and read returned.
				if (commandResult == (int)ErrorListEnum.SUCCESS)
				{
					LogCmdResult("WRITE", comunicationElement.CEFWrite(textBoxCommandIN.Text));
					// The read is given the four-character command type and fills commandOUT,
					// which is then shown in the OUT box.
					LogCmdResult("READ", comunicationElement.CEFRead(commandTypeIN, out commandOUT));
					textBoxCommandOUT.Text = commandOUT;
					LogCmdResult("CLOSE", comunicationElement.CEFClose());
				}
			}
			else
			{
				MessageBox.Show("Invalid Command");
			}
		}
		
		private void radioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each call recomputes all four inputs from the current Checked states, so it doesn't
			// matter which radio raised the event or whether the unchecking or checking event
			// fires first.
			comboBoxSerial.Enabled = radioButtonSerail.Checked;
			textBoxEthernetIP.Enabled = radioButtonEthernet.Checked;
			textBoxEthernetPort.Enabled = radioButtonEthernet.Checked;
			comboBoxUSB.Enabled = radioButtonUSB.Checked;
		}
		
		private void buttonUSBRefreshDeviceList_Click(object sender, System.EventArgs e)
		{
			SetUSBNameValues(comboBoxUSB);
		}
		
		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		private void serialPortSettingsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			SerialSettingsForm serialSettingsForm = new SerialSettingsForm(rs232Params);
			// Changes are kept only when the dialog closes with OK; any other result leaves
			// rs232Params as it was.
			if (serialSettingsForm.ShowDialog() == DialogResult.OK)
			{
				rs232Params = serialSettingsForm.Params;
			}
		}
		
		private void LogCmdResult(string step, int commandResult) 
		{
			// Turns the numeric code into its ErrorListEnum name; the appended line has the form
			// "OPEN:", a tab, the name, then a newline.
			string str = Enum.GetName(typeof(Custom.CeFCom.Enums.ErrorListEnum), commandResult);

			str = string.Format("{0}:{1}{2}{3}", step, "\t", str, Environment.NewLine);
			textBoxCommandResult.AppendText(str);
			// AppendText leaves the caret at the end, so this keeps the newest line visible in the
			// scrolling box.
			textBoxCommandResult.ScrollToCaret();

		}
		
		/// <summary>
		/// Returns true when the selected transport has its input filled: a non-empty serial or USB
		/// name, or non-null Ethernet IP and port texts.
		/// </summary>
		private bool CheckFields()
		{
			bool flag = false;

			if (radioButtonSerail.Checked && (comboBoxSerial.Text != string.Empty)) 
			{
				flag = true;
			} 
			else if (radioButtonEthernet.Checked && ((textBoxEthernetIP.Text != null) && (textBoxEthernetPort.Text != null))) 
			{
				flag = true;
			}
			if (radioButtonUSB.Checked && (comboBoxUSB.Text != string.Empty)) 
			{
				flag = true;
			}

			return flag;
		}
	}
}
