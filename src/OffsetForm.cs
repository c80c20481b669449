/*
 * A dialog writes or reads a temperature offset for one selected sensor. Load fills the combo box
 * from SensorArrayList, which must be assigned before the form is shown. The set and check buttons
 * convert the entered value to Celsius for the chosen scale, disable the set button, and send a
 * command through CommandClass.Instance. The reply arrives in exyMessage. That method shows the
 * status text and, when a value comes back, writes it into the up-down box in the display scale.
 */
using System;
using System.Windows.Forms;

namespace TP_L {
    public partial class OffsetForm : Form {
        /// <summary>
        /// This field has only a setter. OffsetForm_Load reads its Count, so leaving it unassigned
        /// makes Load throw NullReferenceException.
        /// </summary>
        private System.Collections.ArrayList sensorArrayList;

        public System.Collections.ArrayList SensorArrayList {
            set {
                sensorArrayList = value;
            }
        }

        public OffsetForm() {
            InitializeComponent();
            stringSetMethod();
        }

        /// <summary>
        /// This replaces the designer's placeholder texts with the strings from StringClass; it
        /// runs once, from the constructor.
        /// </summary>
        public void stringSetMethod() {
            Text = StringClass.OFFSETFORM;
            offsetSetButton.Text = StringClass.OFFSETSETBUTTON;
            cancelButton.Text = StringClass.OFFSETCANCELBUTTON;
            unitLabel.Text = StringClass.RANGEUNIT;
            setRangeLabel.Text = StringClass.OFFSETSETRANGELABEL;
            sensorNoGroupBox.Text = StringClass.OFFSETSENSORNOGROUP;
            offsetSetGroupBox.Text = StringClass.OFFSETSETGROUP;
            checkButton.Text = StringClass.OFFSETCHECKBUTTON;
        }

        private void offsetSetButton_Click(object sender, EventArgs e) {
            // With an empty list, SelectedIndex is -1 and this indexing throws
            // ArgumentOutOfRangeException. When sc_ONOFFflg is 1, the user must confirm with OK
            // before anything is sent.
            if (((SensorDataClass)(sensorArrayList[sensorComboBox.SelectedIndex])).sc_ONOFFflg == 1) {
                if (MessageBox.Show(null, StringClass.SC_OFFSET_MSG, Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) {
                    return;
                }
            }

            double offsetQuantity = 0;
            byte sensorNo = (byte)((SensorDataClass)(sensorArrayList[sensorComboBox.SelectedIndex])).SensorNo;
            byte command = 0x01;  //0x01:OWnr 0x00:OwCl
            byte readCommand = 0x00;

            // Only scale 1 is converted, by dividing by 1.8 with no 32 shift, so an entered 9.0
            // sends 5.0. All other scales send the value as entered.
            switch (StringClass.selectedTemperatureScale) {
                case 0: //摂氏
                    offsetQuantity = (double)offsetUpDown.Value;
                    break;
                case 1: //華氏
                    offsetQuantity = Math.Round((((double)offsetUpDown.Value) / 1.8), 1);
                    break;
                case 2: //レ氏
                    offsetQuantity = (double)offsetUpDown.Value;
                    break;
                default: //摂氏
                    offsetQuantity = (double)offsetUpDown.Value;
                    break;
            }

            //値をセットするするとき、OWnrの送信を実行後、0.5秒おいてOwRdの
            //送信を行うのでボタンを無効にして送信できないようにする。
            setButtonBool(false);

            mainForm.Sc_Al_ruisekiSavePath = null;
            mainForm.Sc_AlruisekiSaveTime = DateTime.Now;

            CommandClass inCommandClass = CommandClass.Instance;
            // The target IP is set on the shared command object before the command is built and
            // sent, so the packet goes to the selected sensor.
            inCommandClass.SendIPAddress = ((SensorDataClass)(sensorArrayList[sensorComboBox.SelectedIndex])).SensorIP;
            inCommandClass.setGetMeasureTemperatureOffsetCommand(command, sensorNo, offsetQuantity, readCommand);
            inCommandClass.offsetSendMethod();
        }

        private void cancelButton_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// ボタンを有効化、無効化。(外部スレッドからの呼び出しに対応)
        /// </summary>
        /// <param name="inBool"></param>
        public void setButtonBool(bool inBool) {

            //ControlUtilClass実装対象。
            MethodInvoker m;

            // ControlBox false hides the title-bar buttons together with disabling the set button;
            // checkButton is not touched.
            m = delegate {
                offsetSetButton.Enabled = inBool;
                ControlBox = inBool;
            };

            ControlUtilClass.SafelyOperated(this, m);
        }

        /// <summary>
        /// ウィンドウロード時メソッド.
        /// 表示を初期化し、センサのコンボボックスに接続されているセンサを表示する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OffsetForm_Load(object sender, EventArgs e) {
            messageTextBox.Text = "";
            sensorComboBox.Items.Clear();
            // Items are labelled SensorNo + 1, so sensor 0 shows as SENSOR followed by 1. Combo
            // index i equals list index i, and both button handlers rely on that.
            for (int i = 0; i < sensorArrayList.Count; i++) {
                sensorComboBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)sensorArrayList[i]).SensorNo + 1).ToString());
            }

            // With an empty list nothing is selected and SelectedIndex stays -1.
            if (sensorArrayList.Count != 0) {
                sensorComboBox.SelectedIndex = 0;
            }
        }

        /**
		 * Offsetの返信を受けて、表示に反映するメソッド.
		 */
        public void exyMessage(System.Object sender, ReceiveEventArgs e) {
            //画面切替時に使用不可を回避。
            if (Disposing) {
                return;
            }

            // 安全な操作を行うためのラムダ
            MethodInvoker m = delegate {
                string[] tmpOffsetMessage;
                double temp = 0;

                // Element 0 of the comma-split reply is the status text. A second element, when
                // present, is an offset in Celsius; for example, 2.5 under scale 1 shows as 4.5.
                tmpOffsetMessage = e.eventData.Split(',');
                messageTextBox.Text = tmpOffsetMessage[0];   //SendMessage

                //通信にエラーが起こったらセットボタンに再送させるためにバーを戻す
                if (tmpOffsetMessage[0] == StringClass.SENDERROR) {
                    offsetSetBar.Value = 0;
                }

                //Offset設定時
                if (tmpOffsetMessage.Length == 2) {
                    temp = Convert.ToDouble(tmpOffsetMessage[1]);

                    switch (StringClass.selectedTemperatureScale) {
                        case 0: //摂氏
                            offsetUpDown.Value = (decimal)temp;
                            break;
                        case 1: //華氏
                            offsetUpDown.Value = (decimal)(Math.Round(1.8 * temp, 1));
                            break;
                        case 2: //レ氏
                            offsetUpDown.Value = (decimal)(Math.Round(temp, 1));
                            break;
                        default: //摂氏
                            offsetUpDown.Value = (decimal)temp;
                            break;
                    }
                }
            };

            ControlUtilClass.SafelyOperated(this, m);
        }

        /// <summary>
        /// センサのoffset値を確認するボタン.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkButton_Click(object sender, EventArgs e) {
            double offsetQuantity = 0;
            byte sensorNo = (byte)((SensorDataClass)(sensorArrayList[sensorComboBox.SelectedIndex])).SensorNo;
            // This follows the same path as offsetSetButton_Click, but uses command 0x00, asks for
            // no confirmation and leaves mainForm's save fields alone.
            byte command = 0x00;  //0x01:OWnr 0x00:OwCl
            byte readCommand = 0x00;

            switch (StringClass.selectedTemperatureScale) {
                case 0: //摂氏
                    offsetQuantity = (double)offsetUpDown.Value;
                    break;
                case 1: //華氏
                    offsetQuantity = Math.Round((((double)offsetUpDown.Value) / 1.8), 1);
                    break;
                case 2: //レ氏
                    offsetQuantity = (double)offsetUpDown.Value;
                    break;
                default: //摂氏
                    offsetQuantity = (double)offsetUpDown.Value;
                    break;
            }

            //値をセットするするとき、OWnrの送信を実行後、0.5秒おいてOwRdの
            //送信を行うのでボタンを無効にして送信できないようにする。
            setButtonBool(false);

            CommandClass inCommandClass = CommandClass.Instance;
            inCommandClass.SendIPAddress = ((SensorDataClass)(sensorArrayList[sensorComboBox.SelectedIndex])).SensorIP;
            inCommandClass.setGetMeasureTemperatureOffsetCommand(command, sensorNo, offsetQuantity, readCommand);
            inCommandClass.offsetSendMethod();
        }
    }
}
