/*
 * Brings the main window up and keeps its menu checks and every registered sensor's flags the
 * same. mainForm_Load runs in a fixed order. It sets the language, gets a communication interface
 * either silently from the saved preferences or through the interface dialog, and wires that
 * interface and the receive events into commandC. Only then does it set up sensors and graphs,
 * restore the menu checks and start the timers. The menu handlers copy each check onto every
 * SensorDataClass in sensorListC, and sensorMenuStateSet is the shared path for the flags and save
 * delegates. Handlers that open a sensor dialog refuse with a warning while no sensor is
 * registered.
 */
using System;
using System.Windows.Forms;
using TP_L.Properties;

namespace TP_L
{
    /// <summary>
    /// 記録モード。saveForm のラジオボタンの順で 0～4、Settings.saveModeData に保存される。
    /// </summary>
    public enum storeType { noLimits, timerSetting, manualSetting, alarm, frame }

    public partial class mainForm : Form
    {
        /// <summary>
        /// Path of the cumulative (累積) screening/alarm file. null means the next cumulative save
        /// starts a new file, so it is cleared whenever the measuring conditions change.
        /// </summary>
        public static string Sc_Al_ruisekiSavePath;
        //累積ファイル開始時刻
        public static DateTime Sc_AlruisekiSaveTime = DateTime.Now;
        //海外制限解除フラグ(Ctrl+U)　false = tpuFlag 2 で制限メニュー
        public static bool limitRelease_flg;

        #region ■　起動
        /// <summary>
        /// Start-up: language, interface dialog, connection, sensors and graphs, saved menu states,
        /// then the clock and self-reset timers. Cancelling the interface dialog closes the window
        /// without writing the settings.
        /// </summary>
        private void mainForm_Load(object sender, EventArgs e)
        {
            //保存言語
            if (Settings.Default.langSelect != 255)
            {
                // A stored langSelect of 255 skips this call, so StringClass keeps the strings it
                // already holds.
                StringClass.setStringClass(Settings.Default.langSelect);
            }

            //インターフェース設定(省略時は画面を出さずに適用、ポートが見つからなければ画面を出す)
            SetInterfaceForm setInterfaceF = setInterfaceFormCreate();
            if (Settings.Default.isOmittingPreferences)
            {
                // Loading and applying without ShowDialog lets a working saved interface start the
                // program with no dialog at all.
                setInterfaceF.SetInterfaceFormLoad();
                setInterfaceF.applyButton_Click(null, null);
            }
            // Whatever path came before, a form that still holds no interface is replaced by a
            // freshly built one and shown modally.
            if (setInterfaceF.CommunicationInterfaceC == null)
            {
                // A new form is built rather than showing the hidden one, so the user starts from
                // the saved settings and not from the failed silent apply.
                setInterfaceF = setInterfaceFormCreate();
                setInterfaceF.ShowDialog();
            }
            communicationInterfaceC = setInterfaceF.CommunicationInterfaceC;
            // A null interface here means the dialog gave none; the early return keeps the command
            // wiring, sensor set-up and timers from running without a connection.
            if (communicationInterfaceC == null)
            {
                interfaceSetFlag = false;
                Close();
                return;
            }

            //通信インターフェースをコマンドクラス・エンジニアリング画面へ、受信データをセンサリストへ
            commandC.CommunicationInterfaceC = communicationInterfaceC;
            // All later commands and the engineering screen share this one interface, and the
            // subscriptions below must exist before any request goes out, or the first replies
            // would have no receiver.
            DebugFormControlC.CommunicationInterfaceC = communicationInterfaceC;
            // Each received image line goes straight to sensorListC.setTempData on the thread that
            // raises the event.
            commandC.dataReceiveEvent += new CommandClass.DataReceiveEventHundler(sensorListC.setTempData);
            commandC.samplingCountReceiveCommandEvent += new CommandClass.CommandReceiveEventHandler(SetSamplingF.exyMessage);

            stringSetMethod();
            if (Settings.Default.tpuFlag == 2)
            {
                this.Text = StringClass.TPUFORMNAME;
            }
            else
            {
                // Without tpuFlag 2 the alarm menu opens the alarm settings itself, and the
                // screening and correction items are not offered.
                alarmSetMenuItem.DropDownItems.Clear();
                alarmSetMenuItem.Click += new EventHandler(this.alarmSetMenuItem_Click);
                AutoCorrectToolStripMenuItem.Visible = false;
                ManualCorrectToolStripMenuItem.Visible = false;
            }

            //センサ・グラフ読み込み、タブ作成
            softSetupC.setup(!setInterfaceF.InterfaceLanFlag);
            // The graph lists are built after softSetupC.setup, from the sensors it has just set
            // up.
            graphControlC.setList();
            graphControlC.setGraphControlClass();
            //記録条件
            SetupFileClass.readSaveFormData(ref saveInterval, ref saveMode, ref saveTime, ref saveCsvFlag, ref saveBmpFlag, ref saveTxtFlag, ref saveFolder);

            //保存したメニュー状態
            beepMenuItem.Checked = Settings.Default.alarmSoundFlag;
            autoSaveMenuItem.Checked = Settings.Default.autoSaveMode;
            ExMaxMenuItem.Checked = Settings.Default.defaultExMaxFlag;
            ExMinMenuItem.Checked = Settings.Default.defaultExMinFlag;
            SensorAlarmAreaDrowMenuItem.Checked = Settings.Default.defaultSensorAlarmAreaDrawflg;
            OmitPreferencesFormToolStripMenuItem.Checked = Settings.Default.isOmittingPreferences;
            // Must follow the restored checks above, because it copies those checks onto each
            // sensor; thermistorDataMenuItem is not restored, so its default check is what gets
            // copied.
            sensorMenuStateSet();
            // limitRelease_flg starts false, so with tpuFlag 2 the menus start switched off.
            if (Settings.Default.tpuFlag == 2 && !limitRelease_flg)
            {
                Menu_ON_OFF_Switch(false);
            }

            // Range checks and the message box come from the first registered sensor only, since
            // the range handlers always set AutoRangeFlag on all sensors together.
            if (sensorListC.getEntrySensorCount() != 0)
            {
                autoMenuItem.Checked = sensorListC.getSensorDataIndex(0).AutoRangeFlag;
                manualMenuItem.Checked = !autoMenuItem.Checked;
                messageTextBox.Text = sensorListC.getSensorDataIndex(0).SensorName + "\r\nIP:" + sensorListC.getSensorDataIndex(0).SensorIP;
            }
            else
            {
                // With nothing registered, ipNoEntryPictureBox is shown where the sensor tabs
                // would be.
                sensorTabControl.Visible = false;
                this.Controls.Add(ipNoEntryPictureBox);
            }

            //時計・センサーリセット
            timeTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.timeTimer_Elapsed);
            timeTimer.Start();
            // The self-reset status window gets one row per entry of SensorDataList, counted at
            // start-up.
            selfresetdrawform = new selfresetTimerDraw(sensorListC.SensorDataList.Count);
            // SelfResetTimer has no SynchronizingObject, so its Elapsed handler runs on a
            // thread-pool thread once every 1000 ms, not on the UI thread.
            SelfResetTimer = new System.Timers.Timer(1000);
            SelfResetTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.SelfResetTimer_Elapsed);
            SelfResetTimer.Start();
        }

        private SetInterfaceForm setInterfaceFormCreate()
        {
            // interfaceFlag 1 opens the dialog with true, and the combo boxes, strings and
            // language are filled before it is returned, so both the silent and the visible path
            // in mainForm_Load begin from the saved choice.
            SetInterfaceForm setInterfaceF = new SetInterfaceForm(Settings.Default.interfaceFlag == 1);
            setInterfaceF.setComboBoxAdd();
            setInterfaceF.stringSetMethod();
            setInterfaceF.setLangComboBox(Settings.Default.langSelect);
            return setInterfaceF;
        }

        /// <summary>
        /// Copies the menu checks that act on every sensor, and the save methods, to each sensor
        /// in the list; run at start-up and after the sensors are registered again.
        /// </summary>
        private void sensorMenuStateSet()
        {
            for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
            {
                SensorDataClass workSensorDataC = (SensorDataClass)(sensorListC.SensorDataList[i]);
                workSensorDataC.BeepFlag = beepMenuItem.Checked;
                workSensorDataC.ExMaxFlag = ExMaxMenuItem.Checked;
                workSensorDataC.ExMinFlag = ExMinMenuItem.Checked;
                workSensorDataC.SensorAlarmAreaDrawFlag = SensorAlarmAreaDrowMenuItem.Checked;
                // Thermistor events are raised while either the menu item is checked or saving is
                // on, so saving goes on with the display item unchecked.
                workSensorDataC.ThermistorFlag = thermistorDataMenuItem.Checked || saveThermistorFlag;
                // Alarm saves and frame saves both go through sensorDataSave.
                workSensorDataC.alarmSaveDel = this.sensorDataSave;
                workSensorDataC.FrameSvaeDel = this.sensorDataSave;
                workSensorDataC.scDataSave = this.scDataSaveMethod;
                workSensorDataC.alDataSave = this.alDataSaveMethod;
                workSensorDataC.scRuisekiSave = this.scRuisekiSaveMethod;
                workSensorDataC.alRuisekiDataSave = this.alRuisekiDataSaveMethod;
            }
        }
        #endregion

        #region ■　レンジ・最大値・最小値
        private void manualMenuItem_Click(object sender, EventArgs e)
        {
            // The two range items act as a pair: exactly one is checked, and every sensor in the
            // list gets the matching AutoRangeFlag.
            manualMenuItem.Checked = true;
            autoMenuItem.Checked = false;
            for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
            {
                ((SensorDataClass)(sensorListC.SensorDataList[i])).AutoRangeFlag = false;
            }
        }

        private void autoMenuItem_Click(object sender, EventArgs e)
        {
            manualMenuItem.Checked = false;
            autoMenuItem.Checked = true;
            for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
            {
                ((SensorDataClass)(sensorListC.SensorDataList[i])).AutoRangeFlag = true;
            }
        }

        private void maxMenuItem_Click(object sender, EventArgs e)
        {
            // Max and min are independent toggles; each one's new check is copied to every sensor.
            maxMenuItem.Checked = !maxMenuItem.Checked;
            for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
            {
                ((SensorDataClass)(sensorListC.SensorDataList[i])).MaxFlag = maxMenuItem.Checked;
            }
        }

        private void minMenuItem_Click(object sender, EventArgs e)
        {
            minMenuItem.Checked = !minMenuItem.Checked;
            for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
            {
                ((SensorDataClass)(sensorListC.SensorDataList[i])).MinFlag = minMenuItem.Checked;
            }
        }
        #endregion

        #region ■　メニュー
        /// <summary>
        /// 画像処理設定画面
        /// </summary>
        private void imageProcessMenuItem_Click(object sender, EventArgs e)
        {
            // The check comes before any dialog is built, so the dialog is never opened with an
            // empty sensor list.
            if (sensorListC.getEntrySensorCount() == 0)
            {
                MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ImageProcessForm imageProcessF = new ImageProcessForm(sensorListC.SensorDataList);
            imageProcessF.ShowDialog();
        }

        /// <summary>
        /// 警報判定回数設定画面
        /// </summary>
        private void AlarmSamplingSetMenuItem_Click(object sender, EventArgs e)
        {
            if (sensorListC.getEntrySensorCount() == 0)
            {
                MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both assignments must come before ShowDialog, because the modal dialog sends its
            // requests while it is open and the replies reach it through WorkSamplingCountF.
            SetSamplingF.SensorArrayList = sensorListC.SensorDataList;
            commandC.WorkSamplingCountF = SetSamplingF;              //届いたデータを警報判定回数画面に送る
            SetSamplingF.ShowDialog();
        }

        private void versionMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this.Text + "\r\nVersion " + StringClass.VERSION, StringClass.VERSIONMENU, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 起動時のインターフェース設定画面を省略するか
        /// </summary>
        private void OmitPreferencesFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OmitPreferencesFormToolStripMenuItem.Checked = !OmitPreferencesFormToolStripMenuItem.Checked;
            // Saved at once; mainForm_Load reads this value at the next start to decide whether
            // the interface dialog is skipped.
            Settings.Default.isOmittingPreferences = OmitPreferencesFormToolStripMenuItem.Checked;
            Settings.Default.Save();
        }
        #endregion

        #region ■　サーミスタ・フレームデータ(エンジニアリング)
        private void thermistorDataMenuItem_Click(object sender, EventArgs e)
        {
            thermistorDataMenuItem.Checked = !thermistorDataMenuItem.Checked;
            // The recomputed ThermistorFlag also counts saveThermistorFlag, so unchecking leaves
            // the events on while thermistor saving runs.
            sensorMenuStateSet();
        }

        /// <summary>
        /// Raised on a worker thread by each frame of a sensor whose ThermistorFlag is set. The
        /// selected sensor's thermistor values are shown under its name and IP, and saved while
        /// saveThermistorFlag is set.
        /// </summary>
        private void mainForm_thermistorTextEvent(object sender, EventArgs e)
        {
            // The sender is the sensor whose frame raised the event.
            SensorDataClass workSensorDataC = (SensorDataClass)sender;
            if (saveThermistorFlag)
            {
                // Saving runs on the raising thread before the screen update is queued, and it
                // runs whichever tab is selected.
                thermistorSave(workSensorDataC);
            }
            MethodInvoker mi = delegate
            {
                // Only the selected tab's sensor writes the text, so frames from the other sensors
                // change nothing on screen.
                if (sensorTabControl.SelectedTab == workSensorDataC.SensorTabPage)
                {
                    // Each value is written with one decimal in StringClass.ci; for example
                    // ThermistorA 25.26 shows as 25.3.
                    messageTextBox.Text = workSensorDataC.SensorName + "\r\nIP:" + workSensorDataC.SensorIP + "\r\n" +
                        workSensorDataC.ThermistorA.ToString("0.0", StringClass.ci) + " / " +
                        workSensorDataC.ThermistorB.ToString("0.0", StringClass.ci) + " / " +
                        workSensorDataC.ThermistorC.ToString("0.0", StringClass.ci);
                }
            };
            // The text box belongs to the UI thread, so the update goes through
            // ControlUtilClass.SafelyOperated instead of being made here directly.
            ControlUtilClass.SafelyOperated(this, mi);
        }

        /// <summary>
        /// Switches the frame data output of every registered sensor on (checked) or off, with
        /// the command the Run button sends.
        /// </summary>
        private void frameDataEnableMenuItem_Click(object sender, EventArgs e)
        {
            frameDataEnableMenuItem.Checked = !frameDataEnableMenuItem.Checked;
            // Only registered sensors are addressed, one at a time, with the new check as the
            // enable state.
            for (int i = 0; i < sensorListC.getEntrySensorCount(); i++)
            {
                SensorDataClass workSensorDataC = sensorListC.getSensorDataIndex(i);
                // SendIPAddress has to be set before the command is built and sent, because it
                // selects which sensor receives it; SensorNo is cut to a byte.
                commandC.SendIPAddress = workSensorDataC.SensorIP;
                commandC.dataRequestEnableDisableCommand(frameDataEnableMenuItem.Checked, (byte)(workSensorDataC.SensorNo));
                commandC.dataRequestSendMethod();
            }
        }
        #endregion
    }
}
