using System;
using System.Windows.Forms;

namespace TP_L {
	partial class SetSamplingCountForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetSamplingCountForm));
            this.countSetButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.sensorNoGroupBox = new System.Windows.Forms.GroupBox();
            this.checkButton = new System.Windows.Forms.Button();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.offsetSetGroupBox = new System.Windows.Forms.GroupBox();
            this.setRangeLabel = new System.Windows.Forms.Label();
            this.samplingCountUpDown = new System.Windows.Forms.NumericUpDown();
            this.samplingCountSetBar = new System.Windows.Forms.ProgressBar();
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.sensorNoGroupBox.SuspendLayout();
            this.offsetSetGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.samplingCountUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // countSetButton
            // 
            this.countSetButton.Location = new System.Drawing.Point(127, 126);
            this.countSetButton.Name = "countSetButton";
            this.countSetButton.Size = new System.Drawing.Size(75, 35);
            this.countSetButton.TabIndex = 0;
            this.countSetButton.Text = "適用";
            this.countSetButton.UseVisualStyleBackColor = true;
            this.countSetButton.Click += new System.EventHandler(this.countSetButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(221, 126);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 35);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "警報判定回数";
            // 
            // sensorNoGroupBox
            // 
            this.sensorNoGroupBox.Controls.Add(this.checkButton);
            this.sensorNoGroupBox.Controls.Add(this.sensorComboBox);
            this.sensorNoGroupBox.Location = new System.Drawing.Point(12, 12);
            this.sensorNoGroupBox.Name = "sensorNoGroupBox";
            this.sensorNoGroupBox.Size = new System.Drawing.Size(284, 44);
            this.sensorNoGroupBox.TabIndex = 8;
            this.sensorNoGroupBox.TabStop = false;
            this.sensorNoGroupBox.Text = "設定センサ";
            // 
            // checkButton
            // 
            this.checkButton.Location = new System.Drawing.Point(196, 14);
            this.checkButton.Name = "checkButton";
            this.checkButton.Size = new System.Drawing.Size(82, 24);
            this.checkButton.TabIndex = 10;
            this.checkButton.Text = "設定値確認";
            this.checkButton.UseVisualStyleBackColor = true;
            this.checkButton.Click += new System.EventHandler(this.checkButton_Click);
            // 
            // sensorComboBox
            // 
            this.sensorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensorComboBox.FormattingEnabled = true;
            this.sensorComboBox.Location = new System.Drawing.Point(44, 18);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(119, 20);
            this.sensorComboBox.TabIndex = 0;
            // 
            // offsetSetGroupBox
            // 
            this.offsetSetGroupBox.Controls.Add(this.setRangeLabel);
            this.offsetSetGroupBox.Controls.Add(this.samplingCountUpDown);
            this.offsetSetGroupBox.Controls.Add(this.label1);
            this.offsetSetGroupBox.Location = new System.Drawing.Point(12, 62);
            this.offsetSetGroupBox.Name = "offsetSetGroupBox";
            this.offsetSetGroupBox.Size = new System.Drawing.Size(284, 58);
            this.offsetSetGroupBox.TabIndex = 9;
            this.offsetSetGroupBox.TabStop = false;
            // 
            // setRangeLabel
            // 
            this.setRangeLabel.AutoSize = true;
            this.setRangeLabel.Location = new System.Drawing.Point(125, 35);
            this.setRangeLabel.Name = "setRangeLabel";
            this.setRangeLabel.Size = new System.Drawing.Size(29, 12);
            this.setRangeLabel.TabIndex = 3;
            this.setRangeLabel.Text = "1～4";
            // 
            // samplingCountUpDown
            // 
            this.samplingCountUpDown.Location = new System.Drawing.Point(44, 33);
            this.samplingCountUpDown.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.samplingCountUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.samplingCountUpDown.Name = "samplingCountUpDown";
            this.samplingCountUpDown.Size = new System.Drawing.Size(63, 19);
            this.samplingCountUpDown.TabIndex = 2;
            this.samplingCountUpDown.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // samplingCountSetBar
            // 
            this.samplingCountSetBar.Location = new System.Drawing.Point(12, 151);
            this.samplingCountSetBar.Name = "samplingCountSetBar";
            this.samplingCountSetBar.Size = new System.Drawing.Size(105, 10);
            this.samplingCountSetBar.TabIndex = 13;
            // 
            // messageTextBox
            // 
            this.messageTextBox.Location = new System.Drawing.Point(12, 126);
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.Size = new System.Drawing.Size(107, 19);
            this.messageTextBox.TabIndex = 14;
            // 
            // SetSamplingCountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 172);
            this.Controls.Add(this.samplingCountSetBar);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.offsetSetGroupBox);
            this.Controls.Add(this.sensorNoGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.countSetButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetSamplingCountForm";
            this.Text = "警報判定回数設定";
            this.Load += new System.EventHandler(this.SetSamplingCountForm_Load);
            this.sensorNoGroupBox.ResumeLayout(false);
            this.offsetSetGroupBox.ResumeLayout(false);
            this.offsetSetGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.samplingCountUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private Button cancelButton;
        private Label label1;
        private GroupBox sensorNoGroupBox;
        private Button checkButton;
        private ComboBox sensorComboBox;
        private GroupBox offsetSetGroupBox;
        private Label setRangeLabel;
        private NumericUpDown samplingCountUpDown;
        private ProgressBar samplingCountSetBar;
        private TextBox messageTextBox;
        public Button countSetButton;
    }
}
