/*
 * A dialog lists each sensor with a checkbox that shows and edits its PixelEqFlag. The constructor
 * fills the list and checks items whose flag is already set. The ItemChecked handler is attached
 * only in Load, so the initial checks trigger no handler calls. After that, each user toggle sets
 * the flag, calls setPixelEq when checking, and shows a message.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace TP_L {
    public partial class PixelEqForm : Form {
        private ArrayList sensorList;

        /**
         * コンストラクタ
         */
        public PixelEqForm(ArrayList inSensorList) {
            InitializeComponent();
            initializePixelEqForm(inSensorList);
        }

        private void initializePixelEqForm(ArrayList inSensorList) {
            stringSetMethod();
            sensorList = inSensorList;

            for (int i = 0; i < sensorList.Count; i++) {
                sensorListBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)sensorList[i]).SensorNo + 1).ToString());
                // List item i maps to sensorList index i, which the handler relies on through
                // e.Item.Index.
                sensorListBox.Items[i].Checked = ((SensorDataClass)sensorList[i]).PixelEqFlag;
            }
        }

        private void stringSetMethod() {
            Text = StringClass.PIXELEQFORM;
            explanatoryLabel.Text = StringClass.EXPLANETORYNOTE;
        }

        //リストにチェックが入った時と外れた時に発動
        private void sensorListBox_ItemChecked(object sender, ItemCheckedEventArgs e) {
            if (e.Item.Checked == true) {
                ((SensorDataClass)sensorList[e.Item.Index]).setPixelEq();
                ((SensorDataClass)sensorList[e.Item.Index]).PixelEqFlag = true;

                MessageBox.Show(StringClass.PIXELEQ_ON, StringClass.PIXELEQFORM, MessageBoxButtons.OK);
            }
            else {
                ((SensorDataClass)sensorList[e.Item.Index]).PixelEqFlag = false;

                MessageBox.Show(StringClass.PIXELEQ_OFF, StringClass.PIXELEQFORM, MessageBoxButtons.OK);
            }
        }

        /**
         * フォーム起動時に実行
         */
        private void PixelEqForm_Load(object sender, EventArgs e) {
            sensorListBox.ItemChecked += new ItemCheckedEventHandler(sensorListBox_ItemChecked);
        }
    }
}
