/*
 * A Windows Forms dialog that reads or applies one sensor's self-reset on/off setting through the
 * shared CommandClass instance. The caller assigns SensorArrayList before the form loads. The Load
 * handler fills the combo box from that list in order, so both button handlers use the combo index
 * to pick the sensor's number and IP address. The check button sends the command with control code
 * 0. The apply button first polls the firmware revision and sends with control code 1 only if the
 * version is high enough. Replies come in through exyMessage and setControl, which pass their UI
 * updates to ControlUtilClass.SafelyOperated.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace TP_L
{
	public class SelfResetControl : System.Windows.Forms.Form
	{
		private int sendNo;
		private bool sendflg;
		/// <summary>
		/// Set to 1 by the Shown handler and back to 0 by FormClosed, so other code can tell
		/// whether the dialog is on screen.
		/// </summary>
		public int Show_flg;
		private System.Collections.ArrayList sensorArrayList;
		/// <summary>
		/// Write-only; it must be assigned before Load runs, because Load reads Count and a null
		/// list would throw there.
		/// </summary>
		public System.Collections.ArrayList SensorArrayList
		{
			set{sensorArrayList = value;}
		}
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox cameraNoGroupBox;
		private System.Windows.Forms.ComboBox sensorComboBox;
		private System.Windows.Forms.GroupBox SelfResetGroupBox;
		private System.Windows.Forms.RadioButton SelfResetOFFradioB;
		private System.Windows.Forms.RadioButton SelfResetONradioB;
		private System.Windows.Forms.Button checkButton;
		private System.Windows.Forms.Button SelfResetSetButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.TextBox MessageTextBox;
		private System.Windows.Forms.ProgressBar emiSetBar;

		private double SELFRESETVER;

		public SelfResetControl()
		{
			InitializeComponent();
			stringSetMethod();
		}

		public void stringSetMethod()
		{
			this.Text						= StringClass.SELFRESETCAPTION;
			this.cameraNoGroupBox.Text		= StringClass.SELFRESETSETTINGGRUOP; 
			this.checkButton.Text			= StringClass.SELFRESETCHECKBUTTON;
			this.SelfResetGroupBox.Text		= StringClass.SELFRESETGROUP;
			this.SelfResetONradioB.Text		= StringClass.SELFRESETON;
			this.SelfResetOFFradioB.Text	= StringClass.SELFRESETOFF;
			this.SelfResetSetButton.Text	= StringClass.SELFRESETSETBUTTON;
			this.cancelButton.Text			= StringClass.SELFRESETCANCELBUTTON;
		}

		private void SelfResetControl_Load(object sender, System.EventArgs e)
		{
			this.MessageTextBox.Text ="";

			this.sensorComboBox.Items.Clear();
			for(int j = 0; j < sensorArrayList.Count; j++)
			{
				// Items show SensorNo + 1, so SensorNo 0 is listed with 1, while the commands
				// still send the zero-based SensorNo.
				this.sensorComboBox.Items.Add(StringClass.SENSOR + (((SensorDataClass)sensorArrayList[j]).SensorNo + 1).ToString());
			}
			// With an empty list nothing is selected, and both click handlers then return.
			if(sensorArrayList.Count != 0)
			{
				this.sensorComboBox.SelectedIndex = 0;
			}

			// Every load starts with ON selected, whatever the sensor's current setting.
			this.SelfResetONradioB.Checked = true;
		}

		/// <summary>
		/// The apply button and the title-bar close box are switched together, so while false the
		/// user can leave only through the cancel button.
		/// </summary>
		public void setButtonBool(bool inBool)
		{
			MethodInvoker invoker = delegate
			{
				this.SelfResetSetButton.Enabled = inBool;
				this.ControlBox					= inBool;
			};
			ControlUtilClass.SafelyOperated(this, invoker);
		}

		public void setControl(bool selfon)
		{
			MethodInvoker invoker = delegate
				{
					if(selfon)
					{
						this.SelfResetONradioB.Checked = true;  
						this.SelfResetOFFradioB.Checked = false;
					}
					else
					{
						this.SelfResetONradioB.Checked = false;  
						this.SelfResetOFFradioB.Checked = true;
					}
				};
			ControlUtilClass.SafelyOperated(this, invoker);
		}

		/// <summary>
		/// Only the first comma-separated field of the event data is shown. A SENDERROR reply also
		/// resets the progress bar to 0. Updates are skipped while the form is being disposed.
		/// </summary>
		public void exyMessage(object sender, ReceiveEventArgs e)
		{
			if(this.Disposing)
			{
				return;
			}
			MethodInvoker invoker = delegate
			{
				string[] words = e.eventData.Split(',');

				this.MessageTextBox.Text = words[0];

				if(words[0] == StringClass.SENDERROR)
				{
					this.emiSetBar.Value = 0;
				}
			};
			ControlUtilClass.SafelyOperated(this, invoker);
		}

		private void checkButton_Click(object sender, System.EventArgs e)
		{
			// The window opens with no sensor registered too; then there is nothing to send.
			if(this.sensorComboBox.SelectedIndex < 0)
			{
				return;
			}
			byte sensorNo  =  (byte)((SensorDataClass)sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo;
			// Control code 0 is what separates this command from the apply handler's, which uses
			// 1; the ON/OFF flag is sent in both.
			byte Ctl_CD = 0;

			bool flg = false;

			if(this.SelfResetONradioB.Checked)
			{
				flg = true;
			}
			else
			{
				flg = false;
			}

			this.sendNo = this.sensorComboBox.SelectedIndex;
			// The button stays disabled after the send and is not re-enabled anywhere in this
			// handler.
			setButtonBool(false);

			CommandClass commandClass = CommandClass.Instance;
			commandClass.SendIPAddress = ((SensorDataClass)sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorIP;

			commandClass.SetGetSelfResetParameterCommand(Ctl_CD, sensorNo, flg);
			// The sensor's self-reset interval is copied only on this path; the apply handler does
			// not set it.
			commandClass.selfresetinterval = ((SensorDataClass)sensorArrayList[this.sensorComboBox.SelectedIndex]).SelfResetTimer_interval;
			commandClass.SelfResetParameterSendMethod();
		}

		private void SelfResetSetButton_Click(object sender, System.EventArgs e)
		{
			if(this.sensorComboBox.SelectedIndex < 0)
			{
				return;
			}
			byte sensorNo = (byte)((SensorDataClass)sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorNo;
			byte Ctl_CD = 1;

			bool flg = false;


			if(this.SelfResetONradioB.Checked)
			{
				flg = true;
				sendflg = true;
			}
			else
			{
				flg = false;
				sendflg = false;
			}

			this.sendNo = this.sensorComboBox.SelectedIndex;
			setButtonBool(false);

			CommandClass commandClass = CommandClass.Instance;
			commandClass.SendIPAddress = ((SensorDataClass)sensorArrayList[this.sensorComboBox.SelectedIndex]).SensorIP;

			commandClass.getFairmwareRevision(sensorNo);
			// Up to three firmware requests, each followed by a 330 ms sleep on the calling
			// thread, so about 990 ms at worst. The loop stops early once ReReceiveflg is set and
			// clears it for the next poll.
			for(int cc=0; cc<3; cc++)
			{
				commandClass.GetFirmWareSendMethod();
				Thread.Sleep(330);
				if(commandClass.ReReceiveflg == true)
				{
					commandClass.ReReceiveflg = false;
					break;
				}
			}

			// FirmWareVer of 0 is taken as no firmware reply and reported as a send error. Any
			// other value below mainForm.SELFRESETVER is taken as firmware too old for this
			// setting. Neither case sends the setting.
			if(commandClass.FirmWareVer < mainForm.SELFRESETVER)
			{
				if(commandClass.FirmWareVer != 0)
				{
					MessageBox.Show(null, StringClass.FIRMWAREVERSIONMISSINGMSG, StringClass.FIRMWAREVERSIONMISSINGCAPTION);
					// Both reject paths re-enable the controls directly rather than through
					// setButtonBool.
					this.SelfResetSetButton.Enabled = true;
					this.ControlBox					= true;
					this.MessageTextBox.Text="";
				}
				else
				{
					this.MessageTextBox.Text=StringClass.SENDERROR;
					this.SelfResetSetButton.Enabled = true;
					this.ControlBox					= true;
				}
			}
			else {
				// Only this branch sends the setting, and the controls stay disabled after it.
				commandClass.SetGetSelfResetParameterCommand(Ctl_CD, sensorNo, flg);
				commandClass.SelfResetParameterSendMethod();
			}
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosed, which puts Show_flg back to 0.
			Close();
		}

		private void SelfResetONradioB_CheckedChanged(object sender, System.EventArgs e)
		{
	
		}

		private void SelfResetControl_Shown(object sender, System.EventArgs e)
		{
			Show_flg = 1;
		}

		private void SelfResetControl_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			Show_flg = 0;
		}
		#region Windows フォーム デザイナで生成されたコード 

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The texts set here are overwritten by stringSetMethod, which the constructor calls right
		/// after this method.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelfResetControl));
			this.cameraNoGroupBox = new System.Windows.Forms.GroupBox();
			this.checkButton = new System.Windows.Forms.Button();
			this.sensorComboBox = new System.Windows.Forms.ComboBox();
			this.SelfResetGroupBox = new System.Windows.Forms.GroupBox();
			this.SelfResetONradioB = new System.Windows.Forms.RadioButton();
			this.SelfResetOFFradioB = new System.Windows.Forms.RadioButton();
			this.SelfResetSetButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.MessageTextBox = new System.Windows.Forms.TextBox();
			this.emiSetBar = new System.Windows.Forms.ProgressBar();
			this.cameraNoGroupBox.SuspendLayout();
			this.SelfResetGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// cameraNoGroupBox
			// 
			this.cameraNoGroupBox.Controls.Add(this.checkButton);
			this.cameraNoGroupBox.Controls.Add(this.sensorComboBox);
			this.cameraNoGroupBox.Location = new System.Drawing.Point(21, 12);
			this.cameraNoGroupBox.Name = "cameraNoGroupBox";
			this.cameraNoGroupBox.Size = new System.Drawing.Size(284, 44);
			this.cameraNoGroupBox.TabIndex = 1;
			this.cameraNoGroupBox.TabStop = false;
			this.cameraNoGroupBox.Text = "設定センサ";
			// 
			// checkButton
			// 
			this.checkButton.Location = new System.Drawing.Point(185, 16);
			this.checkButton.Name = "checkButton";
			this.checkButton.Size = new System.Drawing.Size(82, 24);
			this.checkButton.TabIndex = 11;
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
			// SelfResetGroupBox
			// 
			this.SelfResetGroupBox.Controls.Add(this.SelfResetONradioB);
			this.SelfResetGroupBox.Controls.Add(this.SelfResetOFFradioB);
			this.SelfResetGroupBox.Location = new System.Drawing.Point(21, 70);
			this.SelfResetGroupBox.Name = "SelfResetGroupBox";
			this.SelfResetGroupBox.Size = new System.Drawing.Size(284, 125);
			this.SelfResetGroupBox.TabIndex = 4;
			this.SelfResetGroupBox.TabStop = false;
			this.SelfResetGroupBox.Text = "セルフリセット";
			// 
			// SelfResetONradioB
			// 
			this.SelfResetONradioB.AutoSize = true;
			this.SelfResetONradioB.Location = new System.Drawing.Point(40, 28);
			this.SelfResetONradioB.Name = "SelfResetONradioB";
			this.SelfResetONradioB.Size = new System.Drawing.Size(187, 16);
			this.SelfResetONradioB.TabIndex = 0;
			this.SelfResetONradioB.TabStop = true;
			this.SelfResetONradioB.Text = "定周期（約５分）セルフリセット有効";
			this.SelfResetONradioB.UseVisualStyleBackColor = true;
			this.SelfResetONradioB.CheckedChanged += new System.EventHandler(this.SelfResetONradioB_CheckedChanged);
			// 
			// SelfResetOFFradioB
			// 
			this.SelfResetOFFradioB.AutoSize = true;
			this.SelfResetOFFradioB.Location = new System.Drawing.Point(40, 80);
			this.SelfResetOFFradioB.Name = "SelfResetOFFradioB";
			this.SelfResetOFFradioB.Size = new System.Drawing.Size(187, 16);
			this.SelfResetOFFradioB.TabIndex = 1;
			this.SelfResetOFFradioB.TabStop = true;
			this.SelfResetOFFradioB.Text = "定周期（約５分）セルフリセット無効";
			this.SelfResetOFFradioB.UseVisualStyleBackColor = true;
			// 
			// SelfResetSetButton
			// 
			this.SelfResetSetButton.Location = new System.Drawing.Point(139, 210);
			this.SelfResetSetButton.Name = "SelfResetSetButton";
			this.SelfResetSetButton.Size = new System.Drawing.Size(82, 30);
			this.SelfResetSetButton.TabIndex = 6;
			this.SelfResetSetButton.Text = "適用";
			this.SelfResetSetButton.UseVisualStyleBackColor = true;
			this.SelfResetSetButton.Click += new System.EventHandler(this.SelfResetSetButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(227, 210);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(82, 30);
			this.cancelButton.TabIndex = 7;
			this.cancelButton.Text = "キャンセル";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// MessageTextBox
			// 
			this.MessageTextBox.Location = new System.Drawing.Point(12, 210);
			this.MessageTextBox.Name = "MessageTextBox";
			this.MessageTextBox.Size = new System.Drawing.Size(107, 19);
			this.MessageTextBox.TabIndex = 8;
			// 
			// emiSetBar
			// 
			this.emiSetBar.Location = new System.Drawing.Point(14, 235);
			this.emiSetBar.Name = "emiSetBar";
			this.emiSetBar.Size = new System.Drawing.Size(105, 10);
			this.emiSetBar.TabIndex = 9;
			// 
			// SelfResetControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(331, 255);
			this.Controls.Add(this.emiSetBar);
			this.Controls.Add(this.MessageTextBox);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.SelfResetSetButton);
			this.Controls.Add(this.SelfResetGroupBox);
			this.Controls.Add(this.cameraNoGroupBox);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "SelfResetControl";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "セルフリセット設定";
			this.Load += new System.EventHandler(this.SelfResetControl_Load);
			this.Shown += new System.EventHandler(this.SelfResetControl_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelfResetControl_FormClosed);
			this.cameraNoGroupBox.ResumeLayout(false);
			this.SelfResetGroupBox.ResumeLayout(false);
			this.SelfResetGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
