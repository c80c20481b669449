/*
 * Implements a dialog that edits recording settings: the save interval, the save mode and its time
 * limits, the output format flags, the output folder and which sensors save. The caller fills the
 * properties (above all SaveArrayList and SaveDataSetD) before showing the form. saveForm_Load
 * copies those fields into the controls and picks a layout from tpuFlag, limitRelease_flg and
 * langSelect. setButton_Click reads the controls back into the fields and writes each sensor's
 * SaveFlag. It then passes the values to the SaveDataSetD delegate, stores the two screening
 * checkbox states and screeningSaveKind in application settings, and closes the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// 保存設定フォーム
    /// </summary>
    public class saveForm : System.Windows.Forms.Form
    {
        #region メンバ変数
        /// <summary>
        /// 保存間隔のメンバ変数
        /// </summary>
        int interval = 1;
        
        /// <summary>
        /// 画像保存フラグのメンバ変数
        /// </summary>
        bool bmpFlag = true;
       
        /// <summary>
        /// csv保存フラグのメンバ変数
        /// </summary>
        bool csvFlag = true;
        
        /// <summary>
        /// txt保存フラグのメンバ変数
        /// </summary>
        bool txtFlag = false;

        //保存モード
        int mode;

        //保存時間
        int setTime;

        //保存フォルダー
        string folder = Directory.GetCurrentDirectory();

        //保存開始時間
        DateTime startTime;

        //保存停止時間
        DateTime stopTime;

        //戻り値の為のメンバ
        saveDataSetDel saveDataSetD;

        //戻り値の為のメンバ
        ArrayList saveArrayList;
        #endregion

        #region コントロール
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox saveTimeGroupBox;
        private System.Windows.Forms.Label offTimeLabel;
        private System.Windows.Forms.Label onTimeLabel;
        private System.Windows.Forms.GroupBox saveFormGroupBox;
        private System.Windows.Forms.Label folderLabel;
        private System.Windows.Forms.Button folderButton;
        private System.Windows.Forms.Label sLabel;
        private System.Windows.Forms.Button setButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.FolderBrowserDialog saveFolderBrowserDialog;
        private System.Windows.Forms.GroupBox saveModeGroupBox;
        private System.Windows.Forms.NumericUpDown secondUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown minuteUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown hourUpDown;
        private System.Windows.Forms.GroupBox saveIntervalGroupBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown intervalMUpDown;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown intervalHUpDown;
        private System.Windows.Forms.GroupBox saveSensorGroupBox;
        private System.Windows.Forms.DateTimePicker saveOnTime;
        private System.Windows.Forms.DateTimePicker saveOffTime;
        private System.Windows.Forms.CheckBox bmpCheckBox;
        private System.Windows.Forms.CheckBox csvCheckBox;
        private System.Windows.Forms.NumericUpDown intervalSUpDown;
        private System.Windows.Forms.TextBox saveFolderBox;
        private System.Windows.Forms.RadioButton startStopTimeSetButton;
        private System.Windows.Forms.RadioButton infinityButton;
        private System.Windows.Forms.RadioButton timeSetButton;
        private System.Windows.Forms.CheckedListBox saveSensorCheckedListBox;
        private System.Windows.Forms.CheckBox screeningDataSaveOnCheckBox;
        private System.Windows.Forms.CheckBox sc_ruisekiSavecheckBox;
        public System.Windows.Forms.RadioButton FrameSaveButton;
        public System.Windows.Forms.RadioButton alarmSaveButton;
        #endregion

        #region プロパティ
        // 保存間隔		
        public int Interval
        {
            // The value is in seconds. saveForm_Load splits it into the hour, minute and second
            // boxes and setButton_Click adds them back, so 3725 shows as 1 h 2 m 5 s. Set it
            // before the form loads, and keep it from 0 to 86399, because the hour box stops at 23
            // and NumericUpDown throws ArgumentOutOfRangeException outside its range.
            set
            {
                interval = value;
            }

            get
            {
                return interval;
            }
        }

        //txt保存フラグのパブリック関数
        public bool TxtFlag
        {
            // No control is bound to this flag, so whatever the caller sets is handed unchanged to
            // SaveDataSetD.
            set
            {
                txtFlag = value;
            }

            get
            {
                return txtFlag;
            }
        }

        //bmp保存フラグのパブリック関数
        public bool BmpFlag
        {
            set
            {
                bmpFlag = value;
            }

            get
            {
                return bmpFlag;
            }
        }

        //csv保存フラグのパブリック関数
        public bool CsvFlag
        {
            set
            {
                csvFlag = value;
            }

            get
            {
                return csvFlag;
            }
        }

        //保存モードのパブリック関数
        public int Mode
        {
            // Holds a storeType value cast to int. Load checks the matching radio button, and any
            // value not matching its four cases selects the unlimited button.
            set
            {
                mode = value;
            }

            get
            {
                return mode;
            }
        }

        //保存時間のパブリック関数
        public int SetTime
        {
            // The value is in seconds and is split and recombined the same way as Interval. The
            // hour box keeps the NumericUpDown default maximum of 100, so the value must stay
            // below 363600 or Load throws.
            set
            {
                setTime = value;
            }

            get
            {
                return setTime;
            }
        }
        
        //保存フォルダーのパブリック関数
        public string Folder
        {
            // Starts as the process's current directory. Load shows it in the read-only folder
            // box, and apply reads the box back, so only the browse dialog can change it.
            set
            {
                folder = value;
            }

            get
            {
                return folder;
            }
        }

        //保存開始時間のパブリック関数
        public DateTime StartTime
        {
            // Load does not show this value. Both time pickers are reset to the current time, and
            // apply overwrites the field from the start picker.
            set
            {
                startTime = value;
            }

            get
            {
                return startTime;
            }
        }

         //保存停止時間のパブリック関数
        public DateTime StopTime
        {
            set
            {
                stopTime = value;
            }

            get
            {
                return stopTime;
            }
        }

        /// 戻り値のデリゲート
        public saveDataSetDel SaveDataSetD
        {
            // setButton_Click invokes this delegate once, with no null check, so it must be
            // assigned before the user can press apply.
            set
            {
                saveDataSetD = value;
            }

            get
            {
                return saveDataSetD;
            }
        }

        /// 戻り値のArrayList
        public ArrayList SaveArrayList
        {
            // Every element is cast to SensorDataClass. Load adds one list entry per element in
            // list order, and apply writes SaveFlag back by the same index. The list must be set
            // before Load and must keep its count until the dialog closes.
            set
            {
                saveArrayList = value;
            }

            get
            {
                return saveArrayList;
            }
        }


        #endregion

        #region イベント
        /// 保存設定を返すデリゲート
        public delegate void saveDataSetDel(
                        int inInterval,
                        bool inCsvFlag,
                        bool inBmpFlag,
                        bool inTxtFlag,
                        int inSaveMode,
                        int inSaveTime,
                        string inSaveFolder,
                        DateTime inStartTime,
                        DateTime inStopTime);
        #endregion

        #region IDisposable のメンバ
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true; the base Form releases
            // the window and its controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows フォーム デザイナで生成されたメソッド

        /// <summary>
        /// デザイナ サポート用のメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(saveForm));
            this.saveOnTime = new System.Windows.Forms.DateTimePicker();
            this.saveOffTime = new System.Windows.Forms.DateTimePicker();
            this.infinityButton = new System.Windows.Forms.RadioButton();
            this.timeSetButton = new System.Windows.Forms.RadioButton();
            this.startStopTimeSetButton = new System.Windows.Forms.RadioButton();
            this.saveTimeGroupBox = new System.Windows.Forms.GroupBox();
            this.saveSensorGroupBox = new System.Windows.Forms.GroupBox();
            this.saveSensorCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.saveIntervalGroupBox = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.intervalMUpDown = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.intervalHUpDown = new System.Windows.Forms.NumericUpDown();
            this.sLabel = new System.Windows.Forms.Label();
            this.intervalSUpDown = new System.Windows.Forms.NumericUpDown();
            this.saveFormGroupBox = new System.Windows.Forms.GroupBox();
            this.folderButton = new System.Windows.Forms.Button();
            this.bmpCheckBox = new System.Windows.Forms.CheckBox();
            this.saveFolderBox = new System.Windows.Forms.TextBox();
            this.csvCheckBox = new System.Windows.Forms.CheckBox();
            this.folderLabel = new System.Windows.Forms.Label();
            this.saveModeGroupBox = new System.Windows.Forms.GroupBox();
            this.FrameSaveButton = new System.Windows.Forms.RadioButton();
            this.sc_ruisekiSavecheckBox = new System.Windows.Forms.CheckBox();
            this.screeningDataSaveOnCheckBox = new System.Windows.Forms.CheckBox();
            this.alarmSaveButton = new System.Windows.Forms.RadioButton();
            this.secondUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.minuteUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.hourUpDown = new System.Windows.Forms.NumericUpDown();
            this.offTimeLabel = new System.Windows.Forms.Label();
            this.onTimeLabel = new System.Windows.Forms.Label();
            this.setButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.saveTimeGroupBox.SuspendLayout();
            this.saveSensorGroupBox.SuspendLayout();
            this.saveIntervalGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalMUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalHUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalSUpDown)).BeginInit();
            this.saveFormGroupBox.SuspendLayout();
            this.saveModeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // saveOnTime
            // 
            this.saveOnTime.Enabled = false;
            this.saveOnTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.saveOnTime.Location = new System.Drawing.Point(45, 110);
            this.saveOnTime.Name = "saveOnTime";
            this.saveOnTime.Size = new System.Drawing.Size(72, 19);
            this.saveOnTime.TabIndex = 0;
            // 
            // saveOffTime
            // 
            this.saveOffTime.Enabled = false;
            this.saveOffTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.saveOffTime.Location = new System.Drawing.Point(151, 110);
            this.saveOffTime.Name = "saveOffTime";
            this.saveOffTime.Size = new System.Drawing.Size(72, 19);
            this.saveOffTime.TabIndex = 1;
            // 
            // infinityButton
            // 
            this.infinityButton.AutoSize = true;
            this.infinityButton.Checked = true;
            this.infinityButton.Location = new System.Drawing.Point(13, 27);
            this.infinityButton.Name = "infinityButton";
            this.infinityButton.Size = new System.Drawing.Size(59, 16);
            this.infinityButton.TabIndex = 2;
            this.infinityButton.TabStop = true;
            this.infinityButton.Text = "無制限";
            this.infinityButton.UseVisualStyleBackColor = true;
            // 
            // timeSetButton
            // 
            this.timeSetButton.AutoSize = true;
            this.timeSetButton.Location = new System.Drawing.Point(96, 27);
            this.timeSetButton.Name = "timeSetButton";
            this.timeSetButton.Size = new System.Drawing.Size(71, 16);
            this.timeSetButton.TabIndex = 7;
            this.timeSetButton.Text = "時間指定";
            this.timeSetButton.UseVisualStyleBackColor = true;
            this.timeSetButton.CheckedChanged += new System.EventHandler(this.timeSetButton_CheckedChanged);
            // 
            // startStopTimeSetButton
            // 
            this.startStopTimeSetButton.AutoSize = true;
            this.startStopTimeSetButton.Location = new System.Drawing.Point(13, 73);
            this.startStopTimeSetButton.Name = "startStopTimeSetButton";
            this.startStopTimeSetButton.Size = new System.Drawing.Size(95, 16);
            this.startStopTimeSetButton.TabIndex = 3;
            this.startStopTimeSetButton.Text = "保存時刻設定";
            this.startStopTimeSetButton.UseVisualStyleBackColor = true;
            this.startStopTimeSetButton.CheckedChanged += new System.EventHandler(this.startStopTimeSetButton_CheckedChanged);
            // 
            // saveTimeGroupBox
            // 
            this.saveTimeGroupBox.Controls.Add(this.saveSensorGroupBox);
            this.saveTimeGroupBox.Controls.Add(this.saveIntervalGroupBox);
            this.saveTimeGroupBox.Controls.Add(this.saveFormGroupBox);
            this.saveTimeGroupBox.Controls.Add(this.saveModeGroupBox);
            this.saveTimeGroupBox.Location = new System.Drawing.Point(16, 12);
            this.saveTimeGroupBox.Name = "saveTimeGroupBox";
            this.saveTimeGroupBox.Size = new System.Drawing.Size(336, 456);
            this.saveTimeGroupBox.TabIndex = 4;
            this.saveTimeGroupBox.TabStop = false;
            this.saveTimeGroupBox.Text = "保存設定";
            // 
            // saveSensorGroupBox
            // 
            this.saveSensorGroupBox.Controls.Add(this.saveSensorCheckedListBox);
            this.saveSensorGroupBox.Location = new System.Drawing.Point(15, 18);
            this.saveSensorGroupBox.Name = "saveSensorGroupBox";
            this.saveSensorGroupBox.Size = new System.Drawing.Size(271, 86);
            this.saveSensorGroupBox.TabIndex = 20;
            this.saveSensorGroupBox.TabStop = false;
            this.saveSensorGroupBox.Text = "保存センサ";
            // 
            // saveSensorCheckedListBox
            // 
            this.saveSensorCheckedListBox.CheckOnClick = true;
            this.saveSensorCheckedListBox.FormattingEnabled = true;
            this.saveSensorCheckedListBox.Location = new System.Drawing.Point(13, 18);
            this.saveSensorCheckedListBox.Name = "saveSensorCheckedListBox";
            this.saveSensorCheckedListBox.ScrollAlwaysVisible = true;
            this.saveSensorCheckedListBox.Size = new System.Drawing.Size(132, 60);
            this.saveSensorCheckedListBox.TabIndex = 1;
            // 
            // saveIntervalGroupBox
            // 
            this.saveIntervalGroupBox.Controls.Add(this.label5);
            this.saveIntervalGroupBox.Controls.Add(this.intervalMUpDown);
            this.saveIntervalGroupBox.Controls.Add(this.label6);
            this.saveIntervalGroupBox.Controls.Add(this.intervalHUpDown);
            this.saveIntervalGroupBox.Controls.Add(this.sLabel);
            this.saveIntervalGroupBox.Controls.Add(this.intervalSUpDown);
            this.saveIntervalGroupBox.Location = new System.Drawing.Point(15, 110);
            this.saveIntervalGroupBox.Name = "saveIntervalGroupBox";
            this.saveIntervalGroupBox.Size = new System.Drawing.Size(268, 45);
            this.saveIntervalGroupBox.TabIndex = 19;
            this.saveIntervalGroupBox.TabStop = false;
            this.saveIntervalGroupBox.Text = "保存間隔";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(156, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = "m";
            // 
            // intervalMUpDown
            // 
            this.intervalMUpDown.Location = new System.Drawing.Point(96, 18);
            this.intervalMUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.intervalMUpDown.Name = "intervalMUpDown";
            this.intervalMUpDown.Size = new System.Drawing.Size(52, 19);
            this.intervalMUpDown.TabIndex = 14;
            this.intervalMUpDown.ValueChanged += new System.EventHandler(this.intervalMUpDown_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(77, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "h";
            // 
            // intervalHUpDown
            // 
            this.intervalHUpDown.Location = new System.Drawing.Point(17, 18);
            this.intervalHUpDown.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.intervalHUpDown.Name = "intervalHUpDown";
            this.intervalHUpDown.Size = new System.Drawing.Size(52, 19);
            this.intervalHUpDown.TabIndex = 12;
            this.intervalHUpDown.ValueChanged += new System.EventHandler(this.intervalHUpDown_ValueChanged);
            // 
            // sLabel
            // 
            this.sLabel.AutoSize = true;
            this.sLabel.Location = new System.Drawing.Point(238, 25);
            this.sLabel.Name = "sLabel";
            this.sLabel.Size = new System.Drawing.Size(11, 12);
            this.sLabel.TabIndex = 10;
            this.sLabel.Text = "s";
            // 
            // intervalSUpDown
            // 
            this.intervalSUpDown.Location = new System.Drawing.Point(178, 18);
            this.intervalSUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.intervalSUpDown.Name = "intervalSUpDown";
            this.intervalSUpDown.Size = new System.Drawing.Size(52, 19);
            this.intervalSUpDown.TabIndex = 5;
            this.intervalSUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intervalSUpDown.ValueChanged += new System.EventHandler(this.intervalSUpDown_ValueChanged);
            // 
            // saveFormGroupBox
            // 
            this.saveFormGroupBox.Controls.Add(this.folderButton);
            this.saveFormGroupBox.Controls.Add(this.bmpCheckBox);
            this.saveFormGroupBox.Controls.Add(this.saveFolderBox);
            this.saveFormGroupBox.Controls.Add(this.csvCheckBox);
            this.saveFormGroupBox.Controls.Add(this.folderLabel);
            this.saveFormGroupBox.Location = new System.Drawing.Point(15, 354);
            this.saveFormGroupBox.Name = "saveFormGroupBox";
            this.saveFormGroupBox.Size = new System.Drawing.Size(268, 96);
            this.saveFormGroupBox.TabIndex = 6;
            this.saveFormGroupBox.TabStop = false;
            this.saveFormGroupBox.Text = "保存形式";
            // 
            // folderButton
            // 
            this.folderButton.Location = new System.Drawing.Point(205, 61);
            this.folderButton.Name = "folderButton";
            this.folderButton.Size = new System.Drawing.Size(57, 24);
            this.folderButton.TabIndex = 9;
            this.folderButton.Text = "参照";
            this.folderButton.UseVisualStyleBackColor = true;
            this.folderButton.Click += new System.EventHandler(this.folderButton_Click);
            // 
            // bmpCheckBox
            // 
            this.bmpCheckBox.AutoSize = true;
            this.bmpCheckBox.Checked = true;
            this.bmpCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bmpCheckBox.Location = new System.Drawing.Point(130, 24);
            this.bmpCheckBox.Name = "bmpCheckBox";
            this.bmpCheckBox.Size = new System.Drawing.Size(72, 16);
            this.bmpCheckBox.TabIndex = 7;
            this.bmpCheckBox.Text = "画像保存";
            this.bmpCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveFolderBox
            // 
            this.saveFolderBox.BackColor = System.Drawing.Color.White;
            this.saveFolderBox.Location = new System.Drawing.Point(16, 64);
            this.saveFolderBox.Name = "saveFolderBox";
            this.saveFolderBox.ReadOnly = true;
            this.saveFolderBox.Size = new System.Drawing.Size(183, 19);
            this.saveFolderBox.TabIndex = 9;
            this.saveFolderBox.Text = "c:\\IR_DATA";
            // 
            // csvCheckBox
            // 
            this.csvCheckBox.AutoSize = true;
            this.csvCheckBox.Checked = true;
            this.csvCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.csvCheckBox.Location = new System.Drawing.Point(13, 24);
            this.csvCheckBox.Name = "csvCheckBox";
            this.csvCheckBox.Size = new System.Drawing.Size(76, 16);
            this.csvCheckBox.TabIndex = 0;
            this.csvCheckBox.Text = "データ保存";
            this.csvCheckBox.UseVisualStyleBackColor = true;
            // 
            // folderLabel
            // 
            this.folderLabel.AutoSize = true;
            this.folderLabel.Location = new System.Drawing.Point(11, 49);
            this.folderLabel.Name = "folderLabel";
            this.folderLabel.Size = new System.Drawing.Size(53, 12);
            this.folderLabel.TabIndex = 7;
            this.folderLabel.Text = "保存場所";
            // 
            // saveModeGroupBox
            // 
            this.saveModeGroupBox.Controls.Add(this.FrameSaveButton);
            this.saveModeGroupBox.Controls.Add(this.sc_ruisekiSavecheckBox);
            this.saveModeGroupBox.Controls.Add(this.screeningDataSaveOnCheckBox);
            this.saveModeGroupBox.Controls.Add(this.alarmSaveButton);
            this.saveModeGroupBox.Controls.Add(this.secondUpDown);
            this.saveModeGroupBox.Controls.Add(this.label4);
            this.saveModeGroupBox.Controls.Add(this.label3);
            this.saveModeGroupBox.Controls.Add(this.minuteUpDown);
            this.saveModeGroupBox.Controls.Add(this.label1);
            this.saveModeGroupBox.Controls.Add(this.hourUpDown);
            this.saveModeGroupBox.Controls.Add(this.timeSetButton);
            this.saveModeGroupBox.Controls.Add(this.startStopTimeSetButton);
            this.saveModeGroupBox.Controls.Add(this.saveOnTime);
            this.saveModeGroupBox.Controls.Add(this.infinityButton);
            this.saveModeGroupBox.Controls.Add(this.saveOffTime);
            this.saveModeGroupBox.Controls.Add(this.offTimeLabel);
            this.saveModeGroupBox.Controls.Add(this.onTimeLabel);
            this.saveModeGroupBox.Location = new System.Drawing.Point(15, 161);
            this.saveModeGroupBox.Name = "saveModeGroupBox";
            this.saveModeGroupBox.Size = new System.Drawing.Size(268, 187);
            this.saveModeGroupBox.TabIndex = 13;
            this.saveModeGroupBox.TabStop = false;
            this.saveModeGroupBox.Text = "保存モード設定";
            // 
            // FrameSaveButton
            // 
            this.FrameSaveButton.AutoSize = true;
            this.FrameSaveButton.Location = new System.Drawing.Point(177, 27);
            this.FrameSaveButton.Name = "FrameSaveButton";
            this.FrameSaveButton.Size = new System.Drawing.Size(72, 16);
            this.FrameSaveButton.TabIndex = 17;
            this.FrameSaveButton.TabStop = true;
            this.FrameSaveButton.Text = "フレーム毎";
            this.FrameSaveButton.UseVisualStyleBackColor = true;
            this.FrameSaveButton.Visible = false;
            // 
            // sc_ruisekiSavecheckBox
            // 
            this.sc_ruisekiSavecheckBox.AutoSize = true;
            this.sc_ruisekiSavecheckBox.Checked = true;
            this.sc_ruisekiSavecheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sc_ruisekiSavecheckBox.Location = new System.Drawing.Point(17, 157);
            this.sc_ruisekiSavecheckBox.Name = "sc_ruisekiSavecheckBox";
            this.sc_ruisekiSavecheckBox.Size = new System.Drawing.Size(136, 16);
            this.sc_ruisekiSavecheckBox.TabIndex = 16;
            this.sc_ruisekiSavecheckBox.Text = "測定最大値を保存する";
            this.sc_ruisekiSavecheckBox.UseVisualStyleBackColor = true;
            // 
            // screeningDataSaveOnCheckBox
            // 
            this.screeningDataSaveOnCheckBox.AutoSize = true;
            this.screeningDataSaveOnCheckBox.Checked = true;
            this.screeningDataSaveOnCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.screeningDataSaveOnCheckBox.Location = new System.Drawing.Point(17, 135);
            this.screeningDataSaveOnCheckBox.Name = "screeningDataSaveOnCheckBox";
            this.screeningDataSaveOnCheckBox.Size = new System.Drawing.Size(168, 16);
            this.screeningDataSaveOnCheckBox.TabIndex = 15;
            this.screeningDataSaveOnCheckBox.Text = "測定した時のデータを保存する";
            this.screeningDataSaveOnCheckBox.UseVisualStyleBackColor = true;
            this.screeningDataSaveOnCheckBox.CheckedChanged += new System.EventHandler(this.screeningDataSaveOnCheckBox_CheckedChanged);
            
            // 
            // alarmSaveButton
            // 
            this.alarmSaveButton.AutoSize = true;
            this.alarmSaveButton.Location = new System.Drawing.Point(13, 158);
            this.alarmSaveButton.Name = "alarmSaveButton";
            this.alarmSaveButton.Size = new System.Drawing.Size(83, 16);
            this.alarmSaveButton.TabIndex = 14;
            this.alarmSaveButton.Text = "警報時保存";
            this.alarmSaveButton.UseVisualStyleBackColor = true;
            this.alarmSaveButton.Visible = false;
            // 
            // secondUpDown
            // 
            this.secondUpDown.Enabled = false;
            this.secondUpDown.Location = new System.Drawing.Point(178, 48);
            this.secondUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.secondUpDown.Name = "secondUpDown";
            this.secondUpDown.Size = new System.Drawing.Size(52, 19);
            this.secondUpDown.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(238, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "s";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(156, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "m";
            // 
            // minuteUpDown
            // 
            this.minuteUpDown.Enabled = false;
            this.minuteUpDown.Location = new System.Drawing.Point(96, 48);
            this.minuteUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.minuteUpDown.Name = "minuteUpDown";
            this.minuteUpDown.Size = new System.Drawing.Size(52, 19);
            this.minuteUpDown.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "h";
            // 
            // hourUpDown
            // 
            this.hourUpDown.Enabled = false;
            this.hourUpDown.Location = new System.Drawing.Point(17, 48);
            this.hourUpDown.Name = "hourUpDown";
            this.hourUpDown.Size = new System.Drawing.Size(52, 19);
            this.hourUpDown.TabIndex = 8;
            // 
            // offTimeLabel
            // 
            this.offTimeLabel.AutoSize = true;
            this.offTimeLabel.Location = new System.Drawing.Point(149, 95);
            this.offTimeLabel.Name = "offTimeLabel";
            this.offTimeLabel.Size = new System.Drawing.Size(53, 12);
            this.offTimeLabel.TabIndex = 6;
            this.offTimeLabel.Text = "終了時間";
            // 
            // onTimeLabel
            // 
            this.onTimeLabel.AutoSize = true;
            this.onTimeLabel.Location = new System.Drawing.Point(43, 95);
            this.onTimeLabel.Name = "onTimeLabel";
            this.onTimeLabel.Size = new System.Drawing.Size(53, 12);
            this.onTimeLabel.TabIndex = 4;
            this.onTimeLabel.Text = "開始時間";
            // 
            // setButton
            // 
            this.setButton.Location = new System.Drawing.Point(169, 474);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(64, 24);
            this.setButton.TabIndex = 7;
            this.setButton.Text = "適用";
            this.setButton.UseVisualStyleBackColor = true;
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(248, 474);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(64, 24);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(364, 522);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.setButton);
            this.Controls.Add(this.saveTimeGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 560);
            this.Name = "saveForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "saveForm";
            this.Load += new System.EventHandler(this.saveForm_Load);
            this.saveTimeGroupBox.ResumeLayout(false);
            this.saveSensorGroupBox.ResumeLayout(false);
            this.saveIntervalGroupBox.ResumeLayout(false);
            this.saveIntervalGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalMUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalHUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalSUpDown)).EndInit();
            this.saveFormGroupBox.ResumeLayout(false);
            this.saveFormGroupBox.PerformLayout();
            this.saveModeGroupBox.ResumeLayout(false);
            this.saveModeGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hourUpDown)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #region コンストラクタ
        public saveForm()
        {
            // Creates the controls and attaches their handlers, so the lines below can safely
            // touch the controls and may raise their CheckedChanged events.
            InitializeComponent();
            // Replaces the designer captions with localized texts from StringClass. It must run
            // after InitializeComponent, because it writes to the controls created there.
            stringSetMethod();

            //変更箇所 [Lite対応]
            //ダイアログが表示されたら前回の選択状態を維持する処理を加える
            screeningDataSaveOnCheckBox.Checked = Properties.Settings.Default.screeningSaveFlag;
            // Restoring these checkbox states from settings keeps the last choice. When the first
            // checkbox changes, its CheckedChanged handler runs here and may disable the format
            // checkboxes in the Lite layout.
            sc_ruisekiSavecheckBox.Checked = Properties.Settings.Default.screeningSaveFlg2;
        }
        #endregion

        #region 文字列セット
        //文字列をセットするメソッド
        public void stringSetMethod()
        {
            // Each caption is assigned from a StringClass constant, so the language comes from
            // StringClass and not from the designer text.
            this.Text = StringClass.SAVEFORM;
            saveTimeGroupBox.Text = StringClass.SAVESETGROUP;
            saveSensorGroupBox.Text=StringClass.SAVESENSORGROUP;
            saveIntervalGroupBox.Text = StringClass.SAVEINTERVAL;
            saveModeGroupBox.Text = StringClass.SAVEMODE;
            infinityButton.Text = StringClass.INFINITE;
            timeSetButton.Text = StringClass.TIMERANGE;
            startStopTimeSetButton.Text = StringClass.TIMESET;
            onTimeLabel.Text = StringClass.STARTTIME;
            offTimeLabel.Text = StringClass.STOPTIME;
            saveFormGroupBox.Text = StringClass.SAVESTYLE;

            //履歴データは、CSV保存では、180列で判別出来ない為、最大値の保存(CSV)を不可とするが、
            //保存が有る場合は"txt"データとして保存するように変更する。
            if (Properties.Settings.Default.softDecimal == 0)
            {
                // Only the caption changes with softDecimal; the checkbox still feeds csvFlag in
                // either case.
                csvCheckBox.Text = StringClass.SAVECSV;
            }
            else
            {
                csvCheckBox.Text = StringClass.SAVETXT;
            }
            sc_ruisekiSavecheckBox.Text = StringClass.SC_RUISEKIFILESAVECHECKBOX;
            screeningDataSaveOnCheckBox.Text = StringClass.SC_FILESVAECHECKBOX;

            bmpCheckBox.Text = StringClass.SAVEBMP;
            folderLabel.Text = StringClass.SAVEFOLDER;
            folderButton.Text = StringClass.FOLDERREFERENCE;
            setButton.Text = StringClass.SAVESET;
            cancelButton.Text = StringClass.SAVECANCEL;
        }
        #endregion

        #region lite対応 2012.01.30
        /// <summary>
        /// Copies the caller's settings into the controls, then rearranges or hides controls for
        /// the Lite or full layout. It runs after the caller has set the properties, because it
        /// reads saveArrayList, interval, setTime and mode.
        /// </summary>
        private void saveForm_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < saveArrayList.Count; i++)
            {
                // Numbering is shown one-based, so SensorNo 0 is listed as the SENSOR text
                // followed by 1.
                saveSensorCheckedListBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)(saveArrayList[i])).SensorNo + 1).ToString());
                if (((SensorDataClass)(saveArrayList[i])).SaveFlag)
                {
                    // Index i in the checked list matches index i in saveArrayList because entries
                    // are added in list order. setButton_Click relies on this match.
                    saveSensorCheckedListBox.SetItemChecked(i, true);
                }
                else
                {
                    saveSensorCheckedListBox.SetItemChecked(i, false);
                }
            }
            // This value is replaced by the folder field further down, so the folder box shows
            // Folder in the end.
            saveFolderBox.Text = Directory.GetCurrentDirectory();

            //保存開始時間の初期化
            saveOnTime.Value = DateTime.Now;

            //保存終了時間の初期化
            saveOffTime.Value = DateTime.Now;

            //保存間隔の初期化
            Int32 interH = interval / 3600;
            // Integer division peels off whole hours, then whole minutes. With interval 3725:
            // interH = 1, interM = (3725-3600)/60 = 2, interS = 3725-3600-120 = 5.
            Int32 interM = (interval - (interH * 3600)) / 60;
            Int32 interS = interval - (interH * 3600) - (interM * 60);
            // Writing 0 to the seconds box changes it from its designer value of 1 and fires
            // intervalSUpDown_ValueChanged. If the total is then zero, the handler sets seconds
            // back to 1, so an interval of 0 is shown and later saved as 1 second.
            intervalHUpDown.Value = interH;
            intervalMUpDown.Value = interM;
            intervalSUpDown.Value = interS;

            //保存時間の初期化
            Int32 setH = setTime / 3600;
            Int32 setM = (setTime - (setH * 3600)) / 60;
            Int32 setS = setTime - (setH * 3600) - (setM * 60);
            // Hours are computed like the interval. With setTime 90: setH = 0, setM = 1, setS =
            // 30.
            hourUpDown.Value = setH;
            minuteUpDown.Value = setM;
            secondUpDown.Value = setS;

            //チェックボックスの初期化
            csvCheckBox.Checked = csvFlag;
            // These assignments show the caller's format flags and override the designer defaults
            // of checked.
            bmpCheckBox.Checked = bmpFlag;
            
            //モードの初期化
            switch (mode)
            {
                // Checking a radio button fires its CheckedChanged handler, so timerSetting
                // enables the h/m/s boxes and manualSetting enables the two time pickers.
                case (int)storeType.noLimits:
                    infinityButton.Checked = true;
                    break;
                case (int)storeType.timerSetting:
                    timeSetButton.Checked = true;
                    break;
                case (int)storeType.manualSetting:
                    startStopTimeSetButton.Checked = true;
                    break;
                case (int)storeType.alarm:
                    // The alarm radio button is hidden from the designer onward, so this mode is
                    // selected without being visible.
                    alarmSaveButton.Checked = true;
                    break;
                default:
                    infinityButton.Checked = true;
                    break;
            }
            // Overrides the current-directory text set at the top of Load.
            saveFolderBox.Text = folder;

            //liteVerなら各コントール非表示
            if ((Properties.Settings.Default.tpuFlag == 2) && !mainForm.limitRelease_flg)
			{
				// Lite without limitRelease_flg hides the sensor list, the interval group and
				// every mode control except the two screening checkboxes. The hidden controls keep
				// their loaded values, and apply still reads them.
				controlEnableOnOff(false);

                // With the sensor list hidden, the first sensor is always checked, so apply sets
                // its SaveFlag to true. The other sensors keep the state loaded from the list.
                if (saveArrayList.Count > 0)
                {
                    saveSensorCheckedListBox.SetItemChecked(0, true);
                }

                //日本語以外対応
                if (Properties.Settings.Default.langSelect == 0)//英語
				{
					// English layout: the mode group moves to the top and shrinks to hold only the
					// two screening checkboxes, and the format group and buttons move up under it.
					saveModeGroupBox.Location = new Point(15, 20);
					screeningDataSaveOnCheckBox.Location = new Point(13, 20);//変更箇所 [Lite対応] チェックボックス"測定した時のデータを保存する"のLocationを定義
					sc_ruisekiSavecheckBox.Location = new Point(13, 46);//チェックボックス"測定最大値を保存する"のLocationを定義
					saveModeGroupBox.Size = new Size(268, 70);
					saveFormGroupBox.Location = new Point(15, 100);
					saveTimeGroupBox.Size = new Size(296, 220);
					setButton.Location = new Point(169, 240);
					cancelButton.Location = new Point(248, 240);
					this.Size = new System.Drawing.Size(329, 320);
					this.MaximumSize = new System.Drawing.Size(329, 320);
				}
				else if (Properties.Settings.Default.langSelect == 3)//中国語
				{
					// The Chinese layout is the English one with a wider mode group and form,
					// presumably to fit longer captions.
					saveSensorGroupBox.Location = new Point(15, 14);
					saveModeGroupBox.Location = new Point(15, 20);
					screeningDataSaveOnCheckBox.Location = new Point(13, 20);//変更箇所 [Lite対応] チェックボックス"測定した時のデータを保存する"のLocationを定義
					sc_ruisekiSavecheckBox.Location = new Point(13, 46);//チェックボックス"測定最大値を保存する"のLocationを定義
					saveModeGroupBox.Size = new Size(290, 70);
					saveFormGroupBox.Location = new Point(15, 100);
					saveTimeGroupBox.Size = new Size(330, 220);
					setButton.Location = new Point(169, 240);
					cancelButton.Location = new Point(248, 240);
					this.MaximumSize = new System.Drawing.Size(381, 320);
					this.Size = new System.Drawing.Size(381, 320);
				}
				else
				{
					//全部日本語の時
					saveSensorGroupBox.Location = new Point(15, 14);
					// The Japanese layout uses the same positions as English. It differs only in
					// the form width of 350.
					saveModeGroupBox.Location = new Point(15, 20);
					screeningDataSaveOnCheckBox.Location = new Point(13, 20);//変更箇所 [Lite対応] チェックボックス"測定した時のデータを保存する"のLocationを定義
					sc_ruisekiSavecheckBox.Location = new Point(13, 46);//チェックボックス"測定最大値を保存する"のLocationを定義
					saveModeGroupBox.Size = new Size(268, 70);
					saveFormGroupBox.Location = new Point(15, 100);
					saveTimeGroupBox.Size = new Size(296, 220);
					setButton.Location = new Point(169, 240);
					cancelButton.Location = new Point(248, 240);
					
					this.MaximumSize = new Size(350, 320);
					
					this.Size = new Size(350, 320);
				}
			}
			
			//それ以外のバージョンなら全部表示
			else
            {
                // Full layout: the form and outer group are enlarged, and they are wider for
                // Chinese.
                if (Properties.Settings.Default.langSelect == 3)//中国語
                {
					this.MaximumSize = new System.Drawing.Size(410, 580);
                    this.Size = new System.Drawing.Size(380, 580);
                    saveTimeGroupBox.Size = new System.Drawing.Size(350, 456);
                }
                else
                {
                    this.MaximumSize = new System.Drawing.Size(380, 580);
                    this.Size = new System.Drawing.Size(350, 550);
                    saveTimeGroupBox.Size = new System.Drawing.Size(300, 456);
                }
                // Restores the visibility of every control that the Lite path hides, and moves the
                // checkboxes and format group back to their full-layout positions.
                controlEnableOnOff(true);
                screeningDataSaveOnCheckBox.Location = new Point(13, 140);
                sc_ruisekiSavecheckBox.Location = new Point(13, 158);
                saveFormGroupBox.Location = new Point(15, 354);
                setButton.Location = new Point(169, 474);
                cancelButton.Location = new Point(248, 474);
            }

            //Liteバージョン以外の時は、測定時保存と最大値保存のチェックボックスを非表示にする
            if (Properties.Settings.Default.tpuFlag != 2)
            {
                // The two screening checkboxes are visible only when tpuFlag is 2, even in the
                // full layout when limitRelease_flg is set.
                screeningDataSaveOnCheckBox.Visible = false;
                sc_ruisekiSavecheckBox.Visible = false;
            }
        }

        //liteでの各コントロールのユーザー選択フラグ。
        //2012.01.30 + 2012.11.26
        private void controlEnableOnOff(bool flg)
        {
            // Only Visible is toggled, never Enabled, so hidden controls still hold values and
            // setButton_Click still reads them.
            saveIntervalGroupBox.Visible = flg;
            infinityButton.Visible = flg;
            timeSetButton.Visible = flg;
            hourUpDown.Visible = flg;
            label1.Visible = flg;
            minuteUpDown.Visible = flg;
            label3.Visible = flg;
            secondUpDown.Visible = flg;
            label4.Visible = flg;
            startStopTimeSetButton.Visible= flg;
            onTimeLabel.Visible = flg;
            offTimeLabel.Visible = flg;
            saveOnTime.Visible = flg;
            saveOffTime.Visible = flg;
            saveSensorGroupBox.Visible = flg;
        } 
		#endregion


        #region 各コントロールのイベント
        //閉じるボタンをクリック
        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            //現在のフォームを閉じる
            Close();
        }

        //参照ボタンをクリック
        private void folderButton_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, the folder box keeps its current text.
            if (saveFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                saveFolderBox.Text = saveFolderBrowserDialog.SelectedPath;
            }
        }

        //保存設定のボタンをクリック
        private void setButton_Click(object sender, System.EventArgs e)
        {
            // Copies each list check state onto the SensorDataClass at the same index, as set up
            // in saveForm_Load.
            for (int i = 0; i < saveArrayList.Count; i++)
            {
                if (saveSensorCheckedListBox.GetItemChecked(i))
                {
                    ((SensorDataClass)(saveArrayList[i])).SaveFlag = true;
                }
                else
                {
                    ((SensorDataClass)(saveArrayList[i])).SaveFlag = false;
                }
            }

            //保存間隔の代入
            this.interval = ((int)intervalHUpDown.Value * 3600)
                        + ((int)intervalMUpDown.Value * 60)
                        + ((int)intervalSUpDown.Value);
            
            //保存時間の代入
            this.setTime = ((int)hourUpDown.Value * 3600)
                          +((int)minuteUpDown.Value * 60)
                          +((int)secondUpDown.Value);

            //csv保存フラグの代入
            this.csvFlag = csvCheckBox.Checked;

            //bmp保存フラグの代入
            this.bmpFlag = bmpCheckBox.Checked;

            //モード設定
            if (infinityButton.Checked == true)
            {
                // The first checked radio button in this order decides the mode. The interval and
                // setTime sums above turn the boxes back into seconds, for example 0 h 1 m 30 s
                // into 90.
                this.mode = (int)storeType.noLimits;
            }
            else if (timeSetButton.Checked == true)
            {
                this.mode = (int)storeType.timerSetting;
            }
            else if (startStopTimeSetButton.Checked == true)
            {
                this.mode = (int)storeType.manualSetting;
            }
            else if (alarmSaveButton.Checked == true)
            {
                this.mode = (int)storeType.alarm;
            }
            else if (FrameSaveButton.Checked == true)
            {
                // This radio button is hidden in the designer, and nothing in this class checks
                // it.
                this.mode = (int)storeType.frame;
            }
            else
            {
                // The value 5 is used when no radio button is checked.
                this.mode = 5;
            }

            // The pickers show only a time, but Value keeps the full date and time, which Load
            // took from the current moment unless the user edited it.
            this.startTime = saveOnTime.Value;
            this.stopTime = saveOffTime.Value;
            // The folder comes from the read-only box, so it is either the loaded Folder or a path
            // chosen with the browse dialog.
            this.folder = saveFolderBox.Text;

            //戻り値を呼び出し元に返す
            saveDataSetD(interval, csvFlag, bmpFlag, txtFlag, mode, setTime, folder, startTime, stopTime);
            
            //変更箇所 [Lite対応]
            //ダイアログが表示されたら前回の選択状態を維持する処理を加える
            Properties.Settings.Default.screeningSaveFlag = screeningDataSaveOnCheckBox.Checked;

            // These two settings are the values the constructor restores the next time the dialog
            // opens. They are written after the delegate call, so the caller's handler still sees
            // the previous stored values.
            Properties.Settings.Default.screeningSaveFlg2 = sc_ruisekiSavecheckBox.Checked;

            //変更箇所 [Lite対応]
            //ダイアログを変更したら、現在保存中のファイルも保存する様にする
            mainForm.Sc_Al_ruisekiSavePath = null;

            //ユーザー第選択をサービス保存対象に設定しなおす。
            Properties.Settings.Default.screeningSaveKind = 0;
            // Encodes the formats as a sum: image adds 1 and data adds 2. Both checked gives 3,
            // only data gives 2, and neither gives 0.
            if (this.bmpFlag == true) Properties.Settings.Default.screeningSaveKind += 1;
            if (this.csvFlag == true) Properties.Settings.Default.screeningSaveKind += 2;

            // Persists every setting changed above. Without this call the restored checkbox states
            // would be lost when the program exits.
            Properties.Settings.Default.Save();//設定保存

            // Closes only after the delegate has run and the settings are saved, so the caller
            // receives the values before the form goes away.
            Close();
        }

        //時間指定設定
        private void timeSetButton_CheckedChanged(object sender, EventArgs e)
        {
            //時間指定ですか？
            if (timeSetButton.Checked == true)
            {
                // The h/m/s boxes are editable only in timer mode. Their values are still read on
                // apply in every mode.
                hourUpDown.Enabled = true;
                minuteUpDown.Enabled = true;
                secondUpDown.Enabled = true;
            }
            else
            {
                hourUpDown.Enabled = false;
                minuteUpDown.Enabled = false;
                secondUpDown.Enabled = false;
            }
        }

        //時刻設定ボタンのイベント
        private void startStopTimeSetButton_CheckedChanged(object sender, EventArgs e)
        {
            //時刻設定ですか？
            if (startStopTimeSetButton.Checked == true)
            {
                // The start and stop pickers are editable only in start/stop time mode. Apply
                // still copies their values in every mode.
                saveOnTime.Enabled = true;
                saveOffTime.Enabled = true;
            }
            else
            {
                saveOnTime.Enabled = false;
                saveOffTime.Enabled = false;
            }
        }

        //自動測定保存チェックボックスのイベント
        private void screeningDataSaveOnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            //liteverなら保存形式の有効・無効を切り替える
            if ((Properties.Settings.Default.tpuFlag == 2) && !mainForm.limitRelease_flg)
            {
                // In the Lite layout, the format checkboxes can be used only while data saving on
                // measurement is checked. Their Checked values are kept either way and passed on
                // apply.
                if (screeningDataSaveOnCheckBox.Checked == true)
                {
                    csvCheckBox.Enabled = true;
                    bmpCheckBox.Enabled = true;
                }
                else
                {
                    csvCheckBox.Enabled = false;
                    bmpCheckBox.Enabled = false;
                }
            }
            else
            {
                // Outside the Lite layout, the format checkboxes stay enabled whatever this
                // checkbox shows.
                csvCheckBox.Enabled = true;
                bmpCheckBox.Enabled = true;
            }
        }

        //保存間隔イベント
        private void intervalHUpDown_ValueChanged(object sender, EventArgs e)
        {
            //保存間隔はゼロを許可しない。
            Decimal chk = intervalHUpDown.Value + intervalMUpDown.Value + intervalSUpDown.Value;
            // If hours, minutes and seconds are all zero, seconds is forced to 1. That assignment
            // fires intervalSUpDown_ValueChanged, which sees a total of 1 and stops, so the
            // interval never stays at 0.
            if (chk == 0)
            {
                intervalSUpDown.Value = 1;
            }
        }

        /// <summary>
        /// Same zero guard as the hour handler, so lowering minutes to 0 with hours and seconds at
        /// 0 sets seconds to 1.
        /// </summary>
        private void intervalMUpDown_ValueChanged(object sender, EventArgs e)
        {
            //保存間隔はゼロを許可しない。
            Decimal chk = intervalHUpDown.Value + intervalMUpDown.Value + intervalSUpDown.Value;
            if (chk == 0)
            {
                intervalSUpDown.Value = 1;
            }
        }

        /// <summary>
        /// Same zero guard for the seconds box. Setting its value to 1 here raises this handler
        /// once more, which then finds a non-zero total and stops.
        /// </summary>
        private void intervalSUpDown_ValueChanged(object sender, EventArgs e)
        {
            //保存間隔はゼロを許可しない。
            Decimal chk = intervalHUpDown.Value + intervalMUpDown.Value + intervalSUpDown.Value;
            if (chk == 0)
            {
                intervalSUpDown.Value = 1;
            }
        }
        #endregion
    }
}
