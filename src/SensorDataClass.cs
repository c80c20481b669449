/*
 * Keeps one thermal sensor's state and turns the lines it receives into a colored, annotated image
 * on its tab or on the four-screen view. Rows arrive through setSensorTempData, which writes slot
 * 0 of a ten-frame history after mirroring by rotNo. One of the three setThermistorTempData
 * overloads then finishes the frame: it filters that slot into sensorTemp, finds the extremes and
 * auto range, blinks the tab icon, draws through setBmp, fires save delegates on rising edges and
 * shifts the history back one slot. The drawing variants map each temperature to a 0 to 255 color
 * index, enlarge the image by 8 and overlay alarm areas, whose n-in-a-row counters live in the
 * GraphDataClass entries of alarmList. Timers run beside this: a 2 s request timer for serial
 * polling, a 15 s check timer with a 500 ms error timer that flash a connection message when
 * frames stop, and a static 1 s timer that plays the alarm sound.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Media;

namespace TP_L
{
    /// <summary>
    /// The lock, the sound player and the alarm timer are static and so shared by every instance;
    /// all other state is per sensor, including the frame history and the per-area edge flags. Tab
    /// icon changes and the error text go through ControlUtilClass.SafelyOperated with the form,
    /// while images and labels go through the image control's setters.
    /// </summary>
    public class SensorDataClass
    {
        /// <summary>
        /// Static, so one lock serves every sensor instance. In this class it guards only the swap
        /// of sensorTemp to a new array in the setThermistorTempData overloads.
        /// </summary>
        private static readonly object sensorLockobj = new object();
        /// <summary>
        /// Depth of the history in sensorTempData. Slot 0 is the frame being filled; slots 1 to 9
        /// are older frames, shifted back one place at the end of each setThermistorTempData
        /// overload.
        /// </summary>
        private const int MAX_TEMPDATA_COUNT = 10;
        private int sensorNo;
        private String sensorName;
        private int tabNo;
        private System.Net.IPAddress sensorIP;
        /// <summary>
        /// Indexed [x, y, slot] and sized by the constructor as xsize by ysize by
        /// MAX_TEMPDATA_COUNT. setSensorTempData writes only slot 0, already mirrored by rotNo and,
        /// outside AD mode, converted to the current scale.
        /// </summary>
        private double[,,] sensorTempData;
        /// <summary>
        /// The processed frame read by drawing, the cursor readout and the max/min searches. Each
        /// frame replaces it with a clone of workSensorTemp; it is not edited in place.
        /// </summary>
        private double[,] sensorTemp;
        /// <summary>
        /// Scratch buffer where each frame is averaged, offset and filtered before it is cloned
        /// into sensorTemp. setPixelEq also reads the last processed frame from here.
        /// </summary>
        private double[,] workSensorTemp;
        /// <summary>
        /// One value per row, taken from the first and last element of each received line, outside
        /// the pixel range. rotNo 2 and 3 swap which end feeds L and which feeds R.
        /// </summary>
        private double[] stability_L;
        private double[] stability_R;
        private double[] blackData;
        private double stabilityBlack_L;
        private double stabilityBlack_R;
        private Bitmap sensorBmp;
        private double thermistorA;
        private double thermistorB;
        private double thermistorC;
        private bool thermistorFlag;
        /// <summary>
        /// Set from outside. The basic and alarm overloads turn it into a tab-icon blink pattern
        /// and a rising-edge save; the screening overload forces it to 0.
        /// </summary>
        private int alarmStatus;
        private ArrayList sensorAlarmList = new ArrayList();
        private double maxTemp;
        private int maxX;
        private int maxY;
        private double minTemp;
        private int minX;
        private int minY;
        private int rotNo;
        private bool smoothFlag;
        private bool medianFlag;
        private bool frameAveFlag;
        private int averageCount = 2;
        private bool maxFlag;
        private bool minFlag;
        private bool autoRangeFlag;
        private bool pixelEqFlag;
        private bool stopFlag;
        private int currentTempScaleType;
        private bool saveFlag;
        private TabPage sensorTabPage;
        /// <summary>
        /// Palette number that ColorClass reads for every pixel. The ColorNo setter also swaps the
        /// color bar, and colorButtonClickMethod steps it through 0, 1, 2, 3.
        /// </summary>
        private int colorNo = 1;
        private System.Timers.Timer frameDataRequestTimer;
        private bool frameDataRequestTimerStatus;
        /// <summary>
        /// Helper taken from GraphControlClass.Instance. It computes area values by sensor number,
        /// and the drawing code starts its graph timer.
        /// </summary>
        private GraphControlClass graphControlC = GraphControlClass.Instance;
        private Bitmap currentColorBar;
        private double rangeMax = 40.0;
        private double rangeMin;
        /// <summary>
        /// The tab's image control. It reports mouse position and range values, raises the click,
        /// color, range and run events wired in the constructor, and shows the images drawn here.
        /// </summary>
        private ImageControlInterface sensorControl = new ThermoImageControlV1_00();
        /// <summary>
        /// Selected pixel in sensor coordinates, set by pictureBoxClickMethod. The crosshair is
        /// drawn at eight times these values, and currentStateSet shows the temperature at this
        /// pixel.
        /// </summary>
        private int currentX;
        private int currentY;
        private int currentMouseX;
        private int currentMouseY;
        private bool runButtonFlag;
        private ArrayList alarmList;
        /// <summary>
        /// Last drawn image without the crosshair. A click redraws the crosshair on a copy of it,
        /// and errorTimer_Elapsed writes the connection message onto it.
        /// </summary>
        private Bitmap finalImage;
        /// <summary>
        /// Static, so one player serves every sensor; alarmTimer_Elapsed plays it on each tick.
        /// </summary>
        private static System.Media.SoundPlayer xSP = new System.Media.SoundPlayer(TP_L.Properties.Resources.alarm);
        /// <summary>
        /// Per-pixel offsets from setPixelEq, added to each frame while PixelEqFlag is on.
        /// </summary>
        private double[,] pixelEqData;
        private bool fourTabFlag;
        private FourSensorControl fourSensorC;
        /// <summary>
        /// Every sensor object takes CommandClass.Instance, so the target address is set on it
        /// right before each send.
        /// </summary>
        private CommandClass commandC = CommandClass.Instance;
        /// <summary>
        /// Liveness flag. Each setThermistorTempData call clears it; each checkTimer tick tests it
        /// and then sets it. It is still true on a tick only when no frame arrived during the 15 s
        /// since the previous tick.
        /// </summary>
        private bool checkBool;
        /// <summary>
        /// Flips on each errorTimer tick, so the connection message switches between yellow and
        /// red.
        /// </summary>
        private bool checkColorFlag;
        /// <summary>
        /// 15000 ms. Started by Run over the network, or by the first frame that arrives while the
        /// sensor is not marked running.
        /// </summary>
        private System.Timers.Timer checkTimer = new System.Timers.Timer(15000);
        /// <summary>
        /// 500 ms. checkTimer enables it after a period without frames, and it turns itself off
        /// once frames resume or the sensor stops.
        /// </summary>
        private System.Timers.Timer errorTimer = new System.Timers.Timer(500);
        private bool beepFlag;
        /// <summary>
        /// Set when a serial frame request fails. The next Run reopens the serial port before it
        /// restarts the request timer.
        /// </summary>
        private bool serialErrorFlag;
        /// <summary>
        /// t0Flag and t1Flag hold the alarm state of the previous and the current frame. A status
        /// save fires only when t0Flag is false and t1Flag is true, on the frame where the alarm
        /// starts.
        /// </summary>
        private bool t0Flag;
        private bool t1Flag;
        /// <summary>
        /// Clamp bounds for the auto range. Non-AD frames set them for the current temperature
        /// scale; in AD mode they keep their last values, starting at plus and minus 65535.
        /// </summary>
        private double tempMaximum = 65535.0;
        private double tempMinimum = -65535.0;
        private bool alarmSaveStartFlag;
        /// <summary>
        /// Previous and current AlarmRunFlag for each alarmList entry, indexed by list position.
        /// They have eight slots, so an entry at index 8 or above would fall outside these arrays
        /// in the std and tpu drawing paths.
        /// </summary>
        private bool[] t0GraphFlag = new bool[8];
        private bool[] t1GraphFlag = new bool[8];
        /// <summary>
        /// Save callback: sensor number, CSV, bitmap and text flags, and a name. alarmSaveDel and
        /// FrameSvaeDel use this signature.
        /// </summary>
        public delegate void SaveDel(int inSensorNo, Boolean saveCsvFlag, Boolean saveBitmapFlag, Boolean saveTxtFlag, String inSaveStr);
        public SaveDel alarmSaveDel = null;
        private Boolean inCsvFlag = true;
        private Boolean inTxtFlag = false;
        private Boolean inBmpFlag = true;
        private int selfresetTimer_interval;
        /// <summary>
        /// Static, 1000 ms. Every instance adds its handler to this one timer in the constructor,
        /// so with N sensors one tick calls Play N times. The drawing code keeps it enabled while
        /// any alarm area is active and beeping is on.
        /// </summary>
        private static System.Timers.Timer alarmTimer = new System.Timers.Timer(1000);
        private DateTime lastsendTime;
        private double firmwareversion;
        private byte screeningOnOffFlg;
        private byte screeningAlarmFlg;
        private byte screeningMovingAverageFrequency;
        private double screeningWarningTEMPValue;
        private double screeningStandardSetValue;
        private double screeningMeasurementMaxValue;
        private double screeningMovingAvereageValue;
        private byte screeningAlgorithm;
        private byte screeningFrameDataOutputFrequency;
        private byte screeningExternalTriggerDataFlg;
        /// <summary>
        /// Sixteen entries until setScreeningData replaces it with the caller's array. Entry 15
        /// acts as a selector: at 0 it turns off the screening offset, the screening beep and the
        /// blinking screening frame, and ten times its value, rounded, picks which earlier entry
        /// becomes oldTableData.
        /// </summary>
        private double[] screeningAverageTableData = new double[16];
        /// <summary>
        /// Latch for the screening and alarm saves. It is set when the trigger flag first reads 1
        /// and cleared when it reads 0, so one trigger pulse gives one save. screeningExTriggerFlg2
        /// does the same for the second save delegate.
        /// </summary>
        private bool screeningExTriggerFlg;
        private bool screeningExTriggerFlg2;
        /// <summary>
        /// Separate latch on the same trigger flag. The screening overload uses it only to capture
        /// oldTableData and oldSCAverage once per trigger pulse.
        /// </summary>
        private bool scExTriggerFlg;
        private byte screeningMedianTableValue;
        private byte AlarmFlg;
        private double AlarmTEMPValue;
        private double Alarm_MeasurementMaxValue;
        private byte AlarmExternalTriggerDataFlg;
        private byte now_AlarmMode;
        private bool SensoralarmareadrawFlag;
        private bool ExmaxFlag;
        private bool ExminFlag;
        private byte measurementMax_X;
        private byte measurementMax_Y;
        private byte now_alarmStartX;
        private byte now_alarmStartY;
        private byte now_alarmEndX;
        private byte now_alarmEndY;
        private double now_OffsetValue;
        private double now_scOffsetValue;
        private double exMaxTempValue;
        private int exMaxTempX;
        private int exMaxTempY;
        private double exMinTempValue;
        private int exMinTempX;
        private int exMinTempY;
        /// <summary>
        /// Captured at a trigger edge from the table entry that entry 15 selects; oldSCAverage is
        /// captured with it. Both keep their values until the next edge, except that while both are
        /// 0 they are refilled on every frame.
        /// </summary>
        private double oldTableData;
        private double oldSCAverage;
        /// <summary>
        /// Flips on each frame while the device alarm area is in alarm, so EtSetBmp draws that area
        /// red and yellow in turn.
        /// </summary>
        private bool AlarmareaColorFlg;
        #region delegate宣言
        /// <summary>
        /// Screening save callbacks. scDataSave and scRuisekiSave share this signature, and the
        /// screening overload calls each only when it is assigned.
        /// </summary>
        public delegate void SC_SaveDel(int inSensorNo, Boolean saveCsvFlag, Boolean saveBitmapFlag, String inSaveStr, byte sc_OnOffFlg, byte sc_AlarmFlg, byte sc_MovingAverageFrequency, double sc_WarningTEMPValue, double sc_StandardSetValue, double sc_MeasurementMaxValue, double sc_MovingAvereageValue, byte sc_Algorithm, byte sc_FramedataOutputRrequency, byte sc_ExternalTrigeerDataFlg, double[] sc_AverageTableData, int filecount, byte inMeasurementMaxX, byte inMeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY, double inOffsetVal, double inOldMoveAveVal, double inMaxVal, int exMaxX, int exMaxY);
        public SC_SaveDel scDataSave = null;
        /// <summary>
        /// Alarm-mode callbacks. The alarm overload calls them with the maximum found inside the
        /// device area and its position.
        /// </summary>
        public delegate void AL_SaveDel(int inSensorNo, Boolean saveCsvFlag, Boolean saveBitmapFlag, String inSaveStr, byte sc_OnOffFlg, byte AlarmFlg, double AlarmTEMPValue, double MeasurementMaxValue, byte ExternalTriggerDataFlg, byte inMeasurementMaxX, byte inMeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY, double inOffsetVal);
        public AL_SaveDel alDataSave = null;
        public delegate void SC_RuisekiSaveDel(int inSensorNo, Boolean saveCsvFlag, Boolean saveBitmapFlag, String inSaveStr, byte sc_OnOffFlg, byte sc_AlarmFlg, byte sc_MovingAverageFrequency, double sc_WarningTEMPValue, double sc_StandardSetValue, double sc_MeasurementMaxValue, double sc_MovingAvereageValue, byte sc_Algorithm, byte sc_FramedataOutputRrequency, byte sc_ExternalTrigeerDataFlg, double[] sc_AverageTableData, int filecount, byte inMeasurementMaxX, byte inMeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY, double inOffsetVal, double inOldMoveAveVal, double inMaxVal, int exMaxX, int exMaxY);
        public SC_RuisekiSaveDel scRuisekiSave = null;
        public delegate void AL_RuisekiSaveDel(int inSensorNo, Boolean saveCsvFlag, Boolean saveBitmapFlag, String inSaveStr, byte sc_OnOffFlg, byte AlarmFlg, double AlarmTEMPValue, double MeasurementMaxValue, byte ExternalTriggerDataFlg, byte inMeasurementMaxX, byte inMeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY, double inOffsetVal);
        public AL_RuisekiSaveDel alRuisekiDataSave = null;
        #endregion
        #region プロパティ
        public String SensorName
        {
            get { return sensorName; }
            set { sensorName = value; }
        }
        public int TabNo
        {
            get { return tabNo; }
            set { tabNo = value; }
        }
        public System.Net.IPAddress SensorIP
        {
            get { return sensorIP; }
            set { sensorIP = value; }
        }
        public double[,,] SensorTempData
        {
            get { return sensorTempData; }
            set { sensorTempData = value; }
        }
        /// <summary>
        /// Returns the current array reference. Each frame installs a new array, so a caller that
        /// holds the reference keeps seeing the older frame unchanged.
        /// </summary>
        public double[,] SensorTemp//20151001 FPA_L index change (M→L)
        {
            get { return sensorTemp; }
        }
        public double[] Stability_L
        {
            get { return stability_L; }
            set { stability_L = value; }
        }
        public double[] Stability_R
        {
            get { return stability_R; }
            set { stability_R = value; }
        }
        public double StabilityBlack_L
        {
            get { return stabilityBlack_L; }
            set { stabilityBlack_L = value; }
        }
        public double StabilityBlack_R
        {
            get { return stabilityBlack_R; }
            set { stabilityBlack_R = value; }
        }
        public double[] BlackData
        {
            get { return blackData; }
        }
        public Bitmap SensorBmp
        {
            get { return sensorBmp; }
            set { sensorBmp = value; }
        }
        public double ThermistorA
        {
            get { return thermistorA; }
        }
        public double ThermistorB
        {
            get { return thermistorB; }
        }
        public double ThermistorC
        {
            get { return thermistorC; }
        }
        // サーミスタ温度更新イベント
        public event EventHandler thermistorTextEvent;
        /// <summary>
        /// Raised once per frame by each setThermistorTempData overload while ThermistorFlag is
        /// set, after the three thermistor values have been updated.
        /// </summary>
        private void OnThermistorTextEvent(object sender, EventArgs e)
        {
            if (thermistorTextEvent != null)
            {
                thermistorTextEvent(this, e);
            }
        }
        public bool ThermistorFlag
        {
            get { return thermistorFlag; }
            set { thermistorFlag = value; }
        }
        public int AlarmStatus
        {
            get { return alarmStatus; }
            set { alarmStatus = value; }
        }
        public int RotNo
        {
            get { return rotNo; }
            set { rotNo = value; }
        }
        public bool SmoothFlag
        {
            get { return smoothFlag; }
            set { smoothFlag = value; }
        }
        public bool MedianFlag
        {
            get { return medianFlag; }
            set { medianFlag = value; }
        }
        public bool FrameAveFlag
        {
            get { return frameAveFlag; }
            set { frameAveFlag = value; }
        }
        public int AverageCount
        {
            get { return averageCount; }
            set { averageCount = value; }
        }
        public bool MaxFlag
        {
            get { return maxFlag; }
            set { maxFlag = value; }
        }
        public bool MinFlag
        {
            get { return minFlag; }
            set { minFlag = value; }
        }
        public bool AutoRangeFlag
        {
            get { return autoRangeFlag; }
            set { autoRangeFlag = value; }
        }
        public bool PixelEqFlag
        {
            get { return pixelEqFlag; }
            set { pixelEqFlag = value; }
        }
        public int CurrentTempScaleType
        {
            get { return currentTempScaleType; }
            set { currentTempScaleType = value; }
        }
        public int SensorNo
        {
            get { return sensorNo; }
            set { sensorNo = value; }
        }
        public bool SaveFlag
        {
            get { return saveFlag; }
            set { saveFlag = value; }
        }
        // Tabのページへのアクセスプロパティ
        public TabPage SensorTabPage
        {
            get { return sensorTabPage; }
            set { sensorTabPage = value; }
        }
        // カラーへのアクセスプロパティ
        public int ColorNo
        {
            get { return colorNo; }
            // Stores the value first and then picks the color bar. A value outside 0 to 3 stays in
            // colorNo and is still passed to ColorClass for every pixel, while the bar shows the
            // iron palette.
            set
            {
                colorNo = value;
                switch (colorNo)
                {
                    case 0:
                        sensorControl.colorButtonImageChange(ColorClass.GrayBitmap);
                        currentColorBar = ColorClass.GrayBitmap;
                        break;
                    case 1:
                        sensorControl.colorButtonImageChange(ColorClass.IronBitmap);
                        currentColorBar = ColorClass.IronBitmap;
                        break;
                    case 2:
                        sensorControl.colorButtonImageChange(ColorClass.RainbowBitmap);
                        currentColorBar = ColorClass.RainbowBitmap;
                        break;
                    case 3:
                        sensorControl.colorButtonImageChange(ColorClass.GradationBitmap);
                        currentColorBar = ColorClass.GradationBitmap;
                        break;
                    default:
                        sensorControl.colorButtonImageChange(ColorClass.IronBitmap);
                        currentColorBar = ColorClass.IronBitmap;
                        break;
                }
            }
        }
        // タイマーへのアクセスプロパティ
        public System.Timers.Timer FrameDataRequestTimer
        {
            get { return frameDataRequestTimer; }
            set { frameDataRequestTimer = value; }
        }
        // タイマーの起動状態へのアクセスプロパティ
        public bool FrameDataRequestTimerStatus
        {
            get { return frameDataRequestTimerStatus; }
            set { frameDataRequestTimerStatus = value; }
        }
        // このセンサのコントロールへのアクセスプロパティ
        public ImageControlInterface SensorControl
        {
            get { return sensorControl; }
        }
        // 現在のカラーバーへのアクセスプロパティ
        public Bitmap CurrentColorBar
        {
            get { return currentColorBar; }
            set { currentColorBar = value; }
        }
        // 最大値へのアクセスプロパティ
        public double RangeMax
        {
            get { return rangeMax; }
            // Pushes the value to the image control. maxRangeChangeMethod writes the field
            // directly, so a value read from the control is not pushed back to it.
            set
            {
                rangeMax = value;
                sensorControl.setMaxRange(rangeMax);
            }
        }
        // 最小値へのアクセスプロパティ
        public double RangeMin
        {
            get { return rangeMin; }
            set
            {
                rangeMin = value;
                sensorControl.setMinRange(rangeMin);
            }
        }
        // Runボタンの状態へのアクセスプロパティ
        public bool RunButtonFlag
        {
            get { return runButtonFlag; }
            // Only updates the button texts on the tab control and, when shown, on the four-screen
            // view. It neither starts nor stops acquisition; controlButtonClickMethod does that.
            set
            {
                runButtonFlag = value;
                if (runButtonFlag)
                {
                    if (fourTabFlag)
                    {
                        fourSensorC.setButtonControls(sensorNo, StringClass.CAMERABUTTON_STOP);
                    }
                    sensorControl.setButtonText(StringClass.CAMERABUTTON_STOP);
                }
                else
                {
                    if (fourTabFlag)
                    {
                        fourSensorC.setButtonControls(sensorNo, StringClass.CAMERABUTTON_RUN);
                    }
                    sensorControl.setButtonText(StringClass.CAMERABUTTON_RUN);
                }
            }
        }
        // 4画面表示のタブの状態へのアクセスプロパティ
        public bool FourTabFlag
        {
            get { return fourTabFlag; }
            set { fourTabFlag = value; }
        }
        public FourSensorControl FourSensorC
        {
            get { return fourSensorC; }
            set { fourSensorC = value; }
        }
        public bool BeepFlag
        {
            get { return beepFlag; }
            set { beepFlag = value; }
        }
        // 警報の状態保存開始状態へのアクセスプロパティ
        public Boolean AlarmSaveStartFlag
        {
            get { return alarmSaveStartFlag; }
            set { alarmSaveStartFlag = value; }
        }
        public Boolean InCsvFlag
        {
            get { return inCsvFlag; }
            set { inCsvFlag = value; }
        }
        public Boolean InTxtFlag
        {
            get { return inTxtFlag; }
            set { inTxtFlag = value; }
        }
        public Boolean InBmpFlag
        {
            get { return inBmpFlag; }
            set { inBmpFlag = value; }
        }
        public int SelfResetTimer_interval
        {
            get { return selfresetTimer_interval; }
            set { selfresetTimer_interval = value; }
        }
        public DateTime LastSendTime
        {
            get { return lastsendTime; }
            set { lastsendTime = value; }
        }
        public double FirmWareVersion
        {
            get { return firmwareversion; }
            set { firmwareversion = value; }
        }
        /// <summary>
        /// True when no frame has been processed since the last checkTimer tick.
        /// </summary>
        public Boolean ChekBool//ファームウェアバージョン取得時に参照
        {
            get { return checkBool; }
        }
        public byte Now_AlarmMode//実行中の通知機能
        {
            get { return now_AlarmMode; }
            set { now_AlarmMode = value; }
        }
        public bool SensorAlarmAreaDrawFlag
        {
            get { return SensoralarmareadrawFlag; }
            set { SensoralarmareadrawFlag = value; }
        }
        public bool ExMaxFlag
        {
            get { return ExmaxFlag; }
            set { ExmaxFlag = value; }
        }
        public bool ExMinFlag
        {
            get { return ExminFlag; }
            set { ExminFlag = value; }
        }

        public double OldTabelData
        {
            get { return oldTableData; }
        }
        public double OldSCAverage
        {
            get { return oldSCAverage; }
        }
        public double NowscOffsetValue
        {
            get { return now_scOffsetValue; }
        }

        public double ExMaxTempValue
        {
            get { return exMaxTempValue; }
        }
        public int ExMaxTempX
        {
            get { return exMaxTempX; }
        }
        public int ExMaxTempY
        {
            get { return exMaxTempY; }
        }
        public double ExMinTempValue
        {
            get { return exMinTempValue; }
        }
        public int ExMinTempX
        {
            get { return exMinTempX; }
        }
        public int ExMinTempY
        {
            get { return exMinTempY; }
        }

        public byte MeasurementMaxX
        {
            get { return measurementMax_X; }
            set { measurementMax_X = value; }
        }
        public byte MeasurementMaxY
        {
            get { return measurementMax_Y; }
            set { measurementMax_Y = value; }
        }
        public byte NowAlarmStartX
        {
            get { return now_alarmStartX; }
            set { now_alarmStartX = value; }
        }
        public byte NowAlarmStartY
        {
            get { return now_alarmStartY; }
            set { now_alarmStartY = value; }
        }
        public byte NowAlarmEndX
        {
            get { return now_alarmEndX; }
            set { now_alarmEndX = value; }
        }
        public byte NowAlarmEndY
        {
            get { return now_alarmEndY; }
            set { now_alarmEndY = value; }
        }
        public double NowOffsetValue
        {
            get { return now_OffsetValue; }
            set { now_OffsetValue = value; }
        }
#endregion
        #region スクリーニング用

        //外部からのアクセス用プロパティ設定
        public byte sc_ONOFFflg
        {
            get { return screeningOnOffFlg; }
            set { screeningOnOffFlg = value; }//21/3/27
        }
        public byte sc_Alarmflg
        {
            get { return screeningAlarmFlg; }
        }
        public byte sc_MovingAverageFrequency
        {
            get { return screeningMovingAverageFrequency; }
        }
        public double sc_WarningTEMPVal
        {
            get { return screeningWarningTEMPValue; }
        }
        public double sc_StandardSetVal
        {
            get { return screeningStandardSetValue; }
        }
        public double sc_MeasurementMaxVal
        {
            get { return screeningMeasurementMaxValue; }
        }
        public double sc_MovingAveVal
        {
            get { return screeningMovingAvereageValue; }
        }
        public byte sc_Algorithm
        {
            get { return screeningAlgorithm; }
        }
        public byte sc_FrameDataOutPutFrequency
        {
            get { return screeningFrameDataOutputFrequency; }
        }
        public byte sc_ExternalTriggerDataflg
        {
            get { return screeningExternalTriggerDataFlg; }
        }
        /// <summary>
        /// Returns the stored array itself. After a screening frame this is the array the caller
        /// passed to setScreeningData.
        /// </summary>
        public double[] sc_AverageTableData
        {
            get { return screeningAverageTableData; }
        }
        public bool sc_ExTriggerFlg
        {
            get { return screeningExTriggerFlg; }
            set { screeningExTriggerFlg = value; }
        }
        public byte sc_MedianTableValue
        {
            set { screeningMedianTableValue = value; }
            get { return screeningMedianTableValue; }
        }
        #endregion

        #region 警報出力設定時
        public byte AL_alarmFlg
        {
            get { return AlarmFlg; }
        }
        public double AL_alarmTEMPValue
        {
            get { return AlarmTEMPValue; }
        }
        public double AL_MeasurementMaxValue
        {
            get { return Alarm_MeasurementMaxValue; }
        }
        public byte AL_ExternalTriggerDataFlg
        {
            get { return AlarmExternalTriggerDataFlg; }
        }
        #endregion

        public double F_MinRange
        {
            get { return firstMinRange; }
            set { firstMinRange = value; }
        }
        public double F_MaxRange
        {
            get { return firstMaxRnage; }
            set { firstMaxRnage = value; }
        }
        public bool TransFlag
        {
            get { return transFlag; }
            set { transFlag = value; }
        }
        public bool FrameDataSaveFlag
        {
            get { return frameDataSaveFlag; }
            set { frameDataSaveFlag = value; }//21/3/27
        }
        public DateTime SaveDateTime
        {
            get { return savedatetime; }
            set { savedatetime = value; }
        }
        private double firstMinRange;
        private double firstMaxRnage;
        private bool transFlag;

        private bool frameDataSaveFlag;
        private DateTime savedatetime;
        public SaveDel FrameSvaeDel = null;

        /// <summary>
        /// Set by colorTrans and not cleared in this class. When true, stdSetBmp and tpuSetBmp give
        /// pixels at color index 0 an alpha of 0.
        /// </summary>
        private bool alphaFlag = false;

        /// <summary>The last update SensorListClass.setTempData queued for this sensor; the next runs after it.</summary>
        public System.Threading.Tasks.Task UpdateTask = System.Threading.Tasks.Task.FromResult(0);

        //コンストラクタ
        public SensorDataClass(int xsize, int ysize,
            ArrayList inAlarmList)
        {
            //ここから初期化
            sensorTempData = new double[xsize, ysize,MAX_TEMPDATA_COUNT];
            // The buffers are sized here from xsize and ysize. Every line and frame received later
            // must fit these dimensions.
            sensorTemp = new double[xsize, ysize];
            workSensorTemp = new double[xsize, ysize];
            blackData = new double[xsize];
            stability_L = new double[ysize];
            stability_R = new double[ysize];
            pixelEqData = new double[xsize, ysize];
            xSP.Play();
            xSP.Stop();
            // Wires the image control's events to this instance. The handlers read and write the
            // same range, color and run fields that the frame methods use.
            sensorControl.setPictureBoxClickEvent(new EventHandler(pictureBoxClickMethod));
            sensorControl.setColorButtonClickEvent(new EventHandler(colorButtonClickMethod));
            sensorControl.setMaxRangeChangeEvent(new EventHandler(maxRangeChangeMethod));
            sensorControl.setMinRangeChangeEvent(new EventHandler(minRangeChangeMethod));
            sensorControl.setControlButtonClickEvent(new EventHandler(controlButtonClickMethod));
            // Both timers are created stopped. checkTimer is started by Run or by the first
            // arriving frame, and it is the timer that enables errorTimer.
            checkTimer.Elapsed += new System.Timers.ElapsedEventHandler(checkTimer_Elapsed);
            errorTimer.Elapsed += new System.Timers.ElapsedEventHandler(errorTimer_Elapsed);
            alarmList = inAlarmList;
            //画像の取得制御用のタイマーの設定
            frameDataRequestTimer = new System.Timers.Timer(2000);
            // Started only on the serial path of controlButtonClickMethod; the network path sends
            // an enable command instead.
            frameDataRequestTimer.Elapsed += new System.Timers.ElapsedEventHandler(frameDataRequestTimer_Elapsed);
            // Adds this instance's handler to the static timer, one more each time an instance is
            // built.
            alarmTimer.Elapsed += new System.Timers.ElapsedEventHandler(alarmTimer_Elapsed);
        }

        //音を流す
        private static void alarmTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Plays the shared sound once per tick for each attached handler. The rate comes from
            // the 1000 ms interval.
            xSP.Play();
        }
       
        /// <summary>
        /// While the sensor is running and no frame has come in, draws the connection-error text
        /// onto finalImage on every 500 ms tick. The text is drawn into finalImage itself, so it
        /// stays on that image until the next frame replaces it. Once a frame clears checkBool or
        /// the sensor stops, the timer turns itself off.
        /// </summary>
        private void errorTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {

            // Any frame clears checkBool, so this branch runs only while frames are missing.
            if (checkBool && runButtonFlag)
            {
                MethodInvoker mi = delegate
                {
                    //画像が取得できない！　カメラの　ケーブルがつながっていません　をフォームに出力する
                    if (finalImage == null)
                    {
                        // When no frame has been drawn yet, a blank bitmap the size of the picture
                        // box serves as the background.
                        finalImage = new Bitmap(sensorControl.getPictureBoxWidth(), sensorControl.getPictureBoxHeight());
                    }
                    Graphics g = Graphics.FromImage(finalImage);
                    // The font size scales with the image width, with integer division: a
                    // 480-pixel-wide image gives 480 / 12 = 40.
                    Font font = new Font(StringClass.langStr, finalImage.Width / 12, FontStyle.Bold);
                    SolidBrush brush;
                    if (checkColorFlag)
                    {
                        brush = new SolidBrush(Color.Yellow);
                    }
                    else
                    {
                        brush = new SolidBrush(Color.Red);
                    }
                    // Flipped after the brush is chosen, so consecutive ticks alternate yellow and
                    // red.
                    checkColorFlag = !checkColorFlag;
                    int w = 0;
                    // Centers the text by estimating its width as font size × a per-language
                    // factor × character count. The factor is 1 for settings 0, 7, 8 and unknown
                    // values, 0.4 for 1, 2 and 6, and 1.4 for 3 and 4; setting 5 aligns left.
                    // Example: width 480, font 40, factor 0.4 and 20 characters give (480 - 320) /
                    // 2 = 80. A long text makes w negative, which starts the text left of the
                    // image edge.
                    switch (TP_L.Properties.Settings.Default.langSelect)//21/3/27 LanguageBoxで言語の切り替え
                    {
                        case 0:
                            w = (finalImage.Width - (int)((double)font.Size * StringClass.CONNECTERROR.Length)) / 2;
                            break;
                        case 1:
                            w = (finalImage.Width - (int)((double)font.Size * 0.4 * StringClass.CONNECTERROR.Length)) / 2;
                            break;
                        case 2:
                            w = (finalImage.Width - (int)((double)font.Size * 0.4 * StringClass.CONNECTERROR.Length)) / 2;
                            break;
                        case 5:
                            w = 0;
                            break;
                        case 6:
                            w = (finalImage.Width - (int)((double)font.Size * 0.4 * StringClass.CONNECTERROR.Length)) / 2;//タイ
                            break;
                        case 7:
                            w = (finalImage.Width - (int)((double)font.Size * StringClass.CONNECTERROR.Length)) / 2;//イタリア
                            break;
                        case 8:
                            w = (finalImage.Width - (int)((double)font.Size  * StringClass.CONNECTERROR.Length)) / 2;//中国
                            break;
                        case 3:
                            w = (finalImage.Width - (int)((double)font.Size * 1.4 * StringClass.CONNECTERROR.Length)) / 2;
                            break;
                        case 4:
                            w = (finalImage.Width - (int)((double)font.Size * 1.4 * StringClass.CONNECTERROR.Length)) / 2;
                            break;
                        default:
                            w = (finalImage.Width - (int)((double)font.Size * StringClass.CONNECTERROR.Length)) / 2;
                            break;
                    }
                    // Places the text's middle near the image's middle, taking the font size as
                    // the text height.
                    g.DrawString(StringClass.CONNECTERROR, font, brush, w, finalImage.Height / 2 - font.Size / 2);

                    sensorControl.setImage(finalImage);
                    if (fourSensorC != null)
                    {
                        fourSensorC.setControls(sensorNo, 5, finalImage);
                    }
                    g.Dispose();
                    font.Dispose();
                    brush.Dispose();
                };
                // The whole block uses GDI objects and controls, so it runs as one delegate passed
                // to ControlUtilClass.SafelyOperated with the form.
                ControlUtilClass.SafelyOperated(sensorControl.getForm(), mi);
            }
            else
            {
                // Once frames resume or the run state ends, the timer stops itself and no further
                // message is drawn.
                errorTimer.Enabled = false;
            }
        }
        /// <summary>
        /// Runs every 15 s. It tests checkBool before setting it to true, so a tick turns the error
        /// display on only if no frame arrived since the previous tick. The next frame clears
        /// checkBool, and errorTimer then switches itself off.
        /// </summary>
        private void checkTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            //　false→　ＲＵＮ状態　？
            if (checkBool && runButtonFlag)
            {
                if (!errorTimer.Enabled)
                {
                    errorTimer.Enabled = true;
                }
            }
            else
            {
                // While frames arrive or the sensor is stopped, any running error display stops
                // here.
                errorTimer.Stop();
            }
            //エラーがなくなった？
            checkBool = true;
        }
        // 2秒間隔でタイマーイベント発生・FrameDataRequestCommand送信
        private void frameDataRequestTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Each 2 s tick sends one frame-data request for this sensor's number to its address.
            bool sendOk = false;
            commandC.SendIPAddress = sensorIP;
            commandC.getFrameDataRequestCommand((byte)sensorNo);
            sendOk = commandC.frameDataRequestSendMethod();
            // On a serial link, a receive error flagged by SerialClass counts as a failure even
            // when the send method reported success.
            if (commandC.SerialFlag)
            {
                //シリアル通信で受信エラー
                if (((SerialClass)commandC.CommunicationInterfaceC).ReceiveErrFlg)
                {
                    sendOk = false;
                }
            }
            // On failure, polling stops, the button returns to Run, the port is closed, and
            // serialErrorFlag makes the next Run reopen it. The message box blocks this timer
            // callback until it is dismissed.
            if(sendOk == false)
            {
                frameDataRequestTimer.Enabled = false;
                RunButtonFlag = false;
                serialErrorFlag = true;
                SerialClass.Instance.close();
                MessageBox.Show(StringClass.CABLEERROR, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Temperature of the processed frame at the pixel last chosen by a click.
        /// </summary>
        public double getCurrentTemp()
        {
            return sensorTemp[currentX, currentY];
        }
        //描画データを取得して、サーモ画像を描画（カラー）をさせる
        private void setBmp()//　警報を設定するページ
        {
            // tpuFlag 1 and 2 both draw through EtSetBmp; any other value uses stdSetBmp.
            if (TP_L.Properties.Settings.Default.tpuFlag == 2)
            {
                EtSetBmp();
            }
            else if (TP_L.Properties.Settings.Default.tpuFlag == 1)
            {
                EtSetBmp();
            }
            else
            {
                stdSetBmp();
            }
        }
        /// <summary>
        /// Standard display. Colors every pixel of sensorTemp within RangeMin to RangeMax, can make
        /// out-of-range pixels transparent, evaluates and draws the list's alarm areas with their
        /// n-in-a-row state, drives the alarm sound, marks the extremes and the crosshair, shows
        /// the result, and fires a save on each area's alarm start.
        /// </summary>
        private void stdSetBmp()
        {
            Bitmap workBmp;
            double workTemp = 0;
            byte[] rgb = new byte[sensorTemp.GetLength(0) * 4 * sensorTemp.GetLength(1)];
            int xMax = 0;
            int yMax = 0;
            Rectangle workRect = new Rectangle();
            // A frame that arrives while the button shows Run on a network link switches the UI to
            // running and starts the liveness check. stopFlag keeps a user's Stop from being
            // undone by later frames; serial links are left to controlButtonClickMethod and the
            // request timer.
            if (!runButtonFlag && !commandC.SerialFlag && !stopFlag)
            {
                if (fourTabFlag)
                {
                    fourSensorC.setControls(sensorNo, 0, StringClass.CAMERABUTTON_STOP);
                }
                RunButtonFlag = true;
                if (!checkTimer.Enabled)
                {
                    checkTimer.Enabled = true;
                }
            }
            //描画データからデータ配列を作成
            xMax = sensorTemp.GetLength(0);
            yMax = sensorTemp.GetLength(1);
            // ２次元表示データ整形（RGB）
            for (int y = 0; y < yMax; y++)
            {
                for (int x = 0; x < xMax; x++)
                {
                    // Maps a temperature to a color index. With RangeMin 20 and RangeMax 40, a
                    // value of 30 gives 10 / 20 × 256 = 128; 40 gives 256, which is clamped to
                    // 255; anything below 20 becomes 0.
                    workTemp = (sensorTemp[x, y] - RangeMin) / (RangeMax - RangeMin) * 256;
                    workTemp = Math.Round(workTemp, 0);
                    if (workTemp > 255)
                    {
                        workTemp = 255;
                    }
                    if (workTemp < 0)
                    {
                        workTemp = 0;
                    }
                    // Bytes are written per pixel in B, G, R, A order, the layout that fastBitmap
                    // copies into the bitmap.
                    rgb[4 * (x + y * xMax)] = (byte)(ColorClass.readColorB(ColorNo, (int)workTemp));
                    rgb[4 * (x + y * xMax) + 1] = (byte)(ColorClass.readColorG(ColorNo, (int)workTemp));
                    rgb[4 * (x + y * xMax) + 2] = (byte)(ColorClass.readColorR(ColorNo, (int)workTemp));
                    // With alphaFlag set, pixels at index 0 become fully transparent: those at or
                    // below RangeMin, or less than half an index step above it.
                    if (!alphaFlag)//透明化だめ
                    {
                        rgb[4 * (x + y * xMax) + 3] = (byte)(255);
                    }
                    else
                    {
                        if (workTemp <= 0)
                        {
                            rgb[4 * (x + y * xMax) + 3] = (byte)(0);
                        }
                        else
                        {
                            rgb[4 * (x + y * xMax) + 3] = (byte)(255);
                        }
                    }
                    // This check runs after the alphaFlag block; with transFlag off it keeps the
                    // alpha that block set.
                    if (!transFlag)//透明化だめ
                    {
                        if (!alphaFlag)
                            rgb[4 * (x + y * xMax) + 3] = (byte)(255);
                    }
                    else
                    {
                        // With transFlag set, this replaces the alpha chosen above. For a normal
                        // range, pixels above RangeMax or below RangeMin are transparent and the
                        // rest opaque. Example with range 20 to 40: a 45 pixel gets alpha 0, a 30
                        // pixel 255 and a 15 pixel 0.
                        if (rangeMax > rangeMin)
                        {
                            if (sensorTemp[x, y] > rangeMax)
                            {
                                rgb[4 * (x + y * xMax) + 3] = (byte)(0);
                            }
                            else
                            {
                                rgb[4 * (x + y * xMax) + 3] = (byte)(255);
                            }
                            if (sensorTemp[x, y] < rangeMin)
                            {
                                if (sensorTemp[x, y] <= rangeMax)
                                {
                                    rgb[4 * (x + y * xMax) + 3] = (byte)(0);
                                }
                            }
                        }
                        else
                        {
                            // With the bounds reversed, RangeMax at or below RangeMin, only pixels
                            // from RangeMax to RangeMin inclusive stay opaque.
                            if (sensorTemp[x, y] > rangeMin)
                            {
                                rgb[4 * (x + y * xMax) + 3] = (byte)(0);
                            }
                            else
                            {
                                rgb[4 * (x + y * xMax) + 3] = (byte)(255);
                            }
                            if (sensorTemp[x, y] < rangeMax)
                            {
                                if (sensorTemp[x, y] <= rangeMin)
                                {
                                    rgb[4 * (x + y * xMax) + 3] = (byte)(0);
                                }
                            }
                        }

                    }
                }
            }
            //ビットマップを作成
            try
            {
                // Any exception from building the bitmap is caught and ignored, and drawing goes
                // on with whatever sensorBmp then holds.
                fastBitmap(rgb, xMax, yMax);
            }
            catch (System.Exception) { }
            //サイズを拡張して、ArrayList（グラフ情報）から計算後に線や数値を描画して表示する
            workBmp = BitmapDrowClass.expandBmp((Bitmap)sensorBmp.Clone(), 8);
            // Each entry carries its own SensorNo, and only matching entries are evaluated and
            // drawn here. The index i still counts every entry, so labels and t0GraphFlag slots
            // follow list position.
            for (int i = 0; i < alarmList.Count; i++)
            {
                if (sensorNo == ((GraphDataClass)alarmList[i]).SensorNo)
                {
                    // Gets the area value from graphControlC by this sensor's number and the area
                    // rectangle in sensor coordinates: one pixel for spot, or the average,
                    // maximum, minimum or area delta over the rectangle. RB_ICEMONITOR and unknown
                    // functions give 0.
                    workTemp = 0;
                    int wNo = sensorNo;
                    int wLeft = ((GraphDataClass)alarmList[i]).GraphRect.Left;
                    int wTop = ((GraphDataClass)alarmList[i]).GraphRect.Top;
                    int wRight = ((GraphDataClass)alarmList[i]).GraphRect.Right;
                    int wBottom = ((GraphDataClass)alarmList[i]).GraphRect.Bottom;
                    // グラフ機能
                    switch (((GraphDataClass)alarmList[i]).SelectFunction)
                    {
                        case (int)GraphDataClass.selectFunctionID.RB_SPOT:
                            workTemp = graphControlC.graphSpot(wNo, wLeft, wTop);
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_AVE:
                            workTemp = graphControlC.graphAve(wNo, wLeft, wTop, wRight, wBottom);
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_MAX:
                            workTemp = graphControlC.graphMax(wNo, wLeft, wTop, wRight, wBottom);
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_MIN:
                            workTemp = graphControlC.graphMin(wNo, wLeft, wTop, wRight, wBottom);
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_AREA_DELTA:
                            workTemp = graphControlC.graphAreaDelta(wNo, wLeft,
                                wTop, wRight, wBottom, ((GraphDataClass)alarmList[i]).SubSelectFunction,
                                ((GraphDataClass)alarmList[i]).AreaDeltaData);
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_ICEMONITOR:
                            workTemp = 0;
                            break;
                        default:
                            workTemp = 0;
                            break;
                    }
                    // 10/12/2　回転反映処理追加
                    if (((GraphDataClass)alarmList[i]).SelectFunction != (int)GraphDataClass.selectFunctionID.RB_ICEMONITOR)
                    {
                        // アラーム設定がある場合
                        if (((GraphDataClass)alarmList[i]).AlarmFlag)
                        {
                            // The n-in-a-row rule. AlarmCountBool is a ring of the last n results,
                            // and AlarmCount is the slot for this frame. The alarm turns on when
                            // all n slots are true, turns off when all are false, and otherwise
                            // keeps its state. Example with n = 3: results T, T, T turn it on; a
                            // following F leaves it on; it turns off only after F, F, F.
                            Boolean allFlag = true;
                            // countOk is the area's own AlarmCountBool array, not a copy. Writes
                            // here update the area's stored history.
                            Boolean[] countOk = ((GraphDataClass)alarmList[i]).AlarmCountBool;
                            // 警報値以上か以下か
                            if (((GraphDataClass)alarmList[i]).HighLowFlag)
                            {
                                // With HighLowFlag true, a value at or above AlarmValue counts as
                                // a hit.
                                if (((GraphDataClass)alarmList[i]).AlarmValue <= workTemp)
                                {
                                    countOk[((GraphDataClass)alarmList[i]).AlarmCount] = true;
                                }
                                else
                                {
                                    countOk[((GraphDataClass)alarmList[i]).AlarmCount] = false;
                                }
                                for (int c = 0; c < ((GraphDataClass)alarmList[i]).AlarmCountBool.Length; c++)
                                {
                                    allFlag &= countOk[c];
                                }
                                // ｎ回連続の設定の分だけ警報アラートを出力（全てtrueの場合）
                                if (allFlag == true)
                                {
                                    ((GraphDataClass)alarmList[i]).AlarmRunFlag = true;
                                }
                                else
                                {
                                    // Reuses allFlag as an any-true test, so only a ring with no
                                    // true slot clears the alarm.
                                    allFlag = false;
                                    for (int h = 0; h < countOk.Length; h++)
                                    {
                                        allFlag |= countOk[h];
                                    }
                                    if (allFlag == false)
                                    {
                                        ((GraphDataClass)alarmList[i]).AlarmRunFlag = false;
                                    }
                                }
                                ((GraphDataClass)alarmList[i]).AlarmCount++;
                                // Advances the ring slot and wraps to 0 after the last one, so the
                                // next frame overwrites the oldest result.
                                if (((GraphDataClass)alarmList[i]).AlarmCount >= countOk.Length)
                                {
                                    ((GraphDataClass)alarmList[i]).AlarmCount = 0;
                                }
                            }
                            else
                            {
                                // Low side: a value at or below AlarmValue counts as a hit. The
                                // ring logic that follows matches the high side.
                                if (((GraphDataClass)alarmList[i]).AlarmValue >= workTemp)
                                {
                                    countOk[((GraphDataClass)alarmList[i]).AlarmCount] = true;
                                }
                                else
                                {
                                    countOk[((GraphDataClass)alarmList[i]).AlarmCount] = false;
                                }
                                for (int c = 0; c < countOk.Length; c++)
                                {
                                    allFlag &= countOk[c];
                                }
                                // ｎ回連続の設定の分だけ警報アラートを出力（全てtrueの場合）
                                if (allFlag == true)
                                {
                                    ((GraphDataClass)alarmList[i]).AlarmRunFlag = true;
                                }
                                else
                                {
                                    allFlag = false;
                                    for (int h = 0; h < countOk.Length; h++)
                                    {
                                        allFlag |= countOk[h];
                                    }
                                    if (allFlag == false)
                                    {
                                        ((GraphDataClass)alarmList[i]).AlarmRunFlag = false;
                                    }
                                }
                                ((GraphDataClass)alarmList[i]).AlarmCount++;
                                if (((GraphDataClass)alarmList[i]).AlarmCount >= countOk.Length)
                                {
                                    ((GraphDataClass)alarmList[i]).AlarmCount = 0;
                                }
                            }
                        }
                        else
                        {
                            // アラームフラグがfalse
                            // アラーム状態はfalseに
                            ((GraphDataClass)alarmList[i]).AlarmRunFlag = false;
                            // Disabling an area's alarm clears both its state and its ring, so
                            // after re-enabling it needs n fresh hits before it alarms.
                            for (int count = 0; count < ((GraphDataClass)alarmList[i]).AlarmCountBool.Length; count++)
                            {
                                ((GraphDataClass)alarmList[i]).AlarmCountBool[count] = false;
                            }
                            ((GraphDataClass)alarmList[i]).AlarmCount = 0;
                        }
                    }

                    // Converts the area to the enlarged image at eight pixels per sensor pixel. A
                    // zero width or height becomes 1, so a one-pixel area is still drawn.
                    workRect.X = ((GraphDataClass)alarmList[i]).GraphRect.X * 8;
                    workRect.Y = ((GraphDataClass)alarmList[i]).GraphRect.Y * 8;
                    workRect.Width = ((GraphDataClass)alarmList[i]).GraphRect.Width * 8;
                    if (workRect.Width == 0)
                    {
                        workRect.Width = 1;
                    }
                    workRect.Height = ((GraphDataClass)alarmList[i]).GraphRect.Height * 8;
                    if (workRect.Height == 0)
                    {
                        workRect.Height = 1;
                    }
                    // テキスト情報の座標と文字サイズ  10/11/30
                    int tS = 12;
                    // Label text size and offset passed to areaRectBmp.
                    int tW = 4;
                    if (fourTabFlag)
                    {
                        tS = 12;
                        tW = 4;
                    }
                    // アラーム状態なら、色を点滅させる
                    if (((GraphDataClass)alarmList[i]).AlarmRunFlag)
                    {
                        // AlarmRunColorFlag flips on every drawn frame while the area alarms, so
                        // its frame alternates yellow and red. Areas not in alarm use their own
                        // GraphColor and a plain label.
                        if (((GraphDataClass)alarmList[i]).AlarmRunColorFlag)
                        {
                            workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Yellow, workRect, StringClass.ALARMNO + (i + 1).ToString(), tS, tW);
                            ((GraphDataClass)alarmList[i]).AlarmRunColorFlag = false;
                        }
                        else
                        {
                            workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Red, workRect, StringClass.ALARMNO + (i + 1).ToString(), tS, tW);
                            ((GraphDataClass)alarmList[i]).AlarmRunColorFlag = true;
                        }
                    }
                    else
                    {
                        workBmp = BitmapDrowClass.areaRectBmp(workBmp, ((GraphDataClass)alarmList[i]).GraphColor, workRect, StringClass.NoLabel + (i + 1).ToString(), tS, tW);
                    }
                }
            }

            // 警報時の音声出力
            if (beepFlag)
            {
                // The sound follows every entry in alarmList, not only this sensor's. Turning
                // beeping off here stops the shared static timer, which also silences alarms
                // raised through other instances.
                bool countFlag = false;
                for (int alarmCount = 0; alarmCount < alarmList.Count; alarmCount++)
                {
                    countFlag |= ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag;
                }
                // 警報時の音声出力タイマー起動
                if (countFlag)
                {
                    if (!alarmTimer.Enabled)
                    {
                        alarmTimer.Enabled = true;
                    }
                }
                else
                {
                    // 警報時の音声出力タイマー停止
                    alarmTimer.Enabled = false;
                }
            }
            else
            {
                // 音声出力タイマー停止
                alarmTimer.Enabled = false;
            }
            // 最高値・最低値の位置に▲■▲　を入れる(拡大後の座標値を送る）
            int editTS = 12;
            // Marker text size, larger on the four-screen view.
            if (fourTabFlag)
            {
                editTS = 14;
            }

            //最高値・最低値をグラフ領域に出力する
            if (maxFlag)
            {
                // Markers go at the extremes found in setThermistorTempData, scaled by 8. The last
                // argument is true when both markers are enabled.
                workBmp = CursorClass.setTriangleCursor(maxTemp.ToString("0.0", StringClass.ci), maxX * 8, maxY * 8, workBmp, editTS, true, (maxFlag & minFlag));
            }
            if (minFlag)
            {
                workBmp = CursorClass.setTriangleCursor(minTemp.ToString("0.0", StringClass.ci), minX * 8, minY * 8, workBmp, editTS, false, (maxFlag & minFlag));
            }

            //現在のマウスポイントのカーソル表示をさせる
            finalImage = (Bitmap)workBmp.Clone();
            // finalImage is copied before the crosshair is added, so pictureBoxClickMethod can
            // move the crosshair without a new frame.
            workBmp = CursorClass.crossDrow((Bitmap)workBmp.Clone(), currentX * 8, currentY * 8);

            // 警報機能出力と描画処理
            if (fourTabFlag)
            {
                // The result goes either to the four-screen view or to the tab's own control, not
                // to both.
                fourSensorC.setControls(sensorNo, 5, workBmp);
            }
            else
            {
                sensorControl.setImage(workBmp);
            }
            // Refreshes the X, Y and temperature readout for the selected pixel with the new
            // frame.
            currentStateSet();



            // 警報ｎ回判定　SD保存実行
            for (int listSum = 0; listSum < alarmList.Count; listSum++)
            {
                // Edge detection per area: t0 takes the previous frame's state and t1 this
                // frame's, so a save fires only on the frame where the area goes from no alarm to
                // alarm.
                if (sensorNo == ((GraphDataClass)alarmList[listSum]).SensorNo)
                {
                    if (((GraphDataClass)alarmList[listSum]).AlarmRunFlag)
                    {
                        t0GraphFlag[listSum] = t1GraphFlag[listSum];
                        t1GraphFlag[listSum] = true;
                        if (t0GraphFlag[listSum] == false)
                        {
                            if (t1GraphFlag[listSum] == true)
                            {
                                if (alarmSaveStartFlag)
                                {
                                    // alarmSaveDel is called without a null check, so it must be
                                    // assigned whenever AlarmSaveStartFlag is true. The name is
                                    // the area's list number with an _AL suffix, such as No2_AL
                                    // for the second entry.
                                    alarmSaveDel(sensorNo, inCsvFlag, inBmpFlag, inTxtFlag, "No" + (listSum + 1) + "_AL");
                                }
                            }
                        }
                    }
                    else
                    {
                        t0GraphFlag[listSum] = t1GraphFlag[listSum];
                        t1GraphFlag[listSum] = false;
                    }
                }
            }

            // Starts the graph timer once graphs exist and it is not yet running; it is not
            // stopped here.
            if (graphControlC.GraphTimer != null)
            {
                if (!graphControlC.GraphTimer.Enabled)
                {
                    if (graphControlC.GraphList.Count != 0)
                    {
                        graphControlC.GraphTimer.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// A stdSetBmp variant without the transFlag transparency and without whole-frame extreme
        /// markers. It stores each area's value in CalcData and keeps the position returned by
        /// graphMax or graphMin for that area's triangle marker. For the first list entry it adds
        /// the set value and an okStr or noStr footer from the settings.
        /// </summary>
        private void tpuSetBmp()
        {
            Bitmap workBmp;
            double workTemp = 0;
            byte[] rgb = new byte[sensorTemp.GetLength(0) * 4 * sensorTemp.GetLength(1)];
            int xMax = 0;
            int yMax = 0;
            Rectangle workRect = new Rectangle();
            if (!runButtonFlag && !commandC.SerialFlag && !stopFlag)
            {
                if (fourTabFlag)
                {
                    fourSensorC.setControls(sensorNo, 0, StringClass.CAMERABUTTON_STOP);
                }
                RunButtonFlag = true;
                if (!checkTimer.Enabled)
                {
                    checkTimer.Enabled = true;
                }
            }
            //描画データからデータ配列を作成
            xMax = sensorTemp.GetLength(0);
            yMax = sensorTemp.GetLength(1);
            // ２次元表示データ整形（RGB）
            for (int y = 0; y < yMax; y++)
            {
                for (int x = 0; x < xMax; x++)
                {
                    workTemp = (sensorTemp[x, y] - RangeMin) / (RangeMax - RangeMin) * 256;
                    workTemp = Math.Round(workTemp, 0);
                    if (workTemp > 255)
                    {
                        workTemp = 255;
                    }
                    if (workTemp < 0)
                    {
                        workTemp = 0;
                    }
                    rgb[4 * (x + y * xMax)] = (byte)(ColorClass.readColorB(ColorNo, (int)workTemp));
                    rgb[4 * (x + y * xMax) + 1] = (byte)(ColorClass.readColorG(ColorNo, (int)workTemp));
                    rgb[4 * (x + y * xMax) + 2] = (byte)(ColorClass.readColorR(ColorNo, (int)workTemp));
                    if (!alphaFlag)
                    {
                        rgb[4 * (x + y * xMax) + 3] = (byte)(255);
                    }
                    else
                    {
                        if (workTemp <= 0)
                        {
                            rgb[4 * (x + y * xMax) + 3] = (byte)(0);
                        }
                        else
                        {
                            rgb[4 * (x + y * xMax) + 3] = (byte)(255);
                        }
                    }
                }
            }
            //ビットマップを作成
            fastBitmap(rgb, xMax, yMax);
            //サイズを拡張して、ArrayList（グラフ情報）から計算後に線や数値を描画して表示する
            workBmp = BitmapDrowClass.expandBmp((Bitmap)sensorBmp.Clone(), 8);
            for (int i = 0; i < alarmList.Count; i++)
            {
                if (sensorNo == ((GraphDataClass)alarmList[i]).SensorNo)
                {
                    workTemp = 0;
                    int wNo = sensorNo;
                    int wLeft = ((GraphDataClass)alarmList[i]).GraphRect.Left;
                    int wTop = ((GraphDataClass)alarmList[i]).GraphRect.Top;
                    int wRight = ((GraphDataClass)alarmList[i]).GraphRect.Right;
                    int wBottom = ((GraphDataClass)alarmList[i]).GraphRect.Bottom;
                    int o_x = 0;
                    int o_y = 0;
                    // グラフ機能
                    switch (((GraphDataClass)alarmList[i]).SelectFunction)
                    {
                        case (int)GraphDataClass.selectFunctionID.RB_SPOT:
                            workTemp = graphControlC.graphSpot(wNo, wLeft, wTop);
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_AVE:
                            workTemp = graphControlC.graphAve(wNo, wLeft, wTop, wRight, wBottom);
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_MAX:
                            // graphMax fills o_x and o_y with the pixel where the maximum was
                            // found. They are stored on the area for the triangle marker drawn
                            // below.
                            workTemp = graphControlC.graphMax(wNo, wLeft, wTop, wRight, wBottom,
                                ref o_x, ref o_y);
                            ((GraphDataClass)alarmList[i]).GraphAlarmX = o_x;
                            ((GraphDataClass)alarmList[i]).GraphAlarmY = o_y;
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_MIN:
                            workTemp = graphControlC.graphMin(wNo, wLeft, wTop, wRight, wBottom,
                                ref o_x, ref o_y);
                            ((GraphDataClass)alarmList[i]).GraphAlarmX = o_x;
                            ((GraphDataClass)alarmList[i]).GraphAlarmY = o_y;
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_AREA_DELTA:
                            workTemp = graphControlC.graphAreaDelta(wNo, wLeft,
                                wTop, wRight, wBottom,
                                ((GraphDataClass)alarmList[i]).SubSelectFunction,
                                ((GraphDataClass)alarmList[i]).AreaDeltaData);
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_ICEMONITOR:
                            workTemp = 0;
                            break;
                        default:
                            workTemp = 0;
                            break;
                    }
                    ((GraphDataClass)alarmList[i]).CalcData = workTemp;
                    // 10/12/2　回転反映処理追加
                    if (((GraphDataClass)alarmList[i]).SelectFunction != (int)GraphDataClass.selectFunctionID.RB_ICEMONITOR)
                    {
                        // アラーム設定がある場合
                        if (((GraphDataClass)alarmList[i]).AlarmFlag)
                        {
                            // Same n-in-a-row ring as stdSetBmp. The hit test is split by
                            // HighLowFlag, and the on/off/hold decision and slot advance after it
                            // are shared.
                            Boolean allFlag = true;
                            Boolean[] countOk = ((GraphDataClass)alarmList[i]).AlarmCountBool;
                            // 警報値以上か以下か
                            if (((GraphDataClass)alarmList[i]).HighLowFlag)
                            {
                                if (((GraphDataClass)alarmList[i]).AlarmValue <= workTemp)
                                {
                                    countOk[((GraphDataClass)alarmList[i]).AlarmCount] = true;
                                }
                                else
                                {
                                    countOk[((GraphDataClass)alarmList[i]).AlarmCount] = false;
                                }
                                for (int c = 0; c < ((GraphDataClass)alarmList[i]).AlarmCountBool.Length; c++)
                                {
                                    allFlag &= countOk[c];
                                }
                            }
                            else
                            {
                                if (((GraphDataClass)alarmList[i]).AlarmValue >= workTemp)
                                {
                                    countOk[((GraphDataClass)alarmList[i]).AlarmCount] = true;
                                }
                                else
                                {
                                    countOk[((GraphDataClass)alarmList[i]).AlarmCount] = false;
                                }
                                for (int c = 0; c < countOk.Length; c++)
                                {
                                    allFlag &= countOk[c];
                                }
                            }
                            // ｎ回連続の設定の分だけ警報アラートを出力（全てtrueの場合）
                            if (allFlag == true)
                            {
                                ((GraphDataClass)alarmList[i]).AlarmRunFlag = true;
                            }
                            else
                            {
                                allFlag = false;
                                for (int h = 0; h < countOk.Length; h++)
                                {
                                    allFlag |= countOk[h];
                                }
                                if (allFlag == false)
                                {
                                    ((GraphDataClass)alarmList[i]).AlarmRunFlag = false;
                                }
                            }
                            ((GraphDataClass)alarmList[i]).AlarmCount++;
                            if (((GraphDataClass)alarmList[i]).AlarmCount >= countOk.Length)
                            {
                                ((GraphDataClass)alarmList[i]).AlarmCount = 0;
                            }
                        }
                        else
                        {
                            // アラームフラグがfalse
                            // アラーム状態はfalseに
                            ((GraphDataClass)alarmList[i]).AlarmRunFlag = false;
                            for (int count = 0; count < ((GraphDataClass)alarmList[i]).AlarmCountBool.Length; count++)
                            {
                                ((GraphDataClass)alarmList[i]).AlarmCountBool[count] = false;
                            }
                            ((GraphDataClass)alarmList[i]).AlarmCount = 0;
                        }
                    }

                    workRect.X = ((GraphDataClass)alarmList[i]).GraphRect.X * 8;
                    workRect.Y = ((GraphDataClass)alarmList[i]).GraphRect.Y * 8;
                    workRect.Width = ((GraphDataClass)alarmList[i]).GraphRect.Width * 8;
                    if (workRect.Width == 0)
                    {
                        workRect.Width = 1;
                    }
                    workRect.Height = ((GraphDataClass)alarmList[i]).GraphRect.Height * 8;
                    if (workRect.Height == 0)
                    {
                        workRect.Height = 1;
                    }
                    // テキスト情報の座標と文字サイズ  10/11/30
                    int tS = 12;
                    int tW = 4;
                    if (fourTabFlag)
                    {
                        tS = 12;
                        tW = 4;
                    }
                    // アラーム状態なら、色を点滅させる
                    if (((GraphDataClass)alarmList[i]).AlarmRunFlag)
                    {
                        if (((GraphDataClass)alarmList[i]).AlarmRunColorFlag)
                        {
                            if (i == 0)
                            {
                                // Only the first list entry carries the set value in its label and
                                // the footer string at the bottom left: noStr while it alarms,
                                // okStr otherwise.
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Yellow, workRect, StringClass.ALARMNO + (i + 1).ToString() + "  " + StringClass.SETVALUE + ((GraphDataClass)alarmList[i]).AlarmValue.ToString("0.0") + StringClass.RANGEUNIT, tS, tW);
                                workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.Yellow, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.noStr, 16);
                            }
                            else
                            {
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Yellow, workRect, StringClass.ALARMNO + (i + 1).ToString(), tS, tW);
                            }
                            ((GraphDataClass)alarmList[i]).AlarmRunColorFlag = false;
                        }
                        else
                        {
                            if (i == 0)
                            {
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Red, workRect, StringClass.ALARMNO + (i + 1).ToString() + "  " + StringClass.SETVALUE + ((GraphDataClass)alarmList[i]).AlarmValue.ToString("0.0") + StringClass.RANGEUNIT, tS, tW);
                                workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.Red, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.noStr, 16);
                            }
                            else
                            {
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Red, workRect, StringClass.ALARMNO + (i + 1).ToString(), tS, tW);
                            }
                            ((GraphDataClass)alarmList[i]).AlarmRunColorFlag = true;
                        }
                        // 最高値・最低値の位置に▲■▲　情報を入れる
                        if (((GraphDataClass)alarmList[i]).SelectFunction == (int)GraphDataClass.selectFunctionID.RB_MAX)
                        {
                            // For max and min areas, a triangle marks the stored position, and the
                            // value is repeated as Max or Min text at the top left.
                            workBmp = CursorClass.setTriangleCursor(workTemp.ToString("0.0"), ((GraphDataClass)alarmList[i]).GraphAlarmX * 8,
                           ((GraphDataClass)alarmList[i]).GraphAlarmY * 8, workBmp, tS, workRect.X, workRect.Y + workRect.Height - 20, i + 1, ((GraphDataClass)alarmList[i]).GraphColor, true);
                            workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.White, 0, 0, "Max", 20);
                            workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.White, 60, 0, " : ", 20);
                            workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.White, 100, 0, workTemp.ToString("0.0") + StringClass.RANGEUNIT, 20);
                        }
                        else if (((GraphDataClass)alarmList[i]).SelectFunction == (int)GraphDataClass.selectFunctionID.RB_MIN)
                        {
                            workBmp = CursorClass.setTriangleCursor(workTemp.ToString("0.0"),
                                ((GraphDataClass)alarmList[i]).GraphAlarmX * 8, ((GraphDataClass)alarmList[i]).GraphAlarmY * 8,
                                workBmp, tS, workRect.X, workRect.Y + workRect.Height - 20, i + 1, ((GraphDataClass)alarmList[i]).GraphColor, false);
                            workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.White, 0, 0, "Min", 20);
                            workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.White, 60, 0, " : ", 20);
                            workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.White, 100, 0, workTemp.ToString("0.0") + StringClass.RANGEUNIT, 20);
                        }
                    }
                    else
                    {

                        // When not in alarm, the first entry shows its set value only if its alarm
                        // is enabled.
                        if (i == 0)
                        {
                            if (((GraphDataClass)alarmList[i]).AlarmFlag)
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, ((GraphDataClass)alarmList[i]).GraphColor, workRect, "No" + (i + 1).ToString() + "  " + StringClass.SETVALUE + ((GraphDataClass)alarmList[i]).AlarmValue.ToString("0.0") + StringClass.RANGEUNIT, tS, tW);
                            else
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, ((GraphDataClass)alarmList[i]).GraphColor, workRect, "No" + (i + 1).ToString(), tS, tW);

                            workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.White, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.okStr, 16);
                        }
                        else
                        {
                            workBmp = BitmapDrowClass.areaRectBmp(workBmp, ((GraphDataClass)alarmList[i]).GraphColor, workRect, "No" + (i + 1).ToString(), tS, tW);
                        }
                        // 最高値・最低値の位置に▲■▲　情報を入れる
                        if (((GraphDataClass)alarmList[i]).SelectFunction == (int)GraphDataClass.selectFunctionID.RB_MAX)
                        {
                            workBmp = CursorClass.setTriangleCursor(workTemp.ToString("0.0"), ((GraphDataClass)alarmList[i]).GraphAlarmX * 8,
                            ((GraphDataClass)alarmList[i]).GraphAlarmY * 8, workBmp, tS, workRect.X, workRect.Y + workRect.Height - 20, i + 1, ((GraphDataClass)alarmList[i]).GraphColor, true);
                            workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.White, 0, 0, "Max", 20);
                            workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.White, 60, 0, " : ", 20);
                            workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.White, 100, 0, workTemp.ToString("0.0") + StringClass.RANGEUNIT, 20);
                        }
                        else if (((GraphDataClass)alarmList[i]).SelectFunction == (int)GraphDataClass.selectFunctionID.RB_MIN)
                        {
                            workBmp = CursorClass.setTriangleCursor(workTemp.ToString("0.0"),
                                ((GraphDataClass)alarmList[i]).GraphAlarmX * 8, ((GraphDataClass)alarmList[i]).GraphAlarmY * 8,
                                workBmp, tS, workRect.X, workRect.Y + workRect.Height - 20, i + 1, ((GraphDataClass)alarmList[i]).GraphColor, false);
                            workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.White, 0, 0, "Min", 20);
                            workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.White, 60, 0, " : ", 20);
                            workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.White, 100, 0, workTemp.ToString("0.0") + StringClass.RANGEUNIT, 20);
                        }
                    }
                }
            }

            // 警報時の音声出力
            if (beepFlag)
            {
                bool countFlag = false;
                for (int alarmCount = 0; alarmCount < alarmList.Count; alarmCount++)
                {
                    countFlag |= ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag;
                }
                // 警報時の音声出力タイマー起動
                if (countFlag)
                {
                    if (!alarmTimer.Enabled)
                    {
                        alarmTimer.Enabled = true;
                    }
                }
                else
                {
                    // 警報時の音声出力タイマー停止
                    alarmTimer.Enabled = false;
                }
            }
            else
            {
                // 音声出力タイマー停止
                alarmTimer.Enabled = false;
            }

            //現在のマウスポイントのカーソル表示をさせる
            finalImage = (Bitmap)workBmp.Clone();
            workBmp = CursorClass.crossDrow((Bitmap)workBmp.Clone(), currentX * 8, currentY * 8);

            // 警報機能出力と描画処理
            if (fourTabFlag)
            {
                fourSensorC.setControls(sensorNo, 5, workBmp);
            }
            else
            {
                sensorControl.setImage(workBmp);
            }
            currentStateSet();

            // 警報ｎ回判定　SD保存実行
            for (int listSum = 0; listSum < alarmList.Count; listSum++)
            {
                if (sensorNo == ((GraphDataClass)alarmList[listSum]).SensorNo)
                {
                    if (((GraphDataClass)alarmList[listSum]).AlarmRunFlag)
                    {
                        t0GraphFlag[listSum] = t1GraphFlag[listSum];
                        t1GraphFlag[listSum] = true;
                        if (t0GraphFlag[listSum] == false)
                        {
                            if (t1GraphFlag[listSum] == true)
                            {
                                if (alarmSaveStartFlag)
                                {
                                    alarmSaveDel(sensorNo, inCsvFlag, inBmpFlag, inTxtFlag, "No" + (listSum + 1) + "_AL");
                                }
                            }
                        }
                    }
                    else
                    {
                        t0GraphFlag[listSum] = t1GraphFlag[listSum];
                        t1GraphFlag[listSum] = false;
                    }
                }
            }

            if (graphControlC.GraphTimer != null)
            {
                if (!graphControlC.GraphTimer.Enabled)
                {
                    if (graphControlC.GraphList.Count != 0)
                    {
                        graphControlC.GraphTimer.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Drawing used when tpuFlag is 1 or 2. Pixels are always opaque, and list areas are drawn
        /// as in stdSetBmp with the first entry's set value and footer. For tpuFlag 2 it also draws
        /// the device alarm area, held in now_alarmStartX to now_alarmEndY, with its screening or
        /// alarm threshold, and the markers can show either whole-frame extremes or those inside
        /// that area. It fires no per-area alarm saves.
        /// </summary>
        private void EtSetBmp()
        {
            Bitmap workBmp;
            double workTemp = 0;
            byte[] rgb = new byte[sensorTemp.GetLength(0) * 4 * sensorTemp.GetLength(1)];
            int xMax = 0;
            int yMax = 0;
            Rectangle workRect = new Rectangle();
            if (!runButtonFlag && !commandC.SerialFlag && !stopFlag)
            {
                if (fourTabFlag)
                {
                    fourSensorC.setControls(sensorNo, 0, StringClass.CAMERABUTTON_STOP);
                }
                RunButtonFlag = true;
                if (!checkTimer.Enabled)
                {
                    checkTimer.Enabled = true;
                }
            }
            //描画データからデータ配列を作成
            xMax = sensorTemp.GetLength(0);
            yMax = sensorTemp.GetLength(1);
            // ２次元表示データ整形（RGB）
            for (int y = 0; y < yMax; y++)
            {
                for (int x = 0; x < xMax; x++)
                {
                    workTemp = (sensorTemp[x, y] - RangeMin) / (RangeMax - RangeMin) * 256;
                    workTemp = Math.Round(workTemp, 0);
                    if (workTemp > 255)
                    {
                        workTemp = 255;
                    }
                    if (workTemp < 0)
                    {
                        workTemp = 0;
                    }
                    rgb[4 * (x + y * xMax)] = (byte)(ColorClass.readColorB(ColorNo, (int)workTemp));
                    rgb[4 * (x + y * xMax) + 1] = (byte)(ColorClass.readColorG(ColorNo, (int)workTemp));
                    rgb[4 * (x + y * xMax) + 2] = (byte)(ColorClass.readColorR(ColorNo, (int)workTemp));
                    // Alpha is always 255 here; neither alphaFlag nor transFlag is read.
                    rgb[4 * (x + y * xMax) + 3] = (byte)(255);
                }
            }

            //ビットマップを作成
            fastBitmap(rgb, xMax, yMax);
            //サイズを拡張して、ArrayList（グラフ情報）から計算後に線や数値を描画して表示する
            workBmp = BitmapDrowClass.expandBmp((Bitmap)sensorBmp.Clone(), 8);
            for (int i = 0; i < alarmList.Count; i++)
            {
                if (sensorNo == ((GraphDataClass)alarmList[i]).SensorNo)
                {
                    workTemp = 0;
                    int wNo = sensorNo;
                    int wLeft = ((GraphDataClass)alarmList[i]).GraphRect.Left;
                    int wTop = ((GraphDataClass)alarmList[i]).GraphRect.Top;
                    int wRight = ((GraphDataClass)alarmList[i]).GraphRect.Right;
                    int wBottom = ((GraphDataClass)alarmList[i]).GraphRect.Bottom;
                    // グラフ機能
                    switch (((GraphDataClass)alarmList[i]).SelectFunction)
                    {
                        case (int)GraphDataClass.selectFunctionID.RB_SPOT:
                            workTemp = graphControlC.graphSpot(wNo, wLeft, wTop);
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_AVE:
                            workTemp = graphControlC.graphAve(wNo, wLeft, wTop, wRight, wBottom);
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_MAX:
                            workTemp = graphControlC.graphMax(wNo, wLeft, wTop, wRight, wBottom);
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_MIN:
                            workTemp = graphControlC.graphMin(wNo, wLeft, wTop, wRight, wBottom);
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_AREA_DELTA:
                            workTemp = graphControlC.graphAreaDelta(wNo, wLeft,
                                wTop, wRight, wBottom, ((GraphDataClass)alarmList[i]).SubSelectFunction,
                                ((GraphDataClass)alarmList[i]).AreaDeltaData);
                            break;
                        case (int)GraphDataClass.selectFunctionID.RB_ICEMONITOR:
                            workTemp = 0;
                            break;
                        default:
                            workTemp = 0;
                            break;
                    }
                    // 10/12/2　回転反映処理追加
                    if (((GraphDataClass)alarmList[i]).SelectFunction != (int)GraphDataClass.selectFunctionID.RB_ICEMONITOR)
                    {
                        // アラーム設定がある場合
                        if (((GraphDataClass)alarmList[i]).AlarmFlag)
                        {
                            Boolean allFlag = true;
                            Boolean[] countOk = ((GraphDataClass)alarmList[i]).AlarmCountBool;
                            // 警報値以上か以下か
                            if (((GraphDataClass)alarmList[i]).HighLowFlag)
                            {
                                if (((GraphDataClass)alarmList[i]).AlarmValue <= workTemp)
                                {
                                    countOk[((GraphDataClass)alarmList[i]).AlarmCount] = true;
                                }
                                else
                                {
                                    countOk[((GraphDataClass)alarmList[i]).AlarmCount] = false;
                                }
                                for (int c = 0; c < ((GraphDataClass)alarmList[i]).AlarmCountBool.Length; c++)
                                {
                                    allFlag &= countOk[c];
                                }
                                // ｎ回連続の設定の分だけ警報アラートを出力（全てtrueの場合）
                                if (allFlag == true)
                                {
                                    ((GraphDataClass)alarmList[i]).AlarmRunFlag = true;
                                }
                                else
                                {
                                    allFlag = false;
                                    for (int h = 0; h < countOk.Length; h++)
                                    {
                                        allFlag |= countOk[h];
                                    }
                                    if (allFlag == false)
                                    {
                                        ((GraphDataClass)alarmList[i]).AlarmRunFlag = false;
                                    }
                                }
                                ((GraphDataClass)alarmList[i]).AlarmCount++;
                                if (((GraphDataClass)alarmList[i]).AlarmCount >= countOk.Length)
                                {
                                    ((GraphDataClass)alarmList[i]).AlarmCount = 0;
                                }
                            }
                            else
                            {
                                if (((GraphDataClass)alarmList[i]).AlarmValue >= workTemp)
                                {
                                    countOk[((GraphDataClass)alarmList[i]).AlarmCount] = true;
                                }
                                else
                                {
                                    countOk[((GraphDataClass)alarmList[i]).AlarmCount] = false;
                                }
                                for (int c = 0; c < countOk.Length; c++)
                                {
                                    allFlag &= countOk[c];
                                }
                                // ｎ回連続の設定の分だけ警報アラートを出力（全てtrueの場合）
                                if (allFlag == true)
                                {
                                    ((GraphDataClass)alarmList[i]).AlarmRunFlag = true;
                                }
                                else
                                {
                                    allFlag = false;
                                    for (int h = 0; h < countOk.Length; h++)
                                    {
                                        allFlag |= countOk[h];
                                    }
                                    if (allFlag == false)
                                    {
                                        ((GraphDataClass)alarmList[i]).AlarmRunFlag = false;
                                    }
                                }
                                ((GraphDataClass)alarmList[i]).AlarmCount++;
                                if (((GraphDataClass)alarmList[i]).AlarmCount >= countOk.Length)
                                {
                                    ((GraphDataClass)alarmList[i]).AlarmCount = 0;
                                }
                            }
                        }
                        else
                        {
                            // アラームフラグがfalse
                            // アラーム状態はfalseに
                            ((GraphDataClass)alarmList[i]).AlarmRunFlag = false;
                            for (int count = 0; count < ((GraphDataClass)alarmList[i]).AlarmCountBool.Length; count++)
                            {
                                ((GraphDataClass)alarmList[i]).AlarmCountBool[count] = false;
                            }
                            ((GraphDataClass)alarmList[i]).AlarmCount = 0;
                        }
                    }

                    workRect.X = ((GraphDataClass)alarmList[i]).GraphRect.X * 8;
                    workRect.Y = ((GraphDataClass)alarmList[i]).GraphRect.Y * 8;
                    workRect.Width = ((GraphDataClass)alarmList[i]).GraphRect.Width * 8;
                    if (workRect.Width == 0)
                    {
                        workRect.Width = 1;
                    }
                    workRect.Height = ((GraphDataClass)alarmList[i]).GraphRect.Height * 8;
                    if (workRect.Height == 0)
                    {
                        workRect.Height = 1;
                    }
                    // テキスト情報の座標と文字サイズ  10/11/30
                    int tS = 12;
                    int tW = 4;
                    if (fourTabFlag)
                    {
                        tS = 12;
                        tW = 4;
                    }
                    // アラーム状態なら、色を点滅させる
                    if (((GraphDataClass)alarmList[i]).AlarmRunFlag)
                    {
                        if (((GraphDataClass)alarmList[i]).AlarmRunColorFlag)
                        {
                            // Set values are formatted with StringClass.ci here, where tpuSetBmp
                            // uses the current culture.
                            if (i == 0)
                            {
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Yellow, workRect, StringClass.ALARMNO + (i + 1).ToString() + "  " + StringClass.SETVALUE + ((GraphDataClass)alarmList[i]).AlarmValue.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, tS, tW);
                                workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.Yellow, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.noStr, 16);
                            }
                            else
                            {
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Yellow, workRect, StringClass.ALARMNO + (i + 1).ToString(), tS, tW);
                            }
                            ((GraphDataClass)alarmList[i]).AlarmRunColorFlag = false;
                        }
                        else
                        {
                            if (i == 0)
                            {
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Red, workRect, StringClass.ALARMNO + (i + 1).ToString() + "  " + StringClass.SETVALUE + ((GraphDataClass)alarmList[i]).AlarmValue.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, tS, tW);
                                workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.Red, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.noStr, 16);
                            }
                            else
                            {
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Red, workRect, StringClass.ALARMNO + (i + 1).ToString(), tS, tW);
                            }
                            ((GraphDataClass)alarmList[i]).AlarmRunColorFlag = true;
                        }
                    }
                    else
                    {

                        if (i == 0)
                        {
                            if (((GraphDataClass)alarmList[i]).AlarmFlag)
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, ((GraphDataClass)alarmList[i]).GraphColor, workRect, "No" + (i + 1).ToString() + "  " + StringClass.SETVALUE + ((GraphDataClass)alarmList[i]).AlarmValue.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, tS, tW);
                            else
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, ((GraphDataClass)alarmList[i]).GraphColor, workRect, "No" + (i + 1).ToString(), tS, tW);

                            workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.White, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.okStr, 16);
                        }
                        else
                        {
                            workBmp = BitmapDrowClass.areaRectBmp(workBmp, ((GraphDataClass)alarmList[i]).GraphColor, workRect, "No" + (i + 1).ToString(), tS, tW);
                        }
                    }
                }
            }

            // 警報時の音声出力
            if (beepFlag)
            {
                bool countFlag = false;
                for (int alarmCount = 0; alarmCount < alarmList.Count; alarmCount++)
                {
                    countFlag |= ((GraphDataClass)alarmList[alarmCount]).AlarmRunFlag;
                }
                // With tpuFlag 2, the device state also sounds the alarm. A screening alarm counts
                // only while table entry 15 is nonzero; AlarmFlg 1 counts on its own.
                if (TP_L.Properties.Settings.Default.tpuFlag == 2)
                {
                    if (screeningAlarmFlg == 1 && screeningAverageTableData[15] != 0)
                    {
                        countFlag = true;
                    }
                    if (AlarmFlg == 1)
                    {
                        countFlag = true;
                    }
                }
                // 警報時の音声出力タイマー起動
                if (countFlag)
                {
                    if (!alarmTimer.Enabled)
                    {
                        alarmTimer.Enabled = true;
                    }
                }
                else
                {
                    // 警報時の音声出力タイマー停止
                    alarmTimer.Enabled = false;
                }
            }
            else
            {
                // 音声出力タイマー停止
                alarmTimer.Enabled = false;
            }

            // 最高値・最低値の位置に▲■▲　を入れる(拡大後の座標値を送る）
            int editTS = 20;
            if (fourTabFlag)
            {
                editTS = 14;
            }
            // The device alarm area is drawn only while SensorAlarmAreaDrawFlag is set. Its
            // corners are mirrored by rotNo in the same way setSensorTempData mirrors rows and
            // columns.
            if (TP_L.Properties.Settings.Default.tpuFlag == 2)
            {
                if ((SensoralarmareadrawFlag == true))
                {
                    int alarmStartX = now_alarmStartX;
                    int alarmStartY = now_alarmStartY;
                    int alarmEndX = now_alarmEndX;
                    int alarmEndY = now_alarmEndY;
                    // Largest index on each axis, for example 31 for a 32-pixel-wide frame, so
                    // mirroring maps x to 31 - x. These values are held in bytes, which holds them
                    // correctly only up to 256 pixels per axis.
                    byte xSize = (byte)(SensorTemp.GetLength(0) - 1);
                    byte ySize = (byte)(SensorTemp.GetLength(1) - 1);
                    switch (rotNo)
                    {
                        case 1:
                            alarmStartY = (byte)(ySize - alarmStartY);
                            alarmEndY = (byte)(ySize - alarmEndY);

                            break;

                        case 2:
                            alarmStartX = (byte)(xSize - alarmStartX);
                            alarmEndX = (byte)(xSize - alarmEndX);
                            break;

                        case 3:
                            alarmStartX = (byte)(xSize - alarmStartX);
                            alarmStartY = (byte)(ySize - alarmStartY);
                            alarmEndX = (byte)(xSize - alarmEndX);
                            alarmEndY = (byte)(ySize - alarmEndY);
                            break;

                        case 0:
                            break;
                    }
                    // Mirroring can put the start after the end, so the corners are swapped back
                    // to give a positive width and height.
                    if (alarmStartX > alarmEndX)
                    {
                        int wk = alarmEndX;
                        alarmEndX = alarmStartX;
                        alarmStartX = wk;
                    }
                    if (alarmStartY > alarmEndY)
                    {
                        int wk = alarmEndY;
                        alarmEndY = alarmStartY;
                        alarmStartY = wk;
                    }
                    Rectangle workRect2 = new Rectangle();
                    // Same 8× scaling and minimum size of 1 as the list areas.
                    workRect2.X = alarmStartX * 8;
                    workRect2.Y = alarmStartY * 8;
                    workRect2.Width = (alarmEndX - alarmStartX) * 8;
                    if (workRect2.Width == 0)
                    {
                        workRect2.Width = 1;
                    }
                    workRect2.Height = (alarmEndY - alarmStartY) * 8;
                    if (workRect2.Height == 0)
                    {
                        workRect2.Height = 1;
                    }

                    double AlarmTempData = 0.0;
                    // Threshold shown in the label: the screening warning value when screening is
                    // on (flag 1), otherwise the alarm value.
                    if (screeningOnOffFlg == 0)// 0：スクリーニング機能　OFF
                    {
                        AlarmTempData = AlarmTEMPValue;
                    }
                    else if (screeningOnOffFlg == 1)// 1：スクリーニング機能　ON
                    {
                        AlarmTempData = screeningWarningTEMPValue;
                    }
                    else
                    {
                        AlarmTempData = AlarmTEMPValue;
                    }
                    // softUnit 1 shows Fahrenheit: 37.5 becomes 1.8 × 37.5 + 32 = 99.5. With a
                    // screening flag other than 0 or 1, the unconverted value chosen above is
                    // kept.
                    if (TP_L.Properties.Settings.Default.softUnit == 1)
                    {
                        if (screeningOnOffFlg == 0)
                        {
                            AlarmTempData = Math.Round(((1.8 * AlarmTEMPValue) + 32), 1);
                        }
                        else if (screeningOnOffFlg == 1)
                        {
                            AlarmTempData = Math.Round(((1.8 * screeningWarningTEMPValue) + 32), 1);
                        }
                    }
                    int textwidthsyodo = 20;
                    // With a screening or alarm flag raised, screening mode (flag 1) blinks the
                    // area red and yellow with noStr only while table entry 15 is nonzero. It
                    // stays white with okStr when the screening alarm is set but entry 15 is 0.
                    // Outside screening mode it blinks whenever the flag is raised.
                    if (screeningAlarmFlg == 1 || AlarmFlg == 1)
                    {
                        if (screeningOnOffFlg == 1)
                        {

                            if (screeningAlarmFlg == 1 && screeningAverageTableData[15] == 0)
                            {
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.White, workRect2,
                                    StringClass.SC_ALARMVAL_LABEL + ":  " + AlarmTempData.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                                workBmp = BitmapDrowClass.addStringBmp2(workBmp, Color.White, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.okStr, textwidthsyodo);
                            }
                            else if (AlarmareaColorFlg == false && screeningAverageTableData[15] != 0)
                            {
                                // AlarmareaColorFlg flips on each frame, which gives the red and
                                // yellow blink.
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Red, workRect2,
                                    StringClass.SC_ALARMVAL_LABEL + ":  " + AlarmTempData.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                                workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.Red, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.noStr, textwidthsyodo);
                                AlarmareaColorFlg = true;
                            }
                            else if (AlarmareaColorFlg == true && screeningAverageTableData[15] != 0)
                            {
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Yellow, workRect2,
                                    StringClass.SC_ALARMVAL_LABEL + ":  " + AlarmTempData.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                                workBmp = BitmapDrowClass.addStringBmp2(workBmp, Color.Yellow, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.noStr, textwidthsyodo);
                                AlarmareaColorFlg = false;
                            }
                        }
                        else if (TP_L.Properties.Settings.Default.tpuFlag != 2)
                        {
                            if (AlarmareaColorFlg == false)
                            {
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Red, workRect2, StringClass.SENSOR_ALARMAREA + ":No" + (sensorNo + 1) + "  " +
                                    AlarmTempData.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                                workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.Red, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.noStr, textwidthsyodo);
                                AlarmareaColorFlg = true;
                            }
                            else if (AlarmareaColorFlg == true)
                            {
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Yellow, workRect2, StringClass.SENSOR_ALARMAREA + ":No" + (sensorNo + 1) + "  " +
                                    AlarmTempData.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                                workBmp = BitmapDrowClass.addStringBmp2(workBmp, Color.Yellow, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.noStr, textwidthsyodo);
                                AlarmareaColorFlg = false;
                            }
                        }
                        else
                        {
                            if (AlarmareaColorFlg == false)
                            {
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Red, workRect2, StringClass.SC_ALARMVAL_LABEL + ":  " +
                                    AlarmTempData.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                                workBmp = BitmapDrowClass.addStringBmp(workBmp, Color.Red, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.noStr, textwidthsyodo);
                                AlarmareaColorFlg = true;
                            }
                            else if (AlarmareaColorFlg == true)
                            {
                                workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.Yellow, workRect2, StringClass.SC_ALARMVAL_LABEL + ":  " +
                                    AlarmTempData.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);
                                workBmp = BitmapDrowClass.addStringBmp2(workBmp, Color.Yellow, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.noStr, textwidthsyodo);
                                AlarmareaColorFlg = false;
                            }
                        }
                    }
                    else
                    {
                        if (TP_L.Properties.Settings.Default.tpuFlag == 2)
                        {
                            workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.White, workRect2,
                           StringClass.SC_ALARMVAL_LABEL + ":  " + AlarmTempData.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);

                            workBmp = BitmapDrowClass.addStringBmp2(workBmp, Color.White, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.okStr, textwidthsyodo);
                        }
                        else
                        {
                            workBmp = BitmapDrowClass.areaRectBmp(workBmp, Color.White, workRect2, StringClass.SENSOR_ALARMAREA + ":No" + (sensorNo + 1) + "  " +
                           AlarmTempData.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT, 8, 4);

                            workBmp = BitmapDrowClass.addStringBmp2(workBmp, Color.White, 0, workBmp.Height - 50, TP_L.Properties.Settings.Default.okStr, textwidthsyodo);

                        }
                    }
                }
            }
            // Whole-frame markers are used unless an Ex flag asks for in-area extremes. In-area
            // markers are drawn only while the device area itself is drawn, so with an Ex flag set
            // and the area hidden no marker of that kind appears.
            if ((maxFlag) && (!ExmaxFlag))
            {
                workBmp = CursorClass.setTriangleCursor(maxTemp.ToString("0.0", StringClass.ci), maxX * 8, maxY * 8, workBmp, editTS, true, (maxFlag & minFlag));
            }
            else if ((maxFlag) && (ExmaxFlag) && ((SensoralarmareadrawFlag == true)))
            {
                workBmp = CursorClass.setTriangleCursor(exMaxTempValue.ToString("0.0", StringClass.ci), exMaxTempX * 8, exMaxTempY * 8, workBmp, editTS, true, (ExmaxFlag & ExminFlag));
            }
            if ((minFlag) && (!ExminFlag))
            {
                workBmp = CursorClass.setTriangleCursor(minTemp.ToString("0.0", StringClass.ci), minX * 8, minY * 8, workBmp, editTS, false, (maxFlag & minFlag));
            }
            else if ((minFlag) && (ExminFlag) && ((SensoralarmareadrawFlag == true)))
            {
                workBmp = CursorClass.setTriangleCursor(exMinTempValue.ToString("0.0", StringClass.ci), exMinTempX * 8, exMinTempY * 8, workBmp, editTS, false, (ExmaxFlag & ExminFlag));
            }
            // As in stdSetBmp, the crosshair-free copy is kept for later clicks and for the error
            // text.
            finalImage = (Bitmap)workBmp.Clone();
            workBmp = CursorClass.crossDrow((Bitmap)workBmp.Clone(), currentX * 8, currentY * 8);

            // 警報機能出力と描画処理
            if (fourTabFlag)
            {
                fourSensorC.setControls(sensorNo, 5, workBmp);
            }
            else
            {
                sensorControl.setImage(workBmp);
            }
            currentStateSet();

            if (graphControlC.GraphTimer != null)
            {
                if (!graphControlC.GraphTimer.Enabled)
                {
                    if (graphControlC.GraphList.Count != 0)
                    {
                        graphControlC.GraphTimer.Enabled = true;
                    }
                }
            }
        }
        // 1画素4バイトのRGB配列データからビットマップを作成する
        public void fastBitmap(byte[] inRgb, int width, int height)
        {
            // new Bitmap(w, h) is 32 bits per pixel ARGB. Its memory order is B, G, R, A, which
            // matches the 4-byte layout built by the callers. The stride is then width*4, so the
            // copy length equals the array length. The previous frame's bitmap is disposed once
            // this one is built.
            Bitmap oldBmp = sensorBmp;
            sensorBmp = new Bitmap(width, height);
            System.Drawing.Imaging.BitmapData bmpData = sensorBmp.LockBits(new Rectangle(0, 0, width, height), System.Drawing.Imaging.ImageLockMode.ReadWrite, sensorBmp.PixelFormat);
            IntPtr ptr = bmpData.Scan0;
            int cnt = bmpData.Stride * height;
            System.Runtime.InteropServices.Marshal.Copy(inRgb, 0, ptr, cnt);
            sensorBmp.UnlockBits(bmpData);
            if (oldBmp != null)
            {
                oldBmp.Dispose();
            }
        }

        // 受信データを温度に変換し、それぞれの温度配列、ブラック温度データ配列を作成する
        public void setSensorTempData(int inLineNo, int[] inData, Boolean inAdFlag)
        {
            double workTemp = 0;
            double sTemp = 0;
            double eTemp = 0;
            if (inLineNo != 0)
            {
                // Pixels are elements 1 to Length - 2 and land in columns 0 to Length - 3, so a
                // line of 34 elements fills 32 columns.
                for (int i = 1; i < (inData.Length - 1); i++)
                {
                    if (!inAdFlag)
                    {
                        // Example: 253 becomes 25.3, which CalculateTemp turns into 77.54 in
                        // Fahrenheit or 298.45 in Kelvin.
                        workTemp = inData[i] / 10.0;
                        switch (rotNo)     
                        {
                            case 0:
                                sensorTempData[i - 1, inLineNo - 1, 0] = CalculateTemp(workTemp);
                                break;
                            case 1:
                                sensorTempData[i - 1, sensorTempData.GetLength(1) - 1 - (inLineNo - 1), 0] = CalculateTemp(workTemp);
                                break;
                            case 2:
                                sensorTempData[sensorTempData.GetLength(0) - 1 - (i - 1), inLineNo - 1, 0] = CalculateTemp(workTemp);
                                break;
                            case 3:
                                sensorTempData[sensorTempData.GetLength(0) - 1 - (i - 1), sensorTempData.GetLength(1) - 1 - (inLineNo - 1), 0] = CalculateTemp(workTemp);
                                break;
                            default:
                                sensorTempData[i - 1, inLineNo - 1, 0] = CalculateTemp(workTemp);
                                break;
                        }
                    }
                    else
                    {
                        // AD mode stores the integer counts with the same mirroring and no scale
                        // conversion.
                        workTemp = inData[i];
                        switch (rotNo)     
                        {
                            case 0:
                                sensorTempData[i - 1, inLineNo - 1, 0] = workTemp;
                                break;
                            case 1:
                                sensorTempData[i - 1, sensorTempData.GetLength(1) - 1 - (inLineNo - 1), 0] = workTemp;
                                break;
                            case 2:
                                sensorTempData[sensorTempData.GetLength(0) - 1 - (i - 1), inLineNo - 1, 0] = workTemp;
                                break;
                            case 3:
                                sensorTempData[sensorTempData.GetLength(0) - 1 - (i - 1), sensorTempData.GetLength(1) - 1 - (inLineNo - 1), 0] = workTemp;
                                break;
                            default:
                                sensorTempData[i - 1, inLineNo - 1, 0] = workTemp;
                                break;
                        }
                    }
                }
                // 安定性判定用データを格納　15/2/24
                if (!inAdFlag)
                {
                    // The end samples get the same conversion as the pixels. A column flip (rotNo
                    // 2, 3) swaps the two ends, and a row flip (1, 3) reverses the row index.
                    sTemp = inData[0] / 10.0;
                    eTemp = inData[inData.GetLength(0) - 1] / 10.0;
                    switch (rotNo)
                    {
                        case 0:
                            stability_L[inLineNo - 1] = CalculateTemp(sTemp);
                            stability_R[inLineNo - 1] = CalculateTemp(eTemp);
                            break;
                        case 1:
                            stability_L[stability_L.GetLength(0) - 1 - (inLineNo - 1)] = CalculateTemp(sTemp);
                            stability_R[stability_R.GetLength(0) - 1 - (inLineNo - 1)] = CalculateTemp(eTemp);
                            break;
                        case 2:
                            stability_L[inLineNo - 1] = CalculateTemp(eTemp);
                            stability_R[inLineNo - 1] = CalculateTemp(sTemp);
                            break;
                        case 3:
                            stability_L[stability_L.GetLength(0) - 1 - (inLineNo - 1)] = CalculateTemp(eTemp);
                            stability_R[stability_R.GetLength(0) - 1 - (inLineNo - 1)] = CalculateTemp(sTemp);
                            break;
                        default:
                            stability_L[inLineNo - 1] = CalculateTemp(sTemp);
                            stability_R[inLineNo - 1] = CalculateTemp(eTemp);
                            break;
                    }
                }
                else
                {
                    sTemp = inData[0];
                    eTemp = inData[inData.GetLength(0) - 1];
                    switch (rotNo)     
                    {
                        case 0:
                            stability_L[inLineNo - 1] = sTemp;
                            stability_R[inLineNo - 1] = eTemp;
                            break;
                        case 1:
                            stability_L[stability_L.GetLength(0) - 1 - (inLineNo - 1)] = sTemp;
                            stability_R[stability_R.GetLength(0) - 1 - (inLineNo - 1)] = eTemp;
                            break;
                        case 2:
                            stability_L[inLineNo - 1] = eTemp;
                            stability_R[inLineNo - 1] = sTemp;
                            break;
                        case 3:
                            stability_L[stability_L.GetLength(0) - 1 - (inLineNo - 1)] = eTemp;
                            stability_R[stability_R.GetLength(0) - 1 - (inLineNo - 1)] = sTemp;
                            break;
                        default:
                            stability_L[inLineNo - 1] = sTemp;
                            stability_R[inLineNo - 1] = eTemp;
                            break;
                    }
                }
            }
            else
            {
                // 温度算出の必要のないブラック温度情報データのarrayを作成
                for (int i = 1; i < (inData.Length - 1); i++)
                {
                    // The black line has no row, so rotNo 1 leaves it as received and only the
                    // column flip of rotNo 2 and 3 reverses it.
                    switch (rotNo)
                    {
                        case 0:
                            blackData[i - 1] = inData[i];
                            break;
                        case 1:
                            blackData[i - 1] = inData[i];
                            break;
                        case 2:
                            blackData[blackData.GetLength(0) - 1 - (i - 1)] = inData[i];
                            break;
                        case 3:
                            blackData[blackData.GetLength(0) - 1 - (i - 1)] = inData[i];
                            break;
                        default:
                            blackData[i - 1] = inData[i];
                            break;
                    }
                }
                // 安定性判定用データを格納　15/2/24
                switch (rotNo)
                {
                    case 0:
                        // The black line's end samples stay raw and are swapped under the column
                        // flip, like the image ends.
                        stabilityBlack_L = inData[0];
                        stabilityBlack_R = inData[inData.GetLength(0) - 1];
                        break;
                    case 1:
                        stabilityBlack_L = inData[0];
                        stabilityBlack_R = inData[inData.GetLength(0) - 1];
                        break;
                    case 2:
                        stabilityBlack_L = inData[inData.GetLength(0) - 1];
                        stabilityBlack_R = inData[0];
                        break;
                    case 3:
                        stabilityBlack_L = inData[inData.GetLength(0) - 1];
                        stabilityBlack_R = inData[0];
                        break;
                    default:
                        stabilityBlack_L = inData[0];
                        stabilityBlack_R = inData[inData.GetLength(0) - 1];
                        break;
                }
            }
        }

        /// <summary>
        /// Finishes a frame that has no screening or device-alarm data. It updates the thermistors
        /// and range bounds, filters slot 0 into sensorTemp, finds the extremes and auto range,
        /// blinks the tab icon from AlarmStatus, draws, fires the alarm and frame saves, and
        /// finally shifts the history. It must follow the frame's setSensorTempData calls, because
        /// it reads slot 0 and then moves it to slot 1.
        /// </summary>
        public void setThermistorTempData(int inThermistorA, int inThermistorB, int inThermistorC, Boolean inAdFlag)
        {
            double workTemp = 0;
            // Marks the sensor as alive for checkTimer.
            checkBool = false;
            //推奨温度値を算出
            if (!inAdFlag)
            {
                // Thermistor readings get the same tenths-of-a-degree conversion as the pixels.
                workTemp = inThermistorA / 10.0;
                thermistorA = CalculateTemp(workTemp);
                workTemp = inThermistorB / 10.0;
                thermistorB = CalculateTemp(workTemp);
                workTemp = inThermistorC / 10.0;
                thermistorC = CalculateTemp(workTemp);
                // 最大値・最小値の変更　最大値は 300度まで、最小値は -20度まで
                switch (currentTempScaleType)
                {
                    // The scale sets the auto-range clamp bounds and the limits of both range
                    // controls.
                    case 0:
                        tempMaximum = ConstClass.CELSIUS_MAX; //　要求できる温度の最大
                        tempMinimum = ConstClass.CELSIUS_MIN;
                        sensorControl.setMaxRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);//　測定軸への指定
                        sensorControl.setMinRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                        break;
                    case 1:
                        tempMaximum = ConstClass.FAHERNHEIT_MAX;
                        tempMinimum = ConstClass.FAHERNHEIT_MIN;
                        sensorControl.setMaxRangeStatus(ConstClass.FAHERNHEIT_MAX, ConstClass.FAHERNHEIT_MIN);
                        sensorControl.setMinRangeStatus(ConstClass.FAHERNHEIT_MAX, ConstClass.FAHERNHEIT_MIN);
                        break;
                    case 2:
                        tempMaximum = ConstClass.KELVIN_MAX;
                        tempMinimum = ConstClass.KELVIN_MIN;
                        sensorControl.setMaxRangeStatus(ConstClass.KELVIN_MAX, ConstClass.KELVIN_MIN);
                        sensorControl.setMinRangeStatus(ConstClass.KELVIN_MAX, ConstClass.KELVIN_MIN);
                        break;
                    default:
                        tempMaximum = ConstClass.CELSIUS_MAX;
                        tempMinimum = ConstClass.CELSIUS_MIN;
                        sensorControl.setMaxRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                        sensorControl.setMinRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                        break;
                }

            }
            else
            {
                // AD mode stores the counts and lets both range controls span 0 to 65535, but
                // leaves tempMaximum and tempMinimum unchanged.
                thermistorA = inThermistorA;
                thermistorB = inThermistorB;
                thermistorC = inThermistorC;
                sensorControl.setMaxRangeStatus(65535, 0);
                sensorControl.setMinRangeStatus(65535, 0);
            }
            if (thermistorFlag)
            {
                OnThermistorTextEvent(this, EventArgs.Empty);
            }
            // フレーム平均、ピクセル平均、メディアンフィルタ、マックス、最小、
            // オートレンジ処理
            if (frameAveFlag)
            {
                // Slot 0 holds the frame just received. With averaging on,
                // ImageProcessClass.averageFpaData fills workSensorTemp from the history using
                // averageCount; otherwise slot 0 is copied. Offsets, median and smoothing then
                // apply in that order.
                ImageProcessClass.averageFpaData(averageCount, sensorTempData, workSensorTemp);
            }
            else
            {
                for (int y = 0; y < workSensorTemp.GetLength(1); y++)
                {
                    for (int x = 0; x < workSensorTemp.GetLength(0); x++)
                    {
                        workSensorTemp[x, y] = sensorTempData[x, y, 0];
                    }
                }
            }
            // Offsets are added before the median and smoothing filters, so those filters work on
            // the equalized values.
            if (pixelEqFlag)
            {
                for (int y = 0; y < workSensorTemp.GetLength(1); y++)
                {
                    for (int x = 0; x < workSensorTemp.GetLength(0); x++)
                    {
                        workSensorTemp[x, y] = workSensorTemp[x, y] + pixelEqData[x, y];
                    }
                }
            }
            if (medianFlag)
            {
                ImageProcessClass.median(workSensorTemp);
            }
            if (smoothFlag)
            {
                ImageProcessClass.smooth(workSensorTemp);
            }
            // A fresh clone replaces sensorTemp under the lock. A reader that took the old
            // reference keeps a complete frame, and workSensorTemp can be reused for the next
            // frame.
            lock (sensorLockobj)
            {
                sensorTemp = (double[,])workSensorTemp.Clone();
            }
            // Whole-frame extremes and their positions, which the drawing code uses for its
            // markers.
            if (maxFlag)
            {
                ImageProcessClass.maxfanc(sensorTemp, ref maxTemp, ref maxX, ref maxY);
            }
            if (minFlag)
            {
                ImageProcessClass.minfanc(sensorTemp, ref minTemp, ref minX, ref minY);
            }
            // The auto range needs both extremes, so any one not found above is searched here.
            if (autoRangeFlag)
            {
                if (!maxFlag)
                {
                    ImageProcessClass.maxfanc(sensorTemp, ref maxTemp, ref maxX, ref maxY);
                }
                if (!minFlag)
                {
                    ImageProcessClass.minfanc(sensorTemp, ref minTemp, ref minX, ref minY);
                }
                double workMax = 0;
                // Example: max 36.6 and min 21.4 give a range of 21 to 37. An extreme beyond
                // tempMaximum or tempMinimum is replaced by that bound. Setting RangeMax and
                // RangeMin through the properties also pushes the values to the image control.
                workMax = Math.Round(maxTemp, 0);         //四捨五入して小数点以下取る
                if (maxTemp > tempMaximum)
                {
                    workMax = Math.Round(tempMaximum, 0);
                }
                if (maxTemp < tempMinimum)
                {
                    workMax = Math.Round(tempMinimum, 0);
                }
                RangeMax = workMax;
                workMax = Math.Round(minTemp, 0);
                if (minTemp > tempMaximum)
                {
                    workMax = Math.Round(tempMaximum, 0);
                }
                if (minTemp < tempMinimum)
                {
                    workMax = Math.Round(tempMinimum, 0);
                }
                RangeMin = workMax;
            }
            // アラームステータスがfalse⇔true
            if (alarmStatus != 0)
            {
                // Any nonzero status counts as in alarm for the edge detection.
                t0Flag = t1Flag;
                t1Flag = true;
            }
            else
            {
                t0Flag = t1Flag;
                t1Flag = false;
            }
            MethodInvoker mi;
            // Tab icons by status: 0 shows icon 0; 1 to 4 alternate between their own icon and
            // icon 5 on each frame, which gives a blink; 6, 8, 9 and 12 blink icon 4; any other
            // value shows icon 0. The next icon depends on the tab's current one, so the blink
            // runs at the frame rate.
            switch (alarmStatus)
            {
                case 0:
                    mi = delegate
                    {
                        if (sensorTabPage.ImageIndex != 0)
                        {
                            SensorTabPage.ImageIndex = 0;
                        }
                    };
                    break;
                case 1:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 1)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 1;
                        }
                    };
                    break;
                case 2:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 2)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 2;
                        }
                    };
                    break;
                case 3:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 3)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 3;
                        }
                    };
                    break;
                case 4:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 6:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 8:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 9:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 12:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                default:
                    mi = delegate
                    {
                        SensorTabPage.ImageIndex = 0;
                    };
                    break;
            }
            // The icon change touches the TabPage, so it goes through
            // ControlUtilClass.SafelyOperated with the form.
            ControlUtilClass.SafelyOperated(sensorControl.getForm(), mi);

            // 画像を得る
            setBmp();

            // An alarm save fires once, on the frame whose status turns nonzero, and only while
            // AlarmSaveStartFlag is set; alarmSaveDel must then be assigned.
            if (!t0Flag)
            {
                if (t1Flag)
                {
                    if (alarmSaveStartFlag)
                    {
                        alarmSaveDel(sensorNo, inCsvFlag, inBmpFlag, inTxtFlag, "TP_L_AL");
                    }
                }
            }
            // While FrameDataSaveFlag is set, every frame is handed to FrameSvaeDel, which must be
            // assigned.
            if (frameDataSaveFlag)
            {
                FrameSvaeDel(sensorNo, inCsvFlag, inBmpFlag, inTxtFlag, "TPsr_FrameSave");
            }


            // 取得温度データ（10枚分）を１つ後ろにずらしていく
            // ひとつ後のデータは温度算出していない温度データ
            for (int y = 0; y < sensorTempData.GetLength(1); y++)
            {
                // Copies slots 8 to 0 into 9 to 1, and the oldest frame is lost. Slot 0 keeps its
                // content until setSensorTempData overwrites it line by line, so a row that does
                // not arrive keeps the previous frame's values.
                for (int x = 0; x < sensorTempData.GetLength(0); x++)
                {
                    for (int i = (MAX_TEMPDATA_COUNT - 1); i > 0; i--)
                    {
                        sensorTempData[x, y, i] = sensorTempData[x, y, i - 1];
                    }
                }
            }
        }
        /// <summary>
        /// Finishes a frame that carries screening data. It runs the pipeline of the basic
        /// overload, latches the earlier moving-average values at each external trigger, searches
        /// extremes inside the device area, stores the screening values for drawing and fires the
        /// save delegates once per trigger pulse. AlarmStatus is forced to 0, so the tab icon is
        /// reset.
        /// </summary>
        public void setThermistorTempData(int inThermistorA, int inThermistorB, int inThermistorC, Boolean inAdFlag,
            byte sc_OnOFFFlg, byte sc_AlarmFlg, byte sc_MovingAverageFrequency, double sc_WarningTEMPValue, double sc_StandardSetValue,
            double sc_MeasurementMaxValue, double sc_MovingAvereageValue, byte sc_Algorithm,
            byte sc_FrameDataOutputFrequency, byte sc_ExternalTriggerDataFlg, double[] sc_AverageTableData,
            byte MeasurementMaxX, byte MeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY, double inOffsetValue)
        {
            double workTemp = 0;
            checkBool = false;
            // Ten times entry 15, rounded, picks an earlier table entry: 0.3 gives 3. The same
            // value is recomputed below for the empty case.
            long selectMovingAve = (long)Math.Round(sc_AverageTableData[15] * 10, 0);

            // On the frame where the trigger flag first reads 1, the averages are latched.
            // Selector 1 takes entry 1 of the incoming table; a selector above the moving-average
            // frequency takes the stored entry at that frequency; any other selector takes the
            // stored entry just before it. Example with frequency 5: selector 3 gives stored entry
            // 2, selector 8 gives stored entry 5. The stored table is the previous frame's,
            // because setScreeningData replaces it only later in this call.
            if ((!scExTriggerFlg) && (sc_ExternalTriggerDataFlg == 1))
            {
                scExTriggerFlg = true;
                if(selectMovingAve != 0)
                {
                    if (selectMovingAve == 1)
                    {
                        oldTableData = sc_AverageTableData[1];
                    }
                    else if (selectMovingAve > sc_MovingAverageFrequency)
                    {
                        oldTableData = screeningAverageTableData[(int)sc_MovingAverageFrequency];
                    }
                    else if (selectMovingAve <= sc_MovingAverageFrequency)
                    {
                        oldTableData = screeningAverageTableData[selectMovingAve - 1];
                    }
                }
                oldSCAverage = screeningMovingAvereageValue;
            }

            // While both latched values are 0, for example before the first trigger, the same rule
            // refills them on every frame. A selector of 0 then leaves oldTableData at 0.
            if (((oldTableData == 0) && (oldSCAverage == 0)))
            {
                oldSCAverage = screeningMovingAvereageValue;

                selectMovingAve = (long)Math.Round(sc_AverageTableData[15] * 10, 0);
                if (selectMovingAve == 0)
                {
                    oldTableData = 0;
                }
                else if (selectMovingAve == 1)
                {
                    oldTableData = sc_AverageTableData[1];
                }
                else if (selectMovingAve > sc_MovingAverageFrequency)
                {
                    oldTableData = screeningAverageTableData[(int)sc_MovingAverageFrequency];
                }
                else if (selectMovingAve <= sc_MovingAverageFrequency)
                {
                    oldTableData = screeningAverageTableData[selectMovingAve - 1];
                }
            }
            // Clearing the latch on a 0 lets the next 1 count as a new trigger.
            if (sc_ExternalTriggerDataFlg == 0)
            {
                scExTriggerFlg = false;
            }
            // Screening offset: table entry 0 minus the standard set value, for example 36.8 -
            // 36.5 = 0.3. It is 0 when entry 15 is 0.
            if (sc_AverageTableData[15] == 0)
            {
                now_scOffsetValue = 0;
            }
            else
            {
                now_scOffsetValue = sc_AverageTableData[0] - sc_StandardSetValue;
            }

            //推奨温度値を算出
            if (!inAdFlag)
            {
                workTemp = inThermistorA / 10.0;
                thermistorA = CalculateTemp(workTemp);
                workTemp = inThermistorB / 10.0;
                thermistorB = CalculateTemp(workTemp);
                workTemp = inThermistorC / 10.0;
                thermistorC = CalculateTemp(workTemp);
                // 最大値・最小値の変更　最大値は 300度まで、最小値は -20度まで
                switch (currentTempScaleType)
                {
                    case 0:
                        tempMaximum = ConstClass.CELSIUS_MAX;
                        tempMinimum = ConstClass.CELSIUS_MIN;
                        sensorControl.setMaxRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                        sensorControl.setMinRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                        break;
                    case 1:
                        tempMaximum = ConstClass.FAHERNHEIT_MAX;
                        tempMinimum = ConstClass.FAHERNHEIT_MIN;
                        sensorControl.setMaxRangeStatus(ConstClass.FAHERNHEIT_MAX, ConstClass.FAHERNHEIT_MIN);
                        sensorControl.setMinRangeStatus(ConstClass.FAHERNHEIT_MAX, ConstClass.FAHERNHEIT_MIN);
                        break;
                    case 2:
                        tempMaximum = ConstClass.KELVIN_MAX;
                        tempMinimum = ConstClass.KELVIN_MIN;
                        sensorControl.setMaxRangeStatus(ConstClass.KELVIN_MAX, ConstClass.KELVIN_MIN);
                        sensorControl.setMinRangeStatus(ConstClass.KELVIN_MAX, ConstClass.KELVIN_MIN);
                        break;
                    default:
                        tempMaximum = ConstClass.CELSIUS_MAX;
                        tempMinimum = ConstClass.CELSIUS_MIN;
                        sensorControl.setMaxRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                        sensorControl.setMinRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                        break;
                }

            }
            else
            {
                thermistorA = inThermistorA;
                thermistorB = inThermistorB;
                thermistorC = inThermistorC;
                sensorControl.setMaxRangeStatus(65535, 0);
                sensorControl.setMinRangeStatus(65535, 0);
            }
            if (thermistorFlag)
            {
                OnThermistorTextEvent(this, EventArgs.Empty);
            }

            // フレーム平均、ピクセル平均、メディアンフィルタ、マックス、最小、
            // オートレンジ処理
            if (frameAveFlag)
            {
                ImageProcessClass.averageFpaData(averageCount, sensorTempData, workSensorTemp);
            }
            else
            {
                for (int y = 0; y < workSensorTemp.GetLength(1); y++)
                {
                    for (int x = 0; x < workSensorTemp.GetLength(0); x++)
                    {
                        workSensorTemp[x, y] = sensorTempData[x, y, 0];
                    }
                }
            }
            if (pixelEqFlag)
            {
                for (int y = 0; y < workSensorTemp.GetLength(1); y++)
                {
                    for (int x = 0; x < workSensorTemp.GetLength(0); x++)
                    {
                        workSensorTemp[x, y] = workSensorTemp[x, y] + pixelEqData[x, y];
                    }
                }
            }
            if (medianFlag)
            {
                ImageProcessClass.median(workSensorTemp);
            }
            if (smoothFlag)
            {
                ImageProcessClass.smooth(workSensorTemp);
            }

            lock (sensorLockobj)
            {
                sensorTemp = (double[,])workSensorTemp.Clone();
            }
            // With tpuFlag 2, the whole-frame max is searched only when ExMaxFlag is off or the
            // device area is not drawn. Otherwise the in-area search below supplies the marker.
            if (TP_L.Properties.Settings.Default.tpuFlag == 2)
            {
                if ((maxFlag && !ExmaxFlag) || (SensoralarmareadrawFlag == false && maxFlag))
                {
                    ImageProcessClass.maxfanc(sensorTemp, ref maxTemp, ref maxX, ref maxY);
                }
            }
            else if (maxFlag)
            {
                ImageProcessClass.maxfanc(sensorTemp, ref maxTemp, ref maxX, ref maxY);
            }
            if (TP_L.Properties.Settings.Default.tpuFlag == 2)
            {
                if ((minFlag && !ExminFlag) || (SensoralarmareadrawFlag == false && minFlag))
                {
                    ImageProcessClass.minfanc(sensorTemp, ref minTemp, ref minX, ref minY);
                }
            }
            else if (minFlag)
            {
                ImageProcessClass.minfanc(sensorTemp, ref minTemp, ref minX, ref minY);
            }
            if (TP_L.Properties.Settings.Default.tpuFlag == 2)
            {
                // In-area maximum. The device area corners are mirrored by rotNo into the stored
                // frame's orientation and ordered, and then ImageProcessClass.ex_maxfanc searches
                // between them. A rotNo outside 0 to 3 leaves all four bounds at 0.
                if ((ExmaxFlag) && (maxFlag))
                {
                    int editStartX = 0;
                    int editStartY = 0;
                    int editEndX = 0;
                    int editEndY = 0;

                    // Example with 32 columns and rotNo 2: corner x values 4 and 10 become 27 and
                    // 21, and the swap below orders them as 21 to 27.
                    switch (rotNo)
                    {
                        case 0:
                            editStartX = inAlarmStartX;
                            editStartY = inAlarmStartY;
                            editEndX = inAlarmEndX;
                            editEndY = inAlarmEndY;
                            break;
                        case 1:
                            editStartX = inAlarmStartX;
                            editStartY = sensorTemp.GetLength(1) - 1 - inAlarmStartY;
                            editEndX = inAlarmEndX;
                            editEndY = sensorTemp.GetLength(1) - 1 - inAlarmEndY;
                            break;
                        case 2:
                            editStartX = sensorTemp.GetLength(0) - 1 - inAlarmStartX;
                            editStartY = inAlarmStartY;
                            editEndX = sensorTemp.GetLength(0) - 1 - inAlarmEndX;
                            editEndY = inAlarmEndY;
                            break;
                        case 3:
                            editStartX = sensorTemp.GetLength(0) - 1 - inAlarmStartX;
                            editStartY = sensorTemp.GetLength(1) - 1 - inAlarmStartY;
                            editEndX = sensorTemp.GetLength(0) - 1 - inAlarmEndX;
                            editEndY = sensorTemp.GetLength(1) - 1 - inAlarmEndY;
                            break;
                    }
                    if (editStartX > editEndX)
                    {
                        int ckz = editEndX;
                        editEndX = editStartX;
                        editStartX = ckz;
                    }
                    if (editStartY > editEndY)
                    {
                        int ckz = editEndY;
                        editEndY = editStartY;
                        editStartY = ckz;
                    }
                    ImageProcessClass.ex_maxfanc(sensorTemp, ref exMaxTempValue, ref exMaxTempX, ref exMaxTempY,
                        (byte)(editStartX), (byte)(editStartY), (byte)(editEndX), (byte)(editEndY));
                }
            }
            if (TP_L.Properties.Settings.Default.tpuFlag == 2)
            {
                if ((ExminFlag) && (minFlag))
                {
                    int editStartX = 0;
                    int editStartY = 0;
                    int editEndX = 0;
                    int editEndY = 0;

                    switch (rotNo)
                    {
                        case 0:
                            editStartX = inAlarmStartX;
                            editStartY = inAlarmStartY;
                            editEndX = inAlarmEndX;
                            editEndY = inAlarmEndY;
                            break;
                        case 1:
                            editStartX = inAlarmStartX;
                            editStartY = sensorTemp.GetLength(1) - 1 - inAlarmStartY;
                            editEndX = inAlarmEndX;
                            editEndY = sensorTemp.GetLength(1) - 1 - inAlarmEndY;
                            break;
                        case 2:
                            editStartX = sensorTemp.GetLength(0) - 1 - inAlarmStartX;
                            editStartY = inAlarmStartY;
                            editEndX = sensorTemp.GetLength(0) - 1 - inAlarmEndX;
                            editEndY = inAlarmEndY;
                            break;
                        case 3:
                            editStartX = sensorTemp.GetLength(0) - 1 - inAlarmStartX;
                            editStartY = sensorTemp.GetLength(1) - 1 - inAlarmStartY;
                            editEndX = sensorTemp.GetLength(0) - 1 - inAlarmEndX;
                            editEndY = sensorTemp.GetLength(1) - 1 - inAlarmEndY;
                            break;
                    }
                    if (editStartX > editEndX)
                    {
                        int ckz = editEndX;
                        editEndX = editStartX;
                        editStartX = ckz;
                    }
                    if (editStartY > editEndY)
                    {
                        int ckz = editEndY;
                        editEndY = editStartY;
                        editStartY = ckz;
                    }
                    ImageProcessClass.ex_minfanc(sensorTemp, ref exMinTempValue, ref exMinTempX, ref exMinTempY,
                       (byte)(editStartX), (byte)(editStartY), (byte)(editEndX), (byte)(editEndY));

                }
            }
            if (autoRangeFlag)
            {
                // Whole-frame extremes are searched here when they were not found above, including
                // when an Ex flag supplied in-area values instead. Rounding and clamping match the
                // basic overload.
                if ((!maxFlag) || ((maxFlag) && (ExmaxFlag)))
                {
                    ImageProcessClass.maxfanc(sensorTemp, ref maxTemp, ref maxX, ref maxY);
                }
                if ((!minFlag) || ((minFlag) && (ExminFlag)))
                {
                    ImageProcessClass.minfanc(sensorTemp, ref minTemp, ref minX, ref minY);
                }
                double workMax = 0;
                workMax = Math.Round(maxTemp, 0);         //四捨五入して小数点以下取る
                if (maxTemp > tempMaximum)
                {
                    workMax = Math.Round(tempMaximum, 0);
                }
                if (maxTemp < tempMinimum)
                {
                    workMax = Math.Round(tempMinimum, 0);
                }
                RangeMax = workMax;
                workMax = Math.Round(minTemp, 0);
                if (minTemp > tempMaximum)
                {
                    workMax = Math.Round(tempMaximum, 0);
                }
                if (minTemp < tempMinimum)
                {
                    workMax = Math.Round(tempMinimum, 0);
                }
                RangeMin = workMax;
            }
            // Forces the status to 0, so this path resets the tab icon on every frame and records
            // no alarm state for the status save.
            alarmStatus = 0;
            if (alarmStatus != 0)
            {
                t0Flag = t1Flag;
                t1Flag = true;
            }
            else
            {
                t0Flag = t1Flag;
                t1Flag = false;
            }
            MethodInvoker mi;
            switch (alarmStatus)
            {
                case 0:
                    mi = delegate
                    {
                        SensorTabPage.ImageIndex = 0;
                    };
                    break;
                case 1:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 1)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 1;
                        }
                    };
                    break;
                case 2:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 2)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 2;
                        }
                    };
                    break;
                case 3:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 3)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 3;
                        }
                    };
                    break;
                case 4:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 6:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 8:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 9:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 12:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                default:
                    mi = delegate
                {
                    SensorTabPage.ImageIndex = 0;
                };
                    break;
            }
            ControlUtilClass.SafelyOperated(sensorControl.getForm(), mi);
            // Stores this frame's screening values before drawing, so EtSetBmp uses them. It also
            // clears AlarmFlg, so an earlier alarm-mode frame does not keep the area in alarm.
            setScreeningData(sc_OnOFFFlg, sc_AlarmFlg, sc_MovingAverageFrequency, sc_WarningTEMPValue, sc_StandardSetValue, sc_MeasurementMaxValue, sc_MovingAvereageValue,
                    sc_Algorithm, sc_FrameDataOutputFrequency, sc_ExternalTriggerDataFlg, sc_AverageTableData,
                    MeasurementMaxX, MeasurementMaxY, inAlarmStartX, inAlarmStartY, inAlarmEndX, inAlarmEndY, inOffsetValue);

            // 画像を得る
            now_AlarmMode = 2;//screening                 
            // Drawing comes after the extremes and screening data are set and before the saves.
            setBmp();

            // The sensor gives its max position unturned; sensorTemp is stored turned by rotNo.
            int maxTempX = (rotNo == 2 || rotNo == 3) ? sensorTemp.GetLength(0) - 1 - measurementMax_X : measurementMax_X;
            int maxTempY = (rotNo == 1 || rotNo == 3) ? sensorTemp.GetLength(1) - 1 - measurementMax_Y : measurementMax_Y;
            // Screening save: needs the screeningSaveFlag setting and SaveFlag, and fires once per
            // trigger pulse through the screeningExTriggerFlg latch.
            if ((TP_L.Properties.Settings.Default.screeningSaveFlag) && (saveFlag))
            {
                if ((!screeningExTriggerFlg) && (sc_ExternalTriggerDataFlg == 1))
                {
                    screeningExTriggerFlg = true;
                    bool saveCsv = false;
                    bool saveBmp = false;

                    // screeningSaveKind picks the outputs: 1 sets saveBmp, 2 saveCsv, 3 both; 0
                    // and other values set neither.
                    switch (TP_L.Properties.Settings.Default.screeningSaveKind)
                    {
                        case 0:
                            saveCsv = false;
                            saveBmp = false;
                            break;
                        case 1:
                            saveCsv = false;
                            saveBmp = true;
                            break;
                        case 2:
                            saveCsv = true;
                            saveBmp = false;
                            break;
                        case 3:
                            saveCsv = true;
                            saveBmp = true;
                            break;
                        default:
                            saveCsv = false;
                            saveBmp = false;
                            break;
                    }
                    if (scDataSave != null)
                    {
                        // Passes the frame temperature at the device-reported max position,
                        // mirrored by rotNo as computed above, together with the latched
                        // oldSCAverage and the in-area max position.
                        scDataSave(sensorNo, saveCsv, saveBmp, StringClass.NoLabel + (sensorNo + 1), sc_OnOFFFlg, sc_AlarmFlg, sc_MovingAverageFrequency, sc_WarningTEMPValue, sc_StandardSetValue,
                        sc_MeasurementMaxValue, sc_MovingAvereageValue, sc_Algorithm, sc_FrameDataOutputFrequency, sc_ExternalTriggerDataFlg, sc_AverageTableData,
                        0/*拡張してるけど使ってない*/, measurementMax_X, measurementMax_Y, inAlarmStartX, inAlarmStartY, inAlarmEndX, inAlarmEndY, inOffsetValue,
                        oldSCAverage, sensorTemp[maxTempX, maxTempY], exMaxTempX, exMaxTempY);
                    }
                }
            }
            // The second save has its own latch, is not gated by SaveFlag and is called with both
            // output flags false.
            if ((TP_L.Properties.Settings.Default.screeningSaveFlg2) && (!screeningExTriggerFlg2))
            {
                if ((sc_ExternalTriggerDataFlg == 1))
                {
                    screeningExTriggerFlg2 = true;
                    if (scRuisekiSave != null)
                    {
                        scRuisekiSave(sensorNo, false, false, StringClass.NoLabel + (sensorNo + 1), sc_OnOFFFlg, sc_AlarmFlg, sc_MovingAverageFrequency, sc_WarningTEMPValue, sc_StandardSetValue,
                        sc_MeasurementMaxValue, sc_MovingAvereageValue, sc_Algorithm, sc_FrameDataOutputFrequency, sc_ExternalTriggerDataFlg, sc_AverageTableData,
                        0/*拡張してるけど使ってない*/, measurementMax_X, measurementMax_Y, inAlarmStartX, inAlarmStartY, inAlarmEndX, inAlarmEndY, inOffsetValue, oldSCAverage, sensorTemp[maxTempX, maxTempY], exMaxTempX, exMaxTempY);
                    }
                }
            }
            // Both latches rearm when the trigger flag returns to 0.
            if (sc_ExternalTriggerDataFlg == 0)
            {
                screeningExTriggerFlg = false;
                screeningExTriggerFlg2 = false;
            }
            if (!t0Flag)
            {
                if (t1Flag)
                {
                    if (alarmSaveStartFlag)
                    {
                        alarmSaveDel(sensorNo, inCsvFlag, inBmpFlag, inTxtFlag, "TP_L_AL");
                    }
                }
            }

            // 取得温度データ（10枚分）を１つ後ろにずらしていく
            // ひとつ後のデータは温度算出していない温度データ
            for (int y = 0; y < sensorTempData.GetLength(1); y++)
            {
                for (int x = 0; x < sensorTempData.GetLength(0); x++)
                {
                    for (int i = (MAX_TEMPDATA_COUNT - 1); i > 0; i--)
                    {
                        sensorTempData[x, y, i] = sensorTempData[x, y, i - 1];
                    }
                }
            }
        }
        /// <summary>
        /// Copies the frame's screening values and device area into the fields read by EtSetBmp,
        /// the sc_ properties and the next frame's trigger capture. Clearing AlarmFlg, together
        /// with setAlarmData clearing screeningAlarmFlg, leaves only the latest frame type's alarm
        /// flag set.
        /// </summary>
        private void setScreeningData(byte sc_OnOFFFlg, byte sc_AlarmFlg, byte sc_MovingAverageFrequency, double sc_WarningTEMPValue, double sc_StandardSetValue,
                    double sc_MeasurementMaxValue, double sc_MovingAvereageValue, byte sc_Algorithm,
                    byte sc_FrameDataOutputFrequency, byte sc_ExternalTriggerDataFlg, double[] sc_AverageTableData,
                    byte inMeasurementMaxX, byte inMeasurmentMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY, double inOffsetValue)
        {
            screeningOnOffFlg = sc_OnOFFFlg;
            screeningAlarmFlg = sc_AlarmFlg;
            screeningMovingAverageFrequency = sc_MovingAverageFrequency;
            screeningWarningTEMPValue = sc_WarningTEMPValue;
            screeningStandardSetValue = sc_StandardSetValue;
            screeningMeasurementMaxValue = sc_MeasurementMaxValue;
            screeningMovingAvereageValue = sc_MovingAvereageValue;
            screeningAlgorithm = sc_Algorithm;
            screeningFrameDataOutputFrequency = sc_FrameDataOutputFrequency;
            screeningExternalTriggerDataFlg = sc_ExternalTriggerDataFlg;
            // Keeps the caller's array itself, so later changes the caller makes to it show
            // through sc_AverageTableData.
            screeningAverageTableData = sc_AverageTableData;
            measurementMax_X = inMeasurementMaxX;
            measurementMax_Y = inMeasurmentMaxY;
            now_alarmStartX = inAlarmStartX;
            now_alarmStartY = inAlarmStartY;
            now_alarmEndX = inAlarmEndX;
            now_alarmEndY = inAlarmEndY;
            now_OffsetValue = inOffsetValue;
            AlarmFlg = 0;
        }

        /// <summary>
        /// Alarm-mode counterpart of setScreeningData. It stores the device alarm flag, threshold,
        /// measured maximum, trigger flag and area, and clears screeningAlarmFlg.
        /// </summary>
        private void setAlarmData(byte sc_OnOFFFlg, byte inalarmFlg, double inAlarmTEMPValue, double inMeasurementMaxValue, byte inTriggerFlg,
            byte inMeasurementMaxX, byte inMeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY, double inOffsetValue)
        {
            screeningOnOffFlg = sc_OnOFFFlg;
            AlarmFlg = inalarmFlg;
            AlarmTEMPValue = inAlarmTEMPValue;
            Alarm_MeasurementMaxValue = inMeasurementMaxValue;
            AlarmExternalTriggerDataFlg = inTriggerFlg;
            measurementMax_X = inMeasurementMaxX;
            measurementMax_Y = inMeasurementMaxY;
            now_alarmStartX = inAlarmStartX;
            now_alarmStartY = inAlarmStartY;
            now_alarmEndX = inAlarmEndX;
            now_alarmEndY = inAlarmEndY;
            now_OffsetValue = inOffsetValue;
            screeningAlarmFlg = 0;
        }

        /// <summary>
        /// Finishes a frame that carries device-alarm data. It runs the same pipeline and extreme
        /// searches as the screening overload but keeps AlarmStatus as set from outside for the tab
        /// icon and status save. It stores the alarm data with alarmInfo as the alarm flag, draws,
        /// and on each trigger pulse calls alDataSave and alRuisekiDataSave with the in-area
        /// maximum and its position. The AlarmFlg and AlarmTEMPValue parameters hide the fields of
        /// the same names inside this method.
        /// </summary>
        public void setThermistorTempData(int inThermistorA, int inThermistorB, int inThermistorC, Boolean inAdFlag, byte sc_ONOFFFlg, byte AlarmFlg, double AlarmTEMPValue,
            double AlarmMeasurementMaxValue, byte ExternalTriggerDataFlg, byte inFrameDataOutputFrequency, double[] inreScreeningAverageTableData, int alarmInfo,
            byte inMeasurementMaxX, byte inMeasurementMaxY, byte inAlarmStartX, byte inAlarmStartY, byte inAlarmEndX, byte inAlarmEndY, double inOffsetvalue)
        {
            double workTemp = 0;
            checkBool = false;
            //推奨温度値を算出
            if (!inAdFlag)
            {
                workTemp = inThermistorA / 10.0;
                thermistorA = CalculateTemp(workTemp);
                workTemp = inThermistorB / 10.0;
                thermistorB = CalculateTemp(workTemp);
                workTemp = inThermistorC / 10.0;
                thermistorC = CalculateTemp(workTemp);
                // 最大値・最小値の変更　最大値は 300度まで、最小値は -20度まで
                switch (currentTempScaleType)
                {
                    case 0:
                        tempMaximum = ConstClass.CELSIUS_MAX;
                        tempMinimum = ConstClass.CELSIUS_MIN;
                        sensorControl.setMaxRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                        sensorControl.setMinRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                        break;
                    case 1:
                        tempMaximum = ConstClass.FAHERNHEIT_MAX;
                        tempMinimum = ConstClass.FAHERNHEIT_MIN;
                        sensorControl.setMaxRangeStatus(ConstClass.FAHERNHEIT_MAX, ConstClass.FAHERNHEIT_MIN);
                        sensorControl.setMinRangeStatus(ConstClass.FAHERNHEIT_MAX, ConstClass.FAHERNHEIT_MIN);
                        break;
                    case 2:
                        tempMaximum = ConstClass.KELVIN_MAX;
                        tempMinimum = ConstClass.KELVIN_MIN;
                        sensorControl.setMaxRangeStatus(ConstClass.KELVIN_MAX, ConstClass.KELVIN_MIN);
                        sensorControl.setMinRangeStatus(ConstClass.KELVIN_MAX, ConstClass.KELVIN_MIN);
                        break;
                    default:
                        tempMaximum = ConstClass.CELSIUS_MAX;
                        tempMinimum = ConstClass.CELSIUS_MIN;
                        sensorControl.setMaxRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                        sensorControl.setMinRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                        break;
                }

            }
            else
            {
                thermistorA = inThermistorA;
                thermistorB = inThermistorB;
                thermistorC = inThermistorC;
                sensorControl.setMaxRangeStatus(65535, 0);
                sensorControl.setMinRangeStatus(65535, 0);
            }
            if (thermistorFlag)
            {
                OnThermistorTextEvent(this, EventArgs.Empty);
            }

            // フレーム平均、ピクセル平均、メディアンフィルタ、マックス、最小、
            // オートレンジ処理
            if (frameAveFlag)
            {
                ImageProcessClass.averageFpaData(averageCount, sensorTempData, workSensorTemp);
            }
            else
            {
                for (int y = 0; y < workSensorTemp.GetLength(1); y++)
                {
                    for (int x = 0; x < workSensorTemp.GetLength(0); x++)
                    {
                        workSensorTemp[x, y] = sensorTempData[x, y, 0];
                    }
                }
            }
            if (pixelEqFlag)
            {
                for (int y = 0; y < workSensorTemp.GetLength(1); y++)
                {
                    for (int x = 0; x < workSensorTemp.GetLength(0); x++)
                    {
                        workSensorTemp[x, y] = workSensorTemp[x, y] + pixelEqData[x, y];
                    }
                }
            }
            if (medianFlag)
            {
                ImageProcessClass.median(workSensorTemp);
            }
            if (smoothFlag)
            {
                ImageProcessClass.smooth(workSensorTemp);
            }
            lock (sensorLockobj)
            {
                sensorTemp = (double[,])workSensorTemp.Clone();
            }

            // The extreme searches, area mirroring and auto range below follow the screening
            // overload step for step.
            if (TP_L.Properties.Settings.Default.tpuFlag == 2)
            {
                if ((maxFlag && !ExmaxFlag) || (SensoralarmareadrawFlag == false && maxFlag))
                {
                    ImageProcessClass.maxfanc(sensorTemp, ref maxTemp, ref maxX, ref maxY);
                }
            }
            else if (maxFlag)
            {
                ImageProcessClass.maxfanc(sensorTemp, ref maxTemp, ref maxX, ref maxY);
            }
            if (TP_L.Properties.Settings.Default.tpuFlag == 2)
            {
                if ((minFlag && !ExminFlag) || (SensoralarmareadrawFlag == false && minFlag))
                {
                    ImageProcessClass.minfanc(sensorTemp, ref minTemp, ref minX, ref minY);
                }
            }
            else if (minFlag)
            {
                ImageProcessClass.minfanc(sensorTemp, ref minTemp, ref minX, ref minY);
            }
            if (TP_L.Properties.Settings.Default.tpuFlag == 2)
            {
                if ((ExmaxFlag) && (maxFlag))
                {
                    int editStartX = 0;
                    int editStartY = 0;
                    int editEndX = 0;
                    int editEndY = 0;

                    switch (rotNo)
                    {
                        case 0:
                            editStartX = inAlarmStartX;
                            editStartY = inAlarmStartY;
                            editEndX = inAlarmEndX;
                            editEndY = inAlarmEndY;
                            break;
                        case 1:
                            editStartX = inAlarmStartX;
                            editStartY = sensorTemp.GetLength(1) - 1 - inAlarmStartY;
                            editEndX = inAlarmEndX;
                            editEndY = sensorTemp.GetLength(1) - 1 - inAlarmEndY;
                            break;
                        case 2:
                            editStartX = sensorTemp.GetLength(0) - 1 - inAlarmStartX;
                            editStartY = inAlarmStartY;
                            editEndX = sensorTemp.GetLength(0) - 1 - inAlarmEndX;
                            editEndY = inAlarmEndY;
                            break;
                        case 3:
                            editStartX = sensorTemp.GetLength(0) - 1 - inAlarmStartX;
                            editStartY = sensorTemp.GetLength(1) - 1 - inAlarmStartY;
                            editEndX = sensorTemp.GetLength(0) - 1 - inAlarmEndX;
                            editEndY = sensorTemp.GetLength(1) - 1 - inAlarmEndY;
                            break;
                    }
                    if (editStartX > editEndX)
                    {
                        int ckz = editEndX;
                        editEndX = editStartX;
                        editStartX = ckz;
                    }
                    if (editStartY > editEndY)
                    {
                        int ckz = editEndY;
                        editEndY = editStartY;
                        editStartY = ckz;
                    }
                    ImageProcessClass.ex_maxfanc(sensorTemp, ref exMaxTempValue, ref exMaxTempX, ref exMaxTempY,
                        (byte)(editStartX), (byte)(editStartY), (byte)(editEndX), (byte)(editEndY));
                }
            }
            if (TP_L.Properties.Settings.Default.tpuFlag == 2)
            {
                if ((ExminFlag) && (minFlag))
                {
                    int editStartX = 0;
                    int editStartY = 0;
                    int editEndX = 0;
                    int editEndY = 0;

                    switch (rotNo)
                    {
                        case 0:
                            editStartX = inAlarmStartX;
                            editStartY = inAlarmStartY;
                            editEndX = inAlarmEndX;
                            editEndY = inAlarmEndY;
                            break;
                        case 1:
                            editStartX = inAlarmStartX;
                            editStartY = sensorTemp.GetLength(1) - 1 - inAlarmStartY;
                            editEndX = inAlarmEndX;
                            editEndY = sensorTemp.GetLength(1) - 1 - inAlarmEndY;
                            break;
                        case 2:
                            editStartX = sensorTemp.GetLength(0) - 1 - inAlarmStartX;
                            editStartY = inAlarmStartY;
                            editEndX = sensorTemp.GetLength(0) - 1 - inAlarmEndX;
                            editEndY = inAlarmEndY;
                            break;
                        case 3:
                            editStartX = sensorTemp.GetLength(0) - 1 - inAlarmStartX;
                            editStartY = sensorTemp.GetLength(1) - 1 - inAlarmStartY;
                            editEndX = sensorTemp.GetLength(0) - 1 - inAlarmEndX;
                            editEndY = sensorTemp.GetLength(1) - 1 - inAlarmEndY;
                            break;
                    }
                    if (editStartX > editEndX)
                    {
                        int ckz = editEndX;
                        editEndX = editStartX;
                        editStartX = ckz;
                    }
                    if (editStartY > editEndY)
                    {
                        int ckz = editEndY;
                        editEndY = editStartY;
                        editStartY = ckz;
                    }
                    ImageProcessClass.ex_minfanc(sensorTemp, ref exMinTempValue, ref exMinTempX, ref exMinTempY,
                       (byte)(editStartX), (byte)(editStartY), (byte)(editEndX), (byte)(editEndY));

                }
            }
            if (autoRangeFlag)
            {
                if ((!maxFlag) || ((maxFlag) && (ExmaxFlag)))
                {
                    ImageProcessClass.maxfanc(sensorTemp, ref maxTemp, ref maxX, ref maxY);
                }
                if ((!minFlag) || ((minFlag) && (ExminFlag)))
                {
                    ImageProcessClass.minfanc(sensorTemp, ref minTemp, ref minX, ref minY);
                }
                double workMax = 0;
                workMax = Math.Round(maxTemp, 0);         //四捨五入して小数点以下取る
                if (maxTemp > tempMaximum)
                {
                    workMax = Math.Round(tempMaximum, 0);
                }
                if (maxTemp < tempMinimum)
                {
                    workMax = Math.Round(tempMinimum, 0);
                }
                RangeMax = workMax;
                workMax = Math.Round(minTemp, 0);
                if (minTemp > tempMaximum)
                {
                    workMax = Math.Round(tempMaximum, 0);
                }
                if (minTemp < tempMinimum)
                {
                    workMax = Math.Round(tempMinimum, 0);
                }
                RangeMin = workMax;
            }
            if (alarmStatus != 0)
            {
                t0Flag = t1Flag;
                t1Flag = true;
            }
            else
            {
                t0Flag = t1Flag;
                t1Flag = false;
            }
            MethodInvoker mi;
            switch (alarmStatus)
            {
                case 0:
                    mi = delegate
                    {
                        if (sensorTabPage.ImageIndex != 0)
                        {
                            SensorTabPage.ImageIndex = 0;
                        }
                    };
                    break;
                case 1:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 1)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 1;
                        }
                    };
                    break;
                case 2:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 2)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 2;
                        }
                    };
                    break;
                case 3:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 3)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 3;
                        }
                    };
                    break;
                case 4:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 6:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 8:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 9:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                case 12:
                    mi = delegate
                    {
                        if (SensorTabPage.ImageIndex == 4)
                        {
                            SensorTabPage.ImageIndex = 5;
                        }
                        else
                        {
                            SensorTabPage.ImageIndex = 4;
                        }
                    };
                    break;
                default:
                    mi = delegate
                {
                    SensorTabPage.ImageIndex = 0;
                };
                    break;
            }
            ControlUtilClass.SafelyOperated(sensorControl.getForm(), mi);
            // The device alarm flag field is taken from alarmInfo, cast to a byte.
            setAlarmData(sc_ONOFFFlg, (byte)alarmInfo, AlarmTEMPValue, AlarmMeasurementMaxValue, ExternalTriggerDataFlg,
                inMeasurementMaxX, inMeasurementMaxY, inAlarmStartX, inAlarmStartY, inAlarmEndX, inAlarmEndY, inOffsetvalue);
            // 画像を得る
            now_AlarmMode = 1;
            setBmp();

            // Same save-kind mapping and once-per-pulse latch as the screening save.
            if ((TP_L.Properties.Settings.Default.screeningSaveFlag) && (!screeningExTriggerFlg) && (saveFlag))
            {
                if (ExternalTriggerDataFlg == 1)
                {
                    screeningExTriggerFlg = true;
                    bool saveCsv = false;
                    bool saveBmp = false;

                    switch (TP_L.Properties.Settings.Default.screeningSaveKind)
                    {
                        case 0:
                            saveCsv = false;
                            saveBmp = false;
                            break;
                        case 1:
                            saveCsv = false;
                            saveBmp = true;
                            break;
                        case 2:
                            saveCsv = true;
                            saveBmp = false;
                            break;
                        case 3:
                            saveCsv = true;
                            saveBmp = true;
                            break;
                        default:
                            saveCsv = false;
                            saveBmp = false;
                            break;
                    }
                    if (alDataSave != null)
                    {
                        byte al_alarmFlg = (byte)alarmInfo;
                        // The value passed as the measurement is exMaxTempValue from the in-area
                        // search, and its position is cast to bytes. These are current only when
                        // ExMaxFlag and MaxFlag let that search run on this frame.
                        alDataSave(sensorNo, saveCsv, saveBmp, StringClass.NoLabel + (sensorNo + 1), sc_ONOFFFlg,
                            al_alarmFlg, AlarmTEMPValue, exMaxTempValue, ExternalTriggerDataFlg, (byte)exMaxTempX, (byte)exMaxTempY,
                            inAlarmStartX, inAlarmStartY, inAlarmEndX, inAlarmEndY, inOffsetvalue);
                    }
                }
            }
            // Second save, with its own latch and not gated by SaveFlag. sc_ONOFFflg reads the
            // flag that setAlarmData just stored.
            if ((TP_L.Properties.Settings.Default.screeningSaveFlg2) && (!screeningExTriggerFlg2) && (ExternalTriggerDataFlg == 1))
            {
                if (ExternalTriggerDataFlg == 1)
                {
                    screeningExTriggerFlg2 = true;
                    if (alRuisekiDataSave != null)
                    {
                        byte al_alarmFlg = (byte)alarmInfo;
                        alRuisekiDataSave(sensorNo, false, false, StringClass.NoLabel + (sensorNo + 1), sc_ONOFFflg,
                            al_alarmFlg, AlarmTEMPValue, exMaxTempValue, ExternalTriggerDataFlg, (byte)exMaxTempX, (byte)exMaxTempY,
                            inAlarmStartX, inAlarmStartY, inAlarmEndX, inAlarmEndY, inOffsetvalue);
                    }
                }
            }
            if (ExternalTriggerDataFlg == 0)
            {
                screeningExTriggerFlg = false;
                screeningExTriggerFlg2 = false;
            }
            if (!t0Flag)
            {
                if (t1Flag)
                {
                    if (alarmSaveStartFlag)
                    {
                        alarmSaveDel(sensorNo, inCsvFlag, inBmpFlag, inTxtFlag, "TP_L_AL");
                    }
                }
            }
            // Alarm mode also hands every frame to FrameSvaeDel while FrameDataSaveFlag is set.
            if (frameDataSaveFlag)
            {
                FrameSvaeDel(sensorNo, inCsvFlag, inBmpFlag, inTxtFlag, "TPsr_FrameSave");
            }

            // 取得温度データ（10枚分）を１つ後ろにずらしていく
            // ひとつ後のデータは温度算出していない温度データ
            for (int y = 0; y < sensorTempData.GetLength(1); y++)
            {
                for (int x = 0; x < sensorTempData.GetLength(0); x++)
                {
                    for (int i = (MAX_TEMPDATA_COUNT - 1); i > 0; i--)
                    {
                        sensorTempData[x, y, i] = sensorTempData[x, y, i - 1];
                    }
                }
            }
        }

        /// <summary>
        /// Converts a Celsius value to the scale in currentTempScaleType: 1 Fahrenheit, 2 Kelvin, 0
        /// and any other value Celsius. Example: 25.0 gives 77.0 or 298.15. Values converted before
        /// a scale change stay in their old scale in the history until they are replaced.
        /// </summary>
        private double CalculateTemp(double inTemp)
        {
            double outTemp = 0;

            switch (currentTempScaleType)
            {
                case 0:
                    outTemp = inTemp;
                    break;
                case 1:
                    outTemp = inTemp * 1.8 + 32;
                    break;
                case 2:
                    outTemp = inTemp + 273.15;
                    break;
                default:
                    outTemp = inTemp;
                    break;
            }
            return outTemp;
        }

        /// <summary>
        /// Shows the selected pixel's coordinates and temperature: as one text on the four-screen
        /// view, or in three boxes on the tab.
        /// </summary>
        public void currentStateSet()
        {
            if (fourTabFlag)
            {
                string tempText = "X:" + currentX.ToString() + ",Y:" + currentY.ToString() + " "
                    + sensorTemp[currentX, currentY].ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT;
                fourSensorC.setControls(sensorNo, 4, tempText);
            }
            else
            {
                sensorControl.setXBox("X:" + currentX.ToString());
                sensorControl.setYBox("Y:" + currentY.ToString());
                sensorControl.setTempBox(sensorTemp[currentX, currentY].ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT);
            }
        }

        /// <summary>
        /// Maps the click from picture-box pixels to sensor pixels and redraws the crosshair on the
        /// last frame without waiting for new data.
        /// </summary>
        public void pictureBoxClickMethod(object sender, EventArgs e)
        {
            double workMouse = 0;
            currentMouseX = sensorControl.MouseX;
            currentMouseY = sensorControl.MouseY;
            // Example: a 256-pixel-wide box over 32 columns maps x 130 to 16.25, rounded to 16; x
            // 255 gives 31.875, rounded to 32 and clamped to 31. Because the value is rounded
            // rather than truncated, each column boundary falls half a column early.
            workMouse = (double)currentMouseX / (double)sensorControl.getPictureBoxWidth() * sensorTemp.GetLength(0);
            workMouse = Math.Round(workMouse, 0);
            if (workMouse >= sensorTemp.GetLength(0))
            {
                currentX = sensorTemp.GetLength(0) - 1;
            }
            else
            {
                currentX = (int)workMouse;
            }
            workMouse = (double)currentMouseY / (double)sensorControl.getPictureBoxHeight() * sensorTemp.GetLength(1);
            workMouse = Math.Round(workMouse, 0);
            if (workMouse >= sensorTemp.GetLength(1))
            {
                currentY = sensorTemp.GetLength(1) - 1;
            }
            else
            {
                currentY = (int)workMouse;
            }
            // 最新画像にのみ、十字線を描画する
            if (finalImage != null)
            {
                // Drawn on a copy of finalImage, so the stored image stays crosshair-free for the
                // next click.
                Bitmap tempBmp = (Bitmap)finalImage.Clone();
                tempBmp = CursorClass.crossDrow((Bitmap)tempBmp.Clone(), currentX * 8, currentY * 8);
                if (fourTabFlag)
                {
                    fourSensorC.setControls(sensorNo, 5, tempBmp);
                }
                else
                {
                    sensorControl.setImage(tempBmp);
                }
            }
            // 温度表示
            currentStateSet();
        }

        /// <summary>
        /// Cycles the palettes 0, 1, 2, 3 and back to 0; an unknown value resets to 1. Redraws at
        /// once with the current frame, so the change shows without waiting for data.
        /// </summary>
        public void colorButtonClickMethod(object sender, EventArgs e)
        {
            switch (colorNo)
            {
                case 0:
                    ColorNo = 1;
                    break;
                case 1:
                    ColorNo = 2;
                    break;
                case 2:
                    ColorNo = 3;
                    break;
                case 3:
                    ColorNo = 0;
                    break;
                default:
                    ColorNo = 1;
                    break;
            }
            setBmp();
        }

        /// <summary>
        /// Reads both bounds back from the control and relabels the three middle ticks at a
        /// quarter, a half and three quarters of the range. For 20 to 40 they read 25.0, 30.0 and
        /// 35.0.
        /// </summary>
        public void maxRangeChangeMethod(object sender, EventArgs e)
        {

            double workTemp = 0;
            double workDivTemp = 0;

            // Writes the fields, not the properties, so nothing is pushed back to the control that
            // raised the event.
            rangeMax = sensorControl.getMaxRange();
            rangeMin = sensorControl.getMinRange();
            // 最大値・最小値によってラベルの値を変更
            workDivTemp = (rangeMax - rangeMin) / 4;
            workTemp = 1 * workDivTemp + rangeMin;
            sensorControl.rangeLabel1Text(Math.Round(workTemp, 1).ToString("0.0", StringClass.ci));
            workTemp = 2 * workDivTemp + rangeMin;
            sensorControl.rangeLabel2Text(Math.Round(workTemp, 1).ToString("0.0", StringClass.ci));
            workTemp = 3 * workDivTemp + rangeMin;
            sensorControl.rangeLabel3Text(Math.Round(workTemp, 1).ToString("0.0", StringClass.ci));
            // 多画面の場合には、左右スクロールバーの値を４画面側に設定
            if (fourTabFlag)
            {
                // The four-screen view is told with code 2; the minimum handler uses 3.
                fourSensorC.setControls(sensorNo, 2, null);
            }

        }
        /// <summary>
        /// Same relabeling as maxRangeChangeMethod, raised by the minimum control.
        /// </summary>
        public void minRangeChangeMethod(object sender, EventArgs e)
        {
            double workTemp = 0;
            double workDivTemp = 0;

            rangeMax = sensorControl.getMaxRange();
            rangeMin = sensorControl.getMinRange();

            // 最大値・最小値によってラベルの値を変更
            workDivTemp = (rangeMax - rangeMin) / 4;
            workTemp = 1 * workDivTemp + rangeMin;
            sensorControl.rangeLabel1Text(Math.Round(workTemp, 1).ToString("0.0", StringClass.ci));
            workTemp = 2 * workDivTemp + rangeMin;
            sensorControl.rangeLabel2Text(Math.Round(workTemp, 1).ToString("0.0", StringClass.ci));
            workTemp = 3 * workDivTemp + rangeMin;
            sensorControl.rangeLabel3Text(Math.Round(workTemp, 1).ToString("0.0", StringClass.ci));
            // 多画面の場合には、左右スクロールバーの値を４画面側に設定
            if (fourTabFlag)
            {
                fourSensorC.setControls(sensorNo, 3, null);
            }
        }

        /// <summary>
        /// Toggles acquisition. Serial links start or stop the 2 s polling timer and reopen the
        /// port after a failed request. Network links send an enable or disable command three times
        /// with 100 ms pauses, blocking the calling thread for about 200 ms, and start or stop
        /// checkTimer. RunButtonFlag is set last to update the button texts.
        /// </summary>
        public void controlButtonClickMethod(object sender, EventArgs e)
        {

            // Runボタンが押されていなかったらカメラ撮影開始
            if (!runButtonFlag)
            {
                // Clearing stopFlag lets arriving frames mark the sensor as running again.
                stopFlag = false;

                if (commandC.SerialFlag)
                {
                    if (!serialErrorFlag)
                    {
                        frameDataRequestTimer.Start();
                    }
                    else
                    {
                        SerialClass sc = SerialClass.Instance;
                        serialErrorFlag = false;
                        sc.open();
                        frameDataRequestTimer.Start();
                    }
                }
                else
                {
                    commandC.SendIPAddress = sensorIP;
                    commandC.dataRequestEnableDisableCommand(true, (byte)sensorNo);
                    commandC.dataRequestSendMethod();
                    System.Threading.Thread.Sleep(100);
                    commandC.dataRequestSendMethod();
                    System.Threading.Thread.Sleep(100);
                    commandC.dataRequestSendMethod();
                    checkTimer.Start();
                }
                RunButtonFlag = true;
            }
            else
            {
                // Set first, so frames that arrive after the stop do not switch the button back to
                // running.
                stopFlag = true;
                // RunButtonFlagがtrueなら撮影停止
                if (commandC.SerialFlag)
                {
                    frameDataRequestTimer.Stop();
                }
                else
                {
                    commandC.SendIPAddress = sensorIP;
                    commandC.dataRequestEnableDisableCommand(false, (byte)sensorNo);
                    commandC.dataRequestSendMethod();
                    // 複数台で使用している場合、止まらないことがあるので　撮影停止を3回する
                    System.Threading.Thread.Sleep(100);
                    commandC.dataRequestSendMethod();
                    System.Threading.Thread.Sleep(100);
                    commandC.dataRequestSendMethod();
                    // 追加　10/10/7
                    checkTimer.Stop();
                }
                RunButtonFlag = false;
            }

        }

        /// <summary>
        /// Computes offsets that pull each pixel toward the average of the central 10 × 10 block of
        /// the last processed frame: offset = average - pixel. Example: a center average of 30.0
        /// and a pixel at 29.2 give +0.8. Both axes need at least 10 pixels. The frame read here
        /// already includes whatever filters and offsets were on when it was processed.
        /// </summary>
        public void setPixelEq()
        {
            double sum = 0;
            double averageTemp = 0;
            double pixelCount = 0;
            // For 32 columns and 32 rows, the block covers indices 11 to 20 on each axis, 100
            // pixels.
            for (int lineCount = pixelEqData.GetLength(1) / 2 - 5; lineCount < pixelEqData.GetLength(1) / 2 + 5; lineCount++)
            {
                for (int dataCount = pixelEqData.GetLength(0) / 2 - 5; dataCount < pixelEqData.GetLength(0) / 2 + 5; dataCount++)
                {
                    sum = sum + workSensorTemp[dataCount, lineCount];
                    pixelCount = pixelCount + 1;
                }
            }
            averageTemp = sum / pixelCount;
            for (int y = 0; y < pixelEqData.GetLength(1); y++)
            {
                for (int x = 0; x < pixelEqData.GetLength(0); x++)
                {
                    pixelEqData[x, y] = averageTemp - workSensorTemp[x, y];
                }
            }
        }
        /// <summary>
        /// Turns on index-0 transparency for later frames and sets the tab's background to fully
        /// transparent black through ControlUtilClass.SafelyOperated.
        /// </summary>
        public void colorTrans()
        {
            alphaFlag = true;
            MethodInvoker mi = delegate
            {
                SensorTabPage.BackColor = Color.FromArgb(0, 0, 0, 0);
            };
            ControlUtilClass.SafelyOperated(sensorControl.getForm(), mi);
        }
    }
}
