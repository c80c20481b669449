/*
 * Edits per-sensor image-processing settings on the SensorDataClass objects in the list it is
 * given. The constructor fills the combo box with one entry per sensor and selects the first,
 * which raises SelectedIndexChanged and loads that sensor's values into the controls. The set
 * button writes the controls straight back into the selected sensor object, so the caller's list
 * sees the change at once; cancel only closes the form and keeps whatever was already set.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// 画像処理設定フォーム。センサごとにフレーム平均(平均回数)、平滑化、メディアン、画像反転を設定する。
    /// </summary>
    public partial class ImageProcessForm : Form
    {
        private ArrayList sensorList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ImageProcessForm(ArrayList inSensorList)
        {
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites the designer texts of controls
            // that must already exist.
            stringSetMethod();
            // Must be assigned before SelectedIndex is set below, since the change handler reads
            // sensorList.
            sensorList = inSensorList;
            // The combo index equals the sensor list index.
            for (int i = 0; i < sensorList.Count; i++)
            {
                // Shows the sensor number from 1, e.g. SensorNo 0 is listed as SENSOR + "1".
                sensorComboBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)sensorList[i]).SensorNo + 1).ToString());
            }
            // With an empty list nothing is selected and the controls keep their designer
            // defaults.
            if (sensorList.Count != 0)
            {
                sensorComboBox.SelectedIndex = 0;
            }
        }

        public void stringSetMethod()
        {
            this.Icon = Properties.Resources.IRIcon;
            this.Text = StringClass.IMAGEPROCESSFORM;
            imageProcessGroupBox.Text = StringClass.IMAGEPROCESSGROUP;
            movingAverageCheckBox.Text = StringClass.MOVINGAVERAGE;
            smoothCheckBox.Text = StringClass.SMOOTH;
            medianCheckBox.Text = StringClass.MEDIAN;
            rotGroupBox.Text = StringClass.ROTGROUP;
            upDownCheckBox.Text = StringClass.UPDOWN;
            leftRightCheckBox.Text = StringClass.LEFTRIGHT;
            setButton.Text = StringClass.IMAGEFORMSETBUTTON;
            cancelButton.Text = StringClass.IMAGEFORMCANCELBUTTON;
        }

        //選択したセンサの設定を表示
        private void sensorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SensorDataClass workSensorDataC = (SensorDataClass)sensorList[sensorComboBox.SelectedIndex];
            movingAverageCheckBox.Checked = workSensorDataC.FrameAveFlag;
            // NumericUpDown throws outside Minimum..Maximum, so a stored count of 1 shows as 2 and
            // 15 shows as 10.
            averageCountUpDown.Value = Math.Max(averageCountUpDown.Minimum, Math.Min(averageCountUpDown.Maximum, workSensorDataC.AverageCount));
            smoothCheckBox.Checked = workSensorDataC.SmoothFlag;
            medianCheckBox.Checked = workSensorDataC.MedianFlag;
            // RotNo 1 = 上下反転, 2 = 左右反転, 3 = 両方
            upDownCheckBox.Checked = (workSensorDataC.RotNo & 1) != 0;
            leftRightCheckBox.Checked = (workSensorDataC.RotNo & 2) != 0;
        }

        //選択したセンサに設定
        private void setButton_Click(object sender, EventArgs e)
        {
            SensorDataClass workSensorDataC = (SensorDataClass)sensorList[sensorComboBox.SelectedIndex];
            workSensorDataC.AverageCount = (int)averageCountUpDown.Value;
            workSensorDataC.FrameAveFlag = movingAverageCheckBox.Checked;
            workSensorDataC.SmoothFlag = smoothCheckBox.Checked;
            workSensorDataC.MedianFlag = medianCheckBox.Checked;
            // Builds the bits read back in the change handler, e.g. both boxes checked give 1 + 2
            // = 3.
            workSensorDataC.RotNo = (upDownCheckBox.Checked ? 1 : 0) + (leftRightCheckBox.Checked ? 2 : 0);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
