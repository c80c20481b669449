using System;
using System.Windows.Forms;

namespace TP_L {
    /// <summary>
    /// セルフリセット（WDTリセット解除）送信状況表示画面
    /// One row per entry of the sensor list: sensor, state and time left until the next send.
    /// mainForm's self-reset timer rewrites the rows while show_flg is 1 and keeps column 0, so
    /// the sensor text is written here.
    /// </summary>
    public partial class selfresetTimerDraw : Form {

        /// <summary>
        /// 表示中:1 非表示:0
        /// </summary>
        public int show_flg = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sensorCount">センサ数</param>
        public selfresetTimerDraw(int sensorCount) {
            InitializeComponent();
            this.Icon = Properties.Resources.IRIcon;
            SensorConuntChange(sensorCount);
        }

        /// <summary>
        /// センサ数に合わせて行を増減する
        /// Called on every tick of mainForm's self-reset timer, shown or not, also after the
        /// window was closed, so it does nothing on a disposed form. Existing rows are kept; rows
        /// are added or removed at the end.
        /// </summary>
        public void SensorConuntChange(int sensorCount) {
            if (IsDisposed) {
                return;
            }
            while (listView1.Items.Count < sensorCount) {
                // Row i is entry i of the sensor list, numbered from 1.
                string[] list = { StringClass.SENSOR + (listView1.Items.Count + 1).ToString(), "", "" };
                listView1.Items.Add(new ListViewItem(list));
            }
            while (listView1.Items.Count > sensorCount && listView1.Items.Count > 0) {
                listView1.Items.RemoveAt(listView1.Items.Count - 1);
            }
        }

        private void selfresetTimerDraw_Shown(object sender, EventArgs e) {
            show_flg = 1;
        }

        private void selfresetTimerDraw_FormClosed(object sender, FormClosedEventArgs e) {
            show_flg = 0;
        }
    }
}
