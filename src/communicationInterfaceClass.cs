/*
 * Holds shared display constants and an abstract transport class. Subclasses open, close and send
 * bytes, and they report received data through receiveEvent.
 */
using System.Net;

namespace TP_L
{
    public class ConstClass
    {
        public const string FOURTABPAGENAME = "fourTabpage";
        public const int XSIZE = 48;
        public const int YSIZE = 47;
        public const int SCREENING_AVE_MAX  = 15;
        public const int SCREENING_AVE_MAX2 = 10;
        public const int SCREENING_AVE_MIN  = 3;
        /// <summary>
        /// The Fahrenheit limits equal these Celsius limits converted: 300 × 9/5 + 32 = 572 and -20
        /// × 9/5 + 32 = -4.
        /// </summary>
        public const double CELSIUS_MAX     = 300;
        public const double CELSIUS_MIN     = -20;
        public const double FAHERNHEIT_MAX  = 572;
        public const double FAHERNHEIT_MIN  = -4;
        public const double KELVIN_MAX      = 574;
        public const double KELVIN_MIN      = 253;

    }

    public abstract class CommunicationInterfaceClass
    {
        public delegate void ReceiveEventHandler(object sender, ReceiveEventArgs e);
        private IPAddress inIPAddress;

        /// <summary>
        /// A plain flag, false until it is set; nothing in this class reads it.
        /// </summary>
        bool serialFlag = false;

        public abstract void open();

        public abstract void close();

        public abstract bool send(byte[] inBytes);

        public IPAddress InIPAddress
        {
            get { return inIPAddress; }
            set { inIPAddress = value; }
        }

        public event ReceiveEventHandler receiveEvent;
        /// <summary>
        /// Raises receiveEvent with this instance as the sender, not obj; with no subscribers
        /// nothing happens.
        /// </summary>
        protected void OnReceiveEvent(object obj, ReceiveEventArgs e)
        {
            if (receiveEvent != null)
            {
                receiveEvent(this, e);
            }
        }

        public bool SerialFlag
        {
            get { return serialFlag; }
            set { serialFlag = value; }
        }
    }

}
