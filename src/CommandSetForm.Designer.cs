namespace TP_L {
    partial class CommandSetForm {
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
            this.sensorNoLabel = new System.Windows.Forms.Label();
            this.commandGroupBox = new System.Windows.Forms.GroupBox();
            this.commandLabel = new System.Windows.Forms.Label();
            this.commandUpDown = new System.Windows.Forms.NumericUpDown();
            this.subLabel = new System.Windows.Forms.Label();
            this.subUpDown = new System.Windows.Forms.NumericUpDown();
            this.dataLabel = new System.Windows.Forms.Label();
            this.dataTextBox = new System.Windows.Forms.TextBox();
            this.addButton = new System.Windows.Forms.Button();
            this.commandListBox = new System.Windows.Forms.ListBox();
            this.deleteButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.commandGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // sensorNoLabel
            // 
            this.sensorNoLabel.AutoSize = true;
            this.sensorNoLabel.Location = new System.Drawing.Point(12, 12);
            this.sensorNoLabel.Name = "sensorNoLabel";
            this.sensorNoLabel.TabIndex = 0;
            this.sensorNoLabel.Text = "送信先センサ : 1";
            // 
            // commandGroupBox
            // 
            this.commandGroupBox.Controls.Add(this.commandLabel);
            this.commandGroupBox.Controls.Add(this.commandUpDown);
            this.commandGroupBox.Controls.Add(this.subLabel);
            this.commandGroupBox.Controls.Add(this.subUpDown);
            this.commandGroupBox.Controls.Add(this.dataLabel);
            this.commandGroupBox.Controls.Add(this.dataTextBox);
            this.commandGroupBox.Controls.Add(this.addButton);
            this.commandGroupBox.Location = new System.Drawing.Point(12, 32);
            this.commandGroupBox.Name = "commandGroupBox";
            this.commandGroupBox.Size = new System.Drawing.Size(440, 100);
            this.commandGroupBox.TabIndex = 1;
            this.commandGroupBox.TabStop = false;
            this.commandGroupBox.Text = "コマンド作成 (16進)";
            // 
            // commandLabel
            // 
            this.commandLabel.AutoSize = true;
            this.commandLabel.Location = new System.Drawing.Point(8, 22);
            this.commandLabel.Name = "commandLabel";
            this.commandLabel.TabIndex = 0;
            this.commandLabel.Text = "コマンド";
            // 
            // commandUpDown
            // 
            this.commandUpDown.Hexadecimal = true;
            this.commandUpDown.Location = new System.Drawing.Point(70, 20);
            this.commandUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.commandUpDown.Name = "commandUpDown";
            this.commandUpDown.Size = new System.Drawing.Size(60, 19);
            this.commandUpDown.TabIndex = 1;
            // 
            // subLabel
            // 
            this.subLabel.AutoSize = true;
            this.subLabel.Location = new System.Drawing.Point(150, 22);
            this.subLabel.Name = "subLabel";
            this.subLabel.TabIndex = 2;
            this.subLabel.Text = "サブ";
            // 
            // subUpDown
            // 
            this.subUpDown.Hexadecimal = true;
            this.subUpDown.Location = new System.Drawing.Point(190, 20);
            this.subUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.subUpDown.Name = "subUpDown";
            this.subUpDown.Size = new System.Drawing.Size(60, 19);
            this.subUpDown.TabIndex = 3;
            // 
            // dataLabel
            // 
            this.dataLabel.AutoSize = true;
            this.dataLabel.Location = new System.Drawing.Point(8, 50);
            this.dataLabel.Name = "dataLabel";
            this.dataLabel.TabIndex = 4;
            this.dataLabel.Text = "データ";
            // 
            // dataTextBox
            // 
            this.dataTextBox.Location = new System.Drawing.Point(70, 47);
            this.dataTextBox.Name = "dataTextBox";
            this.dataTextBox.Size = new System.Drawing.Size(270, 19);
            this.dataTextBox.TabIndex = 5;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(350, 42);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(80, 30);
            this.addButton.TabIndex = 6;
            this.addButton.Text = "追加";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // commandListBox
            // 
            this.commandListBox.FormattingEnabled = true;
            this.commandListBox.HorizontalScrollbar = true;
            this.commandListBox.ItemHeight = 12;
            this.commandListBox.Location = new System.Drawing.Point(12, 140);
            this.commandListBox.Name = "commandListBox";
            this.commandListBox.Size = new System.Drawing.Size(350, 136);
            this.commandListBox.TabIndex = 2;
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(372, 140);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(80, 30);
            this.deleteButton.TabIndex = 3;
            this.deleteButton.Text = "削除";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(372, 176);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(80, 30);
            this.clearButton.TabIndex = 4;
            this.clearButton.Text = "全削除";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(286, 286);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(80, 35);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(372, 286);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 35);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // CommandSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(464, 333);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.commandListBox);
            this.Controls.Add(this.commandGroupBox);
            this.Controls.Add(this.sensorNoLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommandSetForm";
            this.Text = "コマンド設定";
            this.Load += new System.EventHandler(this.CommandSetForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CommandSetForm_FormClosed);
            this.commandGroupBox.ResumeLayout(false);
            this.commandGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label sensorNoLabel;
        private System.Windows.Forms.GroupBox commandGroupBox;
        private System.Windows.Forms.Label commandLabel;
        private System.Windows.Forms.NumericUpDown commandUpDown;
        private System.Windows.Forms.Label subLabel;
        private System.Windows.Forms.NumericUpDown subUpDown;
        private System.Windows.Forms.Label dataLabel;
        private System.Windows.Forms.TextBox dataTextBox;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.ListBox commandListBox;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
