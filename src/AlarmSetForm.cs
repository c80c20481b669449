using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// 警報設定画面: reads and sets a sensor's alarm (alarm temperature, alarm area and mask), and
    /// starts the fetch of its stored alarm image, which mainForm drives line by line
    /// (commandC_alarmImageDataReceiveEvent) and ends by showing ImageCheckForm and closing this
    /// dialog. One instance lives as long as mainForm; CommandClass enables its buttons again after
    /// each reply or time-out (WorkAlarmSetF), and mainForm sends no WDT command while
    /// alarmOkButton is disabled.
    /// </summary>
    public partial class AlarmSetForm : Form
    {
        private ArrayList sensorArrayList;
        private ImageList alarmImageList;
        /// <summary>
        /// 警報エリア / マスクエリア: start X, start Y, end X, end Y; the up-downs show the one the
        /// area radio buttons choose (shownArea)
        /// </summary>
        private decimal[] alarmArea = { 0, 0, ConstClass.XSIZE - 1, ConstClass.YSIZE - 1 };
        private decimal[] maskArea = { 0, 0, 0, 0 };
        private decimal[] shownArea;

        /// <summary>
        /// Must be set before the form loads, since Load reads it.
        /// </summary>
        public ArrayList SensorArrayList
        {
            set { sensorArrayList = value; }
        }

        /// <summary>
        /// センサタブの状態アイコン (0 normal, 1..4 the alarm statuses), shown for the chosen sensor
        /// </summary>
        public ImageList AlarmImageList
        {
            set { alarmImageList = value; }
        }

        public AlarmSetForm()
        {
            shownArea = alarmArea;
            InitializeComponent();
            stringSetMethod();
        }

        public void stringSetMethod()
        {
            Text = StringClass.ALARMFORM;
            sensorNoGroupBox.Text = StringClass.SETGROUPBOX;
            checkButton.Text = StringClass.ALARMREADBUTTON;
            sensorImageLabel.Text = StringClass.SENSORIMAGELABEL;
            alarmValueGroupBox.Text = StringClass.ALARMVALUEGROUP;
            unitLabel.Text = StringClass.RANGEUNIT;
            alarmAreaGroupBox.Text = StringClass.ALARMAREAGROUP;
            alarmAreaRadioButton.Text = StringClass.ALARMAREABUTTON;
            maskAreaRadioButton.Text = StringClass.MASKAREABUTTON;
            maskCheckBox.Text = StringClass.MASKSWITCH;
            startLabel.Text = StringClass.STARTLABEL;
            endLabel.Text = StringClass.ENDLABEL;
            alarmImageGroupBox.Text = StringClass.ALARMIMAGEGROUP;
            imageCheckButton.Text = StringClass.ALARMIMAGECHECKBUTTON;
            alarmOkButton.Text = StringClass.ALARMSETBUTTON;
            cancelButton.Text = StringClass.ALARMCANCELBUTTON;
        }

        /// <summary>
        /// 「警報設定」ロード処理: the instance is reused, so the list, the unit range and the
        /// buttons are set up again on every show.
        /// </summary>
        private void AlarmSetForm_Load(object sender, EventArgs e)
        {
            messageTextBox.Text = "";
            alarmSetBar.Value = 0;
            setButtunBool(true);
            setUnitLimits(alarmValueUpDown);

            sensorComboBox.Items.Clear();
            for (int i = 0; i < sensorArrayList.Count; i++)
            {
                // Sensors are listed one-based; the combo index is the list index.
                sensorComboBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)sensorArrayList[i]).SensorNo + 1).ToString());
            }
            if (sensorArrayList.Count != 0)
            {
                sensorComboBox.SelectedIndex = 0;
            }
        }

        private void sensorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            sensorPictureBox.Image = statusImage(alarmImageList, (SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]);
        }

        /// <summary>
        /// The icon the sensor's tab shows for its alarm status (the blink frame aside)
        /// </summary>
        internal static System.Drawing.Image statusImage(ImageList inImageList, SensorDataClass inSensorDataC)
        {
            int imageIndex = inSensorDataC.AlarmStatus;
            if (imageIndex < 0 || imageIndex > 4)
            {
                imageIndex = 4;
            }
            return inImageList.Images[imageIndex];
        }

        /// <summary>
        /// The limits of a temperature input in the unit shown (StringClass.selectedTemperatureScale)
        /// </summary>
        internal static void setUnitLimits(NumericUpDown inUpDown)
        {
            switch (StringClass.selectedTemperatureScale)
            {
                case 1: //華氏
                    inUpDown.Minimum = (decimal)ConstClass.FAHERNHEIT_MIN;
                    inUpDown.Maximum = (decimal)ConstClass.FAHERNHEIT_MAX;
                    break;
                case 2: //ケルビン
                    inUpDown.Minimum = (decimal)ConstClass.KELVIN_MIN;
                    inUpDown.Maximum = (decimal)ConstClass.KELVIN_MAX;
                    break;
                default: //摂氏
                    inUpDown.Minimum = (decimal)ConstClass.CELSIUS_MIN;
                    inUpDown.Maximum = (decimal)ConstClass.CELSIUS_MAX;
                    break;
            }
        }

        /// <summary>
        /// 「適用」: writes the alarm settings, then the mask (one exchange; CommandClass enables the
        /// buttons again when it ends). A sensor in screening mode changes to alarm mode.
        /// </summary>
        private void alarmOkButton_Click(object sender, EventArgs e)
        {
            SensorDataClass sensorDataC = (SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex];
            if (sensorDataC.sc_ONOFFflg == 1)
            {
                if (MessageBox.Show(null, StringClass.SC_ALARMCHANGE_MSG, Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
            }
            alarmSendMethod(1, sensorDataC);
        }

        /// <summary>
        /// 「設定読込」: reads the alarm settings and the mask back (alarmGetData, maskDataSet).
        /// </summary>
        private void checkButton_Click(object sender, EventArgs e)
        {
            alarmSendMethod(0, (SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]);
        }

        /// <summary>
        /// 警報設定・マスク設定の送信 (setGet 1 write, 0 read)
        /// </summary>
        private void alarmSendMethod(byte setGet, SensorDataClass sensorDataC)
        {
            byte sensorNo = (byte)sensorDataC.SensorNo;
            storeArea();
            setButtunBool(false);
            // The address first, then the frames, then the send, on the shared instance.
            CommandClass command = CommandClass.Instance;
            command.SendIPAddress = sensorDataC.SensorIP;
            command.setGetAlarmCommand(setGet, sensorNo, toCelsius(alarmValueUpDown.Value),
                (byte)alarmArea[0], (byte)alarmArea[1], (byte)alarmArea[2], (byte)alarmArea[3]);
            command.setGetAlarmExtensionCommand(setGet, sensorNo, (byte)(maskCheckBox.Checked ? 1 : 0),
                (byte)maskArea[0], (byte)maskArea[1], (byte)maskArea[2], (byte)maskArea[3]);
            command.alarmSetSendMethod();
        }

        /// <summary>
        /// 「画像確認」: stops the sensor's image stream and asks for line 0 of its stored alarm image;
        /// mainForm asks for the following lines as each one arrives, shows the progress here and
        /// ends the fetch (NAK: no image; line 48: ImageCheckForm, and this dialog closes). The
        /// dialog cannot be closed meanwhile.
        /// </summary>
        private void imageCheckButton_Click(object sender, EventArgs e)
        {
            SensorDataClass sensorDataC = (SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex];
            byte sensorNo = (byte)sensorDataC.SensorNo;
            CommandClass command = CommandClass.Instance;
            setButtunBool(false);
            alarmSetBar.Value = 0;
            if (command.SerialFlag)
            {
                // mainForm starts the polling timer again only if it was running.
                sensorDataC.FrameDataRequestTimerStatus = sensorDataC.FrameDataRequestTimer.Enabled;
                sensorDataC.FrameDataRequestTimer.Enabled = false;
            }
            else
            {
                command.SendIPAddress = sensorDataC.SensorIP;
                command.dataRequestEnableDisableCommand(false, sensorNo);
                command.dataRequestSendMethod();
                command.dataRequestSendMethod();
                command.dataRequestSendMethod();
            }
            command.SendIPAddress = sensorDataC.SensorIP;
            command.getCaptureVDataRequestCommand(sensorNo, 0, false);
            command.alarmSendMethod();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 警報エリア/マスクエリアの切り替え: keeps what the up-downs show, then shows the other area.
        /// </summary>
        private void areaRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                storeArea();
                showArea();
            }
        }

        private void storeArea()
        {
            shownArea[0] = startXUpDown.Value;
            shownArea[1] = startYUpDown.Value;
            shownArea[2] = endXUpDown.Value;
            shownArea[3] = endYUpDown.Value;
        }

        private void showArea()
        {
            shownArea = alarmAreaRadioButton.Checked ? alarmArea : maskArea;
            startXUpDown.Value = shownArea[0];
            startYUpDown.Value = shownArea[1];
            endXUpDown.Value = shownArea[2];
            endYUpDown.Value = shownArea[3];
        }

        /// <summary>
        /// ボタンを有効化、無効化 (mainForm and CommandClass call it from other threads). A closed
        /// dialog has no handle to marshal to, and mainForm reads alarmOkButton.Enabled even then,
        /// so the state is set at once.
        /// </summary>
        public void setButtunBool(bool inBool)
        {
            MethodInvoker threadLogic = delegate
            {
                alarmOkButton.Enabled = inBool;
                checkButton.Enabled = inBool;
                imageCheckButton.Enabled = inBool;
                cancelButton.Enabled = inBool;
                // Hiding the control box removes the close button while a reply is awaited.
                ControlBox = inBool;
            };
            if (!IsHandleCreated)
            {
                threadLogic();
                return;
            }
            ControlUtilClass.SafelyOperated(this, threadLogic);
        }

        /// <summary>
        /// 保存画像取得の進捗 (0..100, from the receive thread)
        /// </summary>
        public void setProgressBar(int percent)
        {
            MethodInvoker threadLogic = delegate
            {
                alarmSetBar.Value = percent;
            };
            ControlUtilClass.SafelyOperated(this, threadLogic);
        }

        /// <summary>
        /// 受信イベント時のメッセージ表示処理 (the end of an exchange: OK, NG or SENDERROR)
        /// </summary>
        public void alarmMessage(object sender, ReceiveEventArgs e)
        {
            if (Disposing)
            {
                return;
            }
            MethodInvoker threadLogic = delegate
            {
                string[] dataSplitColumn = e.eventData.Split(',');
                messageTextBox.Text = dataSplitColumn[0];
                if (dataSplitColumn[0] == StringClass.SENDERROR)
                {
                    alarmSetBar.Value = 0;
                }
            };
            ControlUtilClass.SafelyOperated(this, threadLogic);
        }

        /// <summary>
        /// 警報設定値の表示 "OK,temperature (°C),start X,start Y,end X,end Y"
        /// </summary>
        public void alarmGetData(object sender, ReceiveEventArgs e)
        {
            if (Disposing)
            {
                return;
            }
            MethodInvoker threadLogic = delegate
            {
                string[] dataSplitColumn = e.eventData.Split(',');
                if (dataSplitColumn.Length == 6)
                {
                    alarmValueUpDown.Value = toScale(double.Parse(dataSplitColumn[1], CultureInfo.InvariantCulture));
                    storeArea();
                    for (int i = 0; i < 4; i++)
                    {
                        alarmArea[i] = Convert.ToDecimal(dataSplitColumn[i + 2]);
                    }
                    showArea();
                }
            };
            ControlUtilClass.SafelyOperated(this, threadLogic);
        }

        /// <summary>
        /// マスク設定値の表示 "OK,on,start X,start Y,end X,end Y"
        /// </summary>
        public void maskDataSet(object sender, ReceiveEventArgs e)
        {
            if (Disposing)
            {
                return;
            }
            MethodInvoker threadLogic = delegate
            {
                string[] dataSplitColumn = e.eventData.Split(',');
                if (dataSplitColumn.Length == 6)
                {
                    maskCheckBox.Checked = dataSplitColumn[1] == "1";
                    storeArea();
                    for (int i = 0; i < 4; i++)
                    {
                        maskArea[i] = Convert.ToDecimal(dataSplitColumn[i + 2]);
                    }
                    showArea();
                }
            };
            ControlUtilClass.SafelyOperated(this, threadLogic);
        }

        /// <summary>
        /// °C → the unit shown (StringClass.selectedTemperatureScale)
        /// </summary>
        internal static decimal toScale(double celsius)
        {
            switch (StringClass.selectedTemperatureScale)
            {
                case 1: //華氏
                    return (decimal)Math.Round(celsius * 1.8 + 32, 1);
                case 2: //ケルビン
                    return (decimal)Math.Round(celsius + 273.15, 1);
                default: //摂氏
                    return (decimal)celsius;
            }
        }

        /// <summary>
        /// the unit shown → °C
        /// </summary>
        internal static double toCelsius(decimal value)
        {
            switch (StringClass.selectedTemperatureScale)
            {
                case 1: //華氏
                    return ((double)value - 32) / 1.8;
                case 2: //ケルビン
                    return (double)value - 273.15;
                default: //摂氏
                    return (double)value;
            }
        }
    }
}
