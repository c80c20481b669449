namespace TP_L {
    partial class ThermoImageControlV1_00 {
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// Designer ranges: both range boxes -65535 to 65535, max 40 and min 0, until
        /// setMaxRangeStatus and setMinRangeStatus set the limits of the unit.
        /// </summary>
        private void InitializeComponent() {
            this.thermoImageBox = new System.Windows.Forms.PictureBox();
            this.maxRange = new System.Windows.Forms.NumericUpDown();
            this.colorButton = new System.Windows.Forms.Button();
            this.minRange = new System.Windows.Forms.NumericUpDown();
            this.controlButton = new System.Windows.Forms.Button();
            this.rangeLabel1 = new System.Windows.Forms.Label();
            this.rangeLabel2 = new System.Windows.Forms.Label();
            this.rangeLabel3 = new System.Windows.Forms.Label();
            this.xBox = new System.Windows.Forms.TextBox();
            this.yBox = new System.Windows.Forms.TextBox();
            this.tempBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.thermoImageBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minRange)).BeginInit();
            this.SuspendLayout();
            // 
            // thermoImageBox
            // 
            this.thermoImageBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.thermoImageBox.BackColor = System.Drawing.Color.Black;
            this.thermoImageBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.thermoImageBox.Location = new System.Drawing.Point(6, 6);
            this.thermoImageBox.Name = "thermoImageBox";
            this.thermoImageBox.Size = new System.Drawing.Size(434, 400);
            this.thermoImageBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.thermoImageBox.TabIndex = 0;
            this.thermoImageBox.TabStop = false;
            // 
            // maxRange
            // 
            this.maxRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maxRange.DecimalPlaces = 1;
            this.maxRange.Location = new System.Drawing.Point(452, 6);
            this.maxRange.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.maxRange.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.maxRange.Name = "maxRange";
            this.maxRange.Size = new System.Drawing.Size(70, 19);
            this.maxRange.TabIndex = 1;
            this.maxRange.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // colorButton
            // 
            this.colorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.colorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.colorButton.Location = new System.Drawing.Point(452, 31);
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(30, 316);
            this.colorButton.TabIndex = 2;
            this.colorButton.UseVisualStyleBackColor = true;
            // 
            // minRange
            // 
            this.minRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.minRange.DecimalPlaces = 1;
            this.minRange.Location = new System.Drawing.Point(452, 353);
            this.minRange.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.minRange.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.minRange.Name = "minRange";
            this.minRange.Size = new System.Drawing.Size(70, 19);
            this.minRange.TabIndex = 3;
            // 
            // controlButton
            // 
            this.controlButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.controlButton.Location = new System.Drawing.Point(452, 379);
            this.controlButton.Name = "controlButton";
            this.controlButton.Size = new System.Drawing.Size(70, 27);
            this.controlButton.TabIndex = 4;
            this.controlButton.Text = "RUN";
            this.controlButton.UseVisualStyleBackColor = true;
            // 
            // rangeLabel1
            // 
            this.rangeLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rangeLabel1.AutoSize = true;
            this.rangeLabel1.Location = new System.Drawing.Point(486, 263);
            this.rangeLabel1.Name = "rangeLabel1";
            this.rangeLabel1.Size = new System.Drawing.Size(23, 12);
            this.rangeLabel1.TabIndex = 5;
            this.rangeLabel1.Text = "10.0";
            // 
            // rangeLabel2
            // 
            this.rangeLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rangeLabel2.AutoSize = true;
            this.rangeLabel2.Location = new System.Drawing.Point(486, 183);
            this.rangeLabel2.Name = "rangeLabel2";
            this.rangeLabel2.Size = new System.Drawing.Size(23, 12);
            this.rangeLabel2.TabIndex = 6;
            this.rangeLabel2.Text = "20.0";
            // 
            // rangeLabel3
            // 
            this.rangeLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rangeLabel3.AutoSize = true;
            this.rangeLabel3.Location = new System.Drawing.Point(486, 104);
            this.rangeLabel3.Name = "rangeLabel3";
            this.rangeLabel3.Size = new System.Drawing.Size(23, 12);
            this.rangeLabel3.TabIndex = 7;
            this.rangeLabel3.Text = "30.0";
            // 
            // xBox
            // 
            this.xBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xBox.BackColor = System.Drawing.Color.White;
            this.xBox.Location = new System.Drawing.Point(6, 414);
            this.xBox.Name = "xBox";
            this.xBox.ReadOnly = true;
            this.xBox.Size = new System.Drawing.Size(70, 19);
            this.xBox.TabIndex = 8;
            this.xBox.TabStop = false;
            // 
            // yBox
            // 
            this.yBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.yBox.BackColor = System.Drawing.Color.White;
            this.yBox.Location = new System.Drawing.Point(82, 414);
            this.yBox.Name = "yBox";
            this.yBox.ReadOnly = true;
            this.yBox.Size = new System.Drawing.Size(70, 19);
            this.yBox.TabIndex = 9;
            this.yBox.TabStop = false;
            // 
            // tempBox
            // 
            this.tempBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tempBox.BackColor = System.Drawing.Color.White;
            this.tempBox.Location = new System.Drawing.Point(158, 414);
            this.tempBox.Name = "tempBox";
            this.tempBox.ReadOnly = true;
            this.tempBox.Size = new System.Drawing.Size(100, 19);
            this.tempBox.TabIndex = 10;
            this.tempBox.TabStop = false;
            // 
            // ThermoImageControlV1_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tempBox);
            this.Controls.Add(this.yBox);
            this.Controls.Add(this.xBox);
            this.Controls.Add(this.rangeLabel3);
            this.Controls.Add(this.rangeLabel2);
            this.Controls.Add(this.rangeLabel1);
            this.Controls.Add(this.controlButton);
            this.Controls.Add(this.minRange);
            this.Controls.Add(this.colorButton);
            this.Controls.Add(this.maxRange);
            this.Controls.Add(this.thermoImageBox);
            this.Name = "ThermoImageControlV1_00";
            this.Size = new System.Drawing.Size(528, 440);
            ((System.ComponentModel.ISupportInitialize)(this.thermoImageBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minRange)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox thermoImageBox;
        private System.Windows.Forms.NumericUpDown maxRange;
        private System.Windows.Forms.Button colorButton;
        private System.Windows.Forms.NumericUpDown minRange;
        private System.Windows.Forms.Button controlButton;
        private System.Windows.Forms.Label rangeLabel1;
        private System.Windows.Forms.Label rangeLabel2;
        private System.Windows.Forms.Label rangeLabel3;
        private System.Windows.Forms.TextBox xBox;
        private System.Windows.Forms.TextBox yBox;
        private System.Windows.Forms.TextBox tempBox;
    }
}
