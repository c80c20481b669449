using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace TP_L {
    /// <summary>
    /// コマンド設定画面（エンジニアリング用）
    /// Builds the list of command frames that the engineering window sends as they are. Each frame
    /// has CommandClass's layout: HEADER1, HEADER2, command code, sensor no, sub, 0, then the data
    /// from CommandClass.PAYLOAD on, zero-padded to FRAMESIZE (longer when the data needs it, as
    /// the table write is). It is built while mainForm's fields are initialised, before the string
    /// table is filled, so its texts are fixed here.
    /// </summary>
    public partial class CommandSetForm : Form {

        private byte toSensorNo = 0;
        private ArrayList workList = new ArrayList();
        /// <summary>
        /// 画面を開いた時のリスト（キャンセルで戻す）
        /// </summary>
        private ArrayList openList = new ArrayList();

        /// <summary>
        /// 送信先センサ番号 (wire number, 0-based)
        /// </summary>
        public byte ToSensorNo {
            set { toSensorNo = value; }
        }

        /// <summary>
        /// 作成したコマンド (byte[] frames); never null
        /// </summary>
        public ArrayList WorkList {
            get { return workList; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CommandSetForm() {
            InitializeComponent();
            this.Icon = Properties.Resources.IRIcon;
        }

        /// <summary>
        /// ロード処理
        /// The one instance is reused, so the target sensor and the list are shown afresh.
        /// </summary>
        private void CommandSetForm_Load(object sender, EventArgs e) {
            sensorNoLabel.Text = "送信先センサ : " + (toSensorNo + 1).ToString();
            openList = (ArrayList)workList.Clone();
            commandListBox.Items.Clear();
            for (int i = 0; i < workList.Count; i++) {
                commandListBox.Items.Add(frameText((byte[])workList[i]));
            }
        }

        /// <summary>
        /// 表示用の16進文字列（末尾の0埋めを除く）
        /// </summary>
        private static string frameText(byte[] frame) {
            int length = frame.Length;
            while (length > CommandClass.PAYLOAD && frame[length - 1] == 0) {
                length--;
            }
            return BitConverter.ToString(frame, 0, length).Replace('-', ' ');
        }

        /// <summary>
        /// 「追加」ボタン：入力からコマンドを作成してリストに加える
        /// </summary>
        private void addButton_Click(object sender, EventArgs e) {
            string[] dataStr = dataTextBox.Text.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] data = new byte[dataStr.Length];
            try {
                for (int i = 0; i < dataStr.Length; i++) {
                    data[i] = byte.Parse(dataStr[i], NumberStyles.HexNumber);
                }
            } catch (Exception) {
                MessageBox.Show(this, "データは16進数(00～FF)を空白で区切って入力してください。", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            byte[] frame = new byte[Math.Max(CommandClass.FRAMESIZE, CommandClass.PAYLOAD + data.Length)];
            frame[0] = CommandClass.HEADER1;
            frame[1] = CommandClass.HEADER2;
            frame[2] = (byte)commandUpDown.Value;
            frame[3] = toSensorNo;
            frame[4] = (byte)subUpDown.Value;
            Array.Copy(data, 0, frame, CommandClass.PAYLOAD, data.Length);

            workList.Add(frame);
            commandListBox.Items.Add(frameText(frame));
        }

        /// <summary>
        /// 「削除」ボタン：選択したコマンドを除く
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e) {
            int index = commandListBox.SelectedIndex;
            if (index >= 0) {
                workList.RemoveAt(index);
                commandListBox.Items.RemoveAt(index);
            }
        }

        /// <summary>
        /// 「全削除」ボタン
        /// </summary>
        private void clearButton_Click(object sender, EventArgs e) {
            workList.Clear();
            commandListBox.Items.Clear();
        }

        /// <summary>
        /// 閉じる時の処理：OK 以外（キャンセル、×）は開いた時のリストに戻す
        /// </summary>
        private void CommandSetForm_FormClosed(object sender, FormClosedEventArgs e) {
            if (DialogResult != DialogResult.OK) {
                workList = openList;
            }
        }
    }
}
