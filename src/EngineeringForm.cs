using System;
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// エンジニアリング画面
    /// Only the view: the buttons raise the events that DebugFormControlClass handles, and the
    /// replies it hands on are shown in the message box. It is built while mainForm's fields are
    /// initialised, before the string table is filled, so its texts are fixed here.
    /// </summary>
    public partial class EngineeringForm : Form, IDebugFormInterface
    {
        private EventHandler lanCommandDialogEvent;
        private EventHandler commandDialogEvent;
        private EventHandler commandTransmitEvent;
        private EventHandler sensorNoUpDownEvent;

        public EventHandler LANCommandDialogEvent
        {
            get { return lanCommandDialogEvent; }
            set { lanCommandDialogEvent = value; }
        }

        public EventHandler CommandDialogEvent
        {
            get { return commandDialogEvent; }
            set { commandDialogEvent = value; }
        }

        public EventHandler CommandTransmitEvent
        {
            get { return commandTransmitEvent; }
            set { commandTransmitEvent = value; }
        }

        public EventHandler SensorNoUpDownEvent
        {
            get { return sensorNoUpDownEvent; }
            set { sensorNoUpDownEvent = value; }
        }

        /// <summary>
        /// The up-down shows sensors one-based like the rest of the program, so sensor 1 is
        /// SensorNo 0 on the wire.
        /// </summary>
        public int SendSensorNo
        {
            get { return (int)sensorNoUpDown.Value - 1; }
        }

        public EngineeringForm()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.IRIcon;
        }

        public Form getForm()
        {
            return this;
        }

        /// <summary>
        /// 受信データの表示（受信スレッドから呼ばれる）
        /// </summary>
        public void setMessageText(string inStr)
        {
            if (IsDisposed)
            {
                return;
            }
            MethodInvoker threadLogic = delegate()
            {
                messageTextBox.AppendText(inStr + Environment.NewLine);
            };
            ControlUtilClass.SafelyOperated(this, threadLogic);
        }

        private void lanCommandButton_Click(object sender, EventArgs e)
        {
            EventHandler handler = lanCommandDialogEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void commandDialogButton_Click(object sender, EventArgs e)
        {
            EventHandler handler = commandDialogEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void transmitButton_Click(object sender, EventArgs e)
        {
            EventHandler handler = commandTransmitEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void sensorNoUpDown_ValueChanged(object sender, EventArgs e)
        {
            EventHandler handler = sensorNoUpDownEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
