using System.Windows.Forms;

namespace TP_L
{
    partial class ImageProcessForm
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
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.imageProcessGroupBox = new System.Windows.Forms.GroupBox();
            this.movingAverageCheckBox = new System.Windows.Forms.CheckBox();
            this.averageCountUpDown = new System.Windows.Forms.NumericUpDown();
            this.countRangeLabel = new System.Windows.Forms.Label();
            this.smoothCheckBox = new System.Windows.Forms.CheckBox();
            this.medianCheckBox = new System.Windows.Forms.CheckBox();
            this.rotGroupBox = new System.Windows.Forms.GroupBox();
            this.upDownCheckBox = new System.Windows.Forms.CheckBox();
            this.leftRightCheckBox = new System.Windows.Forms.CheckBox();
            this.setButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.imageProcessGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.averageCountUpDown)).BeginInit();
            this.rotGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // sensorComboBox
            // 
            this.sensorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sensorComboBox.FormattingEnabled = true;
            this.sensorComboBox.Location = new System.Drawing.Point(12, 12);
            this.sensorComboBox.Name = "sensorComboBox";
            this.sensorComboBox.Size = new System.Drawing.Size(150, 20);
            this.sensorComboBox.TabIndex = 0;
            this.sensorComboBox.SelectedIndexChanged += new System.EventHandler(this.sensorComboBox_SelectedIndexChanged);
            // 
            // imageProcessGroupBox
            // 
            this.imageProcessGroupBox.Controls.Add(this.movingAverageCheckBox);
            this.imageProcessGroupBox.Controls.Add(this.averageCountUpDown);
            this.imageProcessGroupBox.Controls.Add(this.countRangeLabel);
            this.imageProcessGroupBox.Controls.Add(this.smoothCheckBox);
            this.imageProcessGroupBox.Controls.Add(this.medianCheckBox);
            this.imageProcessGroupBox.Location = new System.Drawing.Point(12, 40);
            this.imageProcessGroupBox.Name = "imageProcessGroupBox";
            this.imageProcessGroupBox.Size = new System.Drawing.Size(260, 96);
            this.imageProcessGroupBox.TabIndex = 1;
            this.imageProcessGroupBox.TabStop = false;
            this.imageProcessGroupBox.Text = "画像処理";
            // 
            // movingAverageCheckBox
            // 
            this.movingAverageCheckBox.AutoSize = true;
            this.movingAverageCheckBox.Location = new System.Drawing.Point(12, 20);
            this.movingAverageCheckBox.Name = "movingAverageCheckBox";
            this.movingAverageCheckBox.TabIndex = 0;
            this.movingAverageCheckBox.Text = "移動平均";
            this.movingAverageCheckBox.UseVisualStyleBackColor = true;
            // 
            // averageCountUpDown
            // 
            this.averageCountUpDown.Location = new System.Drawing.Point(150, 18);
            this.averageCountUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.averageCountUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.averageCountUpDown.Name = "averageCountUpDown";
            this.averageCountUpDown.Size = new System.Drawing.Size(50, 19);
            this.averageCountUpDown.TabIndex = 1;
            this.averageCountUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // countRangeLabel
            // 
            this.countRangeLabel.AutoSize = true;
            this.countRangeLabel.Location = new System.Drawing.Point(206, 22);
            this.countRangeLabel.Name = "countRangeLabel";
            this.countRangeLabel.TabIndex = 2;
            this.countRangeLabel.Text = "2～10";
            // 
            // smoothCheckBox
            // 
            this.smoothCheckBox.AutoSize = true;
            this.smoothCheckBox.Location = new System.Drawing.Point(12, 45);
            this.smoothCheckBox.Name = "smoothCheckBox";
            this.smoothCheckBox.TabIndex = 3;
            this.smoothCheckBox.Text = "平滑化";
            this.smoothCheckBox.UseVisualStyleBackColor = true;
            // 
            // medianCheckBox
            // 
            this.medianCheckBox.AutoSize = true;
            this.medianCheckBox.Location = new System.Drawing.Point(12, 70);
            this.medianCheckBox.Name = "medianCheckBox";
            this.medianCheckBox.TabIndex = 4;
            this.medianCheckBox.Text = "メディアン";
            this.medianCheckBox.UseVisualStyleBackColor = true;
            // 
            // rotGroupBox
            // 
            this.rotGroupBox.Controls.Add(this.upDownCheckBox);
            this.rotGroupBox.Controls.Add(this.leftRightCheckBox);
            this.rotGroupBox.Location = new System.Drawing.Point(12, 142);
            this.rotGroupBox.Name = "rotGroupBox";
            this.rotGroupBox.Size = new System.Drawing.Size(260, 48);
            this.rotGroupBox.TabIndex = 2;
            this.rotGroupBox.TabStop = false;
            this.rotGroupBox.Text = "画像回転";
            // 
            // upDownCheckBox
            // 
            this.upDownCheckBox.AutoSize = true;
            this.upDownCheckBox.Location = new System.Drawing.Point(12, 20);
            this.upDownCheckBox.Name = "upDownCheckBox";
            this.upDownCheckBox.TabIndex = 0;
            this.upDownCheckBox.Text = "上下反転";
            this.upDownCheckBox.UseVisualStyleBackColor = true;
            // 
            // leftRightCheckBox
            // 
            this.leftRightCheckBox.AutoSize = true;
            this.leftRightCheckBox.Location = new System.Drawing.Point(130, 20);
            this.leftRightCheckBox.Name = "leftRightCheckBox";
            this.leftRightCheckBox.TabIndex = 1;
            this.leftRightCheckBox.Text = "左右反転";
            this.leftRightCheckBox.UseVisualStyleBackColor = true;
            // 
            // setButton
            // 
            this.setButton.Location = new System.Drawing.Point(116, 200);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(75, 30);
            this.setButton.TabIndex = 3;
            this.setButton.Text = "設定";
            this.setButton.UseVisualStyleBackColor = true;
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(197, 200);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 30);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // ImageProcessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 242);
            this.Controls.Add(this.sensorComboBox);
            this.Controls.Add(this.imageProcessGroupBox);
            this.Controls.Add(this.rotGroupBox);
            this.Controls.Add(this.setButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageProcessForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "画像処理設定";
            this.imageProcessGroupBox.ResumeLayout(false);
            this.imageProcessGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.averageCountUpDown)).EndInit();
            this.rotGroupBox.ResumeLayout(false);
            this.rotGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComboBox sensorComboBox;
        private GroupBox imageProcessGroupBox;
        private CheckBox movingAverageCheckBox;
        private NumericUpDown averageCountUpDown;
        private Label countRangeLabel;
        private CheckBox smoothCheckBox;
        private CheckBox medianCheckBox;
        private GroupBox rotGroupBox;
        private CheckBox upDownCheckBox;
        private CheckBox leftRightCheckBox;
        private Button setButton;
        private Button cancelButton;
    }
}
