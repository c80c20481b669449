namespace TP_L {
    partial class CaptureSetForm {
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
            this.captureGroupBox = new System.Windows.Forms.GroupBox();
            this.captureTimingLabel = new System.Windows.Forms.Label();
            this.captureTimingUpDown = new System.Windows.Forms.NumericUpDown();
            this.waitLabel = new System.Windows.Forms.Label();
            this.waitUpDown = new System.Windows.Forms.NumericUpDown();
            this.vDataIntervalLabel = new System.Windows.Forms.Label();
            this.vDataIntervalUpDown = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.captureGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.captureTimingUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vDataIntervalUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // captureGroupBox
            // 
            this.captureGroupBox.Controls.Add(this.captureTimingLabel);
            this.captureGroupBox.Controls.Add(this.captureTimingUpDown);
            this.captureGroupBox.Controls.Add(this.waitLabel);
            this.captureGroupBox.Controls.Add(this.waitUpDown);
            this.captureGroupBox.Controls.Add(this.vDataIntervalLabel);
            this.captureGroupBox.Controls.Add(this.vDataIntervalUpDown);
            this.captureGroupBox.Location = new System.Drawing.Point(12, 12);
            this.captureGroupBox.Name = "captureGroupBox";
            this.captureGroupBox.Size = new System.Drawing.Size(284, 100);
            this.captureGroupBox.TabIndex = 0;
            this.captureGroupBox.TabStop = false;
            this.captureGroupBox.Text = "撮影タイミング(ms)";
            // 
            // captureTimingLabel
            // 
            this.captureTimingLabel.AutoSize = true;
            this.captureTimingLabel.Location = new System.Drawing.Point(6, 20);
            this.captureTimingLabel.Name = "captureTimingLabel";
            this.captureTimingLabel.TabIndex = 0;
            this.captureTimingLabel.Text = "撮影間隔";
            // 
            // captureTimingUpDown
            // 
            this.captureTimingUpDown.Location = new System.Drawing.Point(150, 18);
            this.captureTimingUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.captureTimingUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.captureTimingUpDown.Name = "captureTimingUpDown";
            this.captureTimingUpDown.Size = new System.Drawing.Size(120, 19);
            this.captureTimingUpDown.TabIndex = 1;
            this.captureTimingUpDown.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            // 
            // waitLabel
            // 
            this.waitLabel.AutoSize = true;
            this.waitLabel.Location = new System.Drawing.Point(6, 47);
            this.waitLabel.Name = "waitLabel";
            this.waitLabel.TabIndex = 2;
            this.waitLabel.Text = "撮影後の待ち時間";
            // 
            // waitUpDown
            // 
            this.waitUpDown.Location = new System.Drawing.Point(150, 45);
            this.waitUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.waitUpDown.Name = "waitUpDown";
            this.waitUpDown.Size = new System.Drawing.Size(120, 19);
            this.waitUpDown.TabIndex = 3;
            this.waitUpDown.Value = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            // 
            // vDataIntervalLabel
            // 
            this.vDataIntervalLabel.AutoSize = true;
            this.vDataIntervalLabel.Location = new System.Drawing.Point(6, 74);
            this.vDataIntervalLabel.Name = "vDataIntervalLabel";
            this.vDataIntervalLabel.TabIndex = 4;
            this.vDataIntervalLabel.Text = "ライン要求間隔";
            // 
            // vDataIntervalUpDown
            // 
            this.vDataIntervalUpDown.Location = new System.Drawing.Point(150, 72);
            this.vDataIntervalUpDown.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.vDataIntervalUpDown.Name = "vDataIntervalUpDown";
            this.vDataIntervalUpDown.Size = new System.Drawing.Size(120, 19);
            this.vDataIntervalUpDown.TabIndex = 5;
            this.vDataIntervalUpDown.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(127, 121);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 35);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(221, 121);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 35);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // CaptureSetForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(306, 166);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.captureGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CaptureSetForm";
            this.Text = "自動撮影設定";
            this.captureGroupBox.ResumeLayout(false);
            this.captureGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.captureTimingUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waitUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vDataIntervalUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox captureGroupBox;
        private System.Windows.Forms.Label captureTimingLabel;
        private System.Windows.Forms.NumericUpDown captureTimingUpDown;
        private System.Windows.Forms.Label waitLabel;
        private System.Windows.Forms.NumericUpDown waitUpDown;
        private System.Windows.Forms.Label vDataIntervalLabel;
        private System.Windows.Forms.NumericUpDown vDataIntervalUpDown;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
