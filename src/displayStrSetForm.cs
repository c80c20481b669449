/*
 * Edits the two display strings kept in application settings as okStr and noStr, through inTextBox
 * and outTextBox. The constructor applies captions, sets the input limits by language and loads
 * the saved strings. OK writes both strings back and saves the settings; Cancel closes without
 * writing.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace TP_L
{
	public class displayStrSetForm : System.Windows.Forms.Form
	{
        private IContainer components;
        private Label inStrLabel;
        private TextBox inTextBox;
        private Label outStrLabel;
        private TextBox outTextBox;
        private Button okButton;
        private Button cancelButton;
        private GroupBox displayStrGroupBox;

        public displayStrSetForm()
		{
            InitializeComponent();
            // Runs after InitializeComponent because it writes into the controls created there.
            stringSetMethod();

            // langSelect 0, 3 or 4 leaves the IME as it is and allows 15 characters. Any other
            // value turns the IME off and allows 30. Either case replaces the MaxLength of 15 set
            // in InitializeComponent.
            if (Properties.Settings.Default.langSelect == 0 || Properties.Settings.Default.langSelect == 4 || Properties.Settings.Default.langSelect == 3)
            {
                inTextBox.ImeMode = ImeMode.NoControl;
                inTextBox.MaxLength = 15;
                outTextBox.ImeMode = ImeMode.NoControl;
                outTextBox.MaxLength = 15;
            }
            else
            {
                inTextBox.ImeMode = ImeMode.Disable;
                inTextBox.MaxLength = 30;
                outTextBox.ImeMode = ImeMode.Disable;
                outTextBox.MaxLength = 30;
            }
            
            // Both boxes start from the stored values, so OK without edits saves them unchanged.
            inTextBox.Text = Properties.Settings.Default.okStr;
            outTextBox.Text = Properties.Settings.Default.noStr;

        }



        public void stringSetMethod()
        {
            this.Text = StringClass.DISPLAYSTRFORM;
            this.displayStrGroupBox.Text = StringClass.DISPLAYSTRGROUP;
            this.inStrLabel.Text = StringClass.DISPLAYSTRINSTRLABEL;
            this.outStrLabel.Text = StringClass.DISPLAYSTROUTSTRLABEL;
            this.okButton.Text = StringClass.DISPLAYSTRAPPLYBUTTON;
            this.cancelButton.Text = StringClass.DISPLAYSTRCANCELBUTTON;

        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.okStr = inTextBox.Text;
            Properties.Settings.Default.noStr = outTextBox.Text;
            // Save writes the settings to storage; without it the new strings would last only for
            // the current run.
            Properties.Settings.Default.Save();

            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Closes without touching the settings, so edits in the boxes are dropped.
            Close();
        }
        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(displayStrSetForm));
            this.inStrLabel = new System.Windows.Forms.Label();
            this.inTextBox = new System.Windows.Forms.TextBox();
            this.outStrLabel = new System.Windows.Forms.Label();
            this.outTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.displayStrGroupBox = new System.Windows.Forms.GroupBox();
            this.displayStrGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // inStrLabel
            // 
            this.inStrLabel.AutoSize = true;
            this.inStrLabel.Location = new System.Drawing.Point(15, 26);
            this.inStrLabel.Name = "inStrLabel";
            this.inStrLabel.Size = new System.Drawing.Size(53, 12);
            this.inStrLabel.TabIndex = 0;
            this.inStrLabel.Text = "設定値内";
            // 
            // inTextBox
            // 
            this.inTextBox.Location = new System.Drawing.Point(17, 41);
            this.inTextBox.MaxLength = 15;
            this.inTextBox.Name = "inTextBox";
            this.inTextBox.Size = new System.Drawing.Size(208, 19);
            this.inTextBox.TabIndex = 1;
            // 
            // outStrLabel
            // 
            this.outStrLabel.AutoSize = true;
            this.outStrLabel.Location = new System.Drawing.Point(15, 84);
            this.outStrLabel.Name = "outStrLabel";
            this.outStrLabel.Size = new System.Drawing.Size(53, 12);
            this.outStrLabel.TabIndex = 2;
            this.outStrLabel.Text = "設定値外";
            // 
            // outTextBox
            // 
            this.outTextBox.Location = new System.Drawing.Point(17, 99);
            this.outTextBox.MaxLength = 15;
            this.outTextBox.Name = "outTextBox";
            this.outTextBox.Size = new System.Drawing.Size(208, 19);
            this.outTextBox.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(124, 160);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "適用";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(205, 160);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // displayStrGroupBox
            // 
            this.displayStrGroupBox.Controls.Add(this.outTextBox);
            this.displayStrGroupBox.Controls.Add(this.outStrLabel);
            this.displayStrGroupBox.Controls.Add(this.inTextBox);
            this.displayStrGroupBox.Controls.Add(this.inStrLabel);
            this.displayStrGroupBox.Location = new System.Drawing.Point(12, 12);
            this.displayStrGroupBox.Name = "displayStrGroupBox";
            this.displayStrGroupBox.Size = new System.Drawing.Size(268, 142);
            this.displayStrGroupBox.TabIndex = 6;
            this.displayStrGroupBox.TabStop = false;
            this.displayStrGroupBox.Text = "表示文字";
            // 
            // displayStrSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 189);
            this.Controls.Add(this.displayStrGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "displayStrSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "表示文字設定";
            this.displayStrGroupBox.ResumeLayout(false);
            this.displayStrGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
	}
}
