namespace TP_L
{
    partial class AlarmSetForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmSetForm));
            this.sensorNoGroupBox = new System.Windows.Forms.GroupBox();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.checkButton = new System.Windows.Forms.Button();
            this.sensorImageLabel = new System.Windows.Forms.Label();
            this.sensorPictureBox = new System.Windows.Forms.PictureBox();
            this.alarmValueGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.unitLabel = new System.Windows.Forms.Label();
            this.alarmAreaGroupBox = new System.Windows.Forms.GroupBox();
            this.alarmAreaRadioButton = new System.Windows.Forms.RadioButton();
            this.maskAreaRadioButton = new System.Windows.Forms.RadioButton();
            this.maskCheckBox = new System.Windows.Forms.CheckBox();
            this.startLabel = new System.Windows.Forms.Label();
            this.startXUpDown = new System.Windows.Forms.NumericUpDown();
            this.startYUpDown = new System.Windows.Forms.NumericUpDown();
            this.endLabel = new System.Windows.Forms.Label();
            this.endXUpDown = new System.Windows.Forms.NumericUpDown();
            this.endYUpDown = new System.Windows.Forms.NumericUpDown();
            this.alarmImageGroupBox = new System.Windows.Forms.GroupBox();
            this.imageCheckButton = new System.Windows.Forms.Button();
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.alarmSetBar = new System.Windows.Forms.ProgressBar();
            this.alarmOkButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.sensorNoGroupBox.SuspendLayout();
            this.alarmValueGroupBox.SuspendLayout();
            this.alarmAreaGroupBox.SuspendLayout();
            this.alarmImageGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmValueUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endXUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endYUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // sensorNoGroupBox
            // 
            this.sensorNoGroupBox.Controls.Add(this.sensorComboBox);
            this.sensorNoGroupBox.Controls.Add(this.checkButton);
            this.sensorNoGroupBox.Controls.Add(this.sensorImageLabel);
            this.sensorNoGroupBox.Controls.Add(this.sensorPictureBox);
            this.sensorNoGroupBox.Location = new System.Drawing.Point(12, 12);
            this.sensorNoGroupBox.Name = "sensorNoGroupBox";
            this.sensorNoGroupBox.Size = new System.Drawing.Size(306, 70);
            this.sensorNoGroupBox.TabIndex = 0;
            this.sensorNoGroupBox.TabStop = false;
            this.sensorNoGroupBox.Text = "設定センサ";
            // 
            // sensorComboBox
            // 
            this.sensorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensorComboBox.FormattingEnabled = true;
            this.sensorComboBox.Location = new System.Drawing.Point(6, 18);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(119, 20);
            this.sensorComboBox.TabIndex = 0;
            this.sensorComboBox.SelectedIndexChanged += new System.EventHandler(this.sensorComboBox_SelectedIndexChanged);
            // 
            // checkButton
            // 
            this.checkButton.Location = new System.Drawing.Point(196, 16);
            this.checkButton.Name = "checkButton";
            this.checkButton.Size = new System.Drawing.Size(100, 24);
            this.checkButton.TabIndex = 1;
            this.checkButton.Text = "設定読込";
            this.checkButton.UseVisualStyleBackColor = true;
            this.checkButton.Click += new System.EventHandler(this.checkButton_Click);
            // 
            // sensorImageLabel
            // 
            this.sensorImageLabel.AutoSize = true;
            this.sensorImageLabel.Location = new System.Drawing.Point(6, 48);
            this.sensorImageLabel.Name = "sensorImageLabel";
            this.sensorImageLabel.Size = new System.Drawing.Size(53, 12);
            this.sensorImageLabel.TabIndex = 2;
            this.sensorImageLabel.Text = "センサ画像";
            // 
            // sensorPictureBox
            // 
            this.sensorPictureBox.Location = new System.Drawing.Point(90, 45);
            this.sensorPictureBox.Name = "sensorPictureBox";
            this.sensorPictureBox.Size = new System.Drawing.Size(16, 16);
            this.sensorPictureBox.TabIndex = 3;
            this.sensorPictureBox.TabStop = false;
            // 
            // alarmValueGroupBox
            // 
            this.alarmValueGroupBox.Controls.Add(this.alarmValueUpDown);
            this.alarmValueGroupBox.Controls.Add(this.unitLabel);
            this.alarmValueGroupBox.Location = new System.Drawing.Point(12, 88);
            this.alarmValueGroupBox.Name = "alarmValueGroupBox";
            this.alarmValueGroupBox.Size = new System.Drawing.Size(306, 48);
            this.alarmValueGroupBox.TabIndex = 1;
            this.alarmValueGroupBox.TabStop = false;
            this.alarmValueGroupBox.Text = "警報値設定";
            // 
            // alarmValueUpDown
            // 
            this.alarmValueUpDown.DecimalPlaces = 1;
            this.alarmValueUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.alarmValueUpDown.Location = new System.Drawing.Point(44, 18);
            this.alarmValueUpDown.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.alarmValueUpDown.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.alarmValueUpDown.Name = "alarmValueUpDown";
            this.alarmValueUpDown.Size = new System.Drawing.Size(80, 19);
            this.alarmValueUpDown.TabIndex = 0;
            this.alarmValueUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // unitLabel
            // 
            this.unitLabel.AutoSize = true;
            this.unitLabel.Location = new System.Drawing.Point(130, 20);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(17, 12);
            this.unitLabel.TabIndex = 1;
            this.unitLabel.Text = "°C";
            // 
            // alarmAreaGroupBox
            // 
            this.alarmAreaGroupBox.Controls.Add(this.alarmAreaRadioButton);
            this.alarmAreaGroupBox.Controls.Add(this.maskAreaRadioButton);
            this.alarmAreaGroupBox.Controls.Add(this.maskCheckBox);
            this.alarmAreaGroupBox.Controls.Add(this.startLabel);
            this.alarmAreaGroupBox.Controls.Add(this.startXUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.startYUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.endLabel);
            this.alarmAreaGroupBox.Controls.Add(this.endXUpDown);
            this.alarmAreaGroupBox.Controls.Add(this.endYUpDown);
            this.alarmAreaGroupBox.Location = new System.Drawing.Point(12, 142);
            this.alarmAreaGroupBox.Name = "alarmAreaGroupBox";
            this.alarmAreaGroupBox.Size = new System.Drawing.Size(306, 100);
            this.alarmAreaGroupBox.TabIndex = 2;
            this.alarmAreaGroupBox.TabStop = false;
            this.alarmAreaGroupBox.Text = "警報エリア";
            // 
            // alarmAreaRadioButton
            // 
            this.alarmAreaRadioButton.AutoSize = true;
            this.alarmAreaRadioButton.Checked = true;
            this.alarmAreaRadioButton.Location = new System.Drawing.Point(6, 18);
            this.alarmAreaRadioButton.Name = "alarmAreaRadioButton";
            this.alarmAreaRadioButton.Size = new System.Drawing.Size(83, 16);
            this.alarmAreaRadioButton.TabIndex = 0;
            this.alarmAreaRadioButton.TabStop = true;
            this.alarmAreaRadioButton.Text = "警報エリア";
            this.alarmAreaRadioButton.UseVisualStyleBackColor = true;
            this.alarmAreaRadioButton.CheckedChanged += new System.EventHandler(this.areaRadioButton_CheckedChanged);
            // 
            // maskAreaRadioButton
            // 
            this.maskAreaRadioButton.AutoSize = true;
            this.maskAreaRadioButton.Location = new System.Drawing.Point(110, 18);
            this.maskAreaRadioButton.Name = "maskAreaRadioButton";
            this.maskAreaRadioButton.Size = new System.Drawing.Size(83, 16);
            this.maskAreaRadioButton.TabIndex = 1;
            this.maskAreaRadioButton.Text = "マスクエリア";
            this.maskAreaRadioButton.UseVisualStyleBackColor = true;
            this.maskAreaRadioButton.CheckedChanged += new System.EventHandler(this.areaRadioButton_CheckedChanged);
            // 
            // maskCheckBox
            // 
            this.maskCheckBox.AutoSize = true;
            this.maskCheckBox.Location = new System.Drawing.Point(214, 18);
            this.maskCheckBox.Name = "maskCheckBox";
            this.maskCheckBox.Size = new System.Drawing.Size(84, 16);
            this.maskCheckBox.TabIndex = 2;
            this.maskCheckBox.Text = "マスク有効";
            this.maskCheckBox.UseVisualStyleBackColor = true;
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(6, 46);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(41, 12);
            this.startLabel.TabIndex = 3;
            this.startLabel.Text = "開始点";
            // 
            // startXUpDown
            // 
            this.startXUpDown.Location = new System.Drawing.Point(70, 44);
            this.startXUpDown.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.startXUpDown.Name = "startXUpDown";
            this.startXUpDown.Size = new System.Drawing.Size(50, 19);
            this.startXUpDown.TabIndex = 4;
            // 
            // startYUpDown
            // 
            this.startYUpDown.Location = new System.Drawing.Point(126, 44);
            this.startYUpDown.Maximum = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.startYUpDown.Name = "startYUpDown";
            this.startYUpDown.Size = new System.Drawing.Size(50, 19);
            this.startYUpDown.TabIndex = 5;
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(6, 72);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(41, 12);
            this.endLabel.TabIndex = 6;
            this.endLabel.Text = "終了点";
            // 
            // endXUpDown
            // 
            this.endXUpDown.Location = new System.Drawing.Point(70, 70);
            this.endXUpDown.Maximum = new decimal(new int[] {
            47,
            0,
            0,
            0});
            this.endXUpDown.Name = "endXUpDown";
            this.endXUpDown.Size = new System.Drawing.Size(50, 19);
            this.endXUpDown.TabIndex = 7;
            this.endXUpDown.Value = new decimal(new int[] {
            47,
            0,
            0,
            0});
            // 
            // endYUpDown
            // 
            this.endYUpDown.Location = new System.Drawing.Point(126, 70);
            this.endYUpDown.Maximum = new decimal(new int[] {
            46,
            0,
            0,
            0});
            this.endYUpDown.Name = "endYUpDown";
            this.endYUpDown.Size = new System.Drawing.Size(50, 19);
            this.endYUpDown.TabIndex = 8;
            this.endYUpDown.Value = new decimal(new int[] {
            46,
            0,
            0,
            0});
            // 
            // alarmImageGroupBox
            // 
            this.alarmImageGroupBox.Controls.Add(this.imageCheckButton);
            this.alarmImageGroupBox.Location = new System.Drawing.Point(12, 248);
            this.alarmImageGroupBox.Name = "alarmImageGroupBox";
            this.alarmImageGroupBox.Size = new System.Drawing.Size(306, 48);
            this.alarmImageGroupBox.TabIndex = 3;
            this.alarmImageGroupBox.TabStop = false;
            this.alarmImageGroupBox.Text = "警報画像保存";
            // 
            // imageCheckButton
            // 
            this.imageCheckButton.Location = new System.Drawing.Point(6, 16);
            this.imageCheckButton.Name = "imageCheckButton";
            this.imageCheckButton.Size = new System.Drawing.Size(100, 24);
            this.imageCheckButton.TabIndex = 0;
            this.imageCheckButton.Text = "画像確認";
            this.imageCheckButton.UseVisualStyleBackColor = true;
            this.imageCheckButton.Click += new System.EventHandler(this.imageCheckButton_Click);
            // 
            // messageTextBox
            // 
            this.messageTextBox.Location = new System.Drawing.Point(12, 306);
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.Size = new System.Drawing.Size(150, 19);
            this.messageTextBox.TabIndex = 4;
            // 
            // alarmSetBar
            // 
            this.alarmSetBar.Location = new System.Drawing.Point(12, 331);
            this.alarmSetBar.Name = "alarmSetBar";
            this.alarmSetBar.Size = new System.Drawing.Size(150, 10);
            this.alarmSetBar.TabIndex = 5;
            // 
            // alarmOkButton
            // 
            this.alarmOkButton.Location = new System.Drawing.Point(168, 306);
            this.alarmOkButton.Name = "alarmOkButton";
            this.alarmOkButton.Size = new System.Drawing.Size(70, 35);
            this.alarmOkButton.TabIndex = 6;
            this.alarmOkButton.Text = "適用";
            this.alarmOkButton.UseVisualStyleBackColor = true;
            this.alarmOkButton.Click += new System.EventHandler(this.alarmOkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(246, 306);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(72, 35);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // AlarmSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 352);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.alarmOkButton);
            this.Controls.Add(this.alarmSetBar);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.alarmImageGroupBox);
            this.Controls.Add(this.alarmAreaGroupBox);
            this.Controls.Add(this.alarmValueGroupBox);
            this.Controls.Add(this.sensorNoGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlarmSetForm";
            this.Text = "警報設定";
            this.Load += new System.EventHandler(this.AlarmSetForm_Load);
            this.sensorNoGroupBox.ResumeLayout(false);
            this.sensorNoGroupBox.PerformLayout();
            this.alarmValueGroupBox.ResumeLayout(false);
            this.alarmValueGroupBox.PerformLayout();
            this.alarmAreaGroupBox.ResumeLayout(false);
            this.alarmAreaGroupBox.PerformLayout();
            this.alarmImageGroupBox.ResumeLayout(false);
            this.alarmImageGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmValueUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startXUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endXUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endYUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox sensorNoGroupBox;
        private System.Windows.Forms.ComboBox sensorComboBox;
        private System.Windows.Forms.Button checkButton;
        private System.Windows.Forms.Label sensorImageLabel;
        private System.Windows.Forms.PictureBox sensorPictureBox;
        private System.Windows.Forms.GroupBox alarmValueGroupBox;
        private System.Windows.Forms.NumericUpDown alarmValueUpDown;
        private System.Windows.Forms.Label unitLabel;
        private System.Windows.Forms.GroupBox alarmAreaGroupBox;
        private System.Windows.Forms.RadioButton alarmAreaRadioButton;
        private System.Windows.Forms.RadioButton maskAreaRadioButton;
        private System.Windows.Forms.CheckBox maskCheckBox;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.NumericUpDown startXUpDown;
        private System.Windows.Forms.NumericUpDown startYUpDown;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.NumericUpDown endXUpDown;
        private System.Windows.Forms.NumericUpDown endYUpDown;
        private System.Windows.Forms.GroupBox alarmImageGroupBox;
        private System.Windows.Forms.Button imageCheckButton;
        private System.Windows.Forms.TextBox messageTextBox;
        private System.Windows.Forms.ProgressBar alarmSetBar;
        public System.Windows.Forms.Button alarmOkButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
