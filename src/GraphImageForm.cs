/*
 * Connects the graph window with its controller through IGraphInterface: the controller assigns
 * the event properties and receives every menu, range or list action with this form as sender,
 * while it pushes range values, list rows, time labels and images in through the public setters.
 * The time and image setters wrap their work in a delegate and hand it to
 * ControlUtilClass.SafelyOperated together with the form. The list rebuild raises the listSetFlag
 * so that its own check changes are not reported back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TP_L {
    /// <summary>
    /// グラフ表示フォーム
    /// Shows the plot and legend images that GraphControlClass draws, the time labels, the
    /// display range and the list of graphs, and forwards the user's actions to it.
    /// </summary>
    public partial class GraphImageForm : Form, IGraphInterface {

        //時刻ラベルに対応する時刻データの位置（左端が最古、右端が最新）
        private static readonly int[] TIMELABELINDEX = { 511, 383, 255, 127, 0 };
        //時刻ラベル
        private Label[] timeLabels;
        //リスト設定中フラグ（追加時のチェックイベントを流さない）
        private bool listSetFlag;

        #region イベントプロパティ
        /// <summary>
        /// These properties are plain delegates and stay null until the controller assigns them;
        /// every handler below checks for null, so an action with no assigned delegate is dropped.
        /// </summary>
        public EventHandler MaxRangeChangeEvent { get; set; }
        public EventHandler MinRangeChangeEvent { get; set; }
        public EventHandler GraphSetMenuItemEvent { get; set; }
        public EventHandler GraphSaveMenuItemEvent { get; set; }
        public EventHandler GraphAutoSaveMenuItemEvent { get; set; }
        public ItemCheckedEventHandler GraphListViewItemCheckedEvent { get; set; }
        #endregion

        //グラフリスト
        public ListView GraphListView {
            get { return graphListView; }
        }

        public GraphImageForm() {
            InitializeComponent();
            // Built after InitializeComponent, because the labels exist only from then on; the
            // left-to-right order must match TIMELABELINDEX.
            timeLabels = new Label[] { timeLabel1, timeLabel2, timeLabel3, timeLabel4, timeLabel5 };
        }

        public Form getForm() {
            return this;
        }

        /// <summary>
        /// Overwrites the fixed captions set in InitializeComponent with the StringClass texts;
        /// until it is called, the designer texts are shown.
        /// </summary>
        public void stringSetMethod() {
            Text = StringClass.GRAPHFORM;
            graphDataMenuItem.Text = StringClass.GRAPHDATAMENUITEM;
            graphSaveMenuItem.Text = StringClass.GRAPHSAVEMENUITEM;
            graphAutoSaveMenuItem.Text = StringClass.GRAPHAUTOSAVEMENUITEM;
            graphMenuItem.Text = StringClass.GRAPHMENUITEM;
            graphSetMenuItem.Text = StringClass.GRAPHSETMENUITEM;
            unitLabel.Text = StringClass.RANGEUNIT;
            noColumnHeader.Text = StringClass.SETNO;
            sensorNoColumnHeader.Text = StringClass.GRAPHSENSORNO;
            startXColumnHeader.Text = StringClass.STARTX;
            startYColumnHeader.Text = StringClass.STARTY;
            endXColumnHeader.Text = StringClass.ENDX;
            endYColumnHeader.Text = StringClass.ENDY;
            areaDataColumnHeader.Text = StringClass.AREADATA;
            alarmSetColumnHeader.Text = StringClass.ALARMSET;
            alarmValueColumnHeader.Text = StringClass.ALARMVALUE;
            alarmConditionColumnHeader.Text = StringClass.ALARMCONDITION;
        }

        #region 表示レンジ
        // Show sets the values before the limits, so a value outside the limits widens them.
        public void setGraphMaxRange(double inMax) {
            setUpDownValue(maxRangeUpDown, inMax);
        }

        public void setGraphMinRange(double inMin) {
            setUpDownValue(minRangeUpDown, inMin);
        }

        /// <summary>
        /// NumericUpDown throws when Value is set outside Minimum..Maximum, so the limits are
        /// widened first. Example: with Maximum 300, setting 350 first raises Maximum to 350, then
        /// sets Value to 350.
        /// </summary>
        private void setUpDownValue(NumericUpDown inUpDown, double inValue) {
            decimal value = (decimal)inValue;
            if (inUpDown.Maximum < value) { inUpDown.Maximum = value; }
            if (inUpDown.Minimum > value) { inUpDown.Minimum = value; }
            // A changed Value raises ValueChanged, so the controller's range event also fires from
            // its own set call.
            inUpDown.Value = value;
        }

        public double getGraphMaxRange() {
            return (double)maxRangeUpDown.Value;
        }

        public double getGraphMinRange() {
            return (double)minRangeUpDown.Value;
        }

        /// <summary>
        /// When the current value falls outside the new limits, NumericUpDown moves it inside,
        /// which raises ValueChanged and thus MaxRangeChangeEvent.
        /// </summary>
        public void setGraphMaxRangeStatus(double inMax, double inMin) {
            maxRangeUpDown.Maximum = (decimal)inMax;
            maxRangeUpDown.Minimum = (decimal)inMin;
        }

        public void setGraphMinRangeStatus(double inMax, double inMin) {
            minRangeUpDown.Maximum = (decimal)inMax;
            minRangeUpDown.Minimum = (decimal)inMin;
        }

        private void maxRangeUpDown_ValueChanged(object sender, EventArgs e) {
            if (MaxRangeChangeEvent != null) { MaxRangeChangeEvent(this, e); }
        }

        private void minRangeUpDown_ValueChanged(object sender, EventArgs e) {
            if (MinRangeChangeEvent != null) { MinRangeChangeEvent(this, e); }
        }
        #endregion

        #region メニュー
        private void graphSetMenuItem_Click(object sender, EventArgs e) {
            if (GraphSetMenuItemEvent != null) { GraphSetMenuItemEvent(this, e); }
        }

        private void graphSaveMenuItem_Click(object sender, EventArgs e) {
            if (GraphSaveMenuItemEvent != null) { GraphSaveMenuItemEvent(this, e); }
        }

        private void graphAutoSaveMenuItem_Click(object sender, EventArgs e) {
            if (GraphAutoSaveMenuItemEvent != null) { GraphAutoSaveMenuItemEvent(this, e); }
        }

        /// <summary>
        /// The menu item does not tick itself on click, so the check mark changes only through this
        /// call.
        /// </summary>
        public void setAutoSaveButton(bool inFlag) {
            graphAutoSaveMenuItem.Checked = inFlag;
        }
        #endregion

        #region グラフリスト
        /// <summary>
        /// Shows copies of the controller's list items; an item cannot belong to two lists.
        /// </summary>
        public void setGraphData(ListView inListView) {
            // Adding checked items raises ItemChecked; without the flag, each copied row would
            // reach the controller as a user check.
            listSetFlag = true;
            graphListView.BeginUpdate();
            graphListView.Items.Clear();
            foreach (ListViewItem item in inListView.Items) {
                graphListView.Items.Add(copyItem(item));
            }
            graphListView.EndUpdate();
            listSetFlag = false;
        }

        /// <summary>
        /// 項目の写し（文字、色、チェック）
        /// Built anew rather than with Clone(), whose copy under Mono keeps the sub-items owned
        /// by the original item, so that they are drawn in the wrong rows.
        /// </summary>
        internal static ListViewItem copyItem(ListViewItem inItem) {
            ListViewItem item = new ListViewItem(inItem.Text);
            // Starts at 1 because SubItems[0] is the item's own text, already given to the
            // constructor.
            for (int i = 1; i < inItem.SubItems.Count; i++) {
                item.SubItems.Add(inItem.SubItems[i].Text);
            }
            // Only the text, back colour and check state are carried over; the Tag, fore colour
            // and font of the source item are not.
            item.BackColor = inItem.BackColor;
            item.Checked = inItem.Checked;
            return item;
        }

        /// <summary>
        /// e.Item is the copy in this form's list; its Index equals the source row's, because
        /// setGraphData copies the rows in order.
        /// </summary>
        private void graphListView_ItemChecked(object sender, ItemCheckedEventArgs e) {
            if (listSetFlag) { return; }
            if (GraphListViewItemCheckedEvent != null) { GraphListViewItemCheckedEvent(this, e); }
        }
        #endregion

        #region グラフタイマから呼ばれる表示
        public void setDateTime(DateTime[] inDateTime) {
            MethodInvoker threadLogic = delegate() {
                for (int i = 0; i < timeLabels.Length; i++) {
                    // Label 0, at the left, shows inDateTime[511] and label 4 shows inDateTime[0],
                    // so the array needs at least 512 entries.
                    DateTime time = inDateTime[TIMELABELINDEX[i]];
                    // Slots never filled have zero ticks and leave the label empty.
                    timeLabels[i].Text = (time.Ticks == 0) ? "" : time.ToString("T", StringClass.timeCi);
                }
            };
            ControlUtilClass.SafelyOperated(this, threadLogic);
        }

        public void setGraphPictureBoxImage(Bitmap inBmp) {
            MethodInvoker threadLogic = delegate() {
                setImage(graphPictureBox, inBmp);
            };
            ControlUtilClass.SafelyOperated(this, threadLogic);
        }

        public void setNowData(Bitmap inBmp) {
            MethodInvoker threadLogic = delegate() {
                setImage(nowDataPictureBox, inBmp);
            };
            ControlUtilClass.SafelyOperated(this, threadLogic);
        }

        //前の画像を破棄して差し替える
        private void setImage(PictureBox inPictureBox, Bitmap inBmp) {
            // The old image is disposed only after the new one is in place, so the box never
            // paints a disposed bitmap. The form takes ownership of inBmp, so each call must pass
            // a fresh bitmap: passing the one already shown would dispose it.
            Image oldImage = inPictureBox.Image;
            inPictureBox.Image = inBmp;
            if (oldImage != null) { oldImage.Dispose(); }
        }
        #endregion
    }
}
