// Replacement of the Custom.CeFCom library that the program is built against (see README.md):
// only the members that MainForm calls, doing the real work on a serial port, TCP or a USB
// printer device.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Custom.CeFCom.Enums;

namespace Custom.CeFCom.Enums
{
	public enum ErrorListEnum
	{
		SUCCESS = 0,
		OPEN_FAILED,
		NOT_OPEN,
		WRITE_FAILED,
		READ_TIMEOUT,
		WRONG_ANSWER
	}

	/// <summary>
	/// STX_ETX frames the text with STX and ETX; CR ends it with a carriage return.
	/// </summary>
	public enum ProtocolTypeEnum
	{
		STX_ETX,
		CR
	}

	/// <summary>
	/// NONE logs nothing, ERRORS logs failures, ALL also logs each frame sent and received.
	/// </summary>
	public enum LogLevelEnum
	{
		NONE,
		ERRORS,
		ALL
	}
}

namespace Custom.CeFCom
{
	public class PrinterCodePages
	{
		/// <summary>
		/// Each value is the code page number.
		/// </summary>
		public enum EncodingTypeEnum
		{
			CP437 = 437,
			CP850 = 850,
			CP858 = 858,
			CP1252 = 1252
		}
	}

	public class CeFCom
	{
		private const string USBDeviceFolder = "/dev/usb";
		private const string LogFile = "CeFCom.log";
		private const int ReadTimeoutMilliseconds = 3000;
		private const byte STX = 0x02;
		private const byte ETX = 0x03;
		private const byte CR = 0x0D;

		private IDisposable connection;
		private Stream link;

		public ProtocolTypeEnum CurrentProtocol { get; set; }
		public LogLevelEnum LogLevel { get; set; }
		public PrinterCodePages.EncodingTypeEnum EncodingType { get; set; }

		/// <summary>
		/// The USB printer-class devices present now, by name.
		/// </summary>
		public List<string> USBPrinterList
		{
			get
			{
				List<string> names = new List<string>();
				if (Directory.Exists(USBDeviceFolder))
				{
					foreach (string path in Directory.GetFiles(USBDeviceFolder, "lp*"))
					{
						names.Add(Path.GetFileName(path));
					}
				}
				names.Sort();
				return names;
			}
		}

		public int CEFOpen(int baudRate, int dataBits, StopBits stopBits, Parity parity, string portName, Handshake handshake, bool dtr, bool rts)
		{
			try
			{
				SerialPort port = new SerialPort(portName, baudRate, parity, dataBits, stopBits);
				port.Handshake = handshake;
				port.DtrEnable = dtr;
				port.RtsEnable = rts;
				port.Open();
				return Opened(port, port.BaseStream);
			}
			catch (Exception ex)
			{
				return Fail(ErrorListEnum.OPEN_FAILED, ex.Message);
			}
		}

		public int CEFOpenEth(string ip, int port)
		{
			try
			{
				TcpClient client = new TcpClient(ip, port);
				return Opened(client, client.GetStream());
			}
			catch (Exception ex)
			{
				return Fail(ErrorListEnum.OPEN_FAILED, ex.Message);
			}
		}

		public int CEFOpenUSB(string name)
		{
			try
			{
				FileStream device = new FileStream(Path.Combine(USBDeviceFolder, name), FileMode.Open, FileAccess.ReadWrite);
				return Opened(device, device);
			}
			catch (Exception ex)
			{
				return Fail(ErrorListEnum.OPEN_FAILED, ex.Message);
			}
		}

		public int CEFWrite(string command)
		{
			if (link == null)
			{
				return Fail(ErrorListEnum.NOT_OPEN, "write");
			}
			List<byte> frame = new List<byte>();
			if (CurrentProtocol == ProtocolTypeEnum.STX_ETX)
			{
				frame.Add(STX);
			}
			frame.AddRange(Encoding.GetEncoding((int)EncodingType).GetBytes(command));
			frame.Add(CurrentProtocol == ProtocolTypeEnum.STX_ETX ? ETX : CR);
			try
			{
				link.Write(frame.ToArray(), 0, frame.Count);
				link.Flush();
			}
			catch (Exception ex)
			{
				return Fail(ErrorListEnum.WRITE_FAILED, ex.Message);
			}
			Log(LogLevelEnum.ALL, "SENT " + command);
			return (int)ErrorListEnum.SUCCESS;
		}

		/// <summary>
		/// Waits up to ReadTimeoutMilliseconds for one framed answer; answer gets the text inside
		/// the framing, which must start with commandType.
		/// </summary>
		public int CEFRead(string commandType, out string answer)
		{
			answer = string.Empty;
			if (link == null)
			{
				return Fail(ErrorListEnum.NOT_OPEN, "read");
			}
			bool stxEtx = CurrentProtocol == ProtocolTypeEnum.STX_ETX;
			byte end = stxEtx ? ETX : CR;
			bool started = !stxEtx;
			List<byte> text = new List<byte>();
			byte[] one = new byte[1];
			DateTime deadline = DateTime.Now.AddMilliseconds(ReadTimeoutMilliseconds);
			while (true)
			{
				try
				{
					Task<int> read = link.ReadAsync(one, 0, 1);
					TimeSpan left = deadline - DateTime.Now;
					if (left <= TimeSpan.Zero || !read.Wait(left) || read.Result == 0)
					{
						return Fail(ErrorListEnum.READ_TIMEOUT, "no answer to " + commandType);
					}
				}
				catch (Exception ex)
				{
					return Fail(ErrorListEnum.READ_TIMEOUT, ex.Message);
				}
				if (started && one[0] == end)
				{
					break;
				}
				if (started)
				{
					text.Add(one[0]);
				}
				started = started || one[0] == STX;
			}
			answer = Encoding.GetEncoding((int)EncodingType).GetString(text.ToArray());
			Log(LogLevelEnum.ALL, "RECEIVED " + answer);
			if (!answer.StartsWith(commandType, StringComparison.Ordinal))
			{
				return Fail(ErrorListEnum.WRONG_ANSWER, answer);
			}
			return (int)ErrorListEnum.SUCCESS;
		}

		public int CEFClose()
		{
			if (link == null)
			{
				return Fail(ErrorListEnum.NOT_OPEN, "close");
			}
			connection.Dispose();
			connection = null;
			link = null;
			return (int)ErrorListEnum.SUCCESS;
		}

		private int Opened(IDisposable newConnection, Stream newLink)
		{
			connection = newConnection;
			link = newLink;
			return (int)ErrorListEnum.SUCCESS;
		}

		private int Fail(ErrorListEnum error, string detail)
		{
			Log(LogLevelEnum.ERRORS, error + " " + detail);
			return (int)error;
		}

		private void Log(LogLevelEnum level, string line)
		{
			if (LogLevel >= level)
			{
				File.AppendAllText(LogFile, DateTime.Now.ToString("s") + " " + line + Environment.NewLine);
			}
		}
	}
}
