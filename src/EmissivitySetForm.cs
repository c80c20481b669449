/*
 * Lets the user pick one sensor and an emissivity from 0.10 to 1.00, then sends the reciprocal of
 * that value to the sensor through the shared CommandClass singleton. The caller must supply the
 * sensor list through SensorArrayList before the form loads, and Load fills the combo box from it
 * so that combo index and list index match. When CommandClass reports SerialFlag, a Set click
 * sends one exy command directly, and exyMessage shows the reply text. Otherwise a
 * BackgroundWorker queues 48 table commands, and commandWait sends each one and polls ReceiveFlag
 * until it is answered or the retries run out. Both paths disable the Set button first.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Collections;
namespace TP_L
{
	public class EmissivitySetForm : System.Windows.Forms.Form
	{
                
        /// <summary>
        /// Holds SensorDataClass entries; combo item i is built from entry i, so
        /// sensorComboBox.SelectedIndex indexes this list directly.
        /// </summary>
        ArrayList sensorArrayList;
        
        #region Windows フォーム デザイナで生成されたコード
        private IContainer components;
        private GroupBox cameraNoGroupBox;
        private NumericUpDown emissivityUpDown;
        private GroupBox emiSetGroupBox;
        private Label setRangeLabel;
        private Button cancelButton;
        private TextBox emiMessageTextBox;
        private ProgressBar emiSetBar;
        private ComboBox sensorComboBox;

        private BackgroundWorker emiSetBackgroundWorker;
        public  Button emissivitySetButton;
        #endregion
        
		public EmissivitySetForm()
		{
			InitializeComponent();
            emissivitySetFormInitialize();
		}

        /// <summary>
        /// Write-only; set it before the form is shown, because Load reads Count and both send
        /// paths index into the list.
        /// </summary>
        public ArrayList SensorArrayList
        {
            set
            {
                sensorArrayList = value;
            }
        }

        private void emissivitySetFormInitialize()
        {
            stringSetMethod();
        }

        /// <summary>
        /// Needs the controls created by InitializeComponent, so it runs after it in the
        /// constructor.
        /// </summary>
        public void stringSetMethod()
        {
            this.Icon = Properties.Resources.IRIcon;
            this.Text = StringClass.EMISSIVITYSETFORM;
            this.cameraNoGroupBox.Text = StringClass.CAMERANOGROUP;
            this.emiSetGroupBox.Text = StringClass.EMISETGROUP;
            // The _B range text is used only when softDecimal is 1; a value of 0 or any other
            // value gets the plain SETRANGELABEL.
            if (Properties.Settings.Default.softDecimal == 0)
            {
                this.setRangeLabel.Text = StringClass.SETRANGELABEL;
            }
            else if (Properties.Settings.Default.softDecimal == 1)
            {
                this.setRangeLabel.Text = StringClass.SETRANGELABEL_B;
            }
            else
            {
                this.setRangeLabel.Text = StringClass.SETRANGELABEL;
            }
                
            this.emissivitySetButton.Text = StringClass.EMISETBUTTON;
            this.cancelButton.Text = StringClass.EMICANCELBUTTON;
        }

        private void emissivitySetButton_Click(object sender, EventArgs e)
        {
            double emiData = 0;
            // The sensor is resolved on the UI thread here, before either send path starts.
            byte sensorNo = (byte)((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorNo;
            byte setGet = 1;
               
            if (CommandClass.Instance.SerialFlag)
            {
                // The reciprocal of emissivity is sent: 0.95 becomes about 1.0526. The up-down
                // range of 0.10 to 1.00 keeps the result between 1 and 10 and keeps the divisor
                // above zero.
                emiData = 1 / (double)emissivityUpDown.Value;
                setButtonBool(false);
                CommandClass commandClass = CommandClass.Instance;
                // SendIPAddress is state on the shared singleton, so it is set just before the
                // command is built and sent.
                commandClass.SendIPAddress = ((SensorDataClass)sensorArrayList[sensorComboBox.SelectedIndex]).SensorIP;
                commandClass.setGetExyDataCommand(setGet, sensorNo, emiData);
                commandClass.exySendMethod();
            }
            else
            {
                setButtonBool(false);
                // Both buttons stay disabled while the worker runs, so RunWorkerAsync is not
                // started again while busy. The retry error or the final step enables them again.
                cancelButton.Enabled = false;
                emiSetBackgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Toggles the Set button together with the title-bar control box, so the close box is
        /// hidden while a send runs. It goes through ControlUtilClass.SafelyOperated so the worker
        /// thread can call it too.
        /// </summary>
        public void setButtonBool(bool inBool)
        {
            MethodInvoker del = () =>
            {
                emissivitySetButton.Enabled = inBool;
                ControlBox = inBool;
            };
            ControlUtilClass.SafelyOperated(this, del);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EmissivitySetForm_Load(object sender, EventArgs e)
        {
            emiMessageTextBox.Text = "";
            sensorComboBox.Items.Clear();
            for (int i = 0; i < sensorArrayList.Count; i++)
            {
                // Labels are 1-based: SensorNo 0 is shown as SENSOR followed by 1.
                sensorComboBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)sensorArrayList[i]).SensorNo + 1));
            }
            // With an empty list nothing is selected, and SelectedIndex stays -1.
            if (sensorArrayList.Count != 0)
            {
                sensorComboBox.SelectedIndex = 0;
            }

        }
        /// <summary>
        /// Shows the text of a received event. When that text equals SENDERROR it also empties the
        /// progress bar. It does nothing while the form is being disposed.
        /// </summary>
        public void exyMessage(object sender, ReceiveEventArgs e)
        {
            if (Disposing)
                return;

            MethodInvoker del = () =>
            {
                emiMessageTextBox.Text = e.eventData;
                if (e.eventData == StringClass.SENDERROR)
                {
                    emiSetBar.Value = 0;
                }
            };
            ControlUtilClass.SafelyOperated(this, del);
        }


        
        /// <summary>
        /// このメソッドはコマンド応答待ちメソッドです。
        /// </summary>
        /// <param name="commandNo">応答確認コマンド番号(確認フラグ⇒CommandClass.Instance.ReceiveFlag[commandNo] = true :応答確認 false :応答未確認</param>
        /// <param name="finishStr">完了メッセージ</param>
        /// <param name="inProgressBarValue">完了時のプログレスバーの値</param>
        /// <param name="sendIndex">送信先IPリストインデックス</param>
        private bool commandWait(byte commandNo, string finishStr, int inProgressBarValue, int sendIndex)
        {
            // Returns true once ReceiveFlag[commandNo] is seen. It returns false when the retry
            // limit is reached, so the command is sent at most 6 times.
            CommandClass commandClass = CommandClass.Instance;
            int timeOut = 0;
            bool resFlag = false;
            int retryCount = 0;
            MethodInvoker del;
            while (true)
            {
                // Each pass of the outer loop sends again, using the same sendIndex.
                commandClass.lanSetSendMethod(sendIndex);
                #region 応答確認処理ブロック
                while (true)
                {
                    if (commandClass.ReceiveFlag[commandNo])
                    {
                        // Clearing the flag keeps a later wait on the same command number from
                        // taking this reply as its own.
                        commandClass.ReceiveFlag[commandNo] = false;
                        timeOut = 0;
                        del = () =>
                        {
                            emiSetBar.Value = inProgressBarValue;
                            emiMessageTextBox.Text = finishStr;
                        };
                        ControlUtilClass.SafelyOperated(this, del);
                        resFlag = true;
                        break;
                    }
                    // timeOut is checked before each 100 ms sleep, so a wait gives up after 51
                    // sleeps, about 5.1 s.
                    if (timeOut > 50)
                    {
                        // The command is sent again below, so the buttons stay disabled.
                        del = () =>
                        {
                            emiMessageTextBox.Text = "TimeOut Error!";
                        };
                        ControlUtilClass.SafelyOperated(this, del);
                        resFlag = false;
                        timeOut = 0;
                        break;
                    }
                    Thread.Sleep(100);
                    timeOut++;
                }
                #endregion

                if (resFlag)
                {
                    retryCount = 0;
                    resFlag = false;
                    break;
                }
                // retryCount is checked before it is incremented: the passes with counts 0 through
                // 4 resend, and the sixth failed wait ends here.
                if (retryCount >= 5)
                {
                    del = () =>
                    {
                        emiMessageTextBox.Text = "Retry Error!";
                        emiSetBar.Value = 0;
                        // Both buttons are enabled again here because the worker returns at once
                        // after a false result.
                        setButtonBool(true);
                        cancelButton.Enabled = true;                        
                    };
                    ControlUtilClass.SafelyOperated(this, del);
                    return false;
                }
                del = () =>
                {
                    emiMessageTextBox.Text = "Retry.." + retryCount.ToString();
                };
                ControlUtilClass.SafelyOperated(this, del);
                retryCount++;
            }
            return true;
        }
        /// <summary>
        /// Runs on the worker thread. It reads the selected sensor through the UI thread, queues 48
        /// table commands that all carry the same float, then sends them one at a time through
        /// commandWait and updates the message and progress bar as it goes.
        /// </summary>
        private void emiSetBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            #region 局所変数宣言ブロック
            CommandClass commandClass = CommandClass.Instance;
            int selectedIndex = 0;
            SensorDataClass sensorDataClass;            
            MethodInvoker del;
            CommandClass.FloatByte setFloat = new CommandClass.FloatByte();
            
            byte sensorNo;
            
            // 200 bytes hold 50 four-byte floats per command, and readNum below is that float
            // count.
            byte[] sendByte = new byte[8 * 25];
            int writeAdd = 2400;
            int readAdd = 0;
            int readNum = 8 * 25 / 4;

            #endregion

            //GetSensorNo
            del = () =>
            {
                // SelectedIndex is read through the UI thread because this method runs on the
                // worker thread.
                selectedIndex = sensorComboBox.SelectedIndex;
            };
            ControlUtilClass.SafelyOperated(this, del);

            sensorDataClass = (SensorDataClass)sensorArrayList[selectedIndex];
            sensorNo = (byte)sensorDataClass.SensorNo;

            #region テーブルコマンドセットブロック

            readAdd = 0;
            // This is the same reciprocal as the serial path, as a float: 0.50 gives 2.0.
            setFloat.floatData = 1 / (float)emissivityUpDown.Value;
            for (int i = 0; i < 8 * 25 / 4; i++)
            {
                // Each of the 50 copies is written high byte first: HH, HL, LH, then LL.
                sendByte[4 * i] = setFloat.HHByte;
                sendByte[4 * i + 1] = setFloat.HLByte;
                sendByte[4 * i + 2] = setFloat.LHByte;
                sendByte[4 * i + 3] = setFloat.LLByte;
            }
                        
            for (int lineCnt = 0; lineCnt < 8 * 6; lineCnt++)
            {
                // Every command uses writeAdd 2400, and readAdd steps 0, 50, 100 … 2350 across the
                // 48 commands, 2400 values in all.
                commandClass.setTableCommand(sensorNo, 6, sendByte, false, writeAdd, readAdd, readNum);
                readAdd += readNum;
            }

            #endregion

            // The target IP is set once here, before any of the queued commands is sent.
            commandClass.SendIPAddress = sensorDataClass.SensorIP;
            del = () =>
            {
                emiMessageTextBox.Text = "Set Table Comand....";
            };
            ControlUtilClass.SafelyOperated(this, del);

            #region テーブルコマンド送信ブロック
            for (int i = 0; i < 8 * 6; i++)
            {
                // The bar value is i*2, reaching 94 on the last command. On failure commandWait
                // has already shown Retry Error and enabled the buttons again.
                if (!(commandWait(CommandClass.TABLECOMMAND, i.ToString() + " SET OK!", i * 2, i)))
                {
                    del = () =>
                    {
                        emiSetBar.Value = 0;
                    };
                    ControlUtilClass.SafelyOperated(this, del);
                    return;
                }
                // Short pause between one acknowledged command and the next send.
                Thread.Sleep(50);
            }
            #endregion

            // After all 48 are acknowledged, the bar is reset and both buttons are enabled again.
            del = () =>
            {
                emiSetBar.Value = 0;
                emiMessageTextBox.Text = "All Set OK!";
                setButtonBool(true);
                cancelButton.Enabled = true;
            };
            ControlUtilClass.SafelyOperated(this, del);
 
        }
        #region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is released only on an explicit Dispose, not from the finalizer.
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmissivitySetForm));
            this.cameraNoGroupBox = new System.Windows.Forms.GroupBox();
            this.sensorComboBox = new System.Windows.Forms.ComboBox();
            this.emissivityUpDown = new System.Windows.Forms.NumericUpDown();
            this.emiSetGroupBox = new System.Windows.Forms.GroupBox();
            this.setRangeLabel = new System.Windows.Forms.Label();
            this.emissivitySetButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.emiMessageTextBox = new System.Windows.Forms.TextBox();
            this.emiSetBar = new System.Windows.Forms.ProgressBar();
            this.emiSetBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.cameraNoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emissivityUpDown)).BeginInit();
            this.emiSetGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraNoGroupBox
            // 
            this.cameraNoGroupBox.Controls.Add(this.sensorComboBox);
            this.cameraNoGroupBox.Location = new System.Drawing.Point(12, 12);
            this.cameraNoGroupBox.Name = "cameraNoGroupBox";
            this.cameraNoGroupBox.Size = new System.Drawing.Size(284, 44);
            this.cameraNoGroupBox.TabIndex = 0;
            this.cameraNoGroupBox.TabStop = false;
            this.cameraNoGroupBox.Text = "設定センサ";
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
            // emissivityUpDown
            // 
            this.emissivityUpDown.DecimalPlaces = 2;
            this.emissivityUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.emissivityUpDown.Location = new System.Drawing.Point(44, 18);
            this.emissivityUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.emissivityUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.emissivityUpDown.Name = "emissivityUpDown";
            this.emissivityUpDown.Size = new System.Drawing.Size(79, 19);
            this.emissivityUpDown.TabIndex = 2;
            this.emissivityUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            // 
            // emiSetGroupBox
            // 
            this.emiSetGroupBox.Controls.Add(this.setRangeLabel);
            this.emiSetGroupBox.Controls.Add(this.emissivityUpDown);
            this.emiSetGroupBox.Location = new System.Drawing.Point(12, 62);
            this.emiSetGroupBox.Name = "emiSetGroupBox";
            this.emiSetGroupBox.Size = new System.Drawing.Size(284, 43);
            this.emiSetGroupBox.TabIndex = 3;
            this.emiSetGroupBox.TabStop = false;
            this.emiSetGroupBox.Text = "放射率";
            // 
            // setRangeLabel
            // 
            this.setRangeLabel.AutoSize = true;
            this.setRangeLabel.Location = new System.Drawing.Point(146, 20);
            this.setRangeLabel.Name = "setRangeLabel";
            this.setRangeLabel.Size = new System.Drawing.Size(125, 12);
            this.setRangeLabel.TabIndex = 3;
            this.setRangeLabel.Text = "(設定範囲 : 0.10 - 1.00)";
            // 
            // emissivitySetButton
            // 
            this.emissivitySetButton.Location = new System.Drawing.Point(125, 116);
            this.emissivitySetButton.Name = "emissivitySetButton";
            this.emissivitySetButton.Size = new System.Drawing.Size(82, 30);
            this.emissivitySetButton.TabIndex = 4;
            this.emissivitySetButton.Text = "適用";
            this.emissivitySetButton.UseVisualStyleBackColor = true;
            this.emissivitySetButton.Click += new System.EventHandler(this.emissivitySetButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(214, 116);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(82, 30);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // emiMessageTextBox
            // 
            this.emiMessageTextBox.Location = new System.Drawing.Point(12, 111);
            this.emiMessageTextBox.Name = "emiMessageTextBox";
            this.emiMessageTextBox.Size = new System.Drawing.Size(107, 19);
            this.emiMessageTextBox.TabIndex = 6;
            // 
            // emiSetBar
            // 
            this.emiSetBar.Location = new System.Drawing.Point(12, 136);
            this.emiSetBar.Name = "emiSetBar";
            this.emiSetBar.Size = new System.Drawing.Size(105, 10);
            this.emiSetBar.TabIndex = 4;
            // 
            // emiSetBackgroundWorker
            // 
            this.emiSetBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.emiSetBackgroundWorker_DoWork);
            // 
            // EmissivitySetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(300, 151);
            this.Controls.Add(this.emiSetBar);
            this.Controls.Add(this.emiMessageTextBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.emissivitySetButton);
            this.Controls.Add(this.emiSetGroupBox);
            this.Controls.Add(this.cameraNoGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(316, 189);
            this.Name = "EmissivitySetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "emissivitySetForm";
            this.Load += new System.EventHandler(this.EmissivitySetForm_Load);
            this.cameraNoGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emissivityUpDown)).EndInit();
            this.emiSetGroupBox.ResumeLayout(false);
            this.emiSetGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #endregion
    }
}
