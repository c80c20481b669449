using System.Drawing;
using System.Windows.Forms;

namespace TP_L
{
    partial class mainForm
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。コントロールのフィールドは mainForm.cs で宣言されています。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveStartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveStopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveThermistorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cameraSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lanSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sensorIPSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.screeningSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmSetMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.emissionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offsetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AlarmSamplingSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelfResetParameterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoCorrectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ManualCorrectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.functionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rangeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageProcessMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExMaxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExMinMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SensorAlarmAreaDrowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pixelEqMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formSizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formSizeStandardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formSize15MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beepMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayStrSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OmitPreferencesFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LanguageChoiceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.engineeringMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thermistorDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frameDataEnableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.captureModeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.captureSetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpDataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.sensorTabControl = new System.Windows.Forms.TabControl();
            this.tabImageList = new System.Windows.Forms.ImageList(this.components);
            this.timeTextBox = new System.Windows.Forms.TextBox();
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.mainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.cameraSetMenuItem,
            this.functionMenuItem,
            this.helpMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(536, 24);
            this.mainMenu.TabIndex = 0;
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveStartMenuItem,
            this.saveStopMenuItem,
            this.toolStripSeparator1,
            this.saveSetMenuItem,
            this.saveThermistorMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "ファイル";
            // 
            // saveStartMenuItem
            // 
            this.saveStartMenuItem.Name = "saveStartMenuItem";
            this.saveStartMenuItem.Text = "記録開始";
            this.saveStartMenuItem.Click += new System.EventHandler(this.saveStartMenuItem_Click);
            // 
            // saveStopMenuItem
            // 
            this.saveStopMenuItem.Name = "saveStopMenuItem";
            this.saveStopMenuItem.Enabled = false;
            this.saveStopMenuItem.Text = "記録停止";
            this.saveStopMenuItem.Click += new System.EventHandler(this.saveStopMenuItem_Click);
            // 
            // saveSetMenuItem
            // 
            this.saveSetMenuItem.Name = "saveSetMenuItem";
            this.saveSetMenuItem.Text = "保存設定";
            this.saveSetMenuItem.Click += new System.EventHandler(this.saveSetMenuItem_Click);
            // 
            // saveThermistorMenuItem
            // 
            this.saveThermistorMenuItem.Name = "saveThermistorMenuItem";
            this.saveThermistorMenuItem.Text = "サーミスタ保存";
            this.saveThermistorMenuItem.Visible = false;
            this.saveThermistorMenuItem.Click += new System.EventHandler(this.saveThermistorMenuItem_Click);
            // 
            // cameraSetMenuItem
            // 
            this.cameraSetMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lanSetMenuItem,
            this.sensorIPSetMenuItem,
            this.alarmSetMenuItem,
            this.emissionMenuItem,
            this.offsetMenuItem,
            this.AlarmSamplingSetMenuItem,
            this.SelfResetParameterToolStripMenuItem,
            this.AutoCorrectToolStripMenuItem,
            this.ManualCorrectToolStripMenuItem});
            this.cameraSetMenuItem.Name = "cameraSetMenuItem";
            this.cameraSetMenuItem.Text = "センサ設定";
            // 
            // lanSetMenuItem
            // 
            this.lanSetMenuItem.Name = "lanSetMenuItem";
            this.lanSetMenuItem.Text = "LAN設定";
            this.lanSetMenuItem.Click += new System.EventHandler(this.lanSetMenuItem_Click);
            // 
            // sensorIPSetMenuItem
            // 
            this.sensorIPSetMenuItem.Name = "sensorIPSetMenuItem";
            this.sensorIPSetMenuItem.Text = "IP設定";
            this.sensorIPSetMenuItem.Click += new System.EventHandler(this.sensorIPSetMenuItem_Click);
            // 
            // alarmSetMenuItem
            // 
            this.alarmSetMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.screeningSetMenuItem,
            this.alarmSetMenuItem2});
            this.alarmSetMenuItem.Name = "alarmSetMenuItem";
            this.alarmSetMenuItem.Text = "警報設定";
            // 
            // screeningSetMenuItem
            // 
            this.screeningSetMenuItem.Name = "screeningSetMenuItem";
            this.screeningSetMenuItem.Text = "スクリーニング設定";
            this.screeningSetMenuItem.Click += new System.EventHandler(this.screeningSetMenuItem_Click);
            // 
            // alarmSetMenuItem2
            // 
            this.alarmSetMenuItem2.Name = "alarmSetMenuItem2";
            this.alarmSetMenuItem2.Text = "警報設定";
            this.alarmSetMenuItem2.Click += new System.EventHandler(this.alarmSetMenuItem_Click);
            // 
            // emissionMenuItem
            // 
            this.emissionMenuItem.Name = "emissionMenuItem";
            this.emissionMenuItem.Text = "放射率補正";
            this.emissionMenuItem.Click += new System.EventHandler(this.emissionMenuItem_Click);
            // 
            // offsetMenuItem
            // 
            this.offsetMenuItem.Name = "offsetMenuItem";
            this.offsetMenuItem.Text = "オフセット補正";
            this.offsetMenuItem.Visible = false;
            this.offsetMenuItem.Click += new System.EventHandler(this.offsetMenuItem_Click);
            // 
            // AlarmSamplingSetMenuItem
            // 
            this.AlarmSamplingSetMenuItem.Name = "AlarmSamplingSetMenuItem";
            this.AlarmSamplingSetMenuItem.Text = "警報判定回数設定";
            this.AlarmSamplingSetMenuItem.Visible = false;
            this.AlarmSamplingSetMenuItem.Click += new System.EventHandler(this.AlarmSamplingSetMenuItem_Click);
            // 
            // SelfResetParameterToolStripMenuItem
            // 
            this.SelfResetParameterToolStripMenuItem.Name = "SelfResetParameterToolStripMenuItem";
            this.SelfResetParameterToolStripMenuItem.Text = "センサーリセットパラメータ設定";
            this.SelfResetParameterToolStripMenuItem.Visible = false;
            this.SelfResetParameterToolStripMenuItem.Click += new System.EventHandler(this.SelfResetParameterToolStripMenuItem_Click);
            // 
            // AutoCorrectToolStripMenuItem
            // 
            this.AutoCorrectToolStripMenuItem.Name = "AutoCorrectToolStripMenuItem";
            this.AutoCorrectToolStripMenuItem.Text = "自動補正";
            this.AutoCorrectToolStripMenuItem.Click += new System.EventHandler(this.screeningSetMenuItem_Click);
            // 
            // ManualCorrectToolStripMenuItem
            // 
            this.ManualCorrectToolStripMenuItem.Name = "ManualCorrectToolStripMenuItem";
            this.ManualCorrectToolStripMenuItem.Text = "手動補正";
            this.ManualCorrectToolStripMenuItem.Click += new System.EventHandler(this.alarmSetMenuItem_Click);
            // 
            // functionMenuItem
            // 
            this.functionMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rangeMenuItem,
            this.imageProcessMenuItem,
            this.maxMenuItem,
            this.minMenuItem,
            this.ExMaxMenuItem,
            this.ExMinMenuItem,
            this.SensorAlarmAreaDrowMenuItem,
            this.graphMenuItem,
            this.pixelEqMenuItem,
            this.formSizeMenuItem,
            this.beepMenuItem,
            this.displayStrSetMenuItem,
            this.OmitPreferencesFormToolStripMenuItem,
            this.LanguageChoiceMenuItem,
            this.engineeringMenuItem,
            this.thermistorDataMenuItem,
            this.frameDataEnableMenuItem,
            this.captureModeMenuItem,
            this.captureSetMenuItem,
            this.autoSaveMenuItem,
            this.imageMenuItem});
            this.functionMenuItem.Name = "functionMenuItem";
            this.functionMenuItem.Text = "機能";
            // 
            // rangeMenuItem
            // 
            this.rangeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualMenuItem,
            this.autoMenuItem});
            this.rangeMenuItem.Name = "rangeMenuItem";
            this.rangeMenuItem.Text = "レンジ";
            // 
            // manualMenuItem
            // 
            this.manualMenuItem.Checked = true;
            this.manualMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.manualMenuItem.Name = "manualMenuItem";
            this.manualMenuItem.Text = "マニュアル";
            this.manualMenuItem.Click += new System.EventHandler(this.manualMenuItem_Click);
            // 
            // autoMenuItem
            // 
            this.autoMenuItem.Name = "autoMenuItem";
            this.autoMenuItem.Text = "オート";
            this.autoMenuItem.Click += new System.EventHandler(this.autoMenuItem_Click);
            // 
            // imageProcessMenuItem
            // 
            this.imageProcessMenuItem.Name = "imageProcessMenuItem";
            this.imageProcessMenuItem.Text = "画像処理設定";
            this.imageProcessMenuItem.Click += new System.EventHandler(this.imageProcessMenuItem_Click);
            // 
            // maxMenuItem
            // 
            this.maxMenuItem.Name = "maxMenuItem";
            this.maxMenuItem.Text = "最大値";
            this.maxMenuItem.Click += new System.EventHandler(this.maxMenuItem_Click);
            // 
            // minMenuItem
            // 
            this.minMenuItem.Name = "minMenuItem";
            this.minMenuItem.Text = "最小値";
            this.minMenuItem.Click += new System.EventHandler(this.minMenuItem_Click);
            // 
            // ExMaxMenuItem
            // 
            this.ExMaxMenuItem.Name = "ExMaxMenuItem";
            this.ExMaxMenuItem.Text = "エリア内最大値";
            this.ExMaxMenuItem.Click += new System.EventHandler(this.ExMaxMenuItem_Click);
            // 
            // ExMinMenuItem
            // 
            this.ExMinMenuItem.Name = "ExMinMenuItem";
            this.ExMinMenuItem.Text = "エリア内最小値";
            this.ExMinMenuItem.Click += new System.EventHandler(this.ExMinMenuItem_Click);
            // 
            // SensorAlarmAreaDrowMenuItem
            // 
            this.SensorAlarmAreaDrowMenuItem.Name = "SensorAlarmAreaDrowMenuItem";
            this.SensorAlarmAreaDrowMenuItem.Text = "警報エリア表示";
            this.SensorAlarmAreaDrowMenuItem.Click += new System.EventHandler(this.SensorAlarmAreaDrowMenuItem_Click);
            // 
            // graphMenuItem
            // 
            this.graphMenuItem.Name = "graphMenuItem";
            this.graphMenuItem.Text = "グラフ";
            this.graphMenuItem.Click += new System.EventHandler(this.graphMenuItem_Click);
            // 
            // pixelEqMenuItem
            // 
            this.pixelEqMenuItem.Name = "pixelEqMenuItem";
            this.pixelEqMenuItem.Text = "簡易設定";
            this.pixelEqMenuItem.Click += new System.EventHandler(this.pixelEqMenuItem_Click);
            // 
            // formSizeMenuItem
            // 
            this.formSizeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.formSizeStandardMenuItem,
            this.formSize15MenuItem});
            this.formSizeMenuItem.Name = "formSizeMenuItem";
            this.formSizeMenuItem.Text = "ウィンドウサイズ";
            // 
            // formSizeStandardMenuItem
            // 
            this.formSizeStandardMenuItem.Name = "formSizeStandardMenuItem";
            this.formSizeStandardMenuItem.Text = "標準";
            this.formSizeStandardMenuItem.Click += new System.EventHandler(this.formSizeStandardMenuItem_Click);
            // 
            // formSize15MenuItem
            // 
            this.formSize15MenuItem.Name = "formSize15MenuItem";
            this.formSize15MenuItem.Text = "1.5倍";
            this.formSize15MenuItem.Click += new System.EventHandler(this.formSize15MenuItem_Click);
            // 
            // beepMenuItem
            // 
            this.beepMenuItem.Name = "beepMenuItem";
            this.beepMenuItem.Text = "アラーム音";
            this.beepMenuItem.Click += new System.EventHandler(this.beepMenuItem_Click);
            // 
            // displayStrSetMenuItem
            // 
            this.displayStrSetMenuItem.Name = "displayStrSetMenuItem";
            this.displayStrSetMenuItem.Text = "表示項目セット";
            this.displayStrSetMenuItem.Click += new System.EventHandler(this.displayStrSetMenuItem_Click);
            // 
            // OmitPreferencesFormToolStripMenuItem
            // 
            this.OmitPreferencesFormToolStripMenuItem.Name = "OmitPreferencesFormToolStripMenuItem";
            this.OmitPreferencesFormToolStripMenuItem.Text = "起動時の設定を省略";
            this.OmitPreferencesFormToolStripMenuItem.Click += new System.EventHandler(this.OmitPreferencesFormToolStripMenuItem_Click);
            // 
            // LanguageChoiceMenuItem
            // 
            this.LanguageChoiceMenuItem.Name = "LanguageChoiceMenuItem";
            this.LanguageChoiceMenuItem.Text = "言語";
            this.LanguageChoiceMenuItem.Visible = false;
            this.LanguageChoiceMenuItem.Click += new System.EventHandler(this.LanguageChoiceMenuItem_Click);
            // 
            // engineeringMenuItem
            // 
            this.engineeringMenuItem.Name = "engineeringMenuItem";
            this.engineeringMenuItem.Text = "エンジニアリング";
            this.engineeringMenuItem.Visible = false;
            this.engineeringMenuItem.Click += new System.EventHandler(this.engineeringMenuItem_Click);
            // 
            // thermistorDataMenuItem
            // 
            this.thermistorDataMenuItem.Name = "thermistorDataMenuItem";
            this.thermistorDataMenuItem.Text = "サーミスタ表示";
            this.thermistorDataMenuItem.Visible = false;
            this.thermistorDataMenuItem.Click += new System.EventHandler(this.thermistorDataMenuItem_Click);
            // 
            // frameDataEnableMenuItem
            // 
            this.frameDataEnableMenuItem.Name = "frameDataEnableMenuItem";
            this.frameDataEnableMenuItem.Text = "フレームデータ有効";
            this.frameDataEnableMenuItem.Visible = false;
            this.frameDataEnableMenuItem.Click += new System.EventHandler(this.frameDataEnableMenuItem_Click);
            // 
            // captureModeMenuItem
            // 
            this.captureModeMenuItem.Name = "captureModeMenuItem";
            this.captureModeMenuItem.Text = "撮影モード";
            this.captureModeMenuItem.Visible = false;
            this.captureModeMenuItem.Click += new System.EventHandler(this.captureModeMenuItem_Click);
            // 
            // captureSetMenuItem
            // 
            this.captureSetMenuItem.Name = "captureSetMenuItem";
            this.captureSetMenuItem.Text = "撮影設定";
            this.captureSetMenuItem.Visible = false;
            this.captureSetMenuItem.Click += new System.EventHandler(this.captureSetMenuItem_Click);
            // 
            // autoSaveMenuItem
            // 
            this.autoSaveMenuItem.Name = "autoSaveMenuItem";
            this.autoSaveMenuItem.Text = "オート画像保存";
            this.autoSaveMenuItem.Visible = false;
            this.autoSaveMenuItem.Click += new System.EventHandler(this.autoSaveMenuItem_Click);
            // 
            // imageMenuItem
            // 
            this.imageMenuItem.Name = "imageMenuItem";
            this.imageMenuItem.Text = "画像ホールド";
            this.imageMenuItem.Visible = false;
            this.imageMenuItem.Click += new System.EventHandler(this.imageMenuItem_Click);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpDataMenuItem,
            this.versionMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Text = "ヘルプ";
            // 
            // helpDataMenuItem
            // 
            this.helpDataMenuItem.Name = "helpDataMenuItem";
            this.helpDataMenuItem.Text = "取扱説明書";
            this.helpDataMenuItem.Click += new System.EventHandler(this.helpDataMenuItem_Click);
            // 
            // versionMenuItem
            // 
            this.versionMenuItem.Name = "versionMenuItem";
            this.versionMenuItem.Text = "バージョン情報";
            this.versionMenuItem.Click += new System.EventHandler(this.versionMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tabImageList
            // 
            // タブ画像 0:正常 1～4:アラームステータス 5:点滅(空白)
            this.tabImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.tabImageList.ImageSize = new System.Drawing.Size(16, 16);
            foreach (Color tabColor in new Color[] { Color.LimeGreen, Color.Red, Color.Orange, Color.Yellow, Color.Magenta, Color.Transparent })
            {
                Bitmap tabBitmap = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(tabBitmap))
                using (SolidBrush tabBrush = new SolidBrush(tabColor))
                {
                    g.FillEllipse(tabBrush, 2, 2, 11, 11);
                }
                this.tabImageList.Images.Add(tabBitmap);
            }
            // 
            // timeTextBox
            // 
            this.timeTextBox.BackColor = System.Drawing.Color.White;
            this.timeTextBox.Location = new System.Drawing.Point(12, 30);
            this.timeTextBox.Name = "timeTextBox";
            this.timeTextBox.ReadOnly = true;
            this.timeTextBox.Size = new System.Drawing.Size(200, 19);
            this.timeTextBox.TabIndex = 1;
            this.timeTextBox.TabStop = false;
            this.timeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.timeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.timeTextBox_KeyDown);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(12, 55);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(200, 35);
            this.pictureBox5.TabIndex = 2;
            this.pictureBox5.TabStop = false;
            // 
            // messageTextBox
            // 
            this.messageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.messageTextBox.BackColor = System.Drawing.Color.White;
            this.messageTextBox.Location = new System.Drawing.Point(218, 30);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.ReadOnly = true;
            this.messageTextBox.Size = new System.Drawing.Size(306, 60);
            this.messageTextBox.TabIndex = 3;
            this.messageTextBox.TabStop = false;
            // 
            // sensorTabControl
            // 
            this.sensorTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sensorTabControl.Location = new System.Drawing.Point(12, 96);
            this.sensorTabControl.Name = "sensorTabControl";
            this.sensorTabControl.SelectedIndex = 0;
            this.sensorTabControl.Size = new System.Drawing.Size(512, 431);
            this.sensorTabControl.TabIndex = 4;
            this.sensorTabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.sensorTabControl_Selected);
            this.sensorTabControl.Resize += new System.EventHandler(this.sensorTabControl_Resize);
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 539);
            this.Controls.Add(this.sensorTabControl);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.timeTextBox);
            this.Controls.Add(this.mainMenu);
            this.Icon = TP_L.Properties.Resources.IRIcon;
            this.KeyPreview = true;
            this.MainMenuStrip = this.mainMenu;
            this.Name = "mainForm";
            this.Text = "TP_L";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainForm_KeyDown);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
