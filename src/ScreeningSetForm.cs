using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// スクリーニング設定画面 (tpuFlag 2 の自動補正): reads and sets a sensor's screening parameters
    /// (moving-average frequency, warning and standard values, algorithm, frame output frequency);
    /// a write puts the sensor in screening mode. One instance lives as long as mainForm;
    /// CommandClass enables its buttons again after each reply or time-out (WorkScreeningsetF), and
    /// mainForm sends no WDT command while ScreeningOKButton is disabled.
    /// </summary>
    public partial class ScreeningSetForm : Form
    {
        private ArrayList sensorArrayList;
        private ImageList alarmImageList;
        /// <summary>OK: the dialog closes once the sensor has taken the settings</summary>
        private bool closeFlag;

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

        public ScreeningSetForm()
        {
            InitializeComponent();
            stringSetMethod();
        }

        public void stringSetMethod()
        {
            Text = StringClass.SC_CAPTION;
            sensorNoGroupBox.Text = StringClass.SC_SETGROUPBOX;
            readButton.Text = StringClass.SC_READBUTTON;
            sensorImageLabel.Text = StringClass.SC_SENSERIMAGELABEL;
            screeningGroupBox.Text = StringClass.SC_SCREENINGGROUP;
            standardLabel.Text = StringClass.SC_STANDARDVAL_LABEL;
            standardUnitLabel.Text = StringClass.SC_STAN_VALUEL_UNIT;
            warningLabel.Text = StringClass.SC_ALARMVAL_LABEL;
            warningUnitLabel.Text = StringClass.SC_WANING_VALUEL_UNIT;
            averageLabel.Text = StringClass.SC_AVE_FREQUENCY_LABEL;
            algorithmGroupBox.Text = StringClass.SC_ALGORITHMGROUP;
            averageRadioButton.Text = StringClass.SC_ALGORITHMAVERAGE;
            medianRadioButton.Text = StringClass.SC_ALGORITHMMEDIAM;
            aveMedianRadioButton.Text = StringClass.SC_ALGORITHMAVE_MEDIAM;
            frameOutGroupBox.Text = StringClass.SC_FRAMEOUTGROUP;
            frequencyLabel.Text = StringClass.SC_FREQUENCYLABEL;
            ScreeningOKButton.Text = StringClass.SC_OKBUTTON;
            setButton.Text = StringClass.SC_SETBUTTON;
            cancelButton.Text = StringClass.SC_CANCELBUTTON;
        }

        /// <summary>
        /// 「スクリーニング設定」ロード処理: the instance is reused, so the list, the unit ranges and
        /// the buttons are set up again on every show.
        /// </summary>
        private void ScreeningSetForm_Load(object sender, EventArgs e)
        {
            messageTextBox.Text = "";
            screeningSetBar.Value = 0;
            setButtonBool(true);
            AlarmSetForm.setUnitLimits(standardUpDown);
            AlarmSetForm.setUnitLimits(warningUpDown);
            averageUpDown.Minimum = ConstClass.SCREENING_AVE_MIN;
            averageUpDown.Maximum = ConstClass.SCREENING_AVE_MAX;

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
            sensorPictureBox.Image = AlarmSetForm.statusImage(alarmImageList, (SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]);
        }

        /// <summary>
        /// 「OK」: writes the settings and closes once the sensor has taken them.
        /// </summary>
        private void ScreeningOKButton_Click(object sender, EventArgs e)
        {
            screeningWriteMethod(true);
        }

        /// <summary>
        /// 「適用」: writes the settings.
        /// </summary>
        private void setButton_Click(object sender, EventArgs e)
        {
            screeningWriteMethod(false);
        }

        private void screeningWriteMethod(bool inCloseFlag)
        {
            // A sensor in alarm mode changes to screening mode.
            if (((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).sc_ONOFFflg == 0)
            {
                if (MessageBox.Show(null, StringClass.ALARM_SCCHANGE_MSG, Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
            }
            closeFlag = inCloseFlag;
            screeningSendMethod(1);
        }

        /// <summary>
        /// 「設定読込」
        /// </summary>
        private void readButton_Click(object sender, EventArgs e)
        {
            closeFlag = false;
            screeningSendMethod(0);
        }

        /// <summary>
        /// スクリーニングパラメータの送信 (setGet 1 write, 0 read)
        /// </summary>
        private void screeningSendMethod(byte setGet)
        {
            SensorDataClass sensorDataC = (SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex];
            byte algorithm = 0;
            if (medianRadioButton.Checked)
            {
                algorithm = 1;
            }
            else if (aveMedianRadioButton.Checked)
            {
                algorithm = 2;
            }
            setButtonBool(false);
            // The address first, then the frame, then the send, on the shared instance.
            CommandClass command = CommandClass.Instance;
            command.SendIPAddress = sensorDataC.SensorIP;
            command.setGetScreeningParameterCommand(setGet, (byte)sensorDataC.SensorNo, (byte)averageUpDown.Value,
                AlarmSetForm.toCelsius(warningUpDown.Value), AlarmSetForm.toCelsius(standardUpDown.Value), algorithm, (byte)frequencyUpDown.Value);
            command.ScreeningParameterSendMethod();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// ボタンを有効化、無効化 (CommandClass calls it from other threads). A closed dialog has no
        /// handle to marshal to, and mainForm reads ScreeningOKButton.Enabled even then, so the
        /// state is set at once.
        /// </summary>
        public void setButtonBool(bool inBool)
        {
            MethodInvoker threadLogic = delegate
            {
                ScreeningOKButton.Enabled = inBool;
                setButton.Enabled = inBool;
                readButton.Enabled = inBool;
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
        /// 受信イベント時のメッセージ表示処理
        /// "status[,frequency,warning (°C),standard (°C),algorithm,frame output frequency]"
        /// </summary>
        public void exyMessage(object sender, ReceiveEventArgs e)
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
                    screeningSetBar.Value = 0;
                }
                if (dataSplitColumn.Length == 6)
                {
                    averageUpDown.Value = Convert.ToDecimal(dataSplitColumn[1]);
                    warningUpDown.Value = AlarmSetForm.toScale(double.Parse(dataSplitColumn[2], CultureInfo.InvariantCulture));
                    standardUpDown.Value = AlarmSetForm.toScale(double.Parse(dataSplitColumn[3], CultureInfo.InvariantCulture));
                    switch (dataSplitColumn[4])
                    {
                        case "1":
                            medianRadioButton.Checked = true;
                            break;
                        case "2":
                            aveMedianRadioButton.Checked = true;
                            break;
                        default:
                            averageRadioButton.Checked = true;
                            break;
                    }
                    frequencyUpDown.Value = Convert.ToDecimal(dataSplitColumn[5]);
                    if (closeFlag)
                    {
                        closeFlag = false;
                        Close();
                    }
                }
            };
            ControlUtilClass.SafelyOperated(this, threadLogic);
        }
    }
}
