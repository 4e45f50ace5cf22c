/*
 * Holds a mutable set of serial-port settings, defaulting to 19200 baud, 7 data bits, odd parity,
 * one stop bit, DTR off and RTS on. Each property is a plain get/set pair with no range checks, so
 * whatever value is assigned is what a reader gets back.
 */
using System;

namespace CeFComTestApplication
{
    public class SerialPortParams
    {
        private int _baudRate = 19200;
        private System.IO.Ports.Parity _parity = System.IO.Ports.Parity.Odd;
        private System.IO.Ports.StopBits _stopBits = System.IO.Ports.StopBits.One;
        private int _dataBits = 7;
        /// <summary>
        /// Empty until a caller assigns a port name; no default port is chosen.
        /// </summary>
        private string _portName = String.Empty;
        /// <summary>
        /// Left at the enum's zero value, which is Handshake.None.
        /// </summary>
        private System.IO.Ports.Handshake _handshake;
        private bool _dtr;
        private bool _rts = true;

        public SerialPortParams()
        {
        }

        public int BaudRate
        {
            get { return (_baudRate); }
            set { _baudRate = value; }
        }

        public System.IO.Ports.Parity Parity
        {
            get { return (_parity); }
            set { _parity = value; }
        }

        public System.IO.Ports.StopBits StopBits
        {
            get { return (_stopBits); }
            set { _stopBits = value; }
        }   

        /// <summary>
        /// Any int is stored unchecked, for example 3 is kept as is.
        /// </summary>
        public int DataBits
        {
            get { return (_dataBits); }
            set { _dataBits = value; }
        }

        public string PortName
        {
            get { return (_portName); }
            set { _portName = value; }
        }

        public System.IO.Ports.Handshake HandshakeProp
        {
            get { return (_handshake); }
            set { _handshake = value; }
        }

        public bool Dtr
        {
            get { return (_dtr); }
            set { _dtr = value; }
        }

        public bool Rts
        {
            get { return (_rts); }
            set { _rts = value; }
        }
    }
}
