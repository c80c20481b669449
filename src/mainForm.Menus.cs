using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Media;
using System.Reflection;

namespace TP_L
{
    public partial class mainForm : Form
    {
        #region ■　メニュー
        /// <summary>
        /// 放射率設定画面
        /// </summary>
        private void emissionMenuItem_Click(object sender, EventArgs e)
        {
            // A null list and a list with no entered sensors get the same warning and abort. The
            // same two-step check guards the graph, pixel correction, offset, alarm and screening
            // handlers.
            if (sensorListC != null)
            {
                if (sensorListC.getEntrySensorCount() == 0)
                {
                    MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Sc_Al_ruisekiSavePath = null;
            Sc_AlruisekiSaveTime = DateTime.Now;
            // exySetF is a field rather than a new form, so each time it opens its strings are
            // refreshed and it gets the current sensor list. commandC routes emissivity replies to
            // it through both the event and WorkEmiSetF before ShowDialog blocks until it closes.
            exySetF.stringSetMethod();
            exySetF.SensorArrayList = sensorListC.SensorDataList;
            commandC.exyReceiveCommandEvent += new CommandClass.CommandReceiveEventHandler(exySetF.exyMessage);
            commandC.WorkEmiSetF = exySetF;              //届いたデータを放射率画面に送る
            exySetF.ShowDialog();
        }

        /// <summary>
        /// グラフ表示画面
        /// </summary>
        private void graphMenuItem_Click(object sender, EventArgs e)
        {
            if (sensorListC != null)
            {
                if (sensorListC.getEntrySensorCount() == 0)
                {
                    MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The graph control gets the current save folder each time it is shown, so a folder
            // changed since the last opening takes effect. Show is modeless, so this handler
            // returns at once.
            graphControlC.SaveFolder = saveFolder;
            graphControlC.Show();
        }

        /// <summary>
        /// アラーム時の画像受信イベント
        /// </summary>
        private void commandC_alarmImageDataReceiveEvent(object obj, DataOutputEventArgs e)
        {
            // Runs once per alarm image reply. A reply with a line number below 48 carries pixel
            // data and triggers the request for the next line, while 48 or more ends the transfer.
            // Returning early during disposal keeps the handler away from sensor data and child
            // forms that are going away.
            if (Disposing) return;
            // The sensor is looked up by the number carried in the reply, so replies from several
            // sensors reach the right data. Its temperature scale must be in alarmTempC before any
            // line is converted.
            SensorDataClass workSensorDataC = sensorListC.getSensorData(e.ReceiveSensorNo);
            //温度換算を行うのに必要なパラメータをセットする
            alarmTempC.CurrentTempScaleType = workSensorDataC.CurrentTempScaleType;

            if (e.ReceiveLineNo < 48)
            {
                // A NAK means the sensor sent no stored alarm image. The user is told, the
                // progress bar is reset and normal frame streaming resumes before returning, so no
                // further line is requested.
                if (!e.AckNakFlag)
                {
                    // BeginInvoke on the delegate runs the message box on a thread-pool thread, so
                    // this handler does not wait for the user to dismiss it.
                    new MethodInvoker(delegate { MessageBox.Show(StringClass.NOALARMIMAGE); }).BeginInvoke(null, null);//画像がありませんでしたメッセージ表示
                    AlarmSetF.setProgressBar(0);//プログレスバー0%へ
                    //通常撮影モードへ戻る
                    if (commandC.SerialFlag)	//Sereial接続
                    {
                        // Over serial, frames are polled by the sensor's own timer, which is
                        // re-enabled only when FrameDataRequestTimerStatus is set. Over LAN,
                        // streaming is re-enabled by command to the sensor's IP instead.
                        if (workSensorDataC.FrameDataRequestTimerStatus)
                        {
                            workSensorDataC.FrameDataRequestTimer.Enabled = true;
                        }
                    }
                    else
                    {
                        commandC.SendIPAddress = workSensorDataC.SensorIP;
                        // The enable command goes to the SendIPAddress set just above, and
                        // dataRequestSendMethod then sends it three times in a row.
                        commandC.dataRequestEnableDisableCommand(true, (byte)(workSensorDataC.SensorNo));
                        commandC.dataRequestSendMethod();
                        commandC.dataRequestSendMethod();
                        commandC.dataRequestSendMethod();
                    }
                    AlarmSetF.setButtunBool(true);

                    return;
                }

                // データ変換＋ binに温度保存
                alarmTempC.RotNo  = workSensorDataC.RotNo;
                // Converts this line's raw data into temperatures inside alarmTempC, using the
                // scale and RotNo set above. Disposing is checked again after this step, before
                // the next request is queued.
                alarmTempC.setSensorTempData(e.ReceiveLineNo, e.ReceiveDataOutputCommand, e.AdFlag);
                if (Disposing) return;

                // The next line is requested on a thread-pool thread, so the pause between lines
                // does not block the thread that delivered this reply. Serial links wait 500 ms
                // and LAN links 25 ms before asking.
                new MethodInvoker(delegate
                                            {
                                                int lineNo = e.ReceiveLineNo + 1;
                                                commandC.SendIPAddress = workSensorDataC.SensorIP;
                                                if (commandC.SerialFlag)
                                                {
                                                    System.Threading.Thread.Sleep(500);
                                                }
                                                else
                                                {
                                                    System.Threading.Thread.Sleep(25);
                                                }
                                                if (lineNo == 48)
                                                {
                                                    commandC.getCaptureVDataRequestCommand((byte)e.ReceiveSensorNo, lineNo, true);
                                                }
                                                else
                                                {
                                                    commandC.getCaptureVDataRequestCommand((byte)e.ReceiveSensorNo, lineNo, false);
                                                }
                                                commandC.alarmSendMethod();
                                            }).BeginInvoke(null, null);
                if (AlarmSetF != null)
                {
                    double progress = e.ReceiveLineNo / 48.0d;
                    progress *= 100;
                    AlarmSetF.setProgressBar((int)(progress));
                }
            }
            else
            {
                alarmTempC.ColorNo = workSensorDataC.ColorNo;  //画像処理のためのパラメータをセット
                AlarmSetF.setProgressBar(0);//プログレスバー0%へ

                //通常撮影モードへ戻る
                if (commandC.SerialFlag)	//Sereial接続
                {
                    if (workSensorDataC.FrameDataRequestTimerStatus)
                    {
                        workSensorDataC.FrameDataRequestTimer.Enabled = true;
                    }
                }
                else
                {
                    commandC.SendIPAddress = workSensorDataC.SensorIP;
                    commandC.dataRequestEnableDisableCommand(true, (byte)(workSensorDataC.SensorNo));
                    commandC.dataRequestSendMethod();
                    commandC.dataRequestSendMethod();
                    commandC.dataRequestSendMethod();
                }

                // The preview form is built and shown through ControlUtilClass.SafelyOperated with
                // this form as the target, called from a thread-pool thread. Any exception thrown
                // there is caught and ignored.
                new MethodInvoker(delegate
                                            {
                                                try
                                                {
                                                    MethodInvoker methodInvokerDelegate = delegate
                                                    {
                                                        ImageCheckForm imageCheckF = new ImageCheckForm(alarmTempC, saveFolder);
                                                        // Show(this) makes the preview owned by the main
                                                        // form, so it stays above it and closes with it.
                                                        imageCheckF.Show(this);
                                                    };
                                                    ControlUtilClass.SafelyOperated(this, methodInvokerDelegate);
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }).BeginInvoke(null, null);
                // The alarm form's buttons are restored and the form is closed through the same
                // SafelyOperated helper used for the preview.
                MethodInvoker action = delegate
                {
                    AlarmSetF.setButtunBool(true);
                    AlarmSetF.Close();
                };
                ControlUtilClass.SafelyOperated(this, action);
            }
        }

        /// <summary>
        /// 画素補正データ転送画面
        /// </summary>
        private void pixelEqMenuItem_Click(object sender, EventArgs e)
        {
            if (sensorListC != null)
            {
                if (sensorListC.getEntrySensorCount() == 0)
                {
                    MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A fresh pixel correction dialog is created at each opening and given the sensor
            // list. It is modal and is not kept in a field.
            PixelEqForm pixelEqF = new PixelEqForm(sensorListC.SensorDataList);
            pixelEqF.ShowDialog();
        }

        /// <summary>
        /// センサIP/シリアル番号登録画面
        /// </summary>
        private void sensorIPSetMenuItem_Click(object sender, EventArgs e)
        {
            // The registration dialog gets the sensor list, graph control and tab control so it
            // can change them. The tab Selected handler is detached while the dialog is open and
            // reattached afterwards whatever the result, so tab changes the dialog makes don't run
            // sensorTabControl_Selected.
            softLANSetF = new softLANSetForm(sensorListC, graphControlC, sensorTabControl);
            this.sensorTabControl.Selected -= this.sensorTabControl_Selected;
            if (softLANSetF.ShowDialog() == DialogResult.OK)
            {
                // After OK, if any sensor remains, the form shows the tabs and the first entered
                // sensor's name and IP. Otherwise it hides the tabs and puts back
                // ipNoEntryPictureBox, checking Contains first so the picture is not added twice.
                if (sensorListC.getEntrySensorCount() != 0)
                {
                    sensorTabControl.Visible = true;
                    Controls.Remove(ipNoEntryPictureBox);
                    messageTextBox.Text = ((SensorDataClass)(sensorListC.SensorDataList[0])).SensorName + "\r\nIP:" + ((SensorDataClass)(sensorListC.SensorDataList[0])).SensorIP;
                }
                else
                {
                    messageTextBox.Text = "";
                    sensorTabControl.Visible = false;
                    if (!this.Controls.Contains(ipNoEntryPictureBox))
                        this.Controls.Add(ipNoEntryPictureBox);
                }
                // The display mode menu is reset to manual, with auto, max and min cleared, before
                // sensorMenuStateSet is called for the new sensor set.
                manualMenuItem.Checked = true;
                autoMenuItem.Checked = false;
                maxMenuItem.Checked = false;
                minMenuItem.Checked = false;
                sensorMenuStateSet();
            }
            this.sensorTabControl.Selected += this.sensorTabControl_Selected;
        }

        /// <summary>
        /// IPアドレス設定
        /// </summary>
        private void lanSetMenuItem_Click(object sender, EventArgs e)
        {
            // A new SensorSetForm is created and shown modally on each click, and nothing from it
            // is read back here.
            SensorSetForm sensorSetF = new SensorSetForm();
            sensorSetF.ShowDialog();
        }
        #endregion

        #region ■　タブコントロールイベント

        /// <summary>
        /// タブイベント
        /// </summary>
        private void sensorTabControl_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage == null) return;

            // Any exception in either branch, including a tab name that Convert.ToInt32 cannot
            // parse, is caught and ignored.
            try
            {
                // The tab named FOURTABPAGENAME switches every entered sensor into the four-view
                // layout. Each sensor gets FourTabFlag set, and slots 0 to 3 of its FourSensorC
                // are set up with its sensor number and null. Any other tab clears FourTabFlag on
                // all entered sensors.
                if (e.TabPage.Name == ConstClass.FOURTABPAGENAME)
                {
                    this.messageTextBox.Text = "";

                    for (int i = 0; i < sensorListC.getEntrySensorCount(); i++)
                    {
                        ((SensorDataClass)(sensorListC.SensorDataList[i])).FourTabFlag = true;
                        ((SensorDataClass)(sensorListC.SensorDataList[i])).FourSensorC.setControls(((SensorDataClass)(sensorListC.SensorDataList[i])).SensorNo, 0, null);
                        ((SensorDataClass)(sensorListC.SensorDataList[i])).FourSensorC.setControls(((SensorDataClass)(sensorListC.SensorDataList[i])).SensorNo, 1, null);
                        ((SensorDataClass)(sensorListC.SensorDataList[i])).FourSensorC.setControls(((SensorDataClass)(sensorListC.SensorDataList[i])).SensorNo, 2, null);
                        ((SensorDataClass)(sensorListC.SensorDataList[i])).FourSensorC.setControls(((SensorDataClass)(sensorListC.SensorDataList[i])).SensorNo, 3, null);
                    }
                }
                else
                {
                    for (int i = 0; i < sensorListC.getEntrySensorCount(); i++)
                    {
                        ((SensorDataClass)(sensorListC.SensorDataList[i])).FourTabFlag = false;
                    }
                    // Tabs other than the four-view page are named with the sensor number. For
                    // example, a page named "3" looks up sensor 3 through getSensorData and shows
                    // its name and IP.
                    SensorDataClass workSensorDataC = sensorListC.getSensorData(Convert.ToInt32(e.TabPage.Name));
                    this.messageTextBox.Text = workSensorDataC.SensorName + "\r\nIP:" + workSensorDataC.SensorIP.ToString();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region ■　フォームサイズ変更
        //=================================
        //フォームサイズ標準
        //=================================
        private void formSizeStandardMenuItem_Click(object sender, EventArgs e)
        {
            // The standard window size is 552 by 578, and the 1.5x item below uses 552 × 1.5 = 828
            // and 578 × 1.5 = 867.
            this.Width = 552;
            this.Height = 578;
        }
        //=================================
        //フォームサイズ標準比1.5倍
        //=================================
        private void formSize15MenuItem_Click(object sender, EventArgs e)
        {
            this.Width = 828;
            this.Height = 867;
        }
        #endregion

        #region ■　ビープ音
        private void beepMenuItem_Click(object sender, EventArgs e)
        {
            // Clicking flips the menu's Checked state and copies the new value to BeepFlag on each
            // entered sensor. Unlike ExMax and ExMin, the value is not written to application
            // settings.
            if (beepMenuItem.Checked)
            {
                beepMenuItem.Checked = false;
                for (int i = 0; i < sensorListC.getEntrySensorCount(); i++)
                {
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).BeepFlag = false;
                }
            }
            else
            {
                beepMenuItem.Checked = true;
                for (int i = 0; i < sensorListC.getEntrySensorCount(); i++)
                {
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).BeepFlag = true;
                }
            }
        }

        #endregion
        #region ■　captureModeTextboxメソッド
        private void timeTextBox_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region ■　cureModeTimerメソッド
        /// <summary>
        /// The timer raises this event on a thread-pool thread. Each sensor is captured in turn: a
        /// capture command, a pause of wait ms, and then requests for lines 0 through 48 inclusive
        /// (49 requests), each followed by a pause of vDataInterval ms. A tick that comes while a
        /// pass still runs is skipped, so passes never share the command object.
        /// </summary>
        private void captureModeTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // CompareExchange sets captureModeBusy from 0 to 1 atomically and returns the old
            // value. A nonzero result means another pass still holds it, so this tick returns
            // without sending anything.
            if (System.Threading.Interlocked.CompareExchange(ref captureModeBusy, 1, 0) != 0)
            {
                return;
            }
            try
            {
                // Each sensor takes about wait plus 49 × vDataInterval. With wait 1000 and
                // vDataInterval 20 that is 1000 + 980 = 1980 ms, so a captureTiming shorter than
                // the whole pass over all sensors makes later ticks get skipped.
                for (int j = 0; j < sensorListC.getEntrySensorCount(); j++)
                {
                     SensorDataClass workSensorDataC = sensorListC.getSensorDataIndex(j);
                    // SendIPAddress is set before dataRequestSendMethod, so each sensor's capture
                    // command and line requests go to its own address.
                    commandC.captureCommand((byte)(workSensorDataC.SensorNo));
                    commandC.SendIPAddress = workSensorDataC.SensorIP;
                    commandC.dataRequestSendMethod();
                    System.Threading.Thread.Sleep(wait);
                    for (int i = 0; i <= 48; i++)
                    {
                        commandC.getCaptureVDataRequestCommand((byte)(workSensorDataC.SensorNo), i, false);
                        commandC.dataRequestSendMethod();
                        System.Threading.Thread.Sleep(vDataInterval);
                    }
                }
            }
            finally
            {
                // Releasing the flag in finally means an exception thrown mid-pass does not leave
                // every later tick skipping.
                captureModeBusy = 0;
            }
        }
        #endregion

        #region ■　

        private void haniwa()
        {
            // Shows the embedded bitmap centered in a new 500 by 500 modal form. Because
            // ShowDialog blocks, the form, Graphics, pen and bitmap are disposed only after the
            // user closes it.
            Bitmap pictrue = TP_L.Properties.Resources.JALVALOR_TP_L; //リソースからImageオブジェクト作成

            PictureBox haniwa = new PictureBox();
            Form ha = new Form();

            Graphics g = Graphics.FromImage(pictrue);//画像を編集するためにGraphicsオブジェクトを取得

            Pen pen = new Pen(Color.Red);
            ha.Width = 500;
            ha.Height = 500;

            haniwa.Width = pictrue.Width;
            haniwa.Height = pictrue.Height;
            haniwa.SizeMode = PictureBoxSizeMode.Normal;
            // Centering offsets by half the spare room, so a 300-pixel-wide image sits at x = (500
            // − 300) / 2 = 100.
            haniwa.Location = new System.Drawing.Point((ha.Width - pictrue.Width) / 2, (ha.Height - pictrue.Height) / 2);
            haniwa.Image = pictrue;
            ha.Controls.Add(haniwa);
            ha.ShowDialog();
            ha.Dispose();
            g.Dispose();
            pen.Dispose();
            pictrue.Dispose();
        }
        #endregion

        #region ■captureModeMenuItemメソッド
        private void captureModeMenuItem_Click(object sender, EventArgs e)
        {
            // Turning capture mode on sets commandC's flag first, then starts the timer with
            // captureTiming as its interval. This handler only starts the timer.
            commandC.CaptureModeFlag = true;

            captureModeTimer.Interval = captureTiming;
            captureModeTimer.Enabled = true;
        }
        #endregion

        #region ■取扱手引き
        private void helpDataMenuItem_Click(object sender, EventArgs e)
        {
            // The help PDF is picked by connection type, USBHELPPDF for serial and LANHELPPDF
            // otherwise. Its path is resolved against the current working directory, which can
            // differ from the program's folder.
            string file = null;
            System.Diagnostics.Process p = new System.Diagnostics.Process();

            if (StringClass.selectedLang == 0)
            {
                if (commandC.SerialFlag == true)
                {
                    file = System.Environment.CurrentDirectory + "\\" + StringClass.USBHELPPDF;
                    p.StartInfo.FileName = file;                   
                }
                else
                {
                    file = System.Environment.CurrentDirectory + "\\" + StringClass.LANHELPPDF;
                    p.StartInfo.FileName = file;                    
                }
            }
            else
            {
                if (commandC.SerialFlag == true)
                {
                    file = System.Environment.CurrentDirectory + "\\" + StringClass.USBHELPPDF;
                    p.StartInfo.FileName = file;
                }
                else
                {
                    file = System.Environment.CurrentDirectory + "\\" + StringClass.LANHELPPDF;
                    p.StartInfo.FileName = file;
                }
            }

            // Process.Start opens the file with its associated viewer. Any failure, such as a
            // missing file, shows NOHELPFILEERROR instead.
            try
            {
                p.Start();
            }
            catch
            {
                MessageBox.Show(StringClass.NOHELPFILEERROR);
            }
        }
        #endregion

        #region ■　オート画像保存
        private void autoSaveMenuItem_Click(object sender, EventArgs e)
        {
            // Flips autoSaveMenuItem and the autoSaveMode setting together. Save then writes the
            // setting so the choice survives a restart.
            if (autoSaveMenuItem.Checked)
            {
                autoSaveMenuItem.Checked = false;
                Properties.Settings.Default.autoSaveMode = false;
            }
            else
            {
                autoSaveMenuItem.Checked = true;
                Properties.Settings.Default.autoSaveMode = true;
            }
            Properties.Settings.Default.Save();
        }
        #endregion

        #region ■　自動撮影設定
        private void captureSetMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts with the current timer interval, wait and line interval, and new
            // values are stored only on OK. captureModeTimer.Interval is updated at once, so a
            // running timer switches to the new period.
            CaptureSetForm captureSetF = new CaptureSetForm();
            captureSetF.CaptureTiming = captureTiming;
            captureSetF.Wait = wait;
            captureSetF.VDataInterval = vDataInterval;
            if (captureSetF.ShowDialog() == DialogResult.OK)
            {
                captureTiming = captureSetF.CaptureTiming;
                captureModeTimer.Interval = captureTiming;
                wait = captureSetF.Wait;
                vDataInterval = captureSetF.VDataInterval;
            }
        }
        #endregion

        #region ■　画像ホールド切り替え
        private void imageMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region メソッド　Menu_ON_OFF_Swith
        //海外制限解除時　表示に初めて移行する時の処理
        private void Menu_ON_OFF_Switch(Boolean onoff)
        {
            // Shows or hides this fixed set of menu entries and the separator together. Ctrl+U in
            // mainForm_KeyDown calls it with true and false on alternate presses.
            lanSetMenuItem.Visible = onoff;
            sensorIPSetMenuItem.Visible = onoff;
            emissionMenuItem.Visible = onoff;
            maxMenuItem.Visible = onoff;
            minMenuItem.Visible = onoff;
            pixelEqMenuItem.Visible = onoff;
            saveStopMenuItem.Visible = onoff ;
            saveStartMenuItem.Visible = onoff ;
            toolStripSeparator1.Visible = onoff;
            ExMaxMenuItem.Visible = onoff ;
            ExMinMenuItem.Visible = onoff ;
            graphMenuItem.Visible = onoff ;
            beepMenuItem.Visible = onoff ;
            imageProcessMenuItem.Visible = onoff ;
            SensorAlarmAreaDrowMenuItem.Visible = onoff ;
            alarmSetMenuItem.Visible = onoff ;
            offsetMenuItem.Visible = onoff;
        }
        #endregion
        private void mainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The Ctrl+F1 test below also matches with Alt held, so this branch takes Ctrl+Alt+F1
            // and the next only plain Ctrl+F1. Both run the same toggle of the engineering menus
            // and flags, keyed on DebugModeFlg.
            if (e.Control && e.Alt &&e.KeyCode == Keys.F1)
            {
                if (DebugModeFlg == false)
                {
                    engineeringMenuItem.Visible = true;
                    saveThermistorMenuItem.Visible = true;
                    frameDataEnableMenuItem.Visible = true;
                    thermistorDataMenuItem.Visible = true;
                    captureModeMenuItem.Visible = true;
                    autoSaveMenuItem.Visible = true;
                    captureSetMenuItem.Visible = true;
                    imageMenuItem.Visible = true;
                    SelfResetParameterToolStripMenuItem.Visible = true;
                    LanguageChoiceMenuItem.Visible = true;
                    AlarmSamplingSetMenuItem.Visible = true;
                    alarmSaveMenuFlg = true;                            //アラーム時保存メニューフラグオン
                    FrameSaveMenuFlg = true;                            //Frame保存フラグセット
                    offsetMenuItem.Visible = true;
                    DebugModeFlg = true;
                }
                else
                {
                    engineeringMenuItem.Visible = false;
                    saveThermistorMenuItem.Visible = false;
                    frameDataEnableMenuItem.Visible = false;
                    thermistorDataMenuItem.Visible = false;
                    captureModeMenuItem.Visible = false;
                    autoSaveMenuItem.Visible = false;
                    captureSetMenuItem.Visible = false;
                    imageMenuItem.Visible = false;
                    SelfResetParameterToolStripMenuItem.Visible = false;
                    LanguageChoiceMenuItem.Visible = false;
                    AlarmSamplingSetMenuItem.Visible = false;
                    alarmSaveMenuFlg = false;                            //アラーム時保存メニューフラグオフ
                    FrameSaveMenuFlg = false;                            //Frame保存フラグセット
                    offsetMenuItem.Visible = false;
                    DebugModeFlg = false;
                }
            }
            else if (e.Control && e.KeyCode == Keys.F1)       //簡易デバックメニュー（工場様テレビAPヘルプ）呼び出し
            {
                if (DebugModeFlg == false)
                {
                    engineeringMenuItem.Visible = true;
                    saveThermistorMenuItem.Visible = true;
                    frameDataEnableMenuItem.Visible = true;
                    thermistorDataMenuItem.Visible = true;
                    captureModeMenuItem.Visible = true;
                    autoSaveMenuItem.Visible = true;
                    captureSetMenuItem.Visible = true;
                    imageMenuItem.Visible = true;
                    SelfResetParameterToolStripMenuItem.Visible = true;
                    LanguageChoiceMenuItem.Visible = true;
                    AlarmSamplingSetMenuItem.Visible = true;
                    alarmSaveMenuFlg = true;                            //アラーム時保存メニューフラグオン
                    FrameSaveMenuFlg = true;                            //Frame保存フラグセット
                    offsetMenuItem.Visible = true;
                    DebugModeFlg = true;
                }
                else
                {
                    engineeringMenuItem.Visible = false;
                    saveThermistorMenuItem.Visible = false;
                    frameDataEnableMenuItem.Visible = false;
                    thermistorDataMenuItem.Visible = false;
                    captureModeMenuItem.Visible = false;
                    autoSaveMenuItem.Visible = false;
                    captureSetMenuItem.Visible = false;
                    imageMenuItem.Visible = false;
                    SelfResetParameterToolStripMenuItem.Visible = false;
                    LanguageChoiceMenuItem.Visible = false;
                    AlarmSamplingSetMenuItem.Visible = false;
                    alarmSaveMenuFlg = false;                            //アラーム時保存メニューフラグオフ
                    FrameSaveMenuFlg = false;                            //Frame保存フラグセット
                    offsetMenuItem.Visible = false;
                    DebugModeFlg = false;
                }
            }
            else if (e.Control && e.Alt && e.KeyCode == Keys.F11)
            {
                // Ctrl+Alt+F11 makes the form's background color transparent and calls colorTrans
                // on every sensor in the list. No key in this handler undoes it.
                AllowTransparency = true;   //透過を許可する 
                TransparencyKey = BackColor; //form1のカラーを透過色に設定する	
                for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
                {
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).colorTrans();
                }
            }
            else if (e.Control && e.Alt && e.KeyCode == Keys.F12)       //ハニワ作成
            {
                // Ctrl+Alt+F12 opens the modal picture form built by haniwa.
                haniwa();
            }
            else if (e.Control && e.KeyCode == Keys.U)       //海外制限解除
            {
                // limitRelease_flg records whether Menu_ON_OFF_Switch last showed the menus, so
                // each Ctrl+U press alternates between show and hide.
                if (limitRelease_flg == false)
                {
                    Menu_ON_OFF_Switch(true);
                    limitRelease_flg = true;              //制限解除既に行っているのでフラグを制限解除行っている＝１とし、２重に制限解除しない
                }
                else
                {
                    Menu_ON_OFF_Switch(false);
                    limitRelease_flg = false;
                }
            }

            else if (e.Shift && e.KeyCode == Keys.R)       //センサーリセットパラメータ設定
            {
                // Shift+R opens the self-reset parameter form. When Show_flg is 0, a new
                // SelfResetControl replaces the old one and is wired to commandC as in
                // SelfResetParameterToolStripMenuItem_Click; otherwise the open form is brought
                // forward. selfresetF must already hold an instance, since Show_flg is read before
                // any new one is made.
                if (selfresetF.Show_flg == 0)
                {
                    selfresetF = new SelfResetControl();
                    selfresetF.SensorArrayList = sensorListC.SensorDataList;
                    commandC.SelfResetParameterReceiveCommandEvent += new CommandClass.CommandReceiveEventHandler(selfresetF.exyMessage);
                    commandC.WorkSelfResetF = selfresetF;              //届いたセンサーリセットパラメータ設定画面に送る
                    selfresetF.Show();
                }
                else
                {
                    selfresetF.Activate();
                }

            }
            // Handled is set for every key that reaches this method, whether or not a branch
            // matched.
            e.Handled = true;
        }

        private void offsetMenuItem_Click(object sender, EventArgs e)
        {
            if (sensorListC != null)
            {
                if (sensorListC.getEntrySensorCount() == 0)
                {
                    MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Same pattern as the emissivity dialog: offsetF is refreshed, given the sensor list
            // and registered on commandC through offsetReceiveCommandEvent and WorkOffsetF before
            // it opens modally.
            offsetF.stringSetMethod();
            offsetF.SensorArrayList = sensorListC.SensorDataList;
            commandC.offsetReceiveCommandEvent += new CommandClass.CommandReceiveEventHandler(offsetF.exyMessage);
            commandC.WorkOffsetF = offsetF;              //届いたデータをオフセット画面に送る
            offsetF.ShowDialog();
        }

        private void displayStrSetMenuItem_Click(object sender, EventArgs e)
        {
            // A new display string dialog is created and shown modally on each click.
            displayStrSetForm displayF = new displayStrSetForm();
            displayF.ShowDialog();
        }
        private void SelfResetParameterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The timer drawing form is created only when its show_flg is 0, sized by the full
            // sensor list count. It and the control form below are shown modelessly, so both can
            // stay open beside the main form, and selfresetdrawform must already hold an instance.
            if (selfresetdrawform.show_flg == 0)
            {
                selfresetdrawform = new selfresetTimerDraw(sensorListC.SensorDataList.Count);
                selfresetdrawform.Show();
            }
            if (selfresetF.Show_flg == 0)
            {
                selfresetF = new SelfResetControl();
                selfresetF.SensorArrayList = sensorListC.SensorDataList;
                commandC.SelfResetParameterReceiveCommandEvent += new CommandClass.CommandReceiveEventHandler(selfresetF.exyMessage);
                commandC.WorkSelfResetF = selfresetF;              //届いたデータをセンサーリセットパラメータ設定画面に送る
                selfresetF.Show();
            }
            else
            {
                selfresetF.Activate();
            }

        }

        private void LanguageChoiceMenuItem_Click(object sender, EventArgs e)
        {
            // After the language dialog closes, stringSetMethod reloads this form's text whatever
            // the dialog returned. When the tpuFlag setting equals 2, the title is replaced with
            // TPUFORMNAME.
            LanguageChoice.ShowDialog();
            stringSetMethod();
            if (Properties.Settings.Default.tpuFlag == 2)
            {
                this.Text = StringClass.TPUFORMNAME;
            }
        }
        private void alarmSetMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other dialogs, the alarm form's strings are refreshed before the sensor
            // check, so they update even when the check aborts.
            AlarmSetF.stringSetMethod();
            if (sensorListC != null)
            {
                if (sensorListC.getEntrySensorCount() == 0)
                {
                    MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The alarm form gets the sensor list, the tab images and three commandC events: alarm
            // replies, alarm data and mask data. This same AlarmSetF is the form whose progress
            // bar and buttons commandC_alarmImageDataReceiveEvent updates and closes.
            AlarmSetF.SensorArrayList = sensorListC.SensorDataList;
            AlarmSetF.AlarmImageList = tabImageList;
            commandC.alarmReceiveCommandEvent += new CommandClass.CommandReceiveEventHandler(AlarmSetF.alarmMessage);
            commandC.alarmGetDataReceiveEvent += new CommandClass.alarmGetDataReceiveEventHundler(AlarmSetF.alarmGetData);
            commandC.setGetAlarmExtensionCommandReceiveEvent += new CommandClass.alarmGetDataReceiveEventHundler(AlarmSetF.maskDataSet);
            
            commandC.WorkAlarmSetF = AlarmSetF;              //届いたデータをアラーム設定画面に送る
            AlarmSetF.ShowDialog();
        }

        private void screeningSetMenuItem_Click(object sender, EventArgs e)
        {
            // Mirrors alarmSetMenuItem_Click: strings are refreshed before the sensor check, then
            // the sensor list and tab images are passed on and screening replies are routed
            // through ScreeningParameterReceiveCommandEvent and WorkScreeningsetF.
            ScreeningSetform.stringSetMethod();
            if (sensorListC != null)
            {
                if (sensorListC.getEntrySensorCount() == 0)
                {
                    MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ScreeningSetform.SensorArrayList = sensorListC.SensorDataList;
            ScreeningSetform.AlarmImageList = tabImageList;
            commandC.ScreeningParameterReceiveCommandEvent += new CommandClass.CommandReceiveEventHandler(ScreeningSetform.exyMessage);
            commandC.WorkScreeningsetF = ScreeningSetform;              //届いたスクリィニングパラメータ設定情報結果を設定画面に送る
            ScreeningSetform.ShowDialog();
        }

        private void ExMaxMenuItem_Click(object sender, EventArgs e)
        {
            // Flips the menu, stores the new value as the defaultExMaxFlag setting and copies it
            // to ExMaxFlag on every sensor in the list.
            if (ExMaxMenuItem.Checked)
            {
                ExMaxMenuItem.Checked = false;
                Properties.Settings.Default.defaultExMaxFlag = false;
                for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
                {
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).ExMaxFlag = false;
                }
            }
            else
            {
                ExMaxMenuItem.Checked = true;
                Properties.Settings.Default.defaultExMaxFlag = true;
                for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
                {
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).ExMaxFlag = true;
                }
            }
        }

        private void ExMinMenuItem_Click(object sender, EventArgs e)
        {
            // Same toggle as ExMaxMenuItem_Click, using defaultExMinFlag and each sensor's
            // ExMinFlag.
            if (ExMinMenuItem.Checked)
            {
                ExMinMenuItem.Checked = false;
                Properties.Settings.Default.defaultExMinFlag = false;
                for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
                {
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).ExMinFlag = false;
                }
            }
            else
            {
                ExMinMenuItem.Checked = true;
                Properties.Settings.Default.defaultExMinFlag = true;
                for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
                {
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).ExMinFlag = true;
                }
            }

        }

        private void SensorAlarmAreaDrowMenuItem_Click(object sender, EventArgs e)
        {
            // Same toggle again, using defaultSensorAlarmAreaDrawflg and each sensor's
            // SensorAlarmAreaDrawFlag.
            if (SensorAlarmAreaDrowMenuItem.Checked)
            {
                SensorAlarmAreaDrowMenuItem.Checked = false;
                Properties.Settings.Default.defaultSensorAlarmAreaDrawflg = false;
                for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
                {
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).SensorAlarmAreaDrawFlag = false;
                }
            }
            else
            {
                SensorAlarmAreaDrowMenuItem.Checked = true;
                Properties.Settings.Default.defaultSensorAlarmAreaDrawflg = true;
                for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
                {
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).SensorAlarmAreaDrawFlag = true;
                }
            }
        }

    }
}
