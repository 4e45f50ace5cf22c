/*
 * These tests drive MainForm through its named controls on a live window. Each test reads the
 * results from the form's text boxes and from the peer it started. Parallel runs are turned off
 * because the tests share the /dev/usb folder, the CeFCom.log file and the open-form list. Modal
 * dialogs and message boxes block the click that opens them, so a timer handles them from inside
 * their own message loop.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CeFComTestApplication;
using Custom.CeFCom;
using Custom.CeFCom.Enums;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CeFComTestApplication.Tests
{
	/// <summary>
	/// Drives the real MainForm as Program.Main builds it, on an X display (Xvfb), against peers
	/// that each test starts: a TcpListener for Ethernet, socat for a USB printer device.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new class instance for each test, so each test gets its own fresh form.
		/// </summary>
		private readonly MainForm form = new MainForm();

		public MainFormTests()
		{
			form.Show();
		}

		/// <summary>
		/// xUnit calls this after each test, which closes the window the constructor showed.
		/// </summary>
		public void Dispose()
		{
			form.Dispose();
		}

		private T Find<T>(string name) where T : Control
		{
			// Searching all children reaches controls nested in containers. Single throws if a
			// name is missing or appears twice, so a renamed control fails the test at once.
			return (T)form.Controls.Find(name, true).Single();
		}

		private string Results()
		{
			return Find<TextBox>("textBoxCommandResult").Text;
		}

		private static string[] Items(ComboBox comboBox)
		{
			// Comparing by ToString lets enum items and string items both be checked against
			// names.
			return comboBox.Items.Cast<object>().Select(item => item.ToString()).ToArray();
		}

		private static string Steps(params string[] steps)
		{
			// Puts a newline after each step, so Steps("OPEN:\tSUCCESS") gives "OPEN:\tSUCCESS"
			// followed by Environment.NewLine.
			return string.Concat(steps.Select(step => step + Environment.NewLine));
		}

		/// <summary>
		/// Presses Send over Ethernet to a peer on 127.0.0.1 that answers each received frame
		/// with reply(frame).
		/// </summary>
		private void SendOverEthernet(string command, Func<byte[], byte[]> reply)
		{
			// Port 0 lets the system pick a free port, which is read back from LocalEndpoint
			// below.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			// The peer runs on another thread because PerformClick sends and then waits for the
			// answer on this thread.
			Task peer = Task.Run(() =>
			{
				using (TcpClient client = listener.AcceptTcpClient())
				{
					NetworkStream stream = client.GetStream();
					byte[] buffer = new byte[256];
					// A single Read of up to 256 bytes is taken as the whole frame, and reply sees
					// only the bytes actually read.
					byte[] answer = reply(buffer.Take(stream.Read(buffer, 0, buffer.Length)).ToArray());
					stream.Write(answer, 0, answer.Length);
					// Blocks until the form closes its side of the connection, so the peer
					// outlives the form's READ and CLOSE steps.
					stream.Read(buffer, 0, buffer.Length);
				}
				listener.Stop();
			});
			Find<RadioButton>("radioButtonEthernet").Checked = true;
			Find<TextBox>("textBoxEthernetIP").Text = "127.0.0.1";
			Find<TextBox>("textBoxEthernetPort").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
			Find<TextBox>("textBoxCommandIN").Text = command;
			Find<Button>("buttonSend").PerformClick();
			// The result is ignored, so a peer that never finishes costs at most 5 seconds.
			peer.Wait(5000);
		}

		/// <summary>
		/// A pseudo-terminal linked at /dev/usb/NAME by socat, sending each frame back as it came.
		/// </summary>
		private static Process StartUSBPrinter(string name)
		{
			string path = Path.Combine("/dev/usb", name);
			Directory.CreateDirectory("/dev/usb");
			// Removes any leftover link, so that socat can create its own.
			File.Delete(path);
			// Raw mode with echo off passes the bytes through unchanged, and PIPE writes back
			// whatever it reads.
			Process socat = Process.Start("socat", "PTY,link=" + path + ",raw,echo=0 PIPE");
			// Polls for up to 50 × 100 ms = 5 s for the link to appear.
			for (int i = 0; i < 50 && !File.Exists(path); i++)
			{
				Thread.Sleep(100);
			}
			return socat;
		}

		private static void StopUSBPrinter(Process socat, string name)
		{
			socat.Kill();
			socat.WaitForExit();
			File.Delete(Path.Combine("/dev/usb", name));
		}

		/// <summary>
		/// The next modal form that opens is handed to act, which must close it.
		/// </summary>
		private static void WhenModalOpens(Action<Form> act)
		{
			// A Forms timer ticks on the UI thread. It keeps firing inside the modal's own message
			// loop while the opening click is still blocked.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				// Any open form other than MainForm is taken as the modal. The timer is stopped
				// before act, so act runs once.
				Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(open => !(open is MainForm));
				if (modal != null)
				{
					timer.Stop();
					act(modal);
				}
			};
			timer.Start();
		}

		/// <summary>
		/// Presses Send and returns the text of the message box that it shows.
		/// </summary>
		private string MessageShownBySend()
		{
			string shown = null;
			WhenModalOpens(modal =>
			{
				// The message box's text is read by reflection from its non-public msgbox_text
				// field.
				shown = (string)modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(modal);
				modal.Close();
			});
			Find<Button>("buttonSend").PerformClick();
			// shown was set inside the modal loop before PerformClick returned.
			return shown;
		}

		[Fact]
		public void StartListsSettingsPortsAndPrinters()
		{
			foreach (Tuple<string, Type> list in new[] {
				Tuple.Create("comboBoxLogLevel", typeof(LogLevelEnum)),
				Tuple.Create("comboBoxProtocol", typeof(ProtocolTypeEnum)),
				Tuple.Create("comboBoxEncoding", typeof(PrinterCodePages.EncodingTypeEnum)) })
			{
				ComboBox comboBox = Find<ComboBox>(list.Item1);
				// The lists must hold the enum names in declaration order, with the first one
				// selected.
				Assert.Equal(Enum.GetNames(list.Item2), Items(comboBox));
				Assert.Equal(0, comboBox.SelectedIndex);
			}
			Assert.Equal(SerialPort.GetPortNames(), Items(Find<ComboBox>("comboBoxSerial")));
			// Mirrors USBPrinterList: the lp* entries under /dev/usb, sorted, or none when the
			// folder is missing.
			string[] printers = Directory.Exists("/dev/usb") ? Directory.GetFileSystemEntries("/dev/usb", "lp*").Select(Path.GetFileName).OrderBy(name => name).ToArray() : new string[0];
			Assert.Equal(printers, Items(Find<ComboBox>("comboBoxUSB")));
		}

		[Fact]
		public void ChoosingATransportEnablesOnlyItsInputs()
		{
			// This order fixes the order of the expected arrays below.
			string[] inputs = { "comboBoxSerial", "textBoxEthernetIP", "textBoxEthernetPort", "comboBoxUSB" };
			foreach (Tuple<string, string[]> choice in new[] {
				Tuple.Create("radioButtonEthernet", new[] { "textBoxEthernetIP", "textBoxEthernetPort" }),
				Tuple.Create("radioButtonUSB", new[] { "comboBoxUSB" }),
				Tuple.Create("radioButtonSerail", new[] { "comboBoxSerial" }) })
			{
				Find<RadioButton>(choice.Item1).Checked = true;
				Assert.Equal(choice.Item2, inputs.Where(input => Find<Control>(input).Enabled).ToArray());
			}
		}

		[Fact]
		public void SendRefusesACommandShorterThanFourCharacters()
		{
			// Commands of 0 and 3 characters; the results box stays empty, so nothing was opened.
			foreach (string command in new[] { "", "110" })
			{
				Find<TextBox>("textBoxCommandIN").Text = command;
				Assert.Equal("Invalid Command", MessageShownBySend());
			}
			Assert.Equal("", Results());
		}

		[Fact]
		public void ExitClosesTheWindow()
		{
			MenuStrip menu = Find<MenuStrip>("menuStripMain");
			((ToolStripMenuItem)menu.Items["fileToolStripMenuItem"]).DropDownItems["exitToolStripMenuItem"].PerformClick();
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void SerialSettingsAreKeptOnOKOnly()
		{
			// Reads the form's private settings before and after the two dialogs.
			FieldInfo rs232Params = typeof(MainForm).GetField("rs232Params", BindingFlags.NonPublic | BindingFlags.Instance);
			SerialPortParams before = (SerialPortParams)rs232Params.GetValue(form);
			ToolStripItem settings = ((ToolStripMenuItem)Find<MenuStrip>("menuStripMain").Items["fileToolStripMenuItem"]).DropDownItems["serialPortSettingsToolStripMenuItem"];
			foreach (string button in new[] { "buttonOK", "buttonCancel" })
			{
				// OK runs first with 9600 and Cancel runs second with 115200, so a Cancel that
				// kept its values would leave 115200 behind.
				WhenModalOpens(modal =>
				{
					((ComboBox)modal.Controls["comboBoxBaudRate"]).SelectedItem = button == "buttonOK" ? 9600 : 115200;
					((ComboBox)modal.Controls["comboBoxParity"]).SelectedItem = Parity.Even;
					((CheckBox)modal.Controls["checkBoxDtr"]).Checked = true;
					((Button)modal.Controls[button]).PerformClick();
				});
				// Opens the dialog; this returns only after the timer's action has pressed a
				// button.
				settings.PerformClick();
			}
			SerialPortParams after = (SerialPortParams)rs232Params.GetValue(form);
			// Parity Even and DTR on come from the OK pass. Data bits 7, stop bits One, handshake
			// None and RTS on are carried over unchanged.
			Assert.Equal(new object[] { 9600, 7, Parity.Even, StopBits.One, Handshake.None, true, true },
			             new object[] { after.BaudRate, after.DataBits, after.Parity, after.StopBits, after.HandshakeProp, after.Dtr, after.Rts });
			// The object handed to the dialog is left as it was.
			Assert.Equal(new object[] { 19200, Parity.Odd, false }, new object[] { before.BaudRate, before.Parity, before.Dtr });
		}

		[Fact]
		public void SendOverEthernetShowsEachStepAndTheAnswer()
		{
			Find<RadioButton>("radioButtonEthernet").Checked = true;
			Find<TextBox>("textBoxEthernetIP").Text = "127.0.0.1";
			// An empty port gives "Invalid Port" before any open is tried.
			Find<TextBox>("textBoxEthernetPort").Text = "";
			Find<TextBox>("textBoxCommandIN").Text = "1109";
			Assert.Equal("Invalid Port", MessageShownBySend());
			SendOverEthernet("1109", frame => frame);
			Assert.Equal(Steps("OPEN:\tSUCCESS", "WRITE:\tSUCCESS", "READ:\tSUCCESS", "CLOSE:\tSUCCESS"), Results());
			Assert.Equal("1109", Find<TextBox>("textBoxCommandOUT").Text);
		}

		[Fact]
		public void SendOverUSBShowsEachStepAndTheAnswer()
		{
			// socat echoes the frame back, so the answer is the command itself.
			Process printer = StartUSBPrinter("lp8");
			try
			{
				// Refresh first: lp8 appeared after the form started, and selecting an item that
				// is not in the list selects nothing.
				Find<Button>("buttonUSBRefreshDeviceList").PerformClick();
				Find<RadioButton>("radioButtonUSB").Checked = true;
				Find<ComboBox>("comboBoxUSB").SelectedItem = "lp8";
				Find<TextBox>("textBoxCommandIN").Text = "1109ABC";
				Find<Button>("buttonSend").PerformClick();
			}
			finally
			{
				StopUSBPrinter(printer, "lp8");
			}
			Assert.Equal(Steps("OPEN:\tSUCCESS", "WRITE:\tSUCCESS", "READ:\tSUCCESS", "CLOSE:\tSUCCESS"), Results());
			Assert.Equal("1109ABC", Find<TextBox>("textBoxCommandOUT").Text);
		}

		[Fact]
		public void SendOverSerialToAPortThatCannotOpenStopsAtOpen()
		{
			// Nothing is set up, so the send goes to the serial choice, whose open fails. No
			// write, read or close follows.
			Find<Button>("buttonSend").PerformClick();
			Assert.Equal(Steps("OPEN:\tOPEN_FAILED"), Results());
		}

		[Fact]
		public void AnAnswerToAnotherCommandFailsTheRead()
		{
			// STX "2200" ETX does not start with "1109", so READ fails, but CLOSE still runs.
			SendOverEthernet("1109", frame => new byte[] { 0x02, (byte)'2', (byte)'2', (byte)'0', (byte)'0', 0x03 });
			Assert.Equal(Steps("OPEN:\tSUCCESS", "WRITE:\tSUCCESS", "READ:\tWRONG_ANSWER", "CLOSE:\tSUCCESS"), Results());
		}

		[Fact]
		public void RefreshListsAPrinterThatAppearedAfterTheStart()
		{
			ComboBox usb = Find<ComboBox>("comboBoxUSB");
			// Checking that lp9 is absent first proves that the refresh added it.
			Assert.DoesNotContain("lp9", Items(usb));
			Process printer = StartUSBPrinter("lp9");
			try
			{
				Find<Button>("buttonUSBRefreshDeviceList").PerformClick();
				Assert.Contains("lp9", Items(usb));
			}
			finally
			{
				StopUSBPrinter(printer, "lp9");
			}
		}

		[Fact]
		public void ALogLevelAboveTheFirstWritesTheExchangeToTheLog()
		{
			// Deleting the log first means that lines written by earlier tests cannot satisfy the
			// checks.
			File.Delete("CeFCom.log");
			Find<ComboBox>("comboBoxLogLevel").SelectedItem = LogLevelEnum.ALL.ToString();
			SendOverEthernet("1109", frame => frame);
			string log = File.ReadAllText("CeFCom.log");
			Assert.Contains("SENT 1109", log);
			Assert.Contains("RECEIVED 1109", log);
		}

		[Fact]
		public void CRFramingCarriesTheChosenCodePage()
		{
			byte[] sent = null;
			Find<ComboBox>("comboBoxProtocol").SelectedItem = ProtocolTypeEnum.CR.ToString();
			Find<ComboBox>("comboBoxEncoding").SelectedItem = PrinterCodePages.EncodingTypeEnum.CP1252.ToString();
			SendOverEthernet("1109é", frame => sent = frame);
			// CR framing has no STX and ends in 0x0D; in code page 1252, é is the single byte
			// 0xE9.
			Assert.Equal(new byte[] { (byte)'1', (byte)'1', (byte)'0', (byte)'9', 0xE9, 0x0D }, sent);
			Assert.Equal("1109é", Find<TextBox>("textBoxCommandOUT").Text);
		}

		[Fact]
		public void APrinterThatDoesNotAnswerTimesOutTheRead()
		{
			// The peer writes nothing, so CEFRead gives up after its 3-second wait. CLOSE then
			// releases the peer's second Read.
			SendOverEthernet("1109", frame => new byte[0]);
			Assert.Equal(Steps("OPEN:\tSUCCESS", "WRITE:\tSUCCESS", "READ:\tREAD_TIMEOUT", "CLOSE:\tSUCCESS"), Results());
		}
	}
}
