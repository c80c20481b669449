/*
 * Main window of the TP_L program, tying the shared singletons (command, sensor list, graph, soft
 * setup) to the menus, the sensor tab control and the setting dialogs. initializeTP_L wires these
 * objects together after the designer code has built the controls. Timer handlers run off the UI
 * thread and pass their control updates to ControlUtilClass.SafelyOperated. The clock tick also
 * shows the first sensor's alarm-mode message, and the self-reset tick sends watchdog reset-cancel
 * commands to each sensor. Record settings go out to saveForm and come back through the
 * saveDataSet delegate; closing the form writes sensors, record, graph and unit settings to the
 * setup files.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using TP_L.Properties;

namespace TP_L
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Shared command object; initializeTP_L assigns the same Instance again, so both
        /// assignments refer to one object.
        /// </summary>
        private CommandClass commandC = CommandClass.Instance;
        /// <summary>
        /// The alarm, emissivity, sampling and screening dialogs are each created once in
        /// initializeTP_L and reused. SelfResetTimer_Elapsed reads the Enabled state of their
        /// OK/set buttons to decide whether a reset command may be sent.
        /// </summary>
        private AlarmSetForm AlarmSetF;
        private EmissivitySetForm exySetF;
        private OffsetForm offsetF;
        private GraphControlClass graphControlC;
        private SensorListClass sensorListC;
        private CommunicationInterfaceClass communicationInterfaceC;
        private SetTempClass alarmTempC = new SetTempClass(ConstClass.XSIZE, ConstClass.YSIZE);
        private DebugFormControlClass DebugFormControlC = new DebugFormControlClass();
        private SoftSetupClass softSetupC = SoftSetupClass.Instance;

        /// <summary>
        /// Record settings. saveInterval, the CSV/BMP/TXT flags, saveMode, saveTime and saveFolder
        /// are handed to saveForm, replaced by saveDataSet, and written by writeSaveFormData when
        /// the form closes.
        /// </summary>
        private bool saveThermistorFlag;
        private System.Timers.Timer saveIntervalTimer;
        private int saveInterval = 1;
        private bool saveBmpFlag = true;
        private bool saveCsvFlag = true;
        private bool saveTxtFlag;
        /// <summary>
        /// The default record folder is the user's Personal (Documents) folder until saveDataSet
        /// replaces it.
        /// </summary>
        private string saveFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private System.Timers.Timer saveStartTimer;
        private System.Timers.Timer saveStopTimer;
        private DateTime startTime;
        private DateTime stopTime;
        private DateTime saveStartTime;
        private DateTime saveStopTime;
        private int saveMode;
        private int saveTime;
        /// <summary>
        /// One-second timer; timeTimer_Elapsed redraws the clock on each of its ticks.
        /// </summary>
        private System.Timers.Timer timeTimer = new System.Timers.Timer(1000);
        private string saveSubFolder;
        /// <summary>
        /// FormClosing writes settings and setup files only while this is true.
        /// </summary>
        private bool interfaceSetFlag = true;
        /// <summary>
        /// Picture box created in code rather than by the designer; initializeTP_L gives it the tab
        /// control's size, position and anchoring.
        /// </summary>
        private PictureBox ipNoEntryPictureBox = new PictureBox();
        private TabControl sensorTabControl;
        private TextBox timeTextBox;
        private PictureBox pictureBox5;
        private ToolStripMenuItem fileMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem cameraSetMenuItem;
        private ToolStripMenuItem lanSetMenuItem;
        private ToolStripMenuItem sensorIPSetMenuItem;
        private ToolStripMenuItem alarmSetMenuItem;
        private ToolStripMenuItem emissionMenuItem;
        private ToolStripMenuItem functionMenuItem;
        private ToolStripMenuItem rangeMenuItem;
        private ToolStripMenuItem manualMenuItem;
        private ToolStripMenuItem autoMenuItem;
        private ToolStripMenuItem imageProcessMenuItem;
        private ToolStripMenuItem maxMenuItem;
        private ToolStripMenuItem minMenuItem;
        private ToolStripMenuItem helpMenuItem;
        private ToolStripMenuItem helpDataMenuItem;
        private ToolStripMenuItem versionMenuItem;
        private ToolStripMenuItem engineeringMenuItem;
        private TextBox messageTextBox;
        private MenuStrip mainMenu;
        private ToolStripMenuItem saveStartMenuItem;
        private ToolStripMenuItem saveStopMenuItem;
        private ToolStripMenuItem saveSetMenuItem;
        private ToolStripMenuItem graphMenuItem;
        private ToolStripMenuItem saveThermistorMenuItem;
        private ToolStripMenuItem frameDataEnableMenuItem;
        private ImageList tabImageList;
        private ToolStripMenuItem thermistorDataMenuItem;
        private ToolStripMenuItem pixelEqMenuItem;
        private ToolStripMenuItem formSizeMenuItem;
        private ToolStripMenuItem formSizeStandardMenuItem;
        private ToolStripMenuItem formSize15MenuItem;
        private ToolStripMenuItem beepMenuItem;
        private ToolStripMenuItem captureModeMenuItem;
        /// <summary>
        /// Capture-mode timer with a 3000 ms interval, matching the captureTiming default;
        /// initializeTP_L attaches its Elapsed handler but does not start it.
        /// </summary>
        private System.Timers.Timer captureModeTimer = new System.Timers.Timer(3000);
        // 1 while a capture pass runs; a tick that comes meanwhile is skipped.
        private int captureModeBusy = 0;
        private ToolStripMenuItem autoSaveMenuItem;
        private int captureTiming = 3000;
        private ToolStripMenuItem captureSetMenuItem;
        private ToolStripMenuItem imageMenuItem;
        private int wait = 1500;
        private ToolStripMenuItem offsetMenuItem;
        private int vDataInterval = 20;
        private ToolStripMenuItem displayStrSetMenuItem;
        private ToolStripMenuItem SelfResetParameterToolStripMenuItem;
        public const double SELFRESETVER = 3.02;
        public selfresetTimerDraw selfresetdrawform;
        private System.Timers.Timer SelfResetTimer;
        private LanguageChoiceForm LanguageChoice;
        private ToolStripMenuItem LanguageChoiceMenuItem;
        private ScreeningSetForm ScreeningSetform;
        private ToolStripMenuItem screeningSetMenuItem;
        private SelfResetControl selfresetF = new SelfResetControl();
        private ToolStripMenuItem alarmSetMenuItem2;
        private SetSamplingCountForm SetSamplingF;
        private int installerLangNo = 1041;
        private ToolStripMenuItem ExMaxMenuItem;
        private ToolStripMenuItem ExMinMenuItem;
        private ToolStripMenuItem SensorAlarmAreaDrowMenuItem;
        private ToolStripMenuItem AutoCorrectToolStripMenuItem;
        private ToolStripMenuItem ManualCorrectToolStripMenuItem;
        /// <summary>
        /// Next time a periodic record is due.
        /// </summary>
        private DateTime NextSaveTime;
        /// <summary>
        /// Starting at 0xff makes the first clock tick with a running sensor see a change whenever
        /// the sensor reports any other mode, so that mode is latched.
        /// </summary>
        private Byte TPU_AlarmMode = 0xff;                  //なんでも良いアラームモード以外
        private ToolStripMenuItem AlarmSamplingSetMenuItem;
        private bool alarmSaveMenuFlg;
        private bool FrameSaveMenuFlg;
        private bool DebugModeFlg;
        private ToolStripMenuItem OmitPreferencesFormToolStripMenuItem;

        private softLANSetForm softLANSetF;
        private IContainer components;

        /// <summary>
        /// InitializeComponent must run first, because initializeTP_L reads sensorTabControl,
        /// tabImageList and other designer-built controls.
        /// </summary>
        public mainForm()
        {
            this.InitializeComponent();
            this.initializeTP_L();
        }

        /// <summary>
        /// One-time setup after the controls exist: migrates settings, fetches the singletons,
        /// links the graph and soft-setup objects to the shared sensor list, builds the dialogs and
        /// attaches the capture timer handler.
        /// </summary>
        private void initializeTP_L()
        {
            //アップグレード
            if (!Settings.Default.isUpgrade)
            {
                // Upgrade copies values from the previous settings store. The isUpgrade flag is
                // saved straight away so the copy happens only on the first run that finds it
                // false.
                Settings.Default.Upgrade();
                Settings.Default.isUpgrade = true;
                Settings.Default.Save();
            }

            //コマンドクラスシングルトン(直接コンストラクタを叩けないので、クラス内方法から自インスタンスを取得して、インスタンスを取得する)
            commandC = CommandClass.Instance;
            // The graph, the soft setup and this form all use the same SensorDataList instance, so
            // a sensor added through one is seen by the others.
            sensorListC = SensorListClass.Instance;
            // Tab icons come from tabImageList, so sensor tabs can show an image index.
            this.sensorTabControl.ImageList = this.tabImageList;

            //警報サーモ画像取得イベントリスナー設定
            commandC.alarmImageDataReceiveEvent += new CommandClass.DataReceiveEventHundler(this.commandC_alarmImageDataReceiveEvent);

            // The string class is set up before any StringClass text is read by the dialogs
            // created below.
            StringClass.setStringClass(0);		//文字クラスの初期化(日本語指定=0)
            //温度データグラフ
            graphControlC = GraphControlClass.Instance;
            // The graph reads its series from the live sensor list rather than from a copy made
            // here.
            graphControlC.SensorList = sensorListC.SensorDataList;

            // softSetupC receives the tab control, the sensor list, the graph and this form's
            // thermistor text handler.
            softSetupC.setClass(sensorTabControl, sensorListC, graphControlC, this.mainForm_thermistorTextEvent);

            // Creating the dialogs here means their button states already exist when the
            // self-reset tick reads them.
            AlarmSetF = new AlarmSetForm();
            exySetF = new EmissivitySetForm();
            offsetF = new OffsetForm();

            //センサー未設定時表示ピクチャボックス
            ipNoEntryPictureBox.Size = sensorTabControl.Size;
            ipNoEntryPictureBox.Location = sensorTabControl.Location;
            ipNoEntryPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ipNoEntryPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            ipNoEntryPictureBox.BorderStyle = BorderStyle.Fixed3D;

            //言語選択
            LanguageChoice = new LanguageChoiceForm();
            //スクリーニングフォーム
            ScreeningSetform = new ScreeningSetForm();
            //サンプリング数設定
            SetSamplingF = new SetSamplingCountForm();

            //警報確認用撮影間隔タイマ
            captureModeTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.captureModeTimer_Elapsed);
        } //initializeTP_L

        /// <summary>
        /// Applies the current language's texts from StringClass to the form title and every menu
        /// item.
        /// </summary>
        private void stringSetMethod()
        {
            this.Text = StringClass.FORMNAME;
            //ファイルメニューアイテム
            this.fileMenuItem.Text = StringClass.MAINMENUFILE;
            //カメラ設定メニュー
            this.cameraSetMenuItem.Text = StringClass.SENSORSETMENU;
            //機能メニューアイテム
            this.functionMenuItem.Text = StringClass.FUNCTIONMENU;
            //ヘルプメニューアイテム
            this.helpMenuItem.Text = StringClass.HELPMENU;
            //記録開始メニューアイテム
            this.saveStartMenuItem.Text = StringClass.SAVESTARTMENU;
            //記録停止メニューアイテム
            this.saveStopMenuItem.Text = StringClass.SAVESTOPMENU;
            //データ保存設定メニューアイテム
            this.saveSetMenuItem.Text = StringClass.SAVESETMENU;
            //LAN設定
            this.lanSetMenuItem.Text = StringClass.SENSORLANSETMENU;
            //IP設定メニューアイテム
            this.sensorIPSetMenuItem.Text = StringClass.IPSETMENU;
            //警報
            this.alarmSetMenuItem.Text = StringClass.SENSORALARMSETMENU;
            //放射率
            this.emissionMenuItem.Text = StringClass.EMISSIVITYSETMENU;
            //オフセット補正
            this.offsetMenuItem.Text = StringClass.OFFSETMENU;
            //レンジ（額縁式）
            this.rangeMenuItem.Text = StringClass.RANGEMENU;
            this.manualMenuItem.Text = StringClass.MANUALMENU;
            //auto
            this.autoMenuItem.Text = StringClass.AUTOMENU;
            //ウィンドウ時画像処理設定（額縁式）
            this.imageProcessMenuItem.Text = StringClass.IMAGEPROCESSMENU;
            //最大値て
            this.maxMenuItem.Text = StringClass.MAXMENU;
            //最小値て
            this.minMenuItem.Text = StringClass.MINMENU;
            //グラフメニューアイテム
            this.graphMenuItem.Text = StringClass.GRAPHMENU;
            //簡易入力設定メニューアイテム
            this.pixelEqMenuItem.Text = StringClass.EASYMENU;
            //ウィンドウサイズメニューアイテム
            this.formSizeMenuItem.Text = StringClass.WINDOWSIZE;
            //標準サイズ
            this.formSizeStandardMenuItem.Text = StringClass.SIZE_DEFAULT;
            //1.5倍サイズ
            this.formSize15MenuItem.Text = StringClass.SIZE_15;
            //アラーム音
            this.beepMenuItem.Text = StringClass.BEEP;
            //表示項目ｾｯﾄ
            this.displayStrSetMenuItem.Text = StringClass.DISPLAYSTRSETMENU;
            //測定データ対象外ｾｯﾄ
            this.OmitPreferencesFormToolStripMenuItem.Text = StringClass.OMITTINGPROPERTYMENU;
            //言語
            this.LanguageChoiceMenuItem.Text = StringClass.LANGUAGECHOICEMENU;
            // With tpuFlag 2, alarmSetMenuItem2 takes the sensor-alarm text, alarmSetMenuItem
            // switches to the alarm-setting text, and the area draw, area max and area min items
            // get their texts. With any other value those three area items are hidden and keep
            // their designer text.
            if (Settings.Default.tpuFlag == 2)
            {
                this.screeningSetMenuItem.Text = StringClass.MAINMENUITEM_SCSETTING;
                this.alarmSetMenuItem2.Text = StringClass.SENSORALARMSETMENU;
                this.alarmSetMenuItem.Text = StringClass.MAINMENUITEM_ALARMSETTING;
                this.SensorAlarmAreaDrowMenuItem.Text = StringClass.MAINMENUITEM_ALARMAREADRAW;
                this.ExMaxMenuItem.Text = StringClass.MAINMENUITEM_MAXVALUE_INAREA;
                this.ExMinMenuItem.Text = StringClass.MAINMENUITEM_MINVALUE_INAREA;
            }
            else
            {
                this.ExMaxMenuItem.Visible = false;
                this.ExMinMenuItem.Visible = false;
                this.SensorAlarmAreaDrowMenuItem.Visible = false;
            }
            //ヘルプサブメニュー
            this.helpDataMenuItem.Text = StringClass.HELPSUBMENU;
            //バージョン
            this.versionMenuItem.Text = StringClass.VERSIONMENU;

            // The correction menu items are relabelled on both paths.
            this.AutoCorrectToolStripMenuItem.Text = StringClass.MENU_AUTOCORRECT1;
            this.ManualCorrectToolStripMenuItem.Text = StringClass.MENU_MANUALCORRECT1;
        }

        /// <summary>
        /// Clock tick. Its whole body touches controls, so it is packed into a MethodInvoker and
        /// handed to ControlUtilClass.SafelyOperated along with the form.
        /// </summary>
        private void timeTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            MethodInvoker mi = new MethodInvoker(delegate()
            {
                DateTime nowTime = DateTime.Now;
                // The box is reset to white on every tick, so the yellow save indication lasts
                // only for the tick that set it.
                this.timeTextBox.BackColor = Color.White;
                this.timeTextBox.Text = nowTime.ToString(StringClass.timeCi);

                try
                {
                    // While the save interval timer is enabled, even seconds show SAVEMESSAGE on
                    // light yellow and odd seconds show the clock. For example, 12:00:04 shows the
                    // message and 12:00:05 shows the time, which makes the box blink.
                    if (saveIntervalTimer != null && saveIntervalTimer.Enabled && nowTime.Second % 2 == 0)
                    {
                        this.timeTextBox.Text = StringClass.SAVEMESSAGE;
                        this.timeTextBox.BackColor = Color.LightYellow;
                    }
                }
                catch
                {
                    //無視で良い。
                }

                // Alarm-mode messages are shown only when tpuFlag is 2, and only for the first
                // sensor in the list.
                if (Settings.Default.tpuFlag == 2)
                {
                    if (sensorListC.SensorDataList.Count != 0)		//ただいテンパーのみ対応
                    {
                        if (((SensorDataClass)(sensorListC.SensorDataList[0])).RunButtonFlag)
                        {
                            // Now_AlarmMode is cleared to 0 near the end of this block, so the
                            // last reported mode is kept in TPU_AlarmMode. It changes only on a
                            // tick where the sensor's value differs from it. A value of 0 is
                            // latched as well.
                            if (TPU_AlarmMode != ((SensorDataClass)(sensorListC.SensorDataList[0])).Now_AlarmMode)		//アラームモード変化あり
                            {
                                //変化した後のモード記録 
                                TPU_AlarmMode = ((SensorDataClass)(sensorListC.SensorDataList[0])).Now_AlarmMode;		//取得時に0にクリアされ取りこぼしてしまうので保存しておく（モード０も保存される）
                                ((SensorDataClass)(sensorListC.SensorDataList[0])).Now_AlarmMode = 0;
                            }
                            // Mode 1 shows the manual-correction text under the sensor name and
                            // IP. The font is 12 points when langSelect is 0 and 10 points
                            // otherwise.
                            if (TPU_AlarmMode == 1)
                            {
                                if (Settings.Default.langSelect == 0)
                                {
                                    this.messageTextBox.Font = new Font(this.messageTextBox.Font.FontFamily, 12);
                                    messageTextBox.Text = ((SensorDataClass)(sensorListC.SensorDataList[0])).SensorName + "\r\n" +
                                        "IP:" + ((SensorDataClass)(sensorListC.SensorDataList[0])).SensorIP + "\r\n" +
                                        StringClass.MENU_MANUALCORRECT;
                                }
                                else
                                {
                                    this.messageTextBox.Font = new Font(this.messageTextBox.Font.FontFamily, 10);
                                    messageTextBox.Text = ((SensorDataClass)(sensorListC.SensorDataList[0])).SensorName + "\r\n" +
                                    "IP:" + ((SensorDataClass)(sensorListC.SensorDataList[0])).SensorIP + "\r\n" +
                                    StringClass.MENU_MANUALCORRECT;
                                }

                            }
                            else if (TPU_AlarmMode == 2)
                            {
                                if (Settings.Default.langSelect == 0)
                                {
                                    this.messageTextBox.Font = new Font(this.messageTextBox.Font.FontFamily, 12);
                                }
                                else
                                {
                                    this.messageTextBox.Font = new Font(this.messageTextBox.Font.FontFamily, 10);
                                }

                                // In mode 2, when element 15 of sc_AverageTableData is zero,
                                // SC_SYOKI_MSG is appended after the auto-correction text.
                                if (((SensorDataClass)(sensorListC.SensorDataList[0])).sc_AverageTableData[15] == 0)
                                {
                                    messageTextBox.Text = ((SensorDataClass)(sensorListC.SensorDataList[0])).SensorName + "\r\n" +
                                        "IP:" + ((SensorDataClass)(sensorListC.SensorDataList[0])).SensorIP + "\r\n" +
                                        StringClass.MENU_AUTOCORRECT + "  " + StringClass.SC_SYOKI_MSG;
                                    ((SensorDataClass)(sensorListC.SensorDataList[0])).Now_AlarmMode = 0xff;
                                }
                                else
                                {
                                    messageTextBox.Text = ((SensorDataClass)(sensorListC.SensorDataList[0])).SensorName + "\r\n" +
                                        "IP:" + ((SensorDataClass)(sensorListC.SensorDataList[0])).SensorIP + "\r\n" +
                                        StringClass.MENU_AUTOCORRECT;
                                    ((SensorDataClass)(sensorListC.SensorDataList[0])).Now_AlarmMode = 0xff;
                                }

                            }
                            else
                            {
                                // Any other latched mode shows only the name and IP, in a 12-point
                                // font.
                                this.messageTextBox.Font = new Font(this.messageTextBox.Font.FontFamily, 12);
                                messageTextBox.Text = ((SensorDataClass)(sensorListC.SensorDataList[0])).SensorName + "\r\n" +
                                "IP:" + ((SensorDataClass)(sensorListC.SensorDataList[0])).SensorIP;
                            }
                            ((SensorDataClass)(sensorListC.SensorDataList[0])).Now_AlarmMode = 0;
                        }
                        else
                        {
                            // When the first sensor is not running, Now_AlarmMode is set to 0xff
                            // and only the name and IP are shown. TPU_AlarmMode is left as it is.
                            this.messageTextBox.Font = new Font(this.messageTextBox.Font.FontFamily, 12);
                            ((SensorDataClass)(sensorListC.SensorDataList[0])).Now_AlarmMode = 0xff;
                            messageTextBox.Text = ((SensorDataClass)(sensorListC.SensorDataList[0])).SensorName + "\r\n" +
                                "IP:" + ((SensorDataClass)(sensorListC.SensorDataList[0])).SensorIP;
                        }

                    }
                }
            });
            ControlUtilClass.SafelyOperated(this, mi);
        }

        /// <summary>
        /// Self-reset tick, marshalled like the clock tick. It does nothing while the communication
        /// interface is in serial mode. Otherwise it walks the sensors by index: a sensor that
        /// passes every gate and whose deadline has passed gets a reset-cancel command, and every
        /// other sensor only gets its row in the self-reset list view refreshed.
        /// </summary>
        private void SelfResetTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            MethodInvoker mi = new MethodInvoker(delegate()
            {
                if (sensorListC != null && !communicationInterfaceC.SerialFlag)
                {
                    // Row i of listView1 is used for sensor i, so the drawing form is given the
                    // current sensor count before the loop indexes its rows.
                    this.selfresetdrawform.SensorConuntChange(sensorListC.SensorDataList.Count);

                    if (sensorListC.SensorDataList.Count != 0)		//ただいテンパーのみ対応
                    {
                        for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
                        {
                            DateTime newTime;
                            // The nested checks run in a fixed order: running, then a non-zero
                            // interval, then ChekBool false, then the alarm, sampling, screening
                            // and emissivity buttons enabled. The first check that fails decides
                            // which status text the row shows.
                            if (((SensorDataClass)(sensorListC.SensorDataList[i])).RunButtonFlag)
                            {
                                if (((SensorDataClass)(sensorListC.SensorDataList[i])).SelfResetTimer_interval != 0)
                                {
                                    if (!((SensorDataClass)(sensorListC.SensorDataList[i])).ChekBool)
                                    {
                                        if (AlarmSetF.alarmOkButton.Enabled)
                                        {
                                            if (SetSamplingF.countSetButton.Enabled)
                                            {
                                                if (ScreeningSetform.ScreeningOKButton.Enabled)
                                                {
                                                    if (exySetF.emissivitySetButton.Enabled)
                                                    {
                                                        // Deadline from LastSendTime. An interval of 1 means
                                                        // 30 seconds; any other value n means n−1 minutes.
                                                        // For example, an interval of 5 with a last send at
                                                        // 10:00:00 gives 10:04:00.
                                                        if (((SensorDataClass)(sensorListC.SensorDataList[i])).SelfResetTimer_interval == 1)
                                                        {
                                                            newTime = ((SensorDataClass)(sensorListC.SensorDataList[i])).LastSendTime.AddSeconds(30);
                                                        }
                                                        else
                                                        {
                                                            newTime = ((SensorDataClass)(sensorListC.SensorDataList[i])).LastSendTime.AddMinutes(((SensorDataClass)(sensorListC.SensorDataList[i])).SelfResetTimer_interval-1);
                                                        }
                                                        if (newTime < DateTime.Now)
                                                        {
                                                            // SendIPAddress is set before the command is built,
                                                            // because commandC is shared by every sensor in the
                                                            // loop.
                                                            commandC.SendIPAddress = ((SensorDataClass)(sensorListC.SensorDataList[i])).SensorIP;
                                                            Byte sensorNo = (byte)((SensorDataClass)(sensorListC.SensorDataList[i])).SensorNo;
                                                            Byte mode = 0x00;
                                                            commandC.WDTResetCancelCommand(mode, sensorNo);
                                                            commandC.WDTResetCancelCommandSendMethod();
                                                            // The command is sent three times, 100 ms apart. The
                                                            // sleeps block the thread running this delegate for
                                                            // about 200 ms for each sensor that is due.
                                                            Thread.Sleep(100);
                                                            commandC.WDTResetCancelCommandSendMethod();
                                                            Thread.Sleep(100);
                                                            commandC.WDTResetCancelCommandSendMethod();
                                                            ((SensorDataClass)(sensorListC.SensorDataList[i])).LastSendTime = DateTime.Now;
                                                        }
                                                        else if (this.selfresetdrawform.show_flg == 1)
                                                        {
                                                            // Only while the drawing form reports show_flg 1,
                                                            // the row is rebuilt with the sensor name from the
                                                            // old row, "ON" and the time left.
                                                            ListViewItem listitem = this.selfresetdrawform.listView1.Items[i];
                                                            String lefttime = ((newTime) - DateTime.Now).ToString();
                                                            // TimeSpan.ToString gives the form hh:mm:ss.fffffff;
                                                            // keeping the first 8 characters leaves hh:mm:ss.
                                                            // For example, "00:03:12.5000000" becomes
                                                            // "00:03:12".
                                                            lefttime = lefttime.Substring(0, 8);
                                                            String[] list = { listitem.SubItems[0].Text, "ON", lefttime.ToString(),};
                                                            // The row is replaced by removing and inserting at
                                                            // the same index, so its position, and with it the
                                                            // sensor-to-row mapping, stays the same.
                                                            this.selfresetdrawform.listView1.Items.RemoveAt(i);
                                                            this.selfresetdrawform.listView1.Items.Insert(i, new ListViewItem(list));
                                                        }
                                                    }
                                                    else if (this.selfresetdrawform.show_flg == 1)
                                                    {
                                                        // Emissivity dialog busy (its set button is
                                                        // disabled): the row shows this status with "---" in
                                                        // place of a countdown.
                                                        ListViewItem listitem = this.selfresetdrawform.listView1.Items[i];
                                                        String lefttime = ("---");
                                                        String[] list = { listitem.SubItems[0].Text, "放射率設定中", lefttime.ToString(), };
                                                        this.selfresetdrawform.listView1.Items.RemoveAt(i);
                                                        this.selfresetdrawform.listView1.Items.Insert(i, new ListViewItem(list));
                                                    }
                                                }
                                                else if (this.selfresetdrawform.show_flg == 1)
                                                {
                                                    ListViewItem listitem = this.selfresetdrawform.listView1.Items[i];
                                                    String lefttime = ("---");
                                                    String[] list = { listitem.SubItems[0].Text, "自動補正設定中", lefttime.ToString(), };
                                                    this.selfresetdrawform.listView1.Items.RemoveAt(i);
                                                    this.selfresetdrawform.listView1.Items.Insert(i, new ListViewItem(list));
                                                }
                                            }
                                            else if (this.selfresetdrawform.show_flg == 1)
                                            {
                                                ListViewItem listitem = this.selfresetdrawform.listView1.Items[i];
                                                String lefttime = ("---");
                                                String[] list = { listitem.SubItems[0].Text, "警報判定回数変更中", lefttime.ToString(), };
                                                this.selfresetdrawform.listView1.Items.RemoveAt(i);
                                                this.selfresetdrawform.listView1.Items.Insert(i, new ListViewItem(list));
                                            }
                                        }
                                        else if (this.selfresetdrawform.show_flg == 1)
                                        {
                                            ListViewItem listitem = this.selfresetdrawform.listView1.Items[i];
                                            String lefttime = ("---");
                                            String[] list = { listitem.SubItems[0].Text, "警報設定中", lefttime.ToString(), };
                                            this.selfresetdrawform.listView1.Items.RemoveAt(i);
                                            this.selfresetdrawform.listView1.Items.Insert(i, new ListViewItem(list));
                                        }
                                    }
                                    else if (this.selfresetdrawform.show_flg == 1)
                                    {
                                        ListViewItem listitem = this.selfresetdrawform.listView1.Items[i];
                                        String lefttime = ("---");
                                        String[] list = { listitem.SubItems[0].Text, "接続エラー", lefttime.ToString(), };
                                        this.selfresetdrawform.listView1.Items.RemoveAt(i);
                                        this.selfresetdrawform.listView1.Items.Insert(i, new ListViewItem(list));
                                    }
                                }
                                else if (this.selfresetdrawform.show_flg == 1)
                                {
                                    // An interval of 0 means no command is sent for this sensor;
                                    // the row shows the non-sending status.
                                    ListViewItem listitem = this.selfresetdrawform.listView1.Items[i];
                                    String lefttime = ("---");
                                    String[] list = { listitem.SubItems[0].Text, "非送信", lefttime.ToString(), };
                                    this.selfresetdrawform.listView1.Items.RemoveAt(i);
                                    this.selfresetdrawform.listView1.Items.Insert(i, new ListViewItem(list));
                                }
                            }
                            else if (this.selfresetdrawform.show_flg == 1)
                            {
                                // Sensors that are not running get the not-displayed status and
                                // are never sent a command.
                                ListViewItem listitem = this.selfresetdrawform.listView1.Items[i];
                                String lefttime = ("---");
                                String[] list = { listitem.SubItems[0].Text, "非表示状態", lefttime.ToString(), };
                                this.selfresetdrawform.listView1.Items.RemoveAt(i);
                                this.selfresetdrawform.listView1.Items.Insert(i, new ListViewItem(list));
                            }
                        }
                    }
                }
            });
            ControlUtilClass.SafelyOperated(this, mi);
        }

        /// <summary>
        /// Closes the communication interface if one exists. Then, only while interfaceSetFlag is
        /// set, saves the beep setting and writes the temperature unit, sensors, record settings
        /// and graph settings to the setup files.
        /// </summary>
        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(communicationInterfaceC != null)
            {
                communicationInterfaceC.close();
            }
            if (interfaceSetFlag)
            {
                Settings.Default.alarmSoundFlag = beepMenuItem.Checked;
                Settings.Default.Save();
                //温度単位をファイルに書き込む
                if (commandC.SerialFlag)
                {
                    SetupFileClass.writeSoftData(1, StringClass.selectedTemperatureScale);
                }
                else
                {
                    SetupFileClass.writeSoftData(2, StringClass.selectedTemperatureScale);
                }
                //情報保存ファイル（センサー情報）
                SetupFileClass.writeSensor(sensorListC);
                //情報保存ファイル（記録条件）
                SetupFileClass.writeSaveFormData(saveInterval, saveMode, saveTime, saveCsvFlag, saveBmpFlag, saveTxtFlag, saveFolder);
                //グラフ
                SetupFileClass.writeGraphData(graphControlC.GraphList, graphControlC.MaxRangeData, graphControlC.MinRangeData, graphControlC.GraphTimerInterval);
            }

        }

        /// <summary>
        /// Shows the debug form held by DebugFormControlC; the same instance is reused each time.
        /// </summary>
        private void engineeringMenuItem_Click(object sender, EventArgs e)
        {
            this.DebugFormControlC.Show();
        }

        /// <summary>
        /// Resizes every tab's contents to the tab control, minus 16 pixels in width and 28 in
        /// height. Tab i is taken to belong to sensor i in the sensor list.
        /// </summary>
        private void sensorTabControl_Resize(object sender, EventArgs e)
        {
            for (int i = 0; i < this.sensorTabControl.TabCount; i++)
            {
                if (this.sensorTabControl.TabPages[i].Name != ConstClass.FOURTABPAGENAME)
                {
                    SensorDataClass sd = sensorListC.getSensorDataIndex(i);
                    sd.SensorControl.setFormWidth(this.sensorTabControl.Width - 16);
                    sd.SensorControl.setFormHeight(this.sensorTabControl.Height - 28);
                }
                else
                {
                    // The four-sensor tab holds one container at Controls[0], whose children are
                    // laid out in a 2×2 grid. The table has four slots, so the container is
                    // expected to hold at most four children.
                    Point[] location = new Point[4];

                    int width = this.sensorTabControl.Width - 16;
                    int height = this.sensorTabControl.Height - 28;
                    this.sensorTabControl.TabPages[i].Controls[0].Width = width;
                    this.sensorTabControl.TabPages[i].Controls[0].Height = height;

                    // For a tab control of 816×628, width is 800 and height is 600. The cells are
                    // then at (18,0), (417,0), (18,300) and (417,300), and each is 365×300.
                    location[0] = new Point(18, 0);
                    location[1] = new Point(width / 2 + 17, 0);
                    location[2] = new Point(18, height / 2);
                    location[3] = new Point(width / 2 + 17, height / 2);

                    // With two or fewer children, the top row moves down to height/4 (150 in the
                    // example above), so a single row sits in the middle vertically.
                    if (this.sensorTabControl.TabPages[i].Controls[0].Controls.Count <= 2)
                    {
                        location[0].Y = height / 4;
                        location[1].Y = height / 4;
                    }

                    for (int j = 0; j < this.sensorTabControl.TabPages[i].Controls[0].Controls.Count; j++)
                    {
                        this.sensorTabControl.TabPages[i].Controls[0].Controls[j].Location = location[j];
                        this.sensorTabControl.TabPages[i].Controls[0].Controls[j].Width = width / 2 - 35;
                        this.sensorTabControl.TabPages[i].Controls[0].Controls[j].Height = height / 2;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the record settings dialog. It is refused with a warning when the sensor list is
        /// missing or has no registered sensor.
        /// </summary>
        private void saveSetMenuItem_Click(object sender, EventArgs e)
        {
            if (sensorListC != null)
            {
                if (sensorListC.getEntrySensorCount() == 0)
                {
                    MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "TP_L", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            else
            {
                MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "TP_L", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The dialog is filled from the current record fields. Its choices come back only
            // through the saveDataSet delegate, not through return values.
            saveForm saveF = new saveForm();
            saveF.SaveArrayList = sensorListC.SensorDataList;
            saveF.Interval = saveInterval;
            saveF.CsvFlag = saveCsvFlag;
            saveF.BmpFlag = saveBmpFlag;
            saveF.TxtFlag = saveTxtFlag;
            saveF.Mode = saveMode;
            saveF.SetTime = saveTime;
            saveF.Folder = saveFolder;
            saveF.SaveDataSetD = new saveForm.saveDataSetDel(this.saveDataSet);
            // The alarm and frame save buttons are shown only when alarmSaveMenuFlg is set.
            if (alarmSaveMenuFlg)
            {
                saveF.alarmSaveButton.Visible = true;
                saveF.FrameSaveButton.Visible = true;
            }
            // The dialog is modal and is disposed as soon as it closes, so a new one is built on
            // every click.
            saveF.ShowDialog();
            saveF.Dispose();
        }

        /// <summary>
        /// Callback from saveForm. It copies every record setting, and the record start and stop
        /// times, into this form's fields, and does nothing else; no timer is started or stopped
        /// here.
        /// </summary>
        private void saveDataSet(int inInterval, bool inCsvFlag, bool inBmpFlag, bool inTxtFlag, int inSaveMode, int inSaveTime, string inSaveFolder, DateTime inStartTime, DateTime inStopTime)
        {
            this.saveInterval = inInterval;
            this.saveCsvFlag = inCsvFlag;
            this.saveBmpFlag = inBmpFlag;
            this.saveTxtFlag = inTxtFlag;
            this.saveMode = inSaveMode;
            this.saveTime = inSaveTime;
            this.saveFolder = inSaveFolder;
            this.saveStartTime = inStartTime;
            this.saveStopTime = inStopTime;
        }

    }
}
