namespace TP_L {
    partial class selfresetTimerDraw {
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
            this.listView1 = new System.Windows.Forms.ListView();
            this.sensorColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.stateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.timeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.sensorColumnHeader,
            this.stateColumnHeader,
            this.timeColumnHeader});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(344, 161);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // sensorColumnHeader
            // 
            this.sensorColumnHeader.Text = "センサ";
            this.sensorColumnHeader.Width = 100;
            // 
            // stateColumnHeader
            // 
            this.stateColumnHeader.Text = "状態";
            this.stateColumnHeader.Width = 130;
            // 
            // timeColumnHeader
            // 
            this.timeColumnHeader.Text = "次回送信まで";
            this.timeColumnHeader.Width = 90;
            // 
            // selfresetTimerDraw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 161);
            this.Controls.Add(this.listView1);
            this.MaximizeBox = false;
            this.Name = "selfresetTimerDraw";
            this.Text = "セルフリセット送信状況";
            this.Shown += new System.EventHandler(this.selfresetTimerDraw_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.selfresetTimerDraw_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColumnHeader sensorColumnHeader;
        private System.Windows.Forms.ColumnHeader stateColumnHeader;
        private System.Windows.Forms.ColumnHeader timeColumnHeader;
        public System.Windows.Forms.ListView listView1;
    }
}
