/*
 * A dialog that reads or writes the alarm judgment count of one sensor, chosen from a list the
 * caller supplies. The caller must assign SensorArrayList before the form loads, because Load
 * fills the combo box from that list and selects its first entry. The Apply and check buttons
 * build the same command through the shared CommandClass instance and send it; they differ only in
 * the in/out flag. exyMessage takes a ReceiveEventArgs and shows the reply on the form.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace TP_L {
    /// <summary>
    /// 警報判定回数格納処理クラス
    /// </summary>
    public partial class SetSamplingCountForm : Form {

        /// <summary>
        /// センサデータ格納リスト変更
        /// </summary>
        private ArrayList sensorArrayList;
        /// <summary>
        /// Write-only property; Load and both click handlers dereference the list, so it must be
        /// set before the form is shown.
        /// </summary>
        public ArrayList SensorArrayList {
            set { sensorArrayList = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetSamplingCountForm() {
            InitializeComponent();
            stringSetMethod();
        }

        /// <summary>
        /// 事業所に応じて、文言を変更するメソッド
        /// </summary>
        public void stringSetMethod() {
        }

        /// <summary>
        /// 「適用」ボタンをクリックしたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void countSetButton_Click(object sender, EventArgs e) {
            byte countSendData = 0;
            // Combo index equals list index, so this needs a selection; Load selects index 0 when
            // the list is non-empty.
            byte sensorNo = (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo;
            CommandClass command = CommandClass.Instance;
            // Flag 1 here and 0 in checkButton_Click is the only difference between the two
            // requests.
            byte inoutFlag = 1;

            // The up-down limits Value to 1..4, so the byte cast keeps the number unchanged, e.g.
            // 3 becomes 3.
            countSendData = (byte)samplingCountUpDown.Value;
            //フォーム上の「適用」を押せないように
            setButtonBool(false);
            //送信先のIPの設定
            command.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;
            //電文作成、送信処理
            command.setGetAlarmSamplingCountCommand(inoutFlag, sensorNo, countSendData);
            // SendIPAddress lives on the shared instance, so it is set before the command is built
            // and sent.
            command.samplingCountSendMethod();
            
        }

        /// <summary>
        /// 「キャンセル」ボタンをクリックしたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelButton_Click(object sender, EventArgs e) {
            //自分自身を閉じる
            this.Close();
        }

        /// <summary>
        /// フォーム上のボタンを押せないようにする処理
        /// </summary>
        /// <param name="inBool"></param>
        public void setButtonBool(bool inBool) {
            MethodInvoker threadLogic = delegate() {
                countSetButton.Enabled= inBool;
                // Clearing ControlBox removes the title-bar close box, so the form cannot be
                // closed from there while the buttons are disabled.
                ControlBox = inBool;
            };
            // Uses the same ControlUtilClass.SafelyOperated wrapping that exyMessage applies to
            // its display updates.
            ControlUtilClass.SafelyOperated(this, threadLogic);
        }

        /// <summary>
        /// 「警報判定回数設定」ロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetSamplingCountForm_Load(object sender, EventArgs e) {

            messageTextBox.Text = "";

            sensorComboBox.Items.Clear();
            for (int i = 0; i < sensorArrayList.Count; i++) {
                // Shown numbers are SensorNo + 1, e.g. SensorNo 0 appears as the SENSOR prefix
                // followed by 1.
                sensorComboBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)sensorArrayList[i]).SensorNo + 1).ToString());
            }
            if (sensorArrayList.Count != 0) {//取得したセンサ情報がすべて表示されている
                sensorComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 受信イベント時のメッセージ表示処理
        /// </summary>
        public void exyMessage(object sender, ReceiveEventArgs e) {

            // Skips display updates once the form has started disposing.
            if (Disposing) {
                return;
            }

            MethodInvoker threadLogic =
                delegate() {
                    // A reply such as "text,3" shows "text" and sets the up-down to 3; a
                    // single-field reply only shows its text.
                    string[] dataSplitColumn = e.eventData.Split(',');
                    messageTextBox.Text = dataSplitColumn[0];
                    // The progress bar goes back to empty only for the send-error text.
                    if (dataSplitColumn[0] == StringClass.SENDERROR) {
                        samplingCountSetBar.Value = 0;
                    }

                    //情報の表示
                    if (dataSplitColumn.Length == 2) {
                        samplingCountUpDown.Value = Convert.ToDecimal(dataSplitColumn[1]);
                    }
                };
            ControlUtilClass.SafelyOperated(this, threadLogic);
        }

        /// <summary>
        /// 「設定確認」ボタンをクリックしたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkButton_Click(object sender, EventArgs e) {
            byte countSendData = 0;
            byte sensorNo = (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo;
            byte inoutFlag = 0;

            countSendData = (byte)samplingCountUpDown.Value;
            //フォーム上の「確認」を押せないように
            setButtonBool(false);
            CommandClass command = CommandClass.Instance;
            //送信先のIPの設定
            command.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;
            //電文作成、送信処理
            command.setGetAlarmSamplingCountCommand(inoutFlag, sensorNo, countSendData);
            command.samplingCountSendMethod();
        }

      }
    }
