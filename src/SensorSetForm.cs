using System;
using System.Collections;
using System.ComponentModel;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// センサLAN設定画面: reads and sets the LAN settings kept in a registered sensor (its IP
    /// address, subnet mask and default gateway; the sensor takes them when it restarts). Each
    /// command is acknowledged through CommandClass.ReceiveFlag, which a background worker polls.
    /// </summary>
    public partial class SensorSetForm : Form
    {
        /// <summary>登録済みセンサ (the combo index is the list index)</summary>
        private ArrayList sensorArrayList = SensorListClass.Instance.SensorDataList;

        public SensorSetForm()
        {
            InitializeComponent();
            stringSetMethod();
        }

        private void stringSetMethod()
        {
            Text = StringClass.LANSETFORM;
            sensorLanSetGroupBox.Text = StringClass.SENSORLANSETGROUP;
            sensorNoLabel.Text = StringClass.SENSORNO;
            checkButton.Text = StringClass.ALARMREADBUTTON;
            ipLabel.Text = StringClass.IPADDRESS;
            subnetMaskLabel.Text = StringClass.SUBNETMASK;
            gatewayLabel.Text = StringClass.DEFAULTGATEWAY;
            lanSetButton.Text = StringClass.SENSORLANSETBUTTON;
            cancelButton.Text = StringClass.SENSORLANCANCELBUTTON;
        }

        private void SensorSetForm_Load(object sender, EventArgs e)
        {
            messageTextBox.Text = "";
            sensorComboBox.Items.Clear();
            for (int i = 0; i < sensorArrayList.Count; i++)
            {
                // Sensors are listed one-based.
                sensorComboBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)sensorArrayList[i]).SensorNo + 1).ToString());
            }
            if (sensorArrayList.Count != 0)
            {
                sensorComboBox.SelectedIndex = 0;
            }
            else
            {
                messageTextBox.Text = StringClass.NOIPENTRYMESSAGE;
            }
        }

        /// <summary>
        /// 「適用」: sends the three addresses to the chosen sensor.
        /// </summary>
        private void lanSetButton_Click(object sender, EventArgs e)
        {
            IPAddress ipAddress = getAddress(ipTextBox);
            IPAddress subnetMask = getAddress(subnetMaskTextBox);
            IPAddress defaultGateway = getAddress(gatewayTextBox);
            if (ipAddress == null || subnetMask == null || defaultGateway == null)
            {
                MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                return;
            }
            lanSendMethod(1, ipAddress, subnetMask, defaultGateway);
        }

        /// <summary>
        /// 「設定読込」: reads the sensor's LAN settings back into the text boxes.
        /// </summary>
        private void checkButton_Click(object sender, EventArgs e)
        {
            lanSendMethod(0, IPAddress.Any, IPAddress.Any, IPAddress.Any);
        }

        private void lanSendMethod(byte setGet, IPAddress ipAddress, IPAddress subnetMask, IPAddress defaultGateway)
        {
            if (sensorComboBox.SelectedIndex < 0)
            {
                MessageBox.Show(StringClass.NOIPENTRYMESSAGE);
                return;
            }
            setButtonBool(false);
            lanSetBar.Value = 0;
            messageTextBox.Text = StringClass.SENDSETDATAMESSAGE;
            lanSetBackgroundWorker.RunWorkerAsync(new object[] { setGet, sensorArrayList[sensorComboBox.SelectedIndex], ipAddress, subnetMask, defaultGateway });
        }

        /// <summary>
        /// a.b.c.d, each 0..255 (null otherwise)
        /// </summary>
        private static IPAddress getAddress(TextBox inTextBox)
        {
            IPAddress address;
            if (inTextBox.Text.Split('.').Length != 4 || !IPAddress.TryParse(inTextBox.Text, out address))
            {
                return null;
            }
            return address;
        }

        /// <summary>
        /// 送信と応答待ち: up to 3 sends, each waited for about 5 s (ReceiveFlag polled every
        /// 100 ms, as the emissivity table write does).
        /// </summary>
        private void lanSetBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] work = (object[])e.Argument;
            SensorDataClass sensorDataC = (SensorDataClass)work[1];
            CommandClass commandClass = CommandClass.Instance;
            bool resFlag = false;
            for (int retryCount = 0; retryCount < 3 && !resFlag; retryCount++)
            {
                commandClass.ReceiveFlag[CommandClass.LANSETCOMMAND] = false;
                commandClass.SendIPAddress = sensorDataC.SensorIP;
                commandClass.setGetLanSetCommand((byte)work[0], (byte)sensorDataC.SensorNo, (IPAddress)work[2], (IPAddress)work[3], (IPAddress)work[4]);
                commandClass.lanSetSendMethod(0);
                for (int timeOut = 0; timeOut <= 50 && !resFlag; timeOut++)
                {
                    Thread.Sleep(100);
                    resFlag = commandClass.ReceiveFlag[CommandClass.LANSETCOMMAND];
                }
            }
            commandClass.ReceiveFlag[CommandClass.LANSETCOMMAND] = false;
            e.Result = resFlag ? work[0] : null;
        }

        private void lanSetBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null)
            {
                messageTextBox.Text = StringClass.SENDERROR;
                lanSetBar.Value = 0;
            }
            else
            {
                byte[] lanSetData = CommandClass.Instance.LanSetData;
                ipTextBox.Text = new IPAddress(new byte[] { lanSetData[0], lanSetData[1], lanSetData[2], lanSetData[3] }).ToString();
                subnetMaskTextBox.Text = new IPAddress(new byte[] { lanSetData[4], lanSetData[5], lanSetData[6], lanSetData[7] }).ToString();
                gatewayTextBox.Text = new IPAddress(new byte[] { lanSetData[8], lanSetData[9], lanSetData[10], lanSetData[11] }).ToString();
                // A write is taken when the sensor restarts.
                messageTextBox.Text = ((byte)e.Result == 1) ? StringClass.LANSETMESSAGE : StringClass.OKMESSAGE;
                lanSetBar.Value = 100;
            }
            setButtonBool(true);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// ボタンを有効化、無効化 (both stay disabled while the worker runs)
        /// </summary>
        private void setButtonBool(bool inBool)
        {
            lanSetButton.Enabled = inBool;
            checkButton.Enabled = inBool;
            cancelButton.Enabled = inBool;
            // Hiding the control box removes the close button while a reply is awaited.
            ControlBox = inBool;
        }
    }
}
