/*
 * A dialog for the serial port parameters. The constructor fills five drop-down lists and
 * preselects the values it was given. The baud rate and data bit lists are fixed numbers, and the
 * parity, stop bit and handshake lists are the enum values. Pressing OK reads the selections back
 * into a new object, unboxing each item to the type it was added as.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace CeFComTestApplication
{
	/// <summary>
	/// Shows the serial settings it is given. OK builds new Params from the chosen values and the
	/// given object is never changed, so Cancel keeps the previous values.
	/// </summary>
	public partial class SerialSettingsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Kept only so OK can copy PortName, which has no control on this form.
		/// </summary>
		private SerialPortParams serialPortParams;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelBaudRate;
		private System.Windows.Forms.ComboBox comboBoxBaudRate;
		private System.Windows.Forms.Label labelDataBits;
		private System.Windows.Forms.ComboBox comboBoxDataBits;
		private System.Windows.Forms.Label labelParity;
		private System.Windows.Forms.ComboBox comboBoxParity;
		private System.Windows.Forms.Label labelStopBits;
		private System.Windows.Forms.ComboBox comboBoxStopBits;
		private System.Windows.Forms.Label labelHandshake;
		private System.Windows.Forms.ComboBox comboBoxHandshake;
		private System.Windows.Forms.CheckBox checkBoxDtr;
		private System.Windows.Forms.CheckBox checkBoxRts;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		
		public SerialSettingsForm(SerialPortParams serialPortParams)
		{
			// Must run first, because the combo boxes and check boxes are created here and
			// SetValues would otherwise meet null fields.
			InitializeComponent();
			this.serialPortParams = serialPortParams;
			
			// The items are boxed ints, and selection matches by Equals, so a current rate that is
			// not in the list (14400, say) leaves the box with nothing selected.
			SetValues(comboBoxBaudRate, new object[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 }, serialPortParams.BaudRate);
			SetValues(comboBoxDataBits, new object[] { 5, 6, 7, 8 }, serialPortParams.DataBits);
			SetValues(comboBoxParity, Enum.GetValues(typeof(Parity)), serialPortParams.Parity);
			SetValues(comboBoxStopBits, Enum.GetValues(typeof(StopBits)), serialPortParams.StopBits);
			SetValues(comboBoxHandshake, Enum.GetValues(typeof(Handshake)), serialPortParams.HandshakeProp);
			checkBoxDtr.Checked = serialPortParams.Dtr;
			checkBoxRts.Checked = serialPortParams.Rts;
		}
		
		/// <summary>
		/// Set only by OK.
		/// </summary>
		public SerialPortParams Params { get; private set; }
		
		/// <summary>
		/// Adds the items with their own types rather than as strings, so buttonOK_Click can cast
		/// SelectedItem straight back to int or to the enum.
		/// </summary>
		private void SetValues(System.Windows.Forms.ComboBox comboBox, System.Collections.IEnumerable values, object selected) 
		{
			foreach (object value in values) 
			{
				comboBox.Items.Add(value);
			}
			comboBox.SelectedItem = selected;
		}
		
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			Params = new SerialPortParams();
			Params.PortName = serialPortParams.PortName;
			// Each cast expects the item type added in the constructor: int for baud rate and data
			// bits, and the enum type for the other three lists.
			Params.BaudRate = (int)comboBoxBaudRate.SelectedItem;
			Params.DataBits = (int)comboBoxDataBits.SelectedItem;
			Params.Parity = (Parity)comboBoxParity.SelectedItem;
			Params.StopBits = (StopBits)comboBoxStopBits.SelectedItem;
			Params.HandshakeProp = (Handshake)comboBoxHandshake.SelectedItem;
			Params.Dtr = checkBoxDtr.Checked;
			Params.Rts = checkBoxRts.Checked;
		}
	}
}
