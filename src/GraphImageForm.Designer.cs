using System;
using System.Windows.Forms;

namespace TP_L {
    partial class GraphImageForm {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphImageForm));
            this.graphMenuStrip = new System.Windows.Forms.MenuStrip();
            this.graphDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphAutoSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphPictureBox = new System.Windows.Forms.PictureBox();
            this.nowDataPictureBox = new System.Windows.Forms.PictureBox();
            this.maxRangeUpDown = new System.Windows.Forms.NumericUpDown();
            this.minRangeUpDown = new System.Windows.Forms.NumericUpDown();
            this.unitLabel = new System.Windows.Forms.Label();
            this.timeLabel1 = new System.Windows.Forms.Label();
            this.timeLabel2 = new System.Windows.Forms.Label();
            this.timeLabel3 = new System.Windows.Forms.Label();
            this.timeLabel4 = new System.Windows.Forms.Label();
            this.timeLabel5 = new System.Windows.Forms.Label();
            this.graphListView = new System.Windows.Forms.ListView();
            this.noColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.sensorNoColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.startXColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.startYColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.endXColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.endYColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.areaDataColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.alarmSetColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.alarmValueColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.alarmConditionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.graphMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nowDataPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRangeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minRangeUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // graphMenuStrip
            // 
            this.graphMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphDataMenuItem,
            this.graphMenuItem});
            this.graphMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.graphMenuStrip.Name = "graphMenuStrip";
            this.graphMenuStrip.Size = new System.Drawing.Size(744, 24);
            this.graphMenuStrip.TabIndex = 0;
            // 
            // graphDataMenuItem
            // 
            this.graphDataMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphSaveMenuItem,
            this.graphAutoSaveMenuItem});
            this.graphDataMenuItem.Name = "graphDataMenuItem";
            this.graphDataMenuItem.Size = new System.Drawing.Size(53, 20);
            this.graphDataMenuItem.Text = "データ";
            // 
            // graphSaveMenuItem
            // 
            this.graphSaveMenuItem.Name = "graphSaveMenuItem";
            this.graphSaveMenuItem.Size = new System.Drawing.Size(152, 22);
            this.graphSaveMenuItem.Text = "保存";
            this.graphSaveMenuItem.Click += new System.EventHandler(this.graphSaveMenuItem_Click);
            // 
            // graphAutoSaveMenuItem
            // 
            this.graphAutoSaveMenuItem.Name = "graphAutoSaveMenuItem";
            this.graphAutoSaveMenuItem.Size = new System.Drawing.Size(152, 22);
            this.graphAutoSaveMenuItem.Text = "自動保存";
            this.graphAutoSaveMenuItem.Click += new System.EventHandler(this.graphAutoSaveMenuItem_Click);
            // 
            // graphMenuItem
            // 
            this.graphMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphSetMenuItem});
            this.graphMenuItem.Name = "graphMenuItem";
            this.graphMenuItem.Size = new System.Drawing.Size(53, 20);
            this.graphMenuItem.Text = "グラフ";
            // 
            // graphSetMenuItem
            // 
            this.graphSetMenuItem.Name = "graphSetMenuItem";
            this.graphSetMenuItem.Size = new System.Drawing.Size(152, 22);
            this.graphSetMenuItem.Text = "設定";
            this.graphSetMenuItem.Click += new System.EventHandler(this.graphSetMenuItem_Click);
            // 
            // graphPictureBox
            // 
            this.graphPictureBox.BackColor = System.Drawing.Color.White;
            this.graphPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphPictureBox.Location = new System.Drawing.Point(74, 30);
            this.graphPictureBox.Name = "graphPictureBox";
            this.graphPictureBox.Size = new System.Drawing.Size(514, 258);
            this.graphPictureBox.TabIndex = 1;
            this.graphPictureBox.TabStop = false;
            // 
            // nowDataPictureBox
            // 
            this.nowDataPictureBox.BackColor = System.Drawing.Color.White;
            this.nowDataPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nowDataPictureBox.Location = new System.Drawing.Point(598, 30);
            this.nowDataPictureBox.Name = "nowDataPictureBox";
            this.nowDataPictureBox.Size = new System.Drawing.Size(136, 166);
            this.nowDataPictureBox.TabIndex = 2;
            this.nowDataPictureBox.TabStop = false;
            // 
            // maxRangeUpDown
            // 
            this.maxRangeUpDown.Location = new System.Drawing.Point(8, 30);
            this.maxRangeUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.maxRangeUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.maxRangeUpDown.Name = "maxRangeUpDown";
            this.maxRangeUpDown.Size = new System.Drawing.Size(60, 19);
            this.maxRangeUpDown.TabIndex = 3;
            this.maxRangeUpDown.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.maxRangeUpDown.ValueChanged += new System.EventHandler(this.maxRangeUpDown_ValueChanged);
            // 
            // minRangeUpDown
            // 
            this.minRangeUpDown.Location = new System.Drawing.Point(8, 269);
            this.minRangeUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.minRangeUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.minRangeUpDown.Name = "minRangeUpDown";
            this.minRangeUpDown.Size = new System.Drawing.Size(60, 19);
            this.minRangeUpDown.TabIndex = 4;
            this.minRangeUpDown.ValueChanged += new System.EventHandler(this.minRangeUpDown_ValueChanged);
            // 
            // unitLabel
            // 
            this.unitLabel.AutoSize = true;
            this.unitLabel.Location = new System.Drawing.Point(8, 52);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(17, 12);
            this.unitLabel.TabIndex = 5;
            this.unitLabel.Text = "℃";
            // 
            // timeLabel1
            // 
            this.timeLabel1.Location = new System.Drawing.Point(74, 292);
            this.timeLabel1.Name = "timeLabel1";
            this.timeLabel1.Size = new System.Drawing.Size(64, 12);
            this.timeLabel1.TabIndex = 6;
            this.timeLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // timeLabel2
            // 
            this.timeLabel2.Location = new System.Drawing.Point(170, 292);
            this.timeLabel2.Name = "timeLabel2";
            this.timeLabel2.Size = new System.Drawing.Size(64, 12);
            this.timeLabel2.TabIndex = 7;
            this.timeLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timeLabel3
            // 
            this.timeLabel3.Location = new System.Drawing.Point(298, 292);
            this.timeLabel3.Name = "timeLabel3";
            this.timeLabel3.Size = new System.Drawing.Size(64, 12);
            this.timeLabel3.TabIndex = 8;
            this.timeLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timeLabel4
            // 
            this.timeLabel4.Location = new System.Drawing.Point(426, 292);
            this.timeLabel4.Name = "timeLabel4";
            this.timeLabel4.Size = new System.Drawing.Size(64, 12);
            this.timeLabel4.TabIndex = 9;
            this.timeLabel4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timeLabel5
            // 
            this.timeLabel5.Location = new System.Drawing.Point(524, 292);
            this.timeLabel5.Name = "timeLabel5";
            this.timeLabel5.Size = new System.Drawing.Size(64, 12);
            this.timeLabel5.TabIndex = 10;
            this.timeLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // graphListView
            // 
            this.graphListView.CheckBoxes = true;
            this.graphListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.noColumnHeader,
            this.sensorNoColumnHeader,
            this.startXColumnHeader,
            this.startYColumnHeader,
            this.endXColumnHeader,
            this.endYColumnHeader,
            this.areaDataColumnHeader,
            this.alarmSetColumnHeader,
            this.alarmValueColumnHeader,
            this.alarmConditionColumnHeader});
            this.graphListView.FullRowSelect = true;
            this.graphListView.GridLines = true;
            this.graphListView.Location = new System.Drawing.Point(8, 310);
            this.graphListView.MultiSelect = false;
            this.graphListView.Name = "graphListView";
            this.graphListView.Size = new System.Drawing.Size(726, 150);
            this.graphListView.TabIndex = 11;
            this.graphListView.UseCompatibleStateImageBehavior = false;
            this.graphListView.View = System.Windows.Forms.View.Details;
            this.graphListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.graphListView_ItemChecked);
            // 
            // noColumnHeader
            // 
            this.noColumnHeader.Text = "No.";
            this.noColumnHeader.Width = 50;
            // 
            // sensorNoColumnHeader
            // 
            this.sensorNoColumnHeader.Text = "端末番号";
            this.sensorNoColumnHeader.Width = 60;
            // 
            // startXColumnHeader
            // 
            this.startXColumnHeader.Text = "開始X";
            this.startXColumnHeader.Width = 50;
            // 
            // startYColumnHeader
            // 
            this.startYColumnHeader.Text = "開始Y";
            this.startYColumnHeader.Width = 50;
            // 
            // endXColumnHeader
            // 
            this.endXColumnHeader.Text = "終了X";
            this.endXColumnHeader.Width = 50;
            // 
            // endYColumnHeader
            // 
            this.endYColumnHeader.Text = "終了Y";
            this.endYColumnHeader.Width = 50;
            // 
            // areaDataColumnHeader
            // 
            this.areaDataColumnHeader.Text = "領域データ";
            this.areaDataColumnHeader.Width = 170;
            // 
            // alarmSetColumnHeader
            // 
            this.alarmSetColumnHeader.Text = "アラーム";
            this.alarmSetColumnHeader.Width = 70;
            // 
            // alarmValueColumnHeader
            // 
            this.alarmValueColumnHeader.Text = "アラーム値";
            this.alarmValueColumnHeader.Width = 70;
            // 
            // alarmConditionColumnHeader
            // 
            this.alarmConditionColumnHeader.Text = "条件";
            this.alarmConditionColumnHeader.Width = 80;
            // 
            // GraphImageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 470);
            this.Controls.Add(this.graphListView);
            this.Controls.Add(this.timeLabel5);
            this.Controls.Add(this.timeLabel4);
            this.Controls.Add(this.timeLabel3);
            this.Controls.Add(this.timeLabel2);
            this.Controls.Add(this.timeLabel1);
            this.Controls.Add(this.unitLabel);
            this.Controls.Add(this.minRangeUpDown);
            this.Controls.Add(this.maxRangeUpDown);
            this.Controls.Add(this.nowDataPictureBox);
            this.Controls.Add(this.graphPictureBox);
            this.Controls.Add(this.graphMenuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.graphMenuStrip;
            this.MaximizeBox = false;
            this.Name = "GraphImageForm";
            this.Text = "グラフ";
            this.graphMenuStrip.ResumeLayout(false);
            this.graphMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nowDataPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRangeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minRangeUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip graphMenuStrip;
        private ToolStripMenuItem graphDataMenuItem;
        private ToolStripMenuItem graphSaveMenuItem;
        private ToolStripMenuItem graphAutoSaveMenuItem;
        private ToolStripMenuItem graphMenuItem;
        private ToolStripMenuItem graphSetMenuItem;
        private PictureBox graphPictureBox;
        private PictureBox nowDataPictureBox;
        private NumericUpDown maxRangeUpDown;
        private NumericUpDown minRangeUpDown;
        private Label unitLabel;
        private Label timeLabel1;
        private Label timeLabel2;
        private Label timeLabel3;
        private Label timeLabel4;
        private Label timeLabel5;
        private ListView graphListView;
        private ColumnHeader noColumnHeader;
        private ColumnHeader sensorNoColumnHeader;
        private ColumnHeader startXColumnHeader;
        private ColumnHeader startYColumnHeader;
        private ColumnHeader endXColumnHeader;
        private ColumnHeader endYColumnHeader;
        private ColumnHeader areaDataColumnHeader;
        private ColumnHeader alarmSetColumnHeader;
        private ColumnHeader alarmValueColumnHeader;
        private ColumnHeader alarmConditionColumnHeader;
    }
}
