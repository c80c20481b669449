namespace TP_L
{
    partial class SensorSetForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorSetForm));
            this.sensorLanSetGroupBox = new System.Windows.Forms.GroupBox();
            this.sensorNoLabel = new System.Windows.Forms.Label();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.checkButton = new System.Windows.Forms.Button();
            this.ipLabel = new System.Windows.Forms.Label();
            this.ipTextBox = new System.Windows.Forms.TextBox();
            this.subnetMaskLabel = new System.Windows.Forms.Label();
            this.subnetMaskTextBox = new System.Windows.Forms.TextBox();
            this.gatewayLabel = new System.Windows.Forms.Label();
            this.gatewayTextBox = new System.Windows.Forms.TextBox();
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.lanSetBar = new System.Windows.Forms.ProgressBar();
            this.lanSetButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.lanSetBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.sensorLanSetGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // sensorLanSetGroupBox
            // 
            this.sensorLanSetGroupBox.Controls.Add(this.sensorNoLabel);
            this.sensorLanSetGroupBox.Controls.Add(this.sensorComboBox);
            this.sensorLanSetGroupBox.Controls.Add(this.checkButton);
            this.sensorLanSetGroupBox.Controls.Add(this.ipLabel);
            this.sensorLanSetGroupBox.Controls.Add(this.ipTextBox);
            this.sensorLanSetGroupBox.Controls.Add(this.subnetMaskLabel);
            this.sensorLanSetGroupBox.Controls.Add(this.subnetMaskTextBox);
            this.sensorLanSetGroupBox.Controls.Add(this.gatewayLabel);
            this.sensorLanSetGroupBox.Controls.Add(this.gatewayTextBox);
            this.sensorLanSetGroupBox.Location = new System.Drawing.Point(12, 12);
            this.sensorLanSetGroupBox.Name = "sensorLanSetGroupBox";
            this.sensorLanSetGroupBox.Size = new System.Drawing.Size(306, 128);
            this.sensorLanSetGroupBox.TabIndex = 0;
            this.sensorLanSetGroupBox.TabStop = false;
            this.sensorLanSetGroupBox.Text = "センサLAN設定";
            // 
            // sensorNoLabel
            // 
            this.sensorNoLabel.AutoSize = true;
            this.sensorNoLabel.Location = new System.Drawing.Point(6, 20);
            this.sensorNoLabel.Name = "sensorNoLabel";
            this.sensorNoLabel.Size = new System.Drawing.Size(53, 12);
            this.sensorNoLabel.TabIndex = 0;
            this.sensorNoLabel.Text = "センサ番号";
            // 
            // sensorComboBox
            // 
            this.sensorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensorComboBox.FormattingEnabled = true;
            this.sensorComboBox.Location = new System.Drawing.Point(130, 17);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(100, 20);
            this.sensorComboBox.TabIndex = 1;
            // 
            // checkButton
            // 
            this.checkButton.Location = new System.Drawing.Point(236, 15);
            this.checkButton.Name = "checkButton";
            this.checkButton.Size = new System.Drawing.Size(64, 24);
            this.checkButton.TabIndex = 2;
            this.checkButton.Text = "設定読込";
            this.checkButton.UseVisualStyleBackColor = true;
            this.checkButton.Click += new System.EventHandler(this.checkButton_Click);
            // 
            // ipLabel
            // 
            this.ipLabel.AutoSize = true;
            this.ipLabel.Location = new System.Drawing.Point(6, 48);
            this.ipLabel.Name = "ipLabel";
            this.ipLabel.Size = new System.Drawing.Size(53, 12);
            this.ipLabel.TabIndex = 3;
            this.ipLabel.Text = "IPアドレス";
            // 
            // ipTextBox
            // 
            this.ipTextBox.Location = new System.Drawing.Point(130, 45);
            this.ipTextBox.Name = "ipTextBox";
            this.ipTextBox.Size = new System.Drawing.Size(119, 19);
            this.ipTextBox.TabIndex = 4;
            // 
            // subnetMaskLabel
            // 
            this.subnetMaskLabel.AutoSize = true;
            this.subnetMaskLabel.Location = new System.Drawing.Point(6, 74);
            this.subnetMaskLabel.Name = "subnetMaskLabel";
            this.subnetMaskLabel.Size = new System.Drawing.Size(89, 12);
            this.subnetMaskLabel.TabIndex = 5;
            this.subnetMaskLabel.Text = "サブネットマスク";
            // 
            // subnetMaskTextBox
            // 
            this.subnetMaskTextBox.Location = new System.Drawing.Point(130, 71);
            this.subnetMaskTextBox.Name = "subnetMaskTextBox";
            this.subnetMaskTextBox.Size = new System.Drawing.Size(119, 19);
            this.subnetMaskTextBox.TabIndex = 6;
            // 
            // gatewayLabel
            // 
            this.gatewayLabel.AutoSize = true;
            this.gatewayLabel.Location = new System.Drawing.Point(6, 100);
            this.gatewayLabel.Name = "gatewayLabel";
            this.gatewayLabel.Size = new System.Drawing.Size(101, 12);
            this.gatewayLabel.TabIndex = 7;
            this.gatewayLabel.Text = "デフォルトゲートウェイ";
            // 
            // gatewayTextBox
            // 
            this.gatewayTextBox.Location = new System.Drawing.Point(130, 97);
            this.gatewayTextBox.Name = "gatewayTextBox";
            this.gatewayTextBox.Size = new System.Drawing.Size(119, 19);
            this.gatewayTextBox.TabIndex = 8;
            // 
            // messageTextBox
            // 
            this.messageTextBox.Location = new System.Drawing.Point(12, 148);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.Size = new System.Drawing.Size(306, 36);
            this.messageTextBox.TabIndex = 1;
            // 
            // lanSetBar
            // 
            this.lanSetBar.Location = new System.Drawing.Point(12, 190);
            this.lanSetBar.Name = "lanSetBar";
            this.lanSetBar.Size = new System.Drawing.Size(306, 10);
            this.lanSetBar.TabIndex = 2;
            // 
            // lanSetButton
            // 
            this.lanSetButton.Location = new System.Drawing.Point(168, 208);
            this.lanSetButton.Name = "lanSetButton";
            this.lanSetButton.Size = new System.Drawing.Size(70, 30);
            this.lanSetButton.TabIndex = 3;
            this.lanSetButton.Text = "適用";
            this.lanSetButton.UseVisualStyleBackColor = true;
            this.lanSetButton.Click += new System.EventHandler(this.lanSetButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(246, 208);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(72, 30);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // lanSetBackgroundWorker
            // 
            this.lanSetBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.lanSetBackgroundWorker_DoWork);
            this.lanSetBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.lanSetBackgroundWorker_RunWorkerCompleted);
            // 
            // SensorSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 250);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.lanSetButton);
            this.Controls.Add(this.lanSetBar);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.sensorLanSetGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SensorSetForm";
            this.Text = "センサLAN設定";
            this.Load += new System.EventHandler(this.SensorSetForm_Load);
            this.sensorLanSetGroupBox.ResumeLayout(false);
            this.sensorLanSetGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox sensorLanSetGroupBox;
        private System.Windows.Forms.Label sensorNoLabel;
        private System.Windows.Forms.ComboBox sensorComboBox;
        private System.Windows.Forms.Button checkButton;
        private System.Windows.Forms.Label ipLabel;
        private System.Windows.Forms.TextBox ipTextBox;
        private System.Windows.Forms.Label subnetMaskLabel;
        private System.Windows.Forms.TextBox subnetMaskTextBox;
        private System.Windows.Forms.Label gatewayLabel;
        private System.Windows.Forms.TextBox gatewayTextBox;
        private System.Windows.Forms.TextBox messageTextBox;
        private System.Windows.Forms.ProgressBar lanSetBar;
        private System.Windows.Forms.Button lanSetButton;
        private System.Windows.Forms.Button cancelButton;
        private System.ComponentModel.BackgroundWorker lanSetBackgroundWorker;
    }
}
