/*
 * Lets the user add and erase graphs over sensor images and set the sampling interval, working
 * directly on a graph list and a ListView supplied by the caller. On load it snapshots the list
 * and each graph's area-delta reference. Every add or erase then edits the live list and calls
 * refreshList, which has GraphControlClass rebuild its ListView and copies those rows into this
 * form's own list. Erasing keeps area-delta references consistent by renumbering them or erasing
 * the graphs that depend on the erased one. When the form closes with any result other than OK
 * after a change, the snapshot is put back into the same list object.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace TP_L {
    /// <summary>
    /// グラフ設定フォーム
    /// Adds and erases graphs in the live graph list (which is also every sensor's alarm-area
    /// list) and sets the sampling interval. Cancel puts the list back as it was at opening.
    /// </summary>
    public partial class GraphSetForm : Form {

        //グラフ登録数の上限（センサのアラームフラグ配列が８個）
        private const int GRAPHCOUNTMAX = 8;
        //グラフの色（色名で保存されるため名前付きの色）
        private static readonly string[] GRAPHCOLORS = { "Red", "Blue", "Green", "Magenta", "Orange", "DarkCyan", "Purple", "Brown" };

        //選択機能ボタン（配列の位置がSelectFunctionの値）
        private RadioButton[] functionRadioButtons;

        //開いた時のグラフリスト（キャンセル時に戻す）
        private ArrayList firstGraphList;
        private int[] firstAreaDeltaData;
        //グラフリスト変更フラグ
        private bool changeFlag;

        /// <summary>
        /// SensorList, GraphList and WorkListView must be set before the form loads, because the
        /// load handler and refreshList use them without a null check.
        /// </summary>
        private ArrayList sensorList;
        public ArrayList SensorList {
            set { sensorList = value; }
        }

        private ArrayList graphList;
        public ArrayList GraphList {
            set { graphList = value; }
        }

        //GraphControlClassのグラフリスト表示用ListView
        private ListView workListView;
        public ListView WorkListView {
            set { workListView = value; }
        }

        //グラフデータ取得間隔（秒）
        public int GraphInterval {
            // The setter writes to the up-down control directly, so a value outside its Minimum
            // and Maximum throws ArgumentOutOfRangeException.
            get { return (int)intervalUpDown.Value; }
            set { intervalUpDown.Value = value; }
        }

        public GraphSetForm() {
            InitializeComponent();
            // Built after InitializeComponent, once the buttons exist. getFunction returns a
            // position in this array, so the order must match the function constants.
            functionRadioButtons = new RadioButton[] { spotRadioButton, aveRadioButton, maxRadioButton, minRadioButton, areaDeltaRadioButton, timeDeltaRadioButton };
            stringSetMethod();
        }

        /// <summary>
        /// Clears the sub-function list before adding to it, so calling this again does not
        /// duplicate entries, and it resets that choice to spot.
        /// </summary>
        public void stringSetMethod() {
            Text = StringClass.GRAPHSETFORM;
            noColumnHeader.Text = StringClass.SETNO;
            sensorNoColumnHeader.Text = StringClass.SETLISTSENSORNAME;
            startXColumnHeader.Text = StringClass.STARTX;
            startYColumnHeader.Text = StringClass.STARTY;
            endXColumnHeader.Text = StringClass.ENDX;
            endYColumnHeader.Text = StringClass.ENDY;
            areaDataColumnHeader.Text = StringClass.AREADATA;
            alarmSetColumnHeader.Text = StringClass.ALARMSET;
            alarmValueColumnHeader.Text = StringClass.ALARMVALUE;
            alarmConditionColumnHeader.Text = StringClass.ALARMCONDITION;
            sensorNoGroupBox.Text = StringClass.SENSORNOGROUP;
            areaSetGroupBox.Text = StringClass.AREASETGROUP;
            startLabel.Text = StringClass.GRAPHSETSTARTLABEL;
            endLabel.Text = StringClass.GRAPHSETENDLABEL;
            areaGroupBox.Text = StringClass.AREAGROUP;
            spotRadioButton.Text = StringClass.SPOT;
            aveRadioButton.Text = StringClass.AREAAVE;
            maxRadioButton.Text = StringClass.AREAMAX;
            minRadioButton.Text = StringClass.AREAMIN;
            areaDeltaRadioButton.Text = StringClass.AREADELTA;
            timeDeltaRadioButton.Text = StringClass.TIMEDELTA;
            areaLabelA.Text = StringClass.AREALABEL_A;
            timeDeltaLabel.Text = StringClass.TIMEDELTALABEL;
            subFunctionComboBox.Items.Clear();
            subFunctionComboBox.Items.AddRange(new object[] { StringClass.SPOT, StringClass.AREAAVE, StringClass.AREAMAX, StringClass.AREAMIN });
            subFunctionComboBox.SelectedIndex = GraphDataClass.SPOT;
            alarmSetGroupBox.Text = StringClass.ALARMSETGROUP;
            alarmOnRadioButton.Text = StringClass.ALARMONBUTTON;
            alarmOffRadioButton.Text = StringClass.ALARMOFFBUTTON;
            alarmValueLabel.Text = StringClass.ALARMVALUELABEL;
            unitLabel.Text = StringClass.RANGEUNIT;
            overRadioButton.Text = StringClass.OVERBUTTON;
            belowRadioButton.Text = StringClass.BELOWBUTTON;
            intervalGroupBox.Text = StringClass.INTERVALGROUP;
            areaSetButton.Text = StringClass.AREASETBUTTON;
            areaEraseButton.Text = StringClass.AREAERASEBUTTON;
            graphSetButton.Text = StringClass.GRAPHSETBUTTON;
            graphCancelButton.Text = StringClass.GRAPHCANCELBUTTON;
        }

        private void GraphSetForm_Load(object sender, EventArgs e) {
            sensorComboBox.Items.Clear();
            for (int i = 0; i < sensorList.Count; i++) {
                // Sensors are shown one-based: SensorNo 0 is listed as StringClass.SENSOR followed
                // by 1. The combo index is the sensorList index that areaSetButton_Click reads.
                sensorComboBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)sensorList[i]).SensorNo + 1).ToString());
            }
            if (sensorList.Count != 0) {
                sensorComboBox.SelectedIndex = 0;
            }
            // A graph needs a sensor.
            areaSetButton.Enabled = (sensorList.Count != 0);
            colorComboBox.Items.Clear();
            colorComboBox.Items.AddRange(GRAPHCOLORS);

            // Clone copies only the list, so its entries are the same graph objects that
            // eraseGraph edits. Their AreaDeltaData is therefore saved separately below, so it can
            // be restored on cancel.
            firstGraphList = (ArrayList)graphList.Clone();
            firstAreaDeltaData = new int[graphList.Count];
            for (int i = 0; i < graphList.Count; i++) {
                firstAreaDeltaData[i] = ((GraphDataClass)graphList[i]).AreaDeltaData;
            }
            changeFlag = false;

            refreshList();
            // Running both handlers once makes the enabled state of the dependent controls match
            // the initially checked buttons before the user clicks anything.
            functionRadioButton_CheckedChanged(this, EventArgs.Empty);
            alarmRadioButton_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// GraphControlClassのListViewを作り直し、その写しを表示する。
        /// </summary>
        private void refreshList() {
            // setList adds without clearing.
            workListView.Items.Clear();
            GraphControlClass.Instance.setList();

            setListView.Items.Clear();
            areaDeltaComboBox.Items.Clear();
            // Adds one area-delta choice per listed row, labelled from 1, so choice index i refers
            // to graph i.
            for (int i = 0; i < workListView.Items.Count; i++) {
                setListView.Items.Add(GraphImageForm.copyItem(workListView.Items[i]));
                areaDeltaComboBox.Items.Add(StringClass.NoLabel + (i + 1));
            }
            if (areaDeltaComboBox.Items.Count != 0) {
                areaDeltaComboBox.SelectedIndex = 0;
            }
            // An area delta needs an earlier graph to subtract.
            areaDeltaRadioButton.Enabled = (graphList.Count != 0);
            if (!areaDeltaRadioButton.Enabled && areaDeltaRadioButton.Checked) {
                spotRadioButton.Checked = true;
            }
            // The next graph's color cycles with the count: with 3 graphs it offers index 3,
            // Magenta, and a ninth would wrap to Red.
            colorComboBox.SelectedIndex = graphList.Count % GRAPHCOLORS.Length;
        }

        //選択機能の取得
        private int getFunction() {
            for (int i = 0; i < functionRadioButtons.Length; i++) {
                if (functionRadioButtons[i].Checked) {
                    return i;
                }
            }
            // Used as the fallback when no button is checked.
            return GraphDataClass.SPOT;
        }

        private void functionRadioButton_CheckedChanged(object sender, EventArgs e) {
            int func = getFunction();
            // A spot uses the start point only.
            endXUpDown.Enabled = (func != GraphDataClass.SPOT);
            endYUpDown.Enabled = (func != GraphDataClass.SPOT);
            // Only the two delta functions use a sub-function, and only they read the area-delta
            // choice or the time-delta value respectively.
            subFunctionComboBox.Enabled = (func == GraphDataClass.AREADELTA || func == GraphDataClass.TIMEDELTA);
            areaDeltaComboBox.Enabled = (func == GraphDataClass.AREADELTA);
            timeDeltaUpDown.Enabled = (func == GraphDataClass.TIMEDELTA);
        }

        private void alarmRadioButton_CheckedChanged(object sender, EventArgs e) {
            alarmValueUpDown.Enabled = alarmOnRadioButton.Checked;
            overRadioButton.Enabled = alarmOnRadioButton.Checked;
            belowRadioButton.Enabled = alarmOnRadioButton.Checked;
        }

        private void colorComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            colorComboBox.BackColor = Color.FromName((string)colorComboBox.SelectedItem);
        }

        //「設定」ボタン：グラフを追加する
        private void areaSetButton_Click(object sender, EventArgs e) {
            // Checked before anything is read, so a full list is left untouched.
            if (graphList.Count >= GRAPHCOUNTMAX) {
                MessageBox.Show(StringClass.GRAPHENTRYERR, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int func = getFunction();
            int startX = (int)startXUpDown.Value;
            int startY = (int)startYUpDown.Value;
            int endX = startX;
            int endY = startY;
            // For example, start (10,20) and end (4,25) give a rectangle at x 4, y 20 with width 6
            // and height 5. A spot always gets width and height 0.
            if (func != GraphDataClass.SPOT) {
                endX = (int)endXUpDown.Value;
                endY = (int)endYUpDown.Value;
            }
            // The end point is inclusive (GraphRect.Right and Bottom are the last pixel).
            GraphDataClass gdc = new GraphDataClass(
                ((SensorDataClass)sensorList[sensorComboBox.SelectedIndex]).SensorNo,
                Math.Min(startX, endX), Math.Min(startY, endY), Math.Abs(endX - startX), Math.Abs(endY - startY),
                alarmOnRadioButton.Checked, (double)alarmValueUpDown.Value, overRadioButton.Checked,
                func, Color.FromName((string)colorComboBox.SelectedItem));
            // The sub-function, time delta and area-delta index are stored whatever function is
            // chosen. Math.Max turns the -1 of an empty area-delta list into 0.
            gdc.SubSelectFunction = subFunctionComboBox.SelectedIndex;
            gdc.TimeDeltaData = (int)timeDeltaUpDown.Value;
            gdc.AreaDeltaData = Math.Max(areaDeltaComboBox.SelectedIndex, 0);
            graphList.Add(gdc);
            changeFlag = true;
            refreshList();
        }

        //「消去」ボタン：選択したグラフを消去する
        private void areaEraseButton_Click(object sender, EventArgs e) {
            if (setListView.SelectedIndices.Count == 0) {
                return;
            }
            // Only the first selected row is erased, and its row index is used as the graph list
            // index.
            eraseGraph(setListView.SelectedIndices[0]);
            changeFlag = true;
            refreshList();
        }

        /// <summary>
        /// Area deltas refer to another graph by its list index: the later indices move down
        /// one, and an area delta on the erased graph is erased with it.
        /// </summary>
        private void eraseGraph(int inIndex) {
            graphList.RemoveAt(inIndex);
            // For example, with G3 referring to 2 and G4 referring to 1, erasing index 1 moves
            // G3's reference to 1 and marks G4 with -1.
            for (int i = 0; i < graphList.Count; i++) {
                GraphDataClass gdc = (GraphDataClass)graphList[i];
                if (gdc.SelectFunction == GraphDataClass.AREADELTA && gdc.AreaDeltaData >= inIndex) {
                    gdc.AreaDeltaData = (gdc.AreaDeltaData == inIndex) ? -1 : gdc.AreaDeltaData - 1;
                }
            }
            // Marked graphs are erased one at a time by recursion. Each nested call rescans the
            // shortened list, so it also removes graphs that referred to the erased one. The
            // return stops this loop from running over indices the nested call has already
            // changed. Each call removes one graph, so the recursion ends.
            for (int i = 0; i < graphList.Count; i++) {
                GraphDataClass gdc = (GraphDataClass)graphList[i];
                if (gdc.SelectFunction == GraphDataClass.AREADELTA && gdc.AreaDeltaData < 0) {
                    eraseGraph(i);
                    return;
                }
            }
        }

        private void GraphSetForm_FormClosed(object sender, FormClosedEventArgs e) {
            // OK keeps the edits, and an unchanged list needs no restore.
            if (DialogResult == DialogResult.OK || !changeFlag) {
                return;
            }
            // キャンセル時は開いた時のグラフリストに戻す
            graphList.Clear();
            graphList.AddRange(firstGraphList);
            for (int i = 0; i < firstGraphList.Count; i++) {
                ((GraphDataClass)firstGraphList[i]).AreaDeltaData = firstAreaDeltaData[i];
            }
            // Rebuilds the caller's ListView from the restored list.
            workListView.Items.Clear();
            GraphControlClass.Instance.setList();
        }
    }
}
