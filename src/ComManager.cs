/*
 * Wraps one SerialPort for talking to a device. open applies the stored settings, runs a one-byte
 * handshake and picks the timeouts, and searchPort calls open on each port name in turn until one
 * succeeds. Incoming data arrives through the port's DataReceived event, which reads up to a NUL
 * byte, writes a fixed reply and passes the text to DisplayData. DisplayData hands the text to the
 * UI thread of DisplayWindow, filters it and replaces the window's contents, so DisplayWindow must
 * be set before searchPort runs or data arrives.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text.RegularExpressions;

namespace SM_UniLog_2_Tool
{
	class ComManager
	{
		/// <summary>
		/// Settings are kept as strings and parsed only in open, so an invalid value shows up there
		/// as a false return.
		/// </summary>
		private string _baudRate = string.Empty;
		private string _parity = string.Empty;
		private string _stopBits = string.Empty;
		private string _dataBits = string.Empty;
		private string _portName = string.Empty;
		private bool _isOpen;
		private TransmissionType _transType;
		private SerialPort comPort = new SerialPort();

		RichTextBox _displayWindow;

		public enum TransmissionType { Text, Hex };
		public enum MessageType { Incoming, Outgoing, Normal, Warning, Error };

		public bool isOpen
		{
			get { return _isOpen; }
			set { _isOpen = value; }
		}

		public string BaudRate
		{
			get { return _baudRate; }
			set { _baudRate = value; }
		}

		public string Parity
		{
			get { return _parity; }
			set { _parity = value; }
		}

		public string StopBits
		{
			get { return _stopBits; }
			set { _stopBits = value; }
		}

		public string DataBits
		{
			get { return _dataBits; }
			set { _dataBits = value; }
		}

		public string PortName
		{
			get { return _portName; }
			set { _portName = value; }
		}

		public TransmissionType CurrentTransmissionType
		{
			get { return _transType; }
			set { _transType = value; }
		}

		public RichTextBox DisplayWindow
		{
			get { return _displayWindow; }
			set { _displayWindow = value; }
		}

		public ComManager(string baud, string par, string sBits, string dBits, string name, RichTextBox tb)
		{
			_baudRate = baud;
			_parity = par;
			_stopBits = sBits;
			_dataBits = dBits;
			_portName = name;
			_displayWindow = tb;

			comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
		}

		public ComManager()
		{
			_baudRate = "115200";
			_parity = "None";
			_stopBits = "1";
			_dataBits = "8";
			_portName = "COM5";
			_displayWindow = null;

			_transType = TransmissionType.Text;

			comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
		}

		/// <summary>
		/// An empty name returns false at once. Otherwise any open port is closed first, and false
		/// also comes back when a setting fails to parse, the port fails to open or the handshake
		/// read times out; in the last case the port that was just opened is closed again.
		/// </summary>
		public bool open(string port, int timeout)
		{
			if (port == "")
			{
				return false;
			}
			try
			{
				//Close the serial port if it is currently open.
				if (comPort.IsOpen == true)
				{
					comPort.Close();
				}

				//Set the serial port settings
				comPort.BaudRate = int.Parse(_baudRate);
				comPort.DataBits = int.Parse(_dataBits);
				comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), _stopBits);
				comPort.Parity = (Parity)Enum.Parse(typeof(Parity), _parity);
				comPort.PortName = port;
				comPort.WriteTimeout = timeout;
				comPort.ReadTimeout = timeout;
				comPort.Encoding = Encoding.UTF8;

				comPort.Open();
				_isOpen = true;

				// Handshake: if no byte arrives within the timeout, ReadByte throws. A reply of
				// 'G' switches to infinite timeouts. Any other byte still returns true but keeps
				// the finite timeouts. DataReceived is detached meanwhile so that its ReadTo
				// cannot take the reply byte.
				comPort.DataReceived -= comPort_DataReceived;
				WriteData("t");
				if (comPort.ReadByte() == 0x47 /* G */)
				{
					comPort.ReadTimeout = -1;
					comPort.WriteTimeout = -1;
				}
				comPort.DataReceived += comPort_DataReceived;
				return true;

			}
			catch (Exception)
			{
				if (_isOpen == true) close();
				_isOpen = false;

				return false;
			}
		}

		[STAThread]
		private void DisplayData(MessageType type, string msg)
		{
			_displayWindow.Invoke(new EventHandler(delegate
			{
				// Strips four escape sequences and then swaps four single characters for display,
				// so "~12`" becomes ">12°". The result replaces the window contents rather than
				// being appended.
				msg = Regex.Replace(msg, Regex.Escape("\x1b[0m"), "");
				msg = Regex.Replace(msg, Regex.Escape("\x1b[1m"), "");
				msg = Regex.Replace(msg, Regex.Escape("\x1b[2J"), "");
				msg = Regex.Replace(msg, Regex.Escape("\x1b[f"), "");
				msg = Regex.Replace(msg, Regex.Escape("~"), ">");
				msg = Regex.Replace(msg, Regex.Escape("}"), "*");
				msg = Regex.Replace(msg, Regex.Escape("["), ">");
				msg = Regex.Replace(msg, Regex.Escape("`"), "°");

				_displayWindow.Text = msg;
			}));
		}

		public void close()
		{
			if (comPort.IsOpen == true) comPort.Close();
		}

		public string[] listPorts()
		{
			return SerialPort.GetPortNames();
		}
		public string searchPort(Form form)
		{
			foreach (string port in SerialPort.GetPortNames())
			{
				DisplayData(MessageType.Normal, "versuche " + port);
				form.Refresh();
				// open closes the previously tried port before each attempt, and the 1000 ms
				// timeout bounds how long a silent port holds up the loop.
				if (open(port, 1000))
				{
					return port;
				}
			}
			DisplayData(MessageType.Normal, "UniLog 2 nicht gefunden ");

			return "";
		}

		public void WriteData(string msg)
		{
			if (comPort.IsOpen == true)
			{
				comPort.Write(msg);
			}
		}

		private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			try
			{
				// ReadTo waits for a NUL byte and returns the text before it; after a 'G'
				// handshake the read timeout is infinite. Any exception, including a timeout, is
				// dropped.
				string indata = comPort.ReadTo("\x00");
				WriteData("\x1B[\00");
				DisplayData(MessageType.Incoming, indata);
			}
			catch (Exception)
			{

			}
		}
	}
}
