/*
 * Keeps one shared setup object that loads or creates the sensor list and builds one tab per
 * sensor, plus a combined tab when two or more sensors are registered. setClass must be called
 * before setup or entrySensor, because both work only on the tab control, sensor list, graph
 * control and event handler stored there. setup compares the requested interface with the saved
 * interfaceFlag setting (1 for USB, 2 for LAN). On a match it reads the saved sensors and graph
 * settings; on a mismatch, or when reading throws, it falls back to that interface's initial
 * setting. entrySensor is also called from the LAN dialog after it refills the sensor list.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Net;
using System.Drawing;

namespace TP_L
{
    /// <summary>
    /// SoftSetupClass,setupクラス
    /// </summary> 
    class SoftSetupClass
    {

        // <summary>
        // 変数の定義
        // </summary>
        private TabControl sensorTabControl;
        private SensorListClass sensorListC;
        private GraphControlClass graphControlC;

        /// <summary>
        /// Lock object guarding first creation in Instance, so two threads asking at once still get
        /// one shared object.
        /// </summary>
        private static readonly object instanceLockobj = new object();

        /// <summary>
        /// Null until Instance is first read, then reused by every later read.
        /// </summary>
        private static SoftSetupClass instance;

        // <summary>
        // delegate宣言(event宣言用)
        // </summary> 
        public delegate void eventDelegate(object sender,EventArgs e);
        /// <summary>
        /// Handler attached to each sensor's thermistorTextEvent in entrySensor; supplied through
        /// setClass.
        /// </summary>
        private eventDelegate messageDel;

        /// <summary>
        /// Private so Instance is the only way to obtain the object.
        /// </summary>
        private SoftSetupClass()
        {}
        /// <summary>
        /// SoftSetupClass,始時の設定クラスのインスタンスを作成し返すメソッド
        /// </summary>
        public static SoftSetupClass Instance
        {
            get
            {
                lock (instanceLockobj)
                {
                    if (instance == null)
                    {
                        instance = new SoftSetupClass();
                    }
                    return instance;
                }


            }

        }


        // <summary>
        /// SoftSetupClass,プロパティに値を設定するメソッド
        /// </summary> 
        /// <param name="inTabControl">tabControlクラス</param>
        /// <param name="inSensorListC">所得したセンサ管理クラス</param>
        /// <param name="inGraphControlC">グラフコントロールクラス</param>
        /// <param name="inDel">delegate情報</param>
        public void setClass(TabControl inTabControl, SensorListClass inSensorListC, GraphControlClass inGraphControlC, eventDelegate inDel)
        {
            sensorTabControl = inTabControl;
            sensorListC = inSensorListC;
            graphControlC = inGraphControlC;
            messageDel = inDel;


        }

        // <summary>
        /// SoftSetupClass,設定中読み込みメソッド
        /// </summary> 
        /// <param name="interfaceFlag">true = usb, false = lan</param>
        public void setup(bool interfaceFlag)
        {

            // Any exception from reading the saved sensors or building their tabs lands in the
            // catch, which runs the initial setting as if nothing had been saved.
            try{

                // 設定読み込み済み　and
                // 前回保存時のセンサ数 = 読み込みのUSB・LANの場合
                if (interfaceFlag && Properties.Settings.Default.interfaceFlag == 1)
                {
                    // センサ情報の読み込み
                    SetupFileClass.readSensor(sensorListC, graphControlC.GraphList);
                    // Tabs are built from the loaded sensors first, then the saved graph range and
                    // interval are restored.
                    entrySensor();
                    entryGraph();
                }
                else if (!interfaceFlag && Properties.Settings.Default.interfaceFlag == 2)
                {
                    // センサ情報の読み込み
                    SetupFileClass.readSensor(sensorListC, graphControlC.GraphList);
                    // Same path as the USB match, taken when a LAN setup meets settings saved
                    // under LAN.
                    entrySensor();
                    entryGraph();
                }
                else
                {
                    // リセット
                    graphControlC.GraphList.Clear();

                    //　USB・LANの初期設定
                    if (interfaceFlag) { usbInitialSetting();  entrySensor(); }
                    else { lanInitialSetting();  entrySensor(); }
                }

            }
            catch{
                //　USB・LANの初期設定
                if (interfaceFlag) { usbInitialSetting();  entrySensor(); }
                else { lanInitialSetting();  entrySensor(); }
            }

        }

        



        /// <summary>
        /// usb初期設定メソッド
        /// </summary>
        private void usbInitialSetting()
        {



            Properties.Settings.Default.sensorListData = new System.Collections.ArrayList();
            SensorDataClass sensorDataC;

            sensorDataC = new SensorDataClass(ConstClass.XSIZE, ConstClass.YSIZE, graphControlC.GraphList);
            sensorDataC.SensorNo = 0;
            sensorDataC.SensorIP = System.Net.IPAddress.Broadcast;
            sensorDataC.SensorName = "USB";
            sensorDataC.AutoRangeFlag = false;
            sensorDataC.RangeMax = 40;
            sensorDataC.RangeMin = 0;
            sensorDataC.ColorNo = 1;
            sensorDataC.SaveFlag = false;
            sensorDataC.RotNo = 0;
            sensorDataC.FrameAveFlag = false;
            sensorDataC.AverageCount = 2;
            sensorDataC.SmoothFlag = false;
            sensorDataC.MedianFlag = false;
            
            // データ上書き
            sensorListC.setSensorData(sensorDataC);

            
        }

        /// <summary>
        /// センサ情報登録追加メソッド
        /// </summary>
        public void entrySensor()
        {

            // For each sensor in list order, the loop hooks the handler, records the position as
            // TabNo and adds the tab. softUnit 0, 1 and 2 select Celsius, Fahrenheit and Kelvin
            // limits, and any other value falls back to Celsius. The loop then pushes the saved
            // range into the control. The RangeMax pair leaves the value unchanged, so its effect
            // comes only from the property setter.
            for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
            {

                // センサ情報追加・エフェント追加・文字変更
                ((SensorDataClass)(sensorListC.SensorDataList[i])).thermistorTextEvent += new System.EventHandler(messageDel);
                ((SensorDataClass)(sensorListC.SensorDataList[i])).TabNo = i;
            //　タブ追加
                setSensorTab((SensorDataClass)(sensorListC.SensorDataList[i]));
            //　MaxMin最大値設定
                if (Properties.Settings.Default.softUnit == 0)
                {
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).SensorControl.setMaxRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).SensorControl.setMinRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                }
                else if (Properties.Settings.Default.softUnit == 1)
                {
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).SensorControl.setMaxRangeStatus(ConstClass.FAHERNHEIT_MAX, ConstClass.FAHERNHEIT_MIN);
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).SensorControl.setMinRangeStatus(ConstClass.FAHERNHEIT_MAX, ConstClass.FAHERNHEIT_MIN);
                }
                else if (Properties.Settings.Default.softUnit == 2)
                {
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).SensorControl.setMaxRangeStatus(ConstClass.KELVIN_MAX, ConstClass.KELVIN_MIN);
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).SensorControl.setMinRangeStatus(ConstClass.KELVIN_MAX, ConstClass.KELVIN_MIN);
                }
                else { // 摂氏最大値設定
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).SensorControl.setMaxRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).SensorControl.setMinRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                }
            //  センサIF、MaxMin値のGUI反映
                ((SensorDataClass)(sensorListC.SensorDataList[i])).SensorControl.firstSetMaxMin(((SensorDataClass)(sensorListC.SensorDataList[i])).RangeMax, ((SensorDataClass)(sensorListC.SensorDataList[i])).RangeMin);
                ((SensorDataClass)(sensorListC.SensorDataList[i])).RangeMax += 1;//グラフ上表示している数値を変更
                ((SensorDataClass)(sensorListC.SensorDataList[i])).RangeMax -= 1;//グラフ上の最大値を更新
                ((SensorDataClass)(sensorListC.SensorDataList[i])).RunButtonFlag = false;
            }


            // With two or more sensors, all of them share one FourSensorControl, and a combined
            // tab is appended after the single-sensor tabs; otherwise every sensor's FourSensorC
            // is cleared. FourTabFlag starts false either way.
            if (sensorListC.getEntrySensorCount() >= 2)
            {
                FourSensorControl fourSensorControlC = new FourSensorControl(sensorListC);
                
                for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
                {
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).FourTabFlag = false;
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).FourSensorC = fourSensorControlC;

                }
                TabPage myTabPage = new TabPage();
                Point[] pointData = new Point[4];
                // The pane area uses the same margins as the single-sensor tabs: 16 pixels off the
                // width and 28 off the height.
                int controlW = sensorTabControl.Width - 16;
                int controlH = sensorTabControl.Height - 28;
                fourSensorControlC.Width = controlW;
                fourSensorControlC.Height = controlH;

                // Two-by-two grid: with W=800 and H=600 the corners are (18,0), (417,0), (18,300)
                // and (417,300), and each pane is 365 by 300.
                pointData[0] = new Point(18, 0);
                pointData[1] = new Point(controlW / 2 + 17, 0);
                pointData[2] = new Point(18, controlH / 2);
                pointData[3] = new Point(controlW / 2 + 17, controlH / 2);

                // With at most two panes only the top row is used, so it moves down a quarter of
                // the height (150 for H=600) to sit mid-page.
                if (fourSensorControlC.Controls.Count <= 2)
                {
                    pointData[0].Y = controlH / 4;
                    pointData[1].Y = controlH / 4;
                }
                // Panes take the grid positions in the order of fourSensorControlC's child
                // controls.
                for (int i = 0; i < fourSensorControlC.Controls.Count; i++)
                {
                    fourSensorControlC.Controls[i].Location = pointData[i];
                    fourSensorControlC.Controls[i].Width = controlW / 2 - 35;
                    fourSensorControlC.Controls[i].Height = controlH / 2;
                }
                
                myTabPage.Controls.Add(fourSensorControlC);
                myTabPage.Name = ConstClass.FOURTABPAGENAME;
                myTabPage.Text = StringClass.ALLCAMERATAB;
                myTabPage.UseVisualStyleBackColor = true;
                sensorTabControl.Controls.Add(myTabPage);

            }else
            {
                for (int i = 0; i < sensorListC.SensorDataList.Count; i++)
                {
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).FourTabFlag = false;
                    ((SensorDataClass)(sensorListC.SensorDataList[i])).FourSensorC =null;
                }

            }

        // タブ選択
            if (sensorTabControl.TabCount != 0)
            {
                // Selects the first tab whenever any tab exists.
                sensorTabControl.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// グラフ保存情報登録メソッド
        /// </summary>
        private void entryGraph()
        {
            // 0, 0 and 1 are the starting values passed by reference to readGraphData; whatever it
            // leaves in them becomes the graph's range and timer interval.
            double maxData = 0;
            double minData = 0;
            int intervalData = 1;
            
            SetupFileClass.readGraphData(graphControlC.GraphList, ref maxData, ref minData, ref intervalData);
            graphControlC.MaxRangeData = maxData;
            graphControlC.MinRangeData = minData;
            graphControlC.GraphTimerInterval = intervalData;

        }

        /// <summary>
        /// LAN初期設定メソッド
        /// </summary>
        private void lanInitialSetting()
        {
            // LAN has no default sensor: this only shows a message, and setup then calls
            // entrySensor on whatever the sensor list already holds.
            MessageBox.Show(StringClass.IPENTRYERRORMESSAGE, "" , MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        /// <summary>
        /// タブセット
        /// </summary>
        /// <param name="inSensorDataClass">センサ情報管理クラス</param>
        private void setSensorTab(SensorDataClass inSensorDataClass)
        {
            // A null tab control, as before setClass has supplied one, ends the method with an
            // exception instead of adding a page.
            if (sensorTabControl == null)
            {
                throw new Exception("tabControlがnullです.");
            }

            // インターフェース再設定避けキャッシュ
            bool cache = sensorTabControl.Visible;

            TabPage myTabPage = new TabPage();
            
            // The sensor's temperature scale follows the current softUnit setting.
            inSensorDataClass.CurrentTempScaleType = Properties.Settings.Default.softUnit;

            // The sensor's control fills the tab, less the same 16 by 28 pixel margins as the
            // combined view.
            Control tempControl = inSensorDataClass.SensorControl.getForm();
            tempControl.Width = sensorTabControl.Width - 16;
            tempControl.Height = sensorTabControl.Height - 28;
            myTabPage.Controls.Add(tempControl);

            
            

            // The page Name holds the zero-based number and the caption the one-based one:
            // SensorNo 0 gives StringClass.SENSOR followed by 1.
            myTabPage.Name = inSensorDataClass.SensorNo.ToString();
            myTabPage.Text = StringClass.SENSOR + (inSensorDataClass.SensorNo + 1).ToString();
            myTabPage.UseVisualStyleBackColor = true;
            
            myTabPage.ImageIndex = 0;
            

            inSensorDataClass.SensorTabPage = myTabPage;
            // Visibility is forced on while the page is added, then restored to the value cached
            // above.
            sensorTabControl.Visible = true;
            sensorTabControl.Controls.Add(myTabPage);

            sensorTabControl.Visible = cache;
            
        }
    }
}
