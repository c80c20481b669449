namespace TP_L
{
    partial class EngineeringForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.sensorNoGroupBox = new System.Windows.Forms.GroupBox();
            this.sensorNoUpDown = new System.Windows.Forms.NumericUpDown();
            this.lanCommandButton = new System.Windows.Forms.Button();
            this.commandDialogButton = new System.Windows.Forms.Button();
            this.transmitButton = new System.Windows.Forms.Button();
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.sensorNoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sensorNoUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // sensorNoGroupBox
            // 
            this.sensorNoGroupBox.Controls.Add(this.sensorNoUpDown);
            this.sensorNoGroupBox.Location = new System.Drawing.Point(12, 12);
            this.sensorNoGroupBox.Name = "sensorNoGroupBox";
            this.sensorNoGroupBox.Size = new System.Drawing.Size(120, 48);
            this.sensorNoGroupBox.TabIndex = 0;
            this.sensorNoGroupBox.TabStop = false;
            this.sensorNoGroupBox.Text = "送信先センサ";
            // 
            // sensorNoUpDown
            // 
            this.sensorNoUpDown.Location = new System.Drawing.Point(16, 19);
            this.sensorNoUpDown.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.sensorNoUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sensorNoUpDown.Name = "sensorNoUpDown";
            this.sensorNoUpDown.Size = new System.Drawing.Size(60, 19);
            this.sensorNoUpDown.TabIndex = 0;
            this.sensorNoUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sensorNoUpDown.ValueChanged += new System.EventHandler(this.sensorNoUpDown_ValueChanged);
            // 
            // lanCommandButton
            // 
            this.lanCommandButton.Location = new System.Drawing.Point(144, 20);
            this.lanCommandButton.Name = "lanCommandButton";
            this.lanCommandButton.Size = new System.Drawing.Size(90, 35);
            this.lanCommandButton.TabIndex = 1;
            this.lanCommandButton.Text = "LANコマンド";
            this.lanCommandButton.UseVisualStyleBackColor = true;
            this.lanCommandButton.Click += new System.EventHandler(this.lanCommandButton_Click);
            // 
            // commandDialogButton
            // 
            this.commandDialogButton.Location = new System.Drawing.Point(240, 20);
            this.commandDialogButton.Name = "commandDialogButton";
            this.commandDialogButton.Size = new System.Drawing.Size(90, 35);
            this.commandDialogButton.TabIndex = 2;
            this.commandDialogButton.Text = "コマンド設定";
            this.commandDialogButton.UseVisualStyleBackColor = true;
            this.commandDialogButton.Click += new System.EventHandler(this.commandDialogButton_Click);
            // 
            // transmitButton
            // 
            this.transmitButton.Location = new System.Drawing.Point(336, 20);
            this.transmitButton.Name = "transmitButton";
            this.transmitButton.Size = new System.Drawing.Size(90, 35);
            this.transmitButton.TabIndex = 3;
            this.transmitButton.Text = "送信";
            this.transmitButton.UseVisualStyleBackColor = true;
            this.transmitButton.Click += new System.EventHandler(this.transmitButton_Click);
            // 
            // messageTextBox
            // 
            this.messageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.messageTextBox.Location = new System.Drawing.Point(12, 70);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.messageTextBox.Size = new System.Drawing.Size(414, 220);
            this.messageTextBox.TabIndex = 4;
            // 
            // EngineeringForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 302);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.transmitButton);
            this.Controls.Add(this.commandDialogButton);
            this.Controls.Add(this.lanCommandButton);
            this.Controls.Add(this.sensorNoGroupBox);
            this.MaximizeBox = false;
            this.Name = "EngineeringForm";
            this.Text = "エンジニアリング";
            this.sensorNoGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sensorNoUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox sensorNoGroupBox;
        private System.Windows.Forms.NumericUpDown sensorNoUpDown;
        private System.Windows.Forms.Button lanCommandButton;
        private System.Windows.Forms.Button commandDialogButton;
        private System.Windows.Forms.Button transmitButton;
        private System.Windows.Forms.TextBox messageTextBox;
    }
}
