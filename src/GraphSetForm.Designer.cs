using System;
using System.Windows.Forms;

namespace TP_L {
    partial class GraphSetForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphSetForm));
            this.setListView = new System.Windows.Forms.ListView();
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
            this.sensorNoGroupBox = new System.Windows.Forms.GroupBox();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.areaSetGroupBox = new System.Windows.Forms.GroupBox();
            this.startLabel = new System.Windows.Forms.Label();
            this.startXUpDown = new System.Windows.Forms.NumericUpDown();
            this.startYUpDown = new System.Windows.Forms.NumericUpDown();
            this.endLabel = new System.Windows.Forms.Label();
            this.endXUpDown = new System.Windows.Forms.NumericUpDown();
            this.endYUpDown = new System.Windows.Forms.NumericUpDown();
            this.areaGroupBox = new System.Windows.Forms.GroupBox();
            this.spotRadioButton = new System.Windows.Forms.RadioButton();
            this.aveRadioButton = new System.Windows.Forms.RadioButton();
            this.maxRadioButton = new System.Windows.Forms.RadioButton();
            this.minRadioButton = new System.Windows.Forms.RadioButton();
            this.areaDeltaRadioButton = new System.Windows.Forms.RadioButton();
            this.minusLabel = new System.Windows.Forms.Label();
            this.areaDeltaComboBox = new System.Windows.Forms.ComboBox();
            this.timeDeltaRadioButton = new System.Windows.Forms.RadioButton();
            this.timeDeltaUpDown = new System.Windows.Forms.NumericUpDown();
            this.timeDeltaLabel = new System.Windows.Forms.Label();
            this.areaLabelA = new System.Windows.Forms.Label();
            this.subFunctionComboBox = new System.Windows.Forms.ComboBox();
            this.alarmSetGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmOnRadioButton = new System.Windows.Forms.RadioButton();
            this.alarmOffRadioButton = new System.Windows.Forms.RadioButton();
            this.alarmValueLabel = new System.Windows.Forms.Label();
            this.alarmValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.unitLabel = new System.Windows.Forms.Label();
            this.conditionPanel = new System.Windows.Forms.Panel();
            this.overRadioButton = new System.Windows.Forms.RadioButton();
            this.belowRadioButton = new System.Windows.Forms.RadioButton();
            this.colorComboBox = new System.Windows.Forms.ComboBox();
            this.areaSetButton = new System.Windows.Forms.Button();
            this.areaEraseButton = new System.Windows.Forms.Button();
            this.intervalGroupBox = new System.Windows.Forms.GroupBox();
            this.intervalUpDown = new System.Windows.Forms.NumericUpDown();
            this.graphSetButton = new System.Windows.Forms.Button();
            this.graphCancelButton = new System.Windows.Forms.Button();
            this.sensorNoGroupBox.SuspendLayout();
            this.areaSetGroupBox.SuspendLayout();
            this.areaGroupBox.SuspendLayout();
            this.alarmSetGroupBox.SuspendLayout();
            this.conditionPanel.SuspendLayout();
            this.intervalGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeDeltaUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmValueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // setListView
            // 
            this.setListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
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
            this.setListView.FullRowSelect = true;
            this.setListView.GridLines = true;
            this.setListView.HideSelection = false;
            this.setListView.Location = new System.Drawing.Point(8, 8);
            this.setListView.MultiSelect = false;
            this.setListView.Name = "setListView";
            this.setListView.Size = new System.Drawing.Size(544, 130);
            this.setListView.TabIndex = 1;
            this.setListView.UseCompatibleStateImageBehavior = false;
            this.setListView.View = System.Windows.Forms.View.Details;
            // 
            // noColumnHeader
            // 
            this.noColumnHeader.Text = "No.";
            this.noColumnHeader.Width = 50;
            // 
            // sensorNoColumnHeader
            // 
            this.sensorNoColumnHeader.Text = "端末名";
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
            this.areaDataColumnHeader.Width = 160;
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
            this.alarmConditionColumnHeader.Width = 60;
            // 
            // sensorNoGroupBox
            // 
            this.sensorNoGroupBox.Controls.Add(this.sensorComboBox);
            this.sensorNoGroupBox.Location = new System.Drawing.Point(8, 144);
            this.sensorNoGroupBox.Name = "sensorNoGroupBox";
            this.sensorNoGroupBox.Size = new System.Drawing.Size(170, 48);
            this.sensorNoGroupBox.TabIndex = 2;
            this.sensorNoGroupBox.TabStop = false;
            this.sensorNoGroupBox.Text = "端末番号";
            // 
            // sensorComboBox
            // 
            this.sensorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensorComboBox.FormattingEnabled = true;
            this.sensorComboBox.Location = new System.Drawing.Point(10, 18);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(150, 20);
            this.sensorComboBox.TabIndex = 3;
            // 
            // areaSetGroupBox
            // 
            this.areaSetGroupBox.Controls.Add(this.endYUpDown);
            this.areaSetGroupBox.Controls.Add(this.endXUpDown);
            this.areaSetGroupBox.Controls.Add(this.endLabel);
            this.areaSetGroupBox.Controls.Add(this.startYUpDown);
            this.areaSetGroupBox.Controls.Add(this.startXUpDown);
            this.areaSetGroupBox.Controls.Add(this.startLabel);
            this.areaSetGroupBox.Location = new System.Drawing.Point(8, 196);
            this.areaSetGroupBox.Name = "areaSetGroupBox";
            this.areaSetGroupBox.Size = new System.Drawing.Size(170, 74);
            this.areaSetGroupBox.TabIndex = 4;
            this.areaSetGroupBox.TabStop = false;
            this.areaSetGroupBox.Text = "グラフ設定";
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(8, 22);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(36, 12);
            this.startLabel.TabIndex = 5;
            this.startLabel.Text = "開始点";
            // 
            // startXUpDown
            // 
            this.startXUpDown.Location = new System.Drawing.Point(62, 18);
            this.startXUpDown.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.startXUpDown.Name = "startXUpDown";
            this.startXUpDown.Size = new System.Drawing.Size(45, 19);
            this.startXUpDown.TabIndex = 6;
            // 
            // startYUpDown
            // 
            this.startYUpDown.Location = new System.Drawing.Point(113, 18);
            this.startYUpDown.Maximum = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.startYUpDown.Name = "startYUpDown";
            this.startYUpDown.Size = new System.Drawing.Size(45, 19);
            this.startYUpDown.TabIndex = 7;
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(8, 48);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(36, 12);
            this.endLabel.TabIndex = 8;
            this.endLabel.Text = "終了点";
            // 
            // endXUpDown
            // 
            this.endXUpDown.Location = new System.Drawing.Point(62, 44);
            this.endXUpDown.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.endXUpDown.Name = "endXUpDown";
            this.endXUpDown.Size = new System.Drawing.Size(45, 19);
            this.endXUpDown.TabIndex = 9;
            // 
            // endYUpDown
            // 
            this.endYUpDown.Location = new System.Drawing.Point(113, 44);
            this.endYUpDown.Maximum = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.endYUpDown.Name = "endYUpDown";
            this.endYUpDown.Size = new System.Drawing.Size(45, 19);
            this.endYUpDown.TabIndex = 10;
            // 
            // areaGroupBox
            // 
            this.areaGroupBox.Controls.Add(this.subFunctionComboBox);
            this.areaGroupBox.Controls.Add(this.areaLabelA);
            this.areaGroupBox.Controls.Add(this.timeDeltaLabel);
            this.areaGroupBox.Controls.Add(this.timeDeltaUpDown);
            this.areaGroupBox.Controls.Add(this.timeDeltaRadioButton);
            this.areaGroupBox.Controls.Add(this.areaDeltaComboBox);
            this.areaGroupBox.Controls.Add(this.minusLabel);
            this.areaGroupBox.Controls.Add(this.areaDeltaRadioButton);
            this.areaGroupBox.Controls.Add(this.minRadioButton);
            this.areaGroupBox.Controls.Add(this.maxRadioButton);
            this.areaGroupBox.Controls.Add(this.aveRadioButton);
            this.areaGroupBox.Controls.Add(this.spotRadioButton);
            this.areaGroupBox.Location = new System.Drawing.Point(186, 144);
            this.areaGroupBox.Name = "areaGroupBox";
            this.areaGroupBox.Size = new System.Drawing.Size(366, 126);
            this.areaGroupBox.TabIndex = 11;
            this.areaGroupBox.TabStop = false;
            this.areaGroupBox.Text = "領域設定";
            // 
            // spotRadioButton
            // 
            this.spotRadioButton.Checked = true;
            this.spotRadioButton.Location = new System.Drawing.Point(10, 18);
            this.spotRadioButton.Name = "spotRadioButton";
            this.spotRadioButton.Size = new System.Drawing.Size(100, 16);
            this.spotRadioButton.TabIndex = 12;
            this.spotRadioButton.TabStop = true;
            this.spotRadioButton.Text = "スポット";
            this.spotRadioButton.UseVisualStyleBackColor = true;
            this.spotRadioButton.CheckedChanged += new System.EventHandler(this.functionRadioButton_CheckedChanged);
            // 
            // aveRadioButton
            // 
            this.aveRadioButton.Location = new System.Drawing.Point(10, 40);
            this.aveRadioButton.Name = "aveRadioButton";
            this.aveRadioButton.Size = new System.Drawing.Size(100, 16);
            this.aveRadioButton.TabIndex = 13;
            this.aveRadioButton.TabStop = true;
            this.aveRadioButton.Text = "平均値";
            this.aveRadioButton.UseVisualStyleBackColor = true;
            this.aveRadioButton.CheckedChanged += new System.EventHandler(this.functionRadioButton_CheckedChanged);
            // 
            // maxRadioButton
            // 
            this.maxRadioButton.Location = new System.Drawing.Point(10, 62);
            this.maxRadioButton.Name = "maxRadioButton";
            this.maxRadioButton.Size = new System.Drawing.Size(100, 16);
            this.maxRadioButton.TabIndex = 14;
            this.maxRadioButton.TabStop = true;
            this.maxRadioButton.Text = "最大値";
            this.maxRadioButton.UseVisualStyleBackColor = true;
            this.maxRadioButton.CheckedChanged += new System.EventHandler(this.functionRadioButton_CheckedChanged);
            // 
            // minRadioButton
            // 
            this.minRadioButton.Location = new System.Drawing.Point(10, 84);
            this.minRadioButton.Name = "minRadioButton";
            this.minRadioButton.Size = new System.Drawing.Size(100, 16);
            this.minRadioButton.TabIndex = 15;
            this.minRadioButton.TabStop = true;
            this.minRadioButton.Text = "最小値";
            this.minRadioButton.UseVisualStyleBackColor = true;
            this.minRadioButton.CheckedChanged += new System.EventHandler(this.functionRadioButton_CheckedChanged);
            // 
            // areaDeltaRadioButton
            // 
            this.areaDeltaRadioButton.Location = new System.Drawing.Point(120, 18);
            this.areaDeltaRadioButton.Name = "areaDeltaRadioButton";
            this.areaDeltaRadioButton.Size = new System.Drawing.Size(100, 16);
            this.areaDeltaRadioButton.TabIndex = 16;
            this.areaDeltaRadioButton.TabStop = true;
            this.areaDeltaRadioButton.Text = "温度差";
            this.areaDeltaRadioButton.UseVisualStyleBackColor = true;
            this.areaDeltaRadioButton.CheckedChanged += new System.EventHandler(this.functionRadioButton_CheckedChanged);
            // 
            // minusLabel
            // 
            this.minusLabel.AutoSize = true;
            this.minusLabel.Location = new System.Drawing.Point(222, 20);
            this.minusLabel.Name = "minusLabel";
            this.minusLabel.Size = new System.Drawing.Size(12, 12);
            this.minusLabel.TabIndex = 17;
            this.minusLabel.Text = "－";
            // 
            // areaDeltaComboBox
            // 
            this.areaDeltaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.areaDeltaComboBox.FormattingEnabled = true;
            this.areaDeltaComboBox.Location = new System.Drawing.Point(240, 16);
            this.areaDeltaComboBox.Name = "areaDeltaComboBox";
            this.areaDeltaComboBox.Size = new System.Drawing.Size(70, 20);
            this.areaDeltaComboBox.TabIndex = 18;
            // 
            // timeDeltaRadioButton
            // 
            this.timeDeltaRadioButton.Location = new System.Drawing.Point(120, 40);
            this.timeDeltaRadioButton.Name = "timeDeltaRadioButton";
            this.timeDeltaRadioButton.Size = new System.Drawing.Size(100, 16);
            this.timeDeltaRadioButton.TabIndex = 19;
            this.timeDeltaRadioButton.TabStop = true;
            this.timeDeltaRadioButton.Text = "温度変化";
            this.timeDeltaRadioButton.UseVisualStyleBackColor = true;
            this.timeDeltaRadioButton.CheckedChanged += new System.EventHandler(this.functionRadioButton_CheckedChanged);
            // 
            // timeDeltaUpDown
            // 
            this.timeDeltaUpDown.Location = new System.Drawing.Point(240, 38);
            this.timeDeltaUpDown.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.timeDeltaUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.timeDeltaUpDown.Name = "timeDeltaUpDown";
            this.timeDeltaUpDown.Size = new System.Drawing.Size(60, 19);
            this.timeDeltaUpDown.TabIndex = 20;
            this.timeDeltaUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // timeDeltaLabel
            // 
            this.timeDeltaLabel.AutoSize = true;
            this.timeDeltaLabel.Location = new System.Drawing.Point(304, 42);
            this.timeDeltaLabel.Name = "timeDeltaLabel";
            this.timeDeltaLabel.Size = new System.Drawing.Size(24, 12);
            this.timeDeltaLabel.TabIndex = 21;
            this.timeDeltaLabel.Text = "回前";
            // 
            // areaLabelA
            // 
            this.areaLabelA.AutoSize = true;
            this.areaLabelA.Location = new System.Drawing.Point(120, 88);
            this.areaLabelA.Name = "areaLabelA";
            this.areaLabelA.Size = new System.Drawing.Size(40, 12);
            this.areaLabelA.TabIndex = 22;
            this.areaLabelA.Text = "エリアA";
            // 
            // subFunctionComboBox
            // 
            this.subFunctionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.subFunctionComboBox.FormattingEnabled = true;
            this.subFunctionComboBox.Location = new System.Drawing.Point(240, 84);
            this.subFunctionComboBox.Name = "subFunctionComboBox";
            this.subFunctionComboBox.Size = new System.Drawing.Size(110, 20);
            this.subFunctionComboBox.TabIndex = 23;
            // 
            // alarmSetGroupBox
            // 
            this.alarmSetGroupBox.Controls.Add(this.conditionPanel);
            this.alarmSetGroupBox.Controls.Add(this.unitLabel);
            this.alarmSetGroupBox.Controls.Add(this.alarmValueUpDown);
            this.alarmSetGroupBox.Controls.Add(this.alarmValueLabel);
            this.alarmSetGroupBox.Controls.Add(this.alarmOffRadioButton);
            this.alarmSetGroupBox.Controls.Add(this.alarmOnRadioButton);
            this.alarmSetGroupBox.Location = new System.Drawing.Point(8, 276);
            this.alarmSetGroupBox.Name = "alarmSetGroupBox";
            this.alarmSetGroupBox.Size = new System.Drawing.Size(544, 48);
            this.alarmSetGroupBox.TabIndex = 24;
            this.alarmSetGroupBox.TabStop = false;
            this.alarmSetGroupBox.Text = "アラーム設定";
            // 
            // alarmOnRadioButton
            // 
            this.alarmOnRadioButton.Location = new System.Drawing.Point(10, 20);
            this.alarmOnRadioButton.Name = "alarmOnRadioButton";
            this.alarmOnRadioButton.Size = new System.Drawing.Size(60, 16);
            this.alarmOnRadioButton.TabIndex = 25;
            this.alarmOnRadioButton.TabStop = true;
            this.alarmOnRadioButton.Text = "ON";
            this.alarmOnRadioButton.UseVisualStyleBackColor = true;
            this.alarmOnRadioButton.CheckedChanged += new System.EventHandler(this.alarmRadioButton_CheckedChanged);
            // 
            // alarmOffRadioButton
            // 
            this.alarmOffRadioButton.Checked = true;
            this.alarmOffRadioButton.Location = new System.Drawing.Point(76, 20);
            this.alarmOffRadioButton.Name = "alarmOffRadioButton";
            this.alarmOffRadioButton.Size = new System.Drawing.Size(60, 16);
            this.alarmOffRadioButton.TabIndex = 26;
            this.alarmOffRadioButton.TabStop = true;
            this.alarmOffRadioButton.Text = "OFF";
            this.alarmOffRadioButton.UseVisualStyleBackColor = true;
            this.alarmOffRadioButton.CheckedChanged += new System.EventHandler(this.alarmRadioButton_CheckedChanged);
            // 
            // alarmValueLabel
            // 
            this.alarmValueLabel.AutoSize = true;
            this.alarmValueLabel.Location = new System.Drawing.Point(150, 22);
            this.alarmValueLabel.Name = "alarmValueLabel";
            this.alarmValueLabel.Size = new System.Drawing.Size(60, 12);
            this.alarmValueLabel.TabIndex = 27;
            this.alarmValueLabel.Text = "アラーム値";
            // 
            // alarmValueUpDown
            // 
            this.alarmValueUpDown.DecimalPlaces = 1;
            this.alarmValueUpDown.Location = new System.Drawing.Point(230, 18);
            this.alarmValueUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.alarmValueUpDown.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.alarmValueUpDown.Name = "alarmValueUpDown";
            this.alarmValueUpDown.Size = new System.Drawing.Size(70, 19);
            this.alarmValueUpDown.TabIndex = 28;
            // 
            // unitLabel
            // 
            this.unitLabel.AutoSize = true;
            this.unitLabel.Location = new System.Drawing.Point(304, 22);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(12, 12);
            this.unitLabel.TabIndex = 29;
            this.unitLabel.Text = "℃";
            // 
            // conditionPanel
            // 
            this.conditionPanel.Controls.Add(this.belowRadioButton);
            this.conditionPanel.Controls.Add(this.overRadioButton);
            this.conditionPanel.Location = new System.Drawing.Point(350, 14);
            this.conditionPanel.Name = "conditionPanel";
            this.conditionPanel.Size = new System.Drawing.Size(186, 26);
            this.conditionPanel.TabIndex = 30;
            // 
            // overRadioButton
            // 
            this.overRadioButton.Checked = true;
            this.overRadioButton.Location = new System.Drawing.Point(0, 6);
            this.overRadioButton.Name = "overRadioButton";
            this.overRadioButton.Size = new System.Drawing.Size(86, 16);
            this.overRadioButton.TabIndex = 31;
            this.overRadioButton.TabStop = true;
            this.overRadioButton.Text = "以上";
            this.overRadioButton.UseVisualStyleBackColor = true;
            // 
            // belowRadioButton
            // 
            this.belowRadioButton.Location = new System.Drawing.Point(92, 6);
            this.belowRadioButton.Name = "belowRadioButton";
            this.belowRadioButton.Size = new System.Drawing.Size(86, 16);
            this.belowRadioButton.TabIndex = 32;
            this.belowRadioButton.TabStop = true;
            this.belowRadioButton.Text = "以下";
            this.belowRadioButton.UseVisualStyleBackColor = true;
            // 
            // colorComboBox
            // 
            this.colorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorComboBox.FormattingEnabled = true;
            this.colorComboBox.Location = new System.Drawing.Point(8, 334);
            this.colorComboBox.Name = "colorComboBox";
            this.colorComboBox.Size = new System.Drawing.Size(170, 20);
            this.colorComboBox.TabIndex = 33;
            this.colorComboBox.SelectedIndexChanged += new System.EventHandler(this.colorComboBox_SelectedIndexChanged);
            // 
            // areaSetButton
            // 
            this.areaSetButton.Location = new System.Drawing.Point(386, 330);
            this.areaSetButton.Name = "areaSetButton";
            this.areaSetButton.Size = new System.Drawing.Size(80, 26);
            this.areaSetButton.TabIndex = 34;
            this.areaSetButton.Text = "設定";
            this.areaSetButton.UseVisualStyleBackColor = true;
            this.areaSetButton.Click += new System.EventHandler(this.areaSetButton_Click);
            // 
            // areaEraseButton
            // 
            this.areaEraseButton.Location = new System.Drawing.Point(472, 330);
            this.areaEraseButton.Name = "areaEraseButton";
            this.areaEraseButton.Size = new System.Drawing.Size(80, 26);
            this.areaEraseButton.TabIndex = 35;
            this.areaEraseButton.Text = "消去";
            this.areaEraseButton.UseVisualStyleBackColor = true;
            this.areaEraseButton.Click += new System.EventHandler(this.areaEraseButton_Click);
            // 
            // intervalGroupBox
            // 
            this.intervalGroupBox.Controls.Add(this.intervalUpDown);
            this.intervalGroupBox.Location = new System.Drawing.Point(8, 362);
            this.intervalGroupBox.Name = "intervalGroupBox";
            this.intervalGroupBox.Size = new System.Drawing.Size(170, 48);
            this.intervalGroupBox.TabIndex = 36;
            this.intervalGroupBox.TabStop = false;
            this.intervalGroupBox.Text = "測定間隔（秒）";
            // 
            // intervalUpDown
            // 
            this.intervalUpDown.Location = new System.Drawing.Point(10, 18);
            this.intervalUpDown.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.intervalUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intervalUpDown.Name = "intervalUpDown";
            this.intervalUpDown.Size = new System.Drawing.Size(60, 19);
            this.intervalUpDown.TabIndex = 37;
            this.intervalUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // graphSetButton
            // 
            this.graphSetButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.graphSetButton.Location = new System.Drawing.Point(386, 380);
            this.graphSetButton.Name = "graphSetButton";
            this.graphSetButton.Size = new System.Drawing.Size(80, 30);
            this.graphSetButton.TabIndex = 38;
            this.graphSetButton.Text = "OK";
            this.graphSetButton.UseVisualStyleBackColor = true;
            // 
            // graphCancelButton
            // 
            this.graphCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.graphCancelButton.Location = new System.Drawing.Point(472, 380);
            this.graphCancelButton.Name = "graphCancelButton";
            this.graphCancelButton.Size = new System.Drawing.Size(80, 30);
            this.graphCancelButton.TabIndex = 39;
            this.graphCancelButton.Text = "キャンセル";
            this.graphCancelButton.UseVisualStyleBackColor = true;
            // 
            // GraphSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.graphCancelButton;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.graphCancelButton);
            this.Controls.Add(this.graphSetButton);
            this.Controls.Add(this.intervalGroupBox);
            this.Controls.Add(this.areaEraseButton);
            this.Controls.Add(this.areaSetButton);
            this.Controls.Add(this.colorComboBox);
            this.Controls.Add(this.alarmSetGroupBox);
            this.Controls.Add(this.areaGroupBox);
            this.Controls.Add(this.areaSetGroupBox);
            this.Controls.Add(this.sensorNoGroupBox);
            this.Controls.Add(this.setListView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GraphSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "グラフ設定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GraphSetForm_FormClosed);
            this.Load += new System.EventHandler(this.GraphSetForm_Load);
            this.sensorNoGroupBox.ResumeLayout(false);
            this.areaSetGroupBox.ResumeLayout(false);
            this.areaSetGroupBox.PerformLayout();
            this.areaGroupBox.ResumeLayout(false);
            this.areaGroupBox.PerformLayout();
            this.alarmSetGroupBox.ResumeLayout(false);
            this.alarmSetGroupBox.PerformLayout();
            this.conditionPanel.ResumeLayout(false);
            this.conditionPanel.PerformLayout();
            this.intervalGroupBox.ResumeLayout(false);
            this.intervalGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startXUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endXUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeDeltaUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmValueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ListView setListView;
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
        private GroupBox sensorNoGroupBox;
        private ComboBox sensorComboBox;
        private GroupBox areaSetGroupBox;
        private Label startLabel;
        private NumericUpDown startXUpDown;
        private NumericUpDown startYUpDown;
        private Label endLabel;
        private NumericUpDown endXUpDown;
        private NumericUpDown endYUpDown;
        private GroupBox areaGroupBox;
        private RadioButton spotRadioButton;
        private RadioButton aveRadioButton;
        private RadioButton maxRadioButton;
        private RadioButton minRadioButton;
        private RadioButton areaDeltaRadioButton;
        private Label minusLabel;
        private ComboBox areaDeltaComboBox;
        private RadioButton timeDeltaRadioButton;
        private NumericUpDown timeDeltaUpDown;
        private Label timeDeltaLabel;
        private Label areaLabelA;
        private ComboBox subFunctionComboBox;
        private GroupBox alarmSetGroupBox;
        private RadioButton alarmOnRadioButton;
        private RadioButton alarmOffRadioButton;
        private Label alarmValueLabel;
        private NumericUpDown alarmValueUpDown;
        private Label unitLabel;
        private Panel conditionPanel;
        private RadioButton overRadioButton;
        private RadioButton belowRadioButton;
        private ComboBox colorComboBox;
        private Button areaSetButton;
        private Button areaEraseButton;
        private GroupBox intervalGroupBox;
        private NumericUpDown intervalUpDown;
        private Button graphSetButton;
        private Button graphCancelButton;
    }
}
