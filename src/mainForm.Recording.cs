using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TP_L.Properties;

namespace TP_L
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// The save methods run on the timer and receive threads, several at a time; one file
        /// is written at a time.
        /// </summary>
        private readonly object saveLock = new object();

        #region ■　記録開始・停止
        /// <summary>
        /// 記録開始: checks that a sensor is registered and marked for saving, that something is
        /// to be saved and that the save folder exists, then starts the mode chosen in saveForm.
        /// Each recording writes into its own folder, saveFolder\yyyyMMdd_HHmmss.
        /// </summary>
        private void saveStartMenuItem_Click(object sender, EventArgs e)
        {
            bool saveSensorFlag = false;
            for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
            {
                saveSensorFlag |= ((SensorDataClass)(sensorListC.SensorDataList[i])).SaveFlag;
            }
            // No format, or no mode (saveForm's 5), leaves nothing to record.
            string message = (sensorListC.getEntrySensorCount() == 0) ? StringClass.IPENTRYERRORMESSAGE
                : !saveSensorFlag ? StringClass.MESSAGE_A
                : ((!saveCsvFlag && !saveBmpFlag && !saveTxtFlag) || saveMode > (int)storeType.frame) ? StringClass.SAVENOSETUPMESSAGE
                : !Directory.Exists(saveFolder) ? StringClass.FOLDERERRORMESSAGE : null;
            if (message != null)
            {
                MessageBox.Show(message, "TP_L", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            saveSubFolder = saveFolder + "\\" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            saveStartMenuItem.Enabled = false;
            saveSetMenuItem.Enabled = false;
            saveStopMenuItem.Enabled = true;
            switch ((storeType)saveMode)
            {
                case storeType.alarm:
                case storeType.frame:
                    // SensorDataClass calls alarmSaveDel / FrameSvaeDel (set in sensorMenuStateSet)
                    // with these flags, on each alarm onset or on every frame.
                    for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
                    {
                        SensorDataClass workSensorDataC = (SensorDataClass)(sensorListC.SensorDataList[i]);
                        workSensorDataC.InCsvFlag = saveCsvFlag;
                        workSensorDataC.InBmpFlag = saveBmpFlag;
                        workSensorDataC.InTxtFlag = saveTxtFlag;
                        workSensorDataC.AlarmSaveStartFlag = workSensorDataC.SaveFlag && saveMode == (int)storeType.alarm;
                        workSensorDataC.FrameDataSaveFlag = workSensorDataC.SaveFlag && saveMode == (int)storeType.frame;
                    }
                    break;
                case storeType.manualSetting:
                    // The pickers hold times of day: a stop time not after the start is the next day's.
                    DateTime stopAt = (saveStopTime > saveStartTime) ? saveStopTime : saveStopTime.AddDays(1);
                    saveStartTimer = saveOneShotTimer(saveStartTime - DateTime.Now, this.saveIntervalTimerStart);
                    saveStopTimer = saveOneShotTimer(stopAt - DateTime.Now, this.saveStopMenuItem_Click);
                    break;
                case storeType.timerSetting:
                    saveStopTimer = saveOneShotTimer(TimeSpan.FromSeconds(saveTime), this.saveStopMenuItem_Click);
                    saveIntervalTimerStart(null, EventArgs.Empty);
                    break;
                default:
                    saveIntervalTimerStart(null, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// 記録停止 (also when saveStopTimer elapses)
        /// </summary>
        private void saveStopMenuItem_Click(object sender, EventArgs e)
        {
            foreach (System.Timers.Timer timer in new System.Timers.Timer[] { saveIntervalTimer, saveStartTimer, saveStopTimer })
            {
                if (timer != null)
                {
                    timer.Stop();
                    timer.Dispose();
                }
            }
            saveIntervalTimer = null;
            saveStartTimer = null;
            saveStopTimer = null;
            for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
            {
                ((SensorDataClass)(sensorListC.SensorDataList[i])).AlarmSaveStartFlag = false;
                ((SensorDataClass)(sensorListC.SensorDataList[i])).FrameDataSaveFlag = false;
            }
            saveStartMenuItem.Enabled = true;
            saveSetMenuItem.Enabled = true;
            saveStopMenuItem.Enabled = false;
        }

        /// <summary>
        /// A timer that runs inHandler once, on the UI thread, after inTime (at once when it has
        /// passed).
        /// </summary>
        private System.Timers.Timer saveOneShotTimer(TimeSpan inTime, System.Timers.ElapsedEventHandler inHandler)
        {
            System.Timers.Timer timer = new System.Timers.Timer(Math.Max(inTime.TotalMilliseconds, 1));
            timer.AutoReset = false;
            timer.SynchronizingObject = this;
            timer.Elapsed += inHandler;
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Saves at once and then every saveInterval seconds. While this timer runs the clock
        /// alternates with the save message (timeTimer_Elapsed).
        /// </summary>
        private void saveIntervalTimerStart(object sender, EventArgs e)
        {
            // saveStartTimer's call may already be on its way when the recording is stopped.
            if (!saveStopMenuItem.Enabled)
            {
                return;
            }
            saveIntervalTimer = new System.Timers.Timer(saveInterval * 1000);
            saveIntervalTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.saveIntervalTimer_Elapsed);
            saveIntervalTimer.Start();
            saveIntervalTimer_Elapsed(null, null);
        }

        private void saveIntervalTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
            {
                SensorDataClass workSensorDataC = (SensorDataClass)(sensorListC.SensorDataList[i]);
                if (workSensorDataC.SaveFlag)
                {
                    sensorDataSave(workSensorDataC.SensorNo, saveCsvFlag, saveBmpFlag, saveTxtFlag, "TP_L");
                }
            }
        }
        #endregion

        #region ■　保存メソッド
        /// <summary>
        /// SensorDataClass.SaveDel (interval, alarm and frame saves): the sensor's temperatures
        /// and image as saveSubFolder\{inSaveStr}_{SensorNo+1}_{yyyyMMdd_HHmmss_fff}.csv/.txt/.bmp
        /// </summary>
        private void sensorDataSave(int inSensorNo, Boolean saveCsvFlag, Boolean saveBitmapFlag, Boolean saveTxtFlag, String inSaveStr)
        {
            tempDataWrite(saveSubFolder, inSaveStr + "_" + (inSensorNo + 1) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff"),
                sensorListC.getSensorData(inSensorNo), saveCsvFlag || saveTxtFlag, saveBitmapFlag, saveTxtFlag, null);
        }

        /// <summary>
        /// SC_SaveDel (screening frame with the external trigger): saveFolder\{No n}_SC_{time}
        /// with the values above the temperatures
        /// </summary>
        private void scDataSaveMethod(int inSensorNo, Boolean saveCsvFlag, Boolean saveBitmapFlag, String inSaveStr, byte sc_OnOffFlg, byte sc_AlarmFlg, byte sc_MovingAverageFrequency, double sc_WarningTEMPValue, double sc_StandardSetValue, double sc_MeasurementMaxValue, double sc_MovingAvereageValue, byte sc_Algorithm, byte sc_FramedataOutputRrequency, byte sc_ExternalTrigeerDataFlg, double[] sc_AverageTableData, int filecount, byte inMeasurementMaxX, byte inMeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY, double inOffsetVal, double inOldMoveAveVal, double inMaxVal, int exMaxX, int exMaxY)
        {
            string[] values = scAlValues(inSaveStr, StringClass.MENU_AUTOCORRECT, sc_AlarmFlg, sc_MeasurementMaxValue, inOffsetVal,
                sc_MovingAvereageValue.ToString("0.0", StringClass.ci), inMaxVal, inMeasurementMaxX, inMeasurementMaxY);
            tempDataWrite(saveFolder, inSaveStr + "_SC_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff"),
                sensorListC.getSensorData(inSensorNo), saveCsvFlag, saveBitmapFlag, false, values);
        }

        /// <summary>
        /// AL_SaveDel (alarm-mode frame with the external trigger): saveFolder\{No n}_AL_{time}
        /// </summary>
        private void alDataSaveMethod(int inSensorNo, Boolean saveCsvFlag, Boolean saveBitmapFlag, String inSaveStr, byte sc_OnOffFlg, byte AlarmFlg, double AlarmTEMPValue, double MeasurementMaxValue, byte ExternalTriggerDataFlg, byte inMeasurementMaxX, byte inMeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY, double inOffsetVal)
        {
            string[] values = scAlValues(inSaveStr, StringClass.MENU_MANUALCORRECT, AlarmFlg, MeasurementMaxValue, inOffsetVal,
                "", MeasurementMaxValue, inMeasurementMaxX, inMeasurementMaxY);
            tempDataWrite(saveFolder, inSaveStr + "_AL_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff"),
                sensorListC.getSensorData(inSensorNo), saveCsvFlag, saveBitmapFlag, false, values);
        }

        /// <summary>
        /// SC_RuisekiSaveDel: one line per trigger in the cumulative file
        /// </summary>
        private void scRuisekiSaveMethod(int inSensorNo, Boolean saveCsvFlag, Boolean saveBitmapFlag, String inSaveStr, byte sc_OnOffFlg, byte sc_AlarmFlg, byte sc_MovingAverageFrequency, double sc_WarningTEMPValue, double sc_StandardSetValue, double sc_MeasurementMaxValue, double sc_MovingAvereageValue, byte sc_Algorithm, byte sc_FramedataOutputRrequency, byte sc_ExternalTrigeerDataFlg, double[] sc_AverageTableData, int filecount, byte inMeasurementMaxX, byte inMeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY, double inOffsetVal, double inOldMoveAveVal, double inMaxVal, int exMaxX, int exMaxY)
        {
            ruisekiWrite(scAlValues(inSaveStr, StringClass.MENU_AUTOCORRECT, sc_AlarmFlg, sc_MeasurementMaxValue, inOffsetVal,
                sc_MovingAvereageValue.ToString("0.0", StringClass.ci), inMaxVal, inMeasurementMaxX, inMeasurementMaxY));
        }

        /// <summary>
        /// AL_RuisekiSaveDel: one line per trigger in the cumulative file
        /// </summary>
        private void alRuisekiDataSaveMethod(int inSensorNo, Boolean saveCsvFlag, Boolean saveBitmapFlag, String inSaveStr, byte sc_OnOffFlg, byte AlarmFlg, double AlarmTEMPValue, double MeasurementMaxValue, byte ExternalTriggerDataFlg, byte inMeasurementMaxX, byte inMeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY, double inOffsetVal)
        {
            ruisekiWrite(scAlValues(inSaveStr, StringClass.MENU_MANUALCORRECT, AlarmFlg, MeasurementMaxValue, inOffsetVal,
                "", MeasurementMaxValue, inMeasurementMaxX, inMeasurementMaxY));
        }

        /// <summary>
        /// One row under scAlCaptions: time, sensor, mode (auto = screening, manual = alarm),
        /// alarm flag, measured value, offset, moving average, maximum and its x:y.
        /// </summary>
        private static string[] scAlValues(string inSaveStr, string inMode, byte inAlarmFlg, double inValue, double inOffsetVal, string inMovingAverage, double inMaxVal, byte inMaxX, byte inMaxY)
        {
            return new string[] { DateTime.Now.ToString(StringClass.timeCi), inSaveStr, inMode, inAlarmFlg.ToString(),
                inValue.ToString("0.0", StringClass.ci), inOffsetVal.ToString("0.0", StringClass.ci), inMovingAverage,
                inMaxVal.ToString("0.0", StringClass.ci), inMaxX + StringClass.SC_SEMICORON + inMaxY };
        }

        private static string[] scAlCaptions()
        {
            return new string[] { StringClass.SC_TIME, StringClass.NoLabel, StringClass.SC_TP_U, StringClass.SC_ALARM, StringClass.SC_ZISSOKU_VALUE,
                StringClass.SC_OFFSET_VALUE, StringClass.SC_MOVINGAVERAGEVAL, StringClass.SC_MAXSTR, StringClass.SC_MAXPOINTSTR };
        }

        /// <summary>
        /// CSV with ',' or, when the decimal mark is a comma (Settings.softDecimal, as the graph's
        /// save) or TXT is asked for, TXT with tabs.
        /// </summary>
        private static string saveSeparator(bool inTxtFlag)
        {
            return (inTxtFlag || Settings.Default.softDecimal != 0) ? "\t" : ",";
        }

        /// <summary>
        /// inFolder\inName: .csv/.txt (the values under their captions when given, the unit, then
        /// 47 lines of 48 temperatures) and .bmp (the sensor's image 8 times enlarged, as shown)
        /// </summary>
        private void tempDataWrite(string inFolder, string inName, SensorDataClass inSensorDataC, bool inDataFlag, bool inBmpFlag, bool inTxtFlag, string[] inValues)
        {
            if (inSensorDataC == null)
            {
                return;
            }
            string separator = saveSeparator(inTxtFlag);
            string fileName = inFolder + "\\" + inName;
            lock (saveLock)
            {
                // A failed save must not stop the frame processing that called it.
                try
                {
                    Directory.CreateDirectory(inFolder);
                    if (inDataFlag)
                    {
                        using (StreamWriter sw = new StreamWriter(fileName + (separator == "," ? ".csv" : ".txt"), false, Encoding.Default))
                        {
                            if (inValues != null)
                            {
                                sw.WriteLine(string.Join(separator, scAlCaptions()));
                                sw.WriteLine(string.Join(separator, inValues));
                                sw.WriteLine("");
                            }
                            sw.WriteLine(StringClass.TEMPERATURE_UNIT + ":" + StringClass.RANGEUNIT);
                            tempRowsWrite(sw, inSensorDataC.SensorTemp, separator, StringClass.ci);
                        }
                    }
                    if (inBmpFlag && inSensorDataC.SensorBmp != null)
                    {
                        // Through a stream: the path has the code's backslashes, which only the
                        // managed file classes map under Mono.
                        using (Bitmap bmp = (Bitmap)inSensorDataC.SensorBmp.Clone())
                        using (Bitmap expandBmp = BitmapDrowClass.expandBmp(bmp, 8))
                        using (FileStream fs = new FileStream(fileName + ".bmp", FileMode.Create))
                        {
                            expandBmp.Save(fs, ImageFormat.Bmp);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// One line per image row, the temperatures "0.0" in inCulture between inSeparator (also
        /// ImageCheckForm's save)
        /// </summary>
        internal static void tempRowsWrite(StreamWriter sw, double[,] inTemp, string inSeparator, IFormatProvider inCulture)
        {
            for (int y = 0; y < inTemp.GetLength(1); y++)
            {
                StringBuilder line = new StringBuilder();
                for (int x = 0; x < inTemp.GetLength(0); x++)
                {
                    line.Append(x == 0 ? "" : inSeparator).Append(inTemp[x, y].ToString("0.0", inCulture));
                }
                sw.WriteLine(line.ToString());
            }
        }

        /// <summary>
        /// Appends a row to the cumulative file, saveFolder\SC_AL_{time}. A new file, headed by
        /// the time the measuring conditions were set (Sc_AlruisekiSaveTime) and the captions,
        /// is started whenever Sc_Al_ruisekiSavePath has been set to null.
        /// </summary>
        private void ruisekiWrite(string[] inValues)
        {
            string separator = saveSeparator(false);
            lock (saveLock)
            {
                try
                {
                    Directory.CreateDirectory(saveFolder);
                    string header = "";
                    if (Sc_Al_ruisekiSavePath == null)
                    {
                        Sc_Al_ruisekiSavePath = saveFolder + "\\SC_AL_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + (separator == "," ? ".csv" : ".txt");
                        header = StringClass.SC_SYOKISOKUTEI + StringClass.SC_SEMICORON + Sc_AlruisekiSaveTime.ToString(StringClass.timeCi) + Environment.NewLine +
                            string.Join(separator, scAlCaptions()) + Environment.NewLine;
                    }
                    File.AppendAllText(Sc_Al_ruisekiSavePath, header + string.Join(separator, inValues) + Environment.NewLine, Encoding.Default);
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region ■　サーミスタ保存(エンジニアリング)
        private void saveThermistorMenuItem_Click(object sender, EventArgs e)
        {
            saveThermistorMenuItem.Checked = !saveThermistorMenuItem.Checked;
            saveThermistorFlag = saveThermistorMenuItem.Checked;
            sensorMenuStateSet();
        }

        /// <summary>
        /// Appends time, sensor and thermistor A/B/C to saveFolder\Thermistor_{yyyyMMdd}.csv/.txt
        /// (called from mainForm_thermistorTextEvent while saveThermistorFlag is set).
        /// </summary>
        private void thermistorSave(SensorDataClass inSensorDataC)
        {
            string separator = saveSeparator(false);
            lock (saveLock)
            {
                try
                {
                    Directory.CreateDirectory(saveFolder);
                    File.AppendAllText(saveFolder + "\\Thermistor_" + DateTime.Now.ToString("yyyyMMdd") + (separator == "," ? ".csv" : ".txt"),
                        string.Join(separator, DateTime.Now.ToString(StringClass.timeCi), StringClass.NoLabel + (inSensorDataC.SensorNo + 1),
                            inSensorDataC.ThermistorA.ToString("0.0", StringClass.ci), inSensorDataC.ThermistorB.ToString("0.0", StringClass.ci),
                            inSensorDataC.ThermistorC.ToString("0.0", StringClass.ci)) + Environment.NewLine, Encoding.Default);
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion
    }
}
