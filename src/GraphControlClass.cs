/*
 * Keeps one shared set of graph series, samples sensor temperatures into them on a timer, draws
 * their curves and a legend for the graph form, and writes the stored history to comma- or
 * tab-separated files. Show or setGraphControlClass wires the form's events to the handlers here
 * and creates the timer. Each Elapsed tick computes one value per series (a spot, an area average,
 * maximum or minimum, or a difference between series or over time), records it with a timestamp
 * under graphLockobj, and updates time-delta alarms. The history is a 4096-slot window with the
 * newest entry at index 0, and the save, reset and clear paths read or replace it under the same
 * lock. List view rows are built by setList, and check-box events map a row index straight onto
 * the graphList index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Collections;
using System.Threading;


//グラフ描画用画像オープン、グラフデータ保存、設定画面開く、
//データサンプル、データリセット、データクリア
//のメソッドがデータ管理用クラスをかねる
namespace TP_L
{
    /// <summary>
    /// Reached only through Instance, because the constructor is private. It holds the series list,
    /// the history timestamps, the display range, the list view and the timer that every method
    /// below shares.
    /// </summary>
    public class GraphControlClass
    {
        //グラフデータ数
        private const int GRAPHDATAMAX = 4096;
        /// <summary>
        /// Created lazily by Instance on first access and then kept for the life of the process.
        /// </summary>
        private static GraphControlClass instance;
        /// <summary>
        /// Locked on every read of Instance, so two threads cannot both see null and each build an
        /// object.
        /// </summary>
        private static readonly object instanceLockobj = new object();

        /// <summary>
        /// Guards the graph data and time arrays: the timer thread writes a whole tick under it, and
        /// the save, reset and clear paths read or replace the arrays under it.
        /// </summary>
        private static readonly object graphLockobj = new object();


        //グラフオープンフォーム
        private IGraphInterface graphImageF = new GraphImageForm();

        //グラフ表示レンジ
        //最大
        private double maxRangeData = 40.0;
        //プロパティ
        public double MaxRangeData
        {
            // Each tick passes maxRangeData and minRangeData to every series' setGraphData, so a
            // new range applies from the next tick on. The form's range events update the same
            // fields through maxRangeChangeMethod and minRangeChangeMethod.
            get { return maxRangeData; }
            set { maxRangeData = value; }
        }
        //最小
        private double minRangeData = 0;
        //プロパティ
        public double MinRangeData
        {
            get { return minRangeData; }
            set { minRangeData = value; }
        }

        //センサリストクラス
        private ArrayList sensorList;
        //プロパティ
        public ArrayList SensorList
        {
            // Handed to the settings dialog. The sampling code does not read this list; it fetches
            // sensor frames through SensorListClass.Instance by SensorNo.
            get { return sensorList; }
            set { sensorList = value; }
        }

        //グラフリスト
        private ArrayList graphList = new ArrayList();
        //プロパティ
        public ArrayList GraphList
        {
            // Every element is cast to GraphDataClass throughout this class, so any other object
            // stored here fails at the first tick, save or listing. Positions matter: list view
            // rows, legend labels, saved column numbers and the AreaDeltaData reference all use
            // the index in this list.
            get { return graphList; }
            set { graphList = value; }
        }


        //GraphDataListView配列
        private System.Windows.Forms.ListView graphListView = new System.Windows.Forms.ListView();

        //グラフデータレグチャ用タイマ
        private System.Timers.Timer graphTimer;
        //プロパティ
        public System.Timers.Timer GraphTimer
        {
            get { return graphTimer; }
            set { graphTimer = value; }
        }

        //グラフデータレグチャ間隔
        private int graphTimerInterval = 1;
        //プロパティ
        public int GraphTimerInterval
        {
            // Seconds between ticks, multiplied by 1000 for the timer's millisecond interval, so
            // the default 1 gives 1000 ms. Setting this property does not retime a timer that
            // already exists; the settings handler writes Interval itself.
            get { return graphTimerInterval; }
            set { graphTimerInterval = value; }
        }

        //グラフデータ時間保管配列4096個
        private DateTime [] graphDataTime = new DateTime[GRAPHDATAMAX];


        //グラフデータ保存フォルダ設定
        private string saveFolder;
        //プロパティ
        public string SaveFolder
        {
            // Target folder for automatic saves, and the starting folder of the manual save dialog
            // when the directory exists.
            get { return saveFolder; }
            set { saveFolder = value; }
        }
        //グラフデータ保存用ファイルダイアログ
        private SaveFileDialog graphDataSaveFileDialog = new SaveFileDialog();

        //グラフデータ保存用変数
        //グラフデータ保存用カウンタ
        private int saveCount;

        //グラフデータ自動保存ステータス
        private bool graphAutoSaveFlag = false;

        #region コンストラクタ
        //デフォルトコンストラクタ
        private GraphControlClass()
        {

        }
        #endregion

        #region プロパティ
        //唯一のオブジェクト
        public static GraphControlClass Instance
        {
            get
            {
                lock (instanceLockobj)
                {
                    if (instance == null)
                    {
                        instance = new GraphControlClass();
                    }
                }
                return instance;
            }
        }
        #endregion


        #region publicメソッド
        //グラフ描画用画像開くメソッド
        public void Show()
        {
            // Closing the form disposes it, so a fresh form is built before wiring. The new form
            // takes the range, list view and auto-save state held here, not the state of the old
            // form.
            if (graphImageF.getForm().IsDisposed)
            {
                graphImageF = new GraphImageForm();
            }

            //値の受け渡し
            //グラフ表示浅部最大値イベント登録
            graphImageF.MaxRangeChangeEvent = null;
            // Setting each event to null before adding the handler drops any handler added by an
            // earlier call, so reopening the form does not stack duplicate subscriptions that
            // would run a handler more than once.
            graphImageF.MaxRangeChangeEvent += new System.EventHandler(maxRangeChangeMethod);

            //グラフ表示浅部最小値イベント登録
            graphImageF.MinRangeChangeEvent = null;
            graphImageF.MinRangeChangeEvent += new System.EventHandler(minRangeChangeMethod);

            //グラフ設定イベント登録
            graphImageF.GraphSetMenuItemEvent = null;
            graphImageF.GraphSetMenuItemEvent += new System.EventHandler(graphSetMenuItemMethod);
            //グラフ保存登録イベント登録
            graphImageF.GraphSaveMenuItemEvent = null;
            graphImageF.GraphSaveMenuItemEvent += new System.EventHandler(graphSaveMenuItemMethod);
            //グラフ自動保存イベント
            graphImageF.GraphAutoSaveMenuItemEvent = null;
            graphImageF.GraphAutoSaveMenuItemEvent += new System.EventHandler(graphAutoSaveMenuItemMethod);

            //グラフデータリストに登録イベント
            graphImageF.GraphListViewItemCheckedEvent = null;
            graphImageF.GraphListViewItemCheckedEvent += new System.Windows.Forms.ItemCheckedEventHandler(graphListViewItemCheckedMethod);


            //グラフ表示レンジ最大値
            graphImageF.setGraphMaxRange(maxRangeData);
            //グラフ表示レンジ最小値
            graphImageF.setGraphMinRange(minRangeData);
            //グラフデータをセットする
            graphImageF.setGraphData(graphListView);
            //自動保存がONかOFFか
            graphImageF.setAutoSaveButton(graphAutoSaveFlag);

            // The timer is built only once; later calls reuse it. graphTimerInterval times 1000
            // must be positive, because System.Timers.Timer rejects an interval of zero or less.
            // Elapsed runs on a thread-pool thread, not on the UI thread.
            if (graphTimer == null)
            {
                //グラフデータ計算タイマ
                graphTimer = new System.Timers.Timer(graphTimerInterval * 1000);
                //グラフデータ計算タイマ起動
                graphTimer.Elapsed += new System.Timers.ElapsedEventHandler(graphTimer_Elapsed);
                // Enabled even when graphList is empty; the first tick then finds no series and
                // switches the timer off again.
                graphTimer.Enabled = true;
            }


            //文字列を設定する
            //tabの設定
            graphImageF.stringSetMethod();
            //単位系の設定
            if (Properties.Settings.Default.softUnit == 0)
            {
                //摂氏温度
                graphImageF.setGraphMaxRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                // Both range controls get the same pair of bounds for the chosen unit: softUnit 0
                // is Celsius, 1 Fahrenheit, 2 Kelvin, and any other value falls back to the
                // Celsius bounds.
                graphImageF.setGraphMinRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
            }
            else if (Properties.Settings.Default.softUnit == 1)
            {
                //華氏系
                graphImageF.setGraphMaxRangeStatus(ConstClass.FAHERNHEIT_MAX, ConstClass.FAHERNHEIT_MIN);
                graphImageF.setGraphMinRangeStatus(ConstClass.FAHERNHEIT_MAX, ConstClass.FAHERNHEIT_MIN);
            }
            else if (Properties.Settings.Default.softUnit == 2)
            {
                //絶対温度系
                graphImageF.setGraphMaxRangeStatus(ConstClass.KELVIN_MAX, ConstClass.KELVIN_MIN);
                graphImageF.setGraphMinRangeStatus(ConstClass.KELVIN_MAX, ConstClass.KELVIN_MIN);
            }
            else
            {
                //摂氏温度
                graphImageF.setGraphMaxRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
                graphImageF.setGraphMinRangeStatus(ConstClass.CELSIUS_MAX, ConstClass.CELSIUS_MIN);
            }

            //フォーム表示
            graphImageF.getForm().Show();
        }


        //実行中のGraphImageForm表示
        public void setGraphControlClass()
        {
            //値の受け渡し
            //グラフ表示浅部最大値イベント登録
            graphImageF.MaxRangeChangeEvent = null;
            // Refreshes the wiring and data of the form held in graphImageF without replacing or
            // showing it. Unlike Show, it leaves the auto-save menu handler as it is and does not
            // enable a timer it creates; the settings handler enables the timer once series exist.
            graphImageF.MaxRangeChangeEvent += new System.EventHandler(maxRangeChangeMethod);

            //グラフ表示浅部最小値イベント登録
            graphImageF.MinRangeChangeEvent = null;
            graphImageF.MinRangeChangeEvent += new System.EventHandler(minRangeChangeMethod);

            //グラフ設定イベント登録
            graphImageF.GraphSetMenuItemEvent = null;
            graphImageF.GraphSetMenuItemEvent += new System.EventHandler(graphSetMenuItemMethod);
            //グラフ保存登録イベント登録
            graphImageF.GraphSaveMenuItemEvent = null;
            graphImageF.GraphSaveMenuItemEvent += new System.EventHandler(graphSaveMenuItemMethod);

            //グラフデータリストに登録イベント
            graphImageF.GraphListViewItemCheckedEvent = null;
            graphImageF.GraphListViewItemCheckedEvent += new System.Windows.Forms.ItemCheckedEventHandler(graphListViewItemCheckedMethod);


            //グラフ表示レンジ最大値
            graphImageF.setGraphMaxRange(maxRangeData);
            //グラフ表示レンジ最小値
            graphImageF.setGraphMinRange(minRangeData);
            //グラフデータをセットする
            graphImageF.setGraphData(graphListView);
            //自動保存がONかOFかの表示をする
            graphImageF.setAutoSaveButton(graphAutoSaveFlag);

            // Only creates a timer when none exists; an existing timer keeps its interval and its
            // enabled state.
            if (graphTimer == null)
            {
                //グラフデータ計算タイマ
                graphTimer = new System.Timers.Timer(graphTimerInterval * 1000);
                //グラフデータ計算タイマ起動
                graphTimer.Elapsed += new System.Timers.ElapsedEventHandler(graphTimer_Elapsed);
            }
        }
        #endregion

        #region eventメソッド
        //グラフデータ計算イベントメソッド
        private void graphTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            //グラフデータ数
            if (graphList.Count <= 0)
            {
                // With no series registered the timer switches itself off. The settings dialog
                // handler, or a sensor's next frame once a series is registered, turns it on again.
                graphTimer.Enabled = false;
                return;
            }
            //グラフ用ピクチャーBOX
            Bitmap graphDataPictureBoxImage = new Bitmap(512, 256);
            //グラフ描画用オブジェクト
            Graphics g = Graphics.FromImage(graphDataPictureBoxImage);


            //グラフ用
            //グラフ表示色
            Pen grpen;

            // graphData holds the one value sampled for the current series. The coordinates come
            // from GraphRect; Right and Bottom are passed to the area functions, which treat them
            // as inclusive ends.
            double graphData = 0;
            //グラフデータ計算用
            int sensorNo = 0;
            int startX = 0, startY = 0, endX = 0, endY = 0;
            int graphFunction = 0;

            // Every entry is sampled and stored, and the time slot shifted, under graphLockobj,
            // so a save, reset or clear never sees part of a tick. The newest value of each
            // series is what GraphData[0] holds when the alarm and legend code below read it.
            lock (graphLockobj)
            {
                for (int i = 0; i < graphList.Count; i++)
                    {
                    sensorNo = ((GraphDataClass)graphList[i]).SensorNo;
                    startX = ((GraphDataClass)graphList[i]).GraphRect.Left;
                    startY = ((GraphDataClass)graphList[i]).GraphRect.Top;
                    endX = ((GraphDataClass)graphList[i]).GraphRect.Right;
                    endY = ((GraphDataClass)graphList[i]).GraphRect.Bottom;
                    graphFunction = ((GraphDataClass)graphList[i]).SelectFunction;
                    // SelectFunction picks how the value is read from the sensor frame. An unknown
                    // code gives 0, which is passed to setGraphData like any other value.
                    switch (graphFunction)
                    {
                        case GraphDataClass.SPOT:
                            graphData = graphSpot(sensorNo, startX, startY);
                            break;
                        case GraphDataClass.AREAAVE:
                            graphData = graphAve(sensorNo, startX, startY, endX, endY);
                            break;
                        case GraphDataClass.AREAMAX:
                            graphData = graphMax(sensorNo, startX, startY, endX, endY);
                            break;
                        case GraphDataClass.AREAMIN:
                            graphData = graphMin(sensorNo, startX, startY, endX, endY);
                            break;
                        case GraphDataClass.AREADELTA:
                            // AREADELTA subtracts the value of the series at position
                            // AreaDeltaData from this series' own region value; graphAreaDelta
                            // holds the details.
                            graphData = graphAreaDelta(sensorNo, startX, startY, endX, endY, ((GraphDataClass)graphList[i]).SubSelectFunction, ((GraphDataClass)graphList[i]).AreaDeltaData);
                            break;
                        case GraphDataClass.TIMEDELTA:
                            // The whole series object is passed because graphTimeDelta stores the
                            // raw reading in it through setCopyGraphData before asking it for the
                            // delta.
                            graphData = graphTimeDelta((GraphDataClass)graphList[i]);
                            break;
                        default:
                            graphData = 0;
                            break;
                    }


                    ((GraphDataClass)graphList[i]).setGraphData(graphData, maxRangeData, minRangeData);

                    //グラフを描画する
                    if (!graphImageF.getForm().IsDisposed)
                    {
                        if (((GraphDataClass)graphList[i]).Visible)
                        {
                            // Hidden series are still sampled and stored; only drawing is skipped,
                            // so unchecking a series and checking it again leaves no gap in its
                            // data. A new pen is made for each series on each tick and disposed at
                            // once.
                            grpen = new Pen(((GraphDataClass)graphList[i]).GraphColor, 3.0f);
                            g.DrawLines(grpen, ((GraphDataClass)graphList[i]).GraphDataPoint);
                            grpen.Dispose();
                        }
                    }


                    //タイムデルタのアラーム処理のみ別途
                    if (((GraphDataClass)graphList[i]).SelectFunction == GraphDataClass.TIMEDELTA)
                    {
                        // The alarm debounces through a ring of recent comparisons: the current
                        // result is written at AlarmCount, AlarmRunFlag turns on only when every
                        // slot is true, turns off only when every slot is false, and otherwise
                        // keeps its previous state.
                        if (((GraphDataClass)graphList[i]).AlarmFlag)
                        {
                            bool bufFlag = true;
                            // buf is the series' own array, so writes to buf update
                            // AlarmCountBool_TIMEDELTA in place.
                            bool[] buf = ((GraphDataClass)graphList[i]).AlarmCountBool_TIMEDELTA;

                            //アラーム有りの場合
                            if (((GraphDataClass)graphList[i]).HighLowFlag)
                            {
                                //上限温度アラーム
                                if (((GraphDataClass)graphList[i]).AlarmValue <= ((GraphDataClass)graphList[i]).GraphData[0])
                                {
                                    //アラーム処理
                                    buf[((GraphDataClass)graphList[i]).AlarmCount] = true;
                                }
                                else
                                {
                                    buf[((GraphDataClass)graphList[i]).AlarmCount] = false;
                                }

                                //判定開始
                                for (int j = 0; j < buf.Length; j++)
                                {
                                    // With a ring of 3 slots holding true, true, false, the AND
                                    // pass gives false and the OR pass below gives true, so
                                    // AlarmRunFlag stays as it was. Three true readings in a row
                                    // switch it on, and three false ones switch it off.
                                    bufFlag &= buf[j];
                                }
                                //全ての判定が成立した場合
                                if (bufFlag)
                                {
                                    ((GraphDataClass)graphList[i]).AlarmRunFlag = true;
                                }
                                else
                                {
                                    bufFlag = false;
                                    for (int j = 0; j < buf.Length; j++)
                                    {
                                        bufFlag |= buf[j];
                                    }
                                    //全ての判定が成立しない場合
                                    if (!bufFlag)
                                    {
                                        ((GraphDataClass)graphList[i]).AlarmRunFlag = false;
                                    }
                                }
                                //千年クルクルを解除
                                ((GraphDataClass)graphList[i]).AlarmCount++;
                                // AlarmCount walks 0, 1, up to Length-1 and then wraps to 0, so
                                // each slot is overwritten once every Length ticks.
                                if (((GraphDataClass)graphList[i]).AlarmCount >= buf.Length)
                                {
                                    ((GraphDataClass)graphList[i]).AlarmCount = 0;
                                }
                            }
                            else //下限温度アラーム
                            {
                                // The low-limit case mirrors the high one with the comparison
                                // reversed: a reading at or below AlarmValue counts as true. A
                                // reading equal to AlarmValue counts as true in both directions.
                                if (((GraphDataClass)graphList[i]).AlarmValue >= ((GraphDataClass)graphList[i]).GraphData[0])
                                {
                                    //アラーム処理
                                    buf[((GraphDataClass)graphList[i]).AlarmCount] = true;
                                }
                                else
                                {
                                    buf[((GraphDataClass)graphList[i]).AlarmCount] = false;
                                }

                                //判定開始
                                for (int j = 0; j < buf.Length; j++)
                                {
                                    bufFlag &= buf[j];
                                }
                                //全ての判定が成立した場合
                                if (bufFlag)
                                {
                                    ((GraphDataClass)graphList[i]).AlarmRunFlag = true;
                                }
                                else
                                {
                                    bufFlag = false;
                                    for (int j = 0; j < buf.Length; j++)
                                    {
                                        bufFlag |= buf[j];
                                    }
                                    //全ての判定が成立しない場合
                                    if (!bufFlag)
                                    {
                                        ((GraphDataClass)graphList[i]).AlarmRunFlag = false;
                                    }
                                }
                                //千年クルクルを解除
                                ((GraphDataClass)graphList[i]).AlarmCount++;
                                if (((GraphDataClass)graphList[i]).AlarmCount >= buf.Length)
                                {
                                    ((GraphDataClass)graphList[i]).AlarmCount = 0;
                                }
                            }
                        }
                        else
                        { 
                            //アラームフラグリセット
                            ((GraphDataClass)graphList[i]).AlarmRunFlag = false;
                            //チャタ防止用カウンタをリセット
                            for (int j = 0; j < ((GraphDataClass)graphList[i]).AlarmCountBool_TIMEDELTA.Length; j++)
                            {
                                ((GraphDataClass)graphList[i]).AlarmCountBool_TIMEDELTA[j] = false;
                            }
                            ((GraphDataClass)graphList[i]).AlarmCount = 0;
                        }
                    }
                }

                //時刻データのリセット
                for (int i = graphDataTime.Length - 1; i > 0; i--)
                {
                    // Copying from the top down keeps each timestamp from being overwritten before
                    // it moves; the value in the last slot is dropped. Timestamps come from the
                    // local clock through DateTime.Now.
                    graphDataTime[i] = graphDataTime[i - 1];
                }
                // Index 0 is the newest tick, matching GraphData[0], which the alarm code above
                // and the legend below read.
                graphDataTime[0] = System.DateTime.Now;
            }

            //グラフ描画用に時刻情報のセット
            graphImageF.setDateTime(graphDataTime);

            // The form gets a clone because the local bitmap and its Graphics are disposed at the
            // end of this method.
            if (!graphImageF.getForm().IsDisposed)
            {
                //描画イメージ設定
                graphImageF.setGraphPictureBoxImage((Bitmap)graphDataPictureBoxImage.Clone());

                //凡例用グラフ同時描画
                //凡例用ピクチャボックス
                Bitmap graphNowDataImage = new Bitmap(134, 164);
                //凡例用描画エリア
                Graphics gNd = Graphics.FromImage(graphNowDataImage);

                //表示行カウンタ
                int buf = 0;
                //Graphics生成
                Font fnt = new Font(StringClass.langStr, 10.0f, FontStyle.Regular);
                Brush br = new SolidBrush(Color.Black);
                Pen tpen;
                gNd.Clear(Color.White);
                gNd.DrawString(StringClass.GRAPHNOWDATA, fnt, br, 0, 0);


                for (int i = 0; i < graphList.Count; i++)
                {
                    //ペン設定
                    if (((GraphDataClass)graphList[i]).Visible)
                    {
                        tpen = new Pen(((GraphDataClass)graphList[i]).GraphColor, 3.0f);

                        // Rows are counted only for visible series, so the legend closes up around
                        // hidden ones while each label keeps the series' list position. With
                        // series 1 hidden, series 2 is drawn in the first row with its text at y
                        // 15 and its colour line at y 29, and the next visible series at y 31 and
                        // 45.
                        gNd.DrawString(StringClass.NoLabel + (i + 1) + " : " + ((GraphDataClass)graphList[i]).GraphData[0].ToString("0.0", StringClass.ci) + " " + StringClass.RANGEUNIT, fnt, br, 5, 15 + (16 * buf));
                        gNd.DrawLine(tpen, 7, 29 + (16 * buf), 35, 29 + (16 * buf));
                        tpen.Dispose();
                        buf++;

                    }

                }



                //画像設定
                graphImageF.setNowData(graphNowDataImage);

                // graphNowDataImage has been handed to the form and is not disposed here.
                gNd.Dispose();
                fnt.Dispose();
                br.Dispose();
            }


            //グラフデータオート保存用関数
            if (graphAutoSaveFlag)
            {
                // saveCount counts ticks since auto-save was switched on or since the last
                // automatic file. Starting from 0 it must reach 4095, so the file is written on
                // the 4096th tick, once the whole time window has been refilled; at the default
                // interval of 1 second that is every 4096 seconds.
                if (saveCount >= (graphDataTime.Length - 1))
                {
                    //カウンタリセット
                    saveCount = 0;
                    //ファイル名用の日時文字列を生成する
                    DateTime now = System.DateTime.Now;
                    string nowdate = now.ToShortDateString();
                    string nowtime = now.ToLongTimeString();
                    // Separators that the current culture may put into its short date and long
                    // time strings are replaced with underscores, and spaces are removed, so the
                    // prefix can form part of a file name. Which separators appear depends on the
                    // culture's patterns.
                    nowdate = nowdate.Replace("/", "_").Replace(".", "_").Replace("-", "_").Replace(" ", "");
                    nowtime = nowtime.Replace(":", "_").Replace(".", "_").Replace(" ", "");
                    string fileNamePrefix = nowdate + "_" + nowtime;

                    //save処理に投げる
                    graphSave(fileNamePrefix);
                }
                else
                {
                    saveCount++;
                }
            }



            // These disposals are not reached on the early return at the top, which comes before
            // either object is created.
            g.Dispose();
            graphDataPictureBoxImage.Dispose();
        }

        #endregion
        #region GraphImageFormイベントメソッド
        //グラフ表示レンジ最大値変更時のイベントハンドラ
        private void maxRangeChangeMethod(object sender, EventArgs e)
        {
            // Called by the form when the user changes a range bound. The value is read back from
            // the form and applies from the next tick on.
            maxRangeData = graphImageF.getGraphMaxRange();
        }
        //グラフ表示レンジ最小値変更時のイベントハンドラ
        private void minRangeChangeMethod(object sender, EventArgs e)
        {
            minRangeData = graphImageF.getGraphMinRange();
        }


        //グラフセッターが開いたときのイベントハンドラ
        private void graphSetMenuItemMethod(object sender, EventArgs e)
        {
            //値渡し
            GraphSetForm setForm = new GraphSetForm();
            // The dialog receives the current sensors, series list, list view and interval. After
            // OK, the interval is read back from it, and the series list and list view are used as
            // they stand once the dialog closes.
            setForm.SensorList = sensorList;
            setForm.GraphList = graphList;
            setForm.WorkListView = graphListView;
            setForm.GraphInterval = graphTimerInterval;


            // On Cancel nothing here changes: the history, the interval and the timer state stay
            // as they were.
            if (setForm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                return;

            //グラフは初期化が必要
            graphReset();
            //グラフデータ格納用
            graphImageF.setGraphData(graphListView);
            // The history has already been cleared, so samples taken at the old spacing are not
            // kept alongside those taken at the new one.
            graphTimerInterval = setForm.GraphInterval;

            //インターバルセット
            graphTimer.Interval = graphTimerInterval * 1000;
            // The timer is restarted only when series exist; with none, graphReset has already
            // disabled it and it stays off.
            if (graphList.Count > 0)
            {
                graphTimer.Enabled = true;
            }
        }


        //グラフデータリセットメソッド
        public void graphReset()
        {
            // Disabling the timer does not stop an Elapsed call already running, and a frame may
            // enable it again; the arrays are replaced under graphLockobj, which such a call holds.
            graphTimer.Enabled = false;
            // Blocks the calling thread, usually the UI thread when the settings dialog or a menu
            // calls it, for 250 ms before taking the lock. graphTimer must already exist, so Show
            // or setGraphControlClass has to run before this method is called.
            Thread.Sleep(250);

            //グラフデータリセット

            lock (graphLockobj)
            {
                for (int j = 0; j < GRAPHDATAMAX; j++)
                {
                    // new DateTime() has Ticks 0, which the save methods treat as an empty slot,
                    // so a history that has just been reset writes no data rows.
                    graphDataTime[j] = new DateTime();
                }

                //グラフデータレセッチ
                graphImageF.setDateTime(graphDataTime);
                // Each series gets fresh arrays of the same length, so its values become 0 and its
                // points (0,0). The series themselves and their settings stay in graphList.
                for (int i = 0; i < graphList.Count; i++)
                {

                    ((GraphDataClass)graphList[i]).GraphData = new double[((GraphDataClass)graphList[i]).GraphData.Length];
                    ((GraphDataClass)graphList[i]).GraphDataPoint = new Point[((GraphDataClass)graphList[i]).GraphDataPoint.Length];
                }
            }
            //グラフデータ描画用
            Bitmap graphDataPictureBoxImage = new Bitmap(512, 256);

            //グラフデータリセット
            graphImageF.setGraphPictureBoxImage(graphDataPictureBoxImage);

            //凡例用グラフ用消去
            //凡例用ピクチャボックス
            Bitmap graphNowDataImage = new Bitmap(134, 164);

            // Both form images are replaced with new blank bitmaps of the usual sizes, so the plot
            // and the legend show nothing until the next tick draws them again.
            graphImageF.setNowData(graphNowDataImage);
        }




        //グラフデータのクリアーメソッド
        public void graphClear()
        {
            // Works like graphReset but also empties graphList and both list views, which removes
            // every series. If the timer is enabled again afterwards, its next tick finds no
            // series and switches itself off.
            graphTimer.Enabled = false;
            Thread.Sleep(250);

            // Only graphList is emptied inside the lock, because the timer thread iterates it; the
            // list views are cleared after the lock is released.
            lock (graphLockobj)
            {
                for (int j = 0; j < GRAPHDATAMAX; j++)
                {
                    graphDataTime[j] = new DateTime();
                }

                //グラフデータレセッチ
                graphImageF.setDateTime(graphDataTime);

                //graphList初期化
                graphList.Clear();
            }
            //graphListView初期化
            graphListView.Items.Clear();
            //UI初期化
            graphImageF.GraphListView.Items.Clear();

            //グラフデータリセット
            //グラフデータ描画用
            Bitmap graphDataPictureBoxImage = new Bitmap(512, 256);

            //グラフデータリセット
            graphImageF.setGraphPictureBoxImage(graphDataPictureBoxImage);


            //凡例用グラフ用消去
            //凡例用ピクチャボックス
            Bitmap graphNowDataImage = new Bitmap(134, 164);

            graphImageF.setNowData(graphNowDataImage);
        }



        //グラフ有無チェックボックスチェック時に反応するイベントハンドラ
        private void graphListViewItemCheckedMethod(object sender, ItemCheckedEventArgs e)
        {
            //値格納
            ((GraphDataClass)graphList[e.Item.Index]).Visible = e.Item.Checked;

            //触ったリスト側も同じに
            graphListView.Items[e.Item.Index].Checked = e.Item.Checked;
        }



        //スポット温度
        public double graphSpot(int inSensorNo, int inStartX, int inStartY)
        {
            // Reads one cell of the sensor's temperature grid, indexed [x, y]; only the
            // rectangle's top-left corner is used.
            SensorDataClass buf = SensorListClass.Instance.getSensorData(inSensorNo);

            return buf.SensorTemp[inStartX, inStartY];
        }

        //エリア内の温度を平均値で計算
        public double graphAve(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY)
        {
            SensorDataClass bufSensor = SensorListClass.Instance.getSensorData(inSensorNo);

            double ret = 0; 
            double bufNum = 0; 
            int minX = 0, minY = 0, maxX = 0, maxY = 0;
            // The corners may arrive in either order. They are sorted here so the loops run from
            // the smaller to the larger coordinate.
            if (inStartX <= inEndX)
            {
                minX = inStartX;
                maxX = inEndX;
            }
            else
            {
                minX = inEndX;
                maxX = inStartX;
            }

            if (inStartY <= inEndY)
            {
                minY = inStartY;
                maxY = inEndY;
            }
            else
            {
                minY = inEndY;
                maxY = inStartY;
            }

            ret = 0;
            // Both ends are inclusive, so a rectangle from (2,3) to (4,3) averages three cells, x
            // 2, 3 and 4 on row 3. The divisor is never 0, because the sorted bounds make each
            // loop run at least once.
            for (int i = minY; i <= maxY; i++)
                {
                    for (int j = minX; j <= maxX; j++)
                    {
                        ret += bufSensor.SensorTemp[j, i];
                        bufNum++;
                    }
                }
            return ret/bufNum;
        }

        //エリア内の最大値
        public double graphMax(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY)
        {
            SensorDataClass bufSensor = SensorListClass.Instance.getSensorData(inSensorNo);

            double ret;
            int minX = 0, minY = 0, maxX = 0, maxY = 0;

            if (inStartX <= inEndX)
            {
                minX = inStartX;
                maxX = inEndX;
            }
            else
            {
                minX = inEndX;
                maxX = inStartX;
            }

            if (inStartY <= inEndY)
            {
                minY = inStartY;
                maxY = inEndY;
            }
            else
            {
                minY = inEndY;
                maxY = inStartY;
            }
           
            // Starting from double.MinValue lets the first cell replace it. Because at least one
            // cell is read, the result is a value taken from the grid.
            ret = double.MinValue;
            for (int i = minY; i <= maxY; i++)
            {
                for (int j = minX; j <= maxX; j++)
                {
                    ret = Math.Max(ret,bufSensor.SensorTemp[j, i]);
                }
            }

            return ret;
        }

        /// <summary>
        /// Finds the same maximum as the overload above and also reports through the ref arguments
        /// the cell where it was found. The &lt;= test lets later cells win ties, so with rows
        /// scanned top to bottom and columns left to right, the last cell holding the maximum is
        /// reported.
        /// </summary>
        public double graphMax(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY, ref int inGraphAlarmX, ref int inGraphAlarmY)
        {
            SensorDataClass bufSensor = SensorListClass.Instance.getSensorData(inSensorNo);

            double ret;
            int minX = 0, minY = 0, maxX = 0, maxY = 0;

            if (inStartX <= inEndX)
            {
                minX = inStartX;
                maxX = inEndX;
            }
            else
            {
                minX = inEndX;
                maxX = inStartX;
            }

            if (inStartY <= inEndY)
            {
                minY = inStartY;
                maxY = inEndY;
            }
            else
            {
                minY = inEndY;
                maxY = inStartY;
            }

            ret = double.MinValue;
            for (int i = minY; i <= maxY; i++)
            {
                for (int j = minX; j <= maxX; j++)
                {
                    if (ret <= bufSensor.SensorTemp[j, i])
                    {
                        ret = bufSensor.SensorTemp[j, i];
                        inGraphAlarmX = j;
                        inGraphAlarmY = i;
                    }
                }
            }

            return ret;
        }


        //エリア内の最小値
        public double graphMin(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY)
        {
            SensorDataClass bufSensor = SensorListClass.Instance.getSensorData(inSensorNo);

            double ret;
            int minX = 0, minY = 0, maxX = 0, maxY = 0;

            if (inStartX <= inEndX)
            {
                minX = inStartX;
                maxX = inEndX;
            }
            else
            {
                minX = inEndX;
                maxX = inStartX;
            }

            if (inStartY <= inEndY)
            {
                minY = inStartY;
                maxY = inEndY;
            }
            else
            {
                minY = inEndY;
                maxY = inStartY;
            }

            // Starting from double.MaxValue mirrors graphMax: the first cell read replaces it.
            ret = double.MaxValue;
            for (int i = minY; i <= maxY; i++)
            {
                for (int j = minX; j <= maxX; j++)
                {
                    ret = Math.Min(ret, bufSensor.SensorTemp[j, i]);
                }
            }

            return ret;
        }

        /// <summary>
        /// Finds the minimum and also reports its cell through the ref arguments. The &gt;= test
        /// lets the last of several equal minima in scan order win.
        /// </summary>
        public double graphMin(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY, ref int inGraphAlarmX, ref int inGraphAlarmY)
        {
            SensorDataClass bufSensor = SensorListClass.Instance.getSensorData(inSensorNo);

            double ret;
            int minX = 0, minY = 0, maxX = 0, maxY = 0;

            if (inStartX <= inEndX)
            {
                minX = inStartX;
                maxX = inEndX;
            }
            else
            {
                minX = inEndX;
                maxX = inStartX;
            }

            if (inStartY <= inEndY)
            {
                minY = inStartY;
                maxY = inEndY;
            }
            else
            {
                minY = inEndY;
                maxY = inStartY;
            }

            ret = double.MaxValue;
            for (int i = minY; i <= maxY; i++)
            {
                for (int j = minX; j <= maxX; j++)
                {
                    if (ret >= bufSensor.SensorTemp[j, i])
                    {
                        ret = bufSensor.SensorTemp[j, i];
                        inGraphAlarmX = j;
                        inGraphAlarmY = i;
                    }
                }
            }

            return ret;
        }

        //エリアデルタ
        public double graphAreaDelta(int inSensorNo, int inStartX, int inStartY, int inEndX, int inEndY, int inSubSelectFunction, int inAreaDeltaData)
        {
            double bufData1 = 0, bufData2 = 0;


            // The first value comes from this series' own region, chosen by its SubSelectFunction.
            // The two delta codes are not evaluated recursively and give 0.
            switch (inSubSelectFunction)
            {
                case GraphDataClass.SPOT:
                    bufData1 = graphSpot(inSensorNo, inStartX, inStartY);
                    break;
                case GraphDataClass.AREAAVE:
                    bufData1 = graphAve(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                case GraphDataClass.AREAMAX:
                    bufData1 = graphMax(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                case GraphDataClass.AREAMIN:
                    bufData1 = graphMin(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                case GraphDataClass.AREADELTA:
                    bufData1 = 0;
                    break;
                case GraphDataClass.TIMEDELTA:
                    bufData1 = 0;
                    break;
                default:
                    bufData1 = 0;
                    break;
            }

            // inAreaDeltaData is a position in graphList, one less than the number that setList
            // shows. The referenced series' region and SelectFunction decide the second value,
            // which is read fresh from the current sensor frame, not from that series' stored
            // history.
            GraphDataClass bufGDC = (GraphDataClass)graphList[inAreaDeltaData];

            inSensorNo = bufGDC.SensorNo;
            inStartX = bufGDC.GraphRect.Left;
            inStartY = bufGDC.GraphRect.Top;
            inEndX = bufGDC.GraphRect.Right;
            inEndY = bufGDC.GraphRect.Bottom;



            switch (bufGDC.SelectFunction)
            {
                case GraphDataClass.SPOT:
                    bufData2 = graphSpot(inSensorNo, inStartX, inStartY);
                    break;
                case GraphDataClass.AREAAVE:
                    bufData2 = graphAve(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                case GraphDataClass.AREAMAX:
                    bufData2 = graphMax(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                case GraphDataClass.AREAMIN:
                    bufData2 = graphMin(inSensorNo, inStartX, inStartY, inEndX, inEndY);
                    break;
                case GraphDataClass.AREADELTA:
                    bufData2 = 0;
                    break;
                case GraphDataClass.TIMEDELTA:
                    bufData2 = 0;
                    break;
                default:
                    bufData2 = 0;
                    break;
            }

            // Example: an own area maximum of 35.0 and a referenced spot value of 30.5 give 4.5.
            // The result is positive when this series' region reads higher than the referenced
            // one.
            return bufData1 - bufData2;
        }

        //タイムデルタ
        private double graphTimeDelta(GraphDataClass inGraphDataC)
        {
            double retData = 0;
            int sensorNo = 0;
            int startX = 0, startY = 0, endX = 0, endY = 0;

            sensorNo = inGraphDataC.SensorNo;
            startX = inGraphDataC.GraphRect.Left;
            startY = inGraphDataC.GraphRect.Top;
            endX = inGraphDataC.GraphRect.Right;
            endY = inGraphDataC.GraphRect.Bottom;



            // The current region value is chosen by SubSelectFunction just as in graphAreaDelta,
            // and the delta codes give 0 here as well.
            switch (inGraphDataC.SubSelectFunction)
            {
                case GraphDataClass.SPOT:
                    retData = graphSpot(sensorNo, startX, startY);
                    break;
                case GraphDataClass.AREAAVE:
                    retData = graphAve(sensorNo, startX, startY, endX, endY);
                    break;
                case GraphDataClass.AREAMAX:
                    retData = graphMax(sensorNo, startX, startY, endX, endY);
                    break;
                case GraphDataClass.AREAMIN:
                    retData = graphMin(sensorNo, startX, startY, endX, endY);
                    break;
                case GraphDataClass.AREADELTA:
                    retData = 0;
                    break;
                case GraphDataClass.TIMEDELTA:
                    retData = 0;
                    break;
                default:
                    retData = 0;
                    break;
            }

            // The raw reading is stored in the series through setCopyGraphData, and then
            // getTimeDelta is asked for the result at position 0 using the series' TimeDeltaData.
            // The value it returns, not the raw reading, becomes this tick's sample.
            inGraphDataC.setCopyGraphData(retData);
            retData = inGraphDataC.getTimeDelta(0, inGraphDataC.TimeDeltaData);

            return retData;

        } 

        //グラフデータセーブ
        private void graphSaveMenuItemMethod(object sender, EventArgs e)
        {
            //グラフデータ保存
            graphSave();
        }


        //グラフのオート
        private void graphAutoSaveMenuItemMethod(object sender, EventArgs e)
        {
            // Toggles auto-save. Both directions set saveCount to 0, so after auto-save is turned
            // on the first file is written on the 4096th tick.
            if(graphAutoSaveFlag)
            {
                //自動グラフデータ保存用プロパティ
                graphAutoSaveFlag = false;
                //自動グラフデータ保存用カウンターを無効化する
                saveCount = 0;

                //画面ボタン表示
                graphImageF.setAutoSaveButton(graphAutoSaveFlag);
            }
            else
            {
                //自動グラフデータ保存用プロパティ
                graphAutoSaveFlag = true;
                //自動グラフデータ保存用カウンタを初期化する
                saveCount = 0;
                graphImageF.setAutoSaveButton(graphAutoSaveFlag);
            }


        }
        #endregion

        #region privateメソッド

        /// <summary>
        /// Creates a graph save file. Encoding.Default is the system ANSI code page, so the label
        /// text depends on the machine's locale. If the file cannot be created, the error is shown
        /// and null returned.
        /// </summary>
        private static StreamWriter openSaveFile(string path)
        {
            try
            {
                // Passing false for append truncates any existing file of the same name.
                return new StreamWriter(path, false, Encoding.Default);
            }
            catch (IOException e)
            {
                // IOException covers cases such as a missing directory or a file that another
                // program holds open; its message is shown as it is.
                MessageBox.Show(e.Message);
            }
            catch
            {
                // Any other exception, such as denied access or an invalid path, shows a fixed
                // message instead.
                MessageBox.Show("save error!");
            }
            return null;
        }

        //グラフデータ保存用メソッド（csv優先）
        private void graphSave()
        {
            StreamWriter sw = null;

            //エラーチェック
            //データが登録されていない場合は抜ける
            String bufStr = null;

            // With no series there is nothing to tabulate, so a message is shown and no dialog
            // opens.
            if (graphList.Count <= 0)
            {
                MessageBox.Show(StringClass.NOGRAPHDATA);
                return;
            }


            //ダイヤログの初期ディレクトリを指定するには、
            //InitialDirectoryプロパティに表示したいディレクトリを設定します。
            //指定したディレクトリが存在しない場合はマイドキュメントが基準になります。

            if (System.IO.Directory.Exists(saveFolder))
            {
                graphDataSaveFileDialog.InitialDirectory = saveFolder;
            }
            else
            {
                //マイドキュメントを初期指定
                graphDataSaveFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            }

            //データ保存形式でことなる
            if (Properties.Settings.Default.softDecimal == 0)
            {
                //ファイル名設定
                graphDataSaveFileDialog.FileName = "graphData";
                // softDecimal 0 selects comma-separated output; every other value takes the
                // tab-separated branch below.
                graphDataSaveFileDialog.DefaultExt = "CSV";
                graphDataSaveFileDialog.Filter = "csvFile|*.csv";

                //ファイルダイアログ表示
                if (graphDataSaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //StreamWriter
                    //ファイル新規生成
                    sw = openSaveFile(graphDataSaveFileDialog.FileName);
                    // A failed open has already shown its message inside openSaveFile.
                    if (sw == null)
                    {
                        return;
                    }



                    //単位描画
                    bufStr = null;
                    // softUnit 1 labels the file Fahrenheit; every other value writes the Celsius
                    // label.
                    if (Properties.Settings.Default.softUnit == 1)
                    {
                        bufStr = StringClass.TEMPERATURE_UNIT + ":" + StringClass.FAHRENHEIT_F;
                    }
                    else
                    {
                        bufStr = StringClass.TEMPERATURE_UNIT + ":" + StringClass.CELSIUS_C;
                    }
                    sw.WriteLine(bufStr);
                    sw.WriteLine("");

                    //グラフデータ保存

                    //現在のグラフ数ループ

                    bufStr = null;
                    for (int i = 0; i < graphList.Count; i++)
                    {
                        //Label
                        sw.WriteLine(StringClass.NoLabel + (i + 1));
                        //センサー番号
                        sw.WriteLine("," + StringClass.SAVESENSORNAME + (((GraphDataClass)graphList[i]).SensorNo + 1));
                        //範囲
                        sw.WriteLine("," + StringClass.STARTX + ":" + ((GraphDataClass)graphList[i]).GraphRect.Left + "," + StringClass.STARTY + ":" + ((GraphDataClass)graphList[i]).GraphRect.Top);
                        // The rectangle is written as Left, Top, Right and Bottom, the same
                        // corners the sampling code passes to the area functions.
                        sw.WriteLine("," + StringClass.ENDX + ":" + ((GraphDataClass)graphList[i]).GraphRect.Right + "," + StringClass.ENDY + ":" + ((GraphDataClass)graphList[i]).GraphRect.Bottom);
                        //判定方法
                        switch (((GraphDataClass)graphList[i]).SelectFunction)
                        {
                            case GraphDataClass.SPOT:
                                sw.WriteLine("," + StringClass.SPOT);
                                break;
                            case GraphDataClass.AREAAVE:
                                sw.WriteLine("," + StringClass.AREAAVE);
                                break;
                            case GraphDataClass.AREAMAX:
                                sw.WriteLine("," + StringClass.AREAMAX);
                                break;
                            case GraphDataClass.AREAMIN:
                                sw.WriteLine("," + StringClass.AREAMIN);
                                break;
                            case GraphDataClass.AREADELTA:
                                sw.WriteLine("," + StringClass.AREADELTA);
                                break;
                            case GraphDataClass.TIMEDELTA:
                                sw.WriteLine("," + StringClass.TIMEDELTA);
                                break;
                            default:
                                sw.WriteLine(",No Type");
                                break;
                        }

                        //判定フラグ
                        sw.WriteLine("," + StringClass.ALARMSET + ":" + ((GraphDataClass)graphList[i]).AlarmFlag.ToString());
                        //判定値
                        if (((GraphDataClass)graphList[i]).AlarmFlag)
                        {
                            // AlarmValue is formatted with the current culture, while the sample
                            // values below use StringClass.ci, so the two can use different
                            // decimal marks.
                            sw.WriteLine("," + StringClass.ALARMVALUE + ":" + ((GraphDataClass)graphList[i]).AlarmValue.ToString());

                            if (((GraphDataClass)graphList[i]).HighLowFlag)
                            {
                                sw.WriteLine("," + StringClass.ALARMCONDITION + ":" + StringClass.OVER);
                            }
                            else
                            {
                                sw.WriteLine("," + StringClass.ALARMCONDITION + ":" + StringClass.BELOW);
                            }


                        }
                        else
                        {
                            sw.WriteLine("," + StringClass.ALARMVALUE + ":---");
                            sw.WriteLine("," + StringClass.ALARMCONDITION + ":---");
                        }
                        sw.WriteLine("");
                        sw.WriteLine("");
                    }

                    //現在のグラフ数
                    bufStr = "Time,";
                    // The header row keeps its trailing separator; only the data rows have theirs
                    // removed.
                    for (int i = 0; i < graphList.Count; i++)
                    {
                        bufStr += StringClass.NoLabel + (i + 1) + ",";
                    }

                    sw.WriteLine(bufStr);


                    //グラフデータ
                    bufStr = null;
                    // The history is read under graphLockobj, so a tick cannot shift timestamps
                    // halfway through the dump; the timer thread waits until all rows are written.
                    lock (graphLockobj)
                    {
                        // Walking from index 4095 down to 0 writes the oldest sample first and the
                        // newest last. Slots whose timestamp has Ticks 0 were never filled or have
                        // been reset, and they are skipped.
                        for (int i = GRAPHDATAMAX - 1; i >= 0; i--)
                        {
                            if (graphDataTime[i].Ticks !=0)
                            {
                                bufStr = null;
                                //カラムCnt
                                bufStr = graphDataTime[i].ToString() + ",";

                                // Each value is rounded to one decimal with Math.Round, which
                                // rounds halves to even, so 0.25 becomes 0.2; the "0.0" format
                                // then keeps one decimal, so 23 is written as 23.0. GraphData[i]
                                // is paired with graphDataTime[i] by index.
                                for (int j = 0; j < graphList.Count; j++)
                                {
                                    //小数点第1位までの四捨五入データを記録
                                    bufStr += (Math.Round(((GraphDataClass)graphList[j]).GraphData[i], 1)).ToString("0.0", StringClass.ci) + ",";
                                }
                                //終末の余分な「，」除去
                                bufStr = bufStr.Remove(bufStr.Length - 1);

                                sw.WriteLine(bufStr);
                            }

                        }
                    }

                    //close処理
                    sw.Close();
                }
            }
            else//txt優先
            {
                //ファイル名設定
                graphDataSaveFileDialog.FileName = "graphData";
                // Same layout as the comma-separated branch, with tabs in place of commas.
                graphDataSaveFileDialog.DefaultExt = "TXT";
                graphDataSaveFileDialog.Filter = "txtFile|*.txt";

                //ファイルダイアログ表示
                if (graphDataSaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //StreamWriter
                    //ファイル新規生成
                    sw = openSaveFile(graphDataSaveFileDialog.FileName);
                    if (sw == null)
                    {
                        return;
                    }




                    //単位描画
                    bufStr = null;
                    if (Properties.Settings.Default.softUnit == 1)
                    {
                        bufStr = StringClass.TEMPERATURE_UNIT + ":" + StringClass.FAHRENHEIT_F;
                    }
                    else
                    {
                        bufStr = StringClass.TEMPERATURE_UNIT + ":" + StringClass.CELSIUS_C;
                    }
                    sw.WriteLine(bufStr);
                    sw.WriteLine("");

                    //グラフデータ保存

                    //現在のグラフ数ループ

                    bufStr = null;
                    for (int i = 0; i < graphList.Count; i++)
                    {
                        //Label
                        sw.WriteLine(StringClass.NoLabel + (i + 1));
                        //センサー番号
                        sw.WriteLine("\t" + StringClass.SAVESENSORNAME + (((GraphDataClass)graphList[i]).SensorNo + 1));
                        //範囲
                        sw.WriteLine("\t" + StringClass.STARTX + ":" + ((GraphDataClass)graphList[i]).GraphRect.Left + "\t" + StringClass.STARTY + ":" + ((GraphDataClass)graphList[i]).GraphRect.Top);
                        sw.WriteLine("\t" + StringClass.ENDX + ":" + ((GraphDataClass)graphList[i]).GraphRect.Right + "\t" + StringClass.ENDY + ":" + ((GraphDataClass)graphList[i]).GraphRect.Bottom);
                        //判定方法
                        switch (((GraphDataClass)graphList[i]).SelectFunction)
                        {
                            case GraphDataClass.SPOT:
                                sw.WriteLine("\t" + StringClass.SPOT);
                                break;
                            case GraphDataClass.AREAAVE:
                                sw.WriteLine("\t" + StringClass.AREAAVE);
                                break;
                            case GraphDataClass.AREAMAX:
                                sw.WriteLine("\t" + StringClass.AREAMAX);
                                break;
                            case GraphDataClass.AREAMIN:
                                sw.WriteLine("\t" + StringClass.AREAMIN);
                                break;
                            case GraphDataClass.AREADELTA:
                                sw.WriteLine("\t" + StringClass.AREADELTA);
                                break;
                            case GraphDataClass.TIMEDELTA:
                                sw.WriteLine("\t" + StringClass.TIMEDELTA);
                                break;
                            default:
                                sw.WriteLine("\tNo Type");
                                break;
                        }

                        //判定フラグ
                        sw.WriteLine("\t" + StringClass.ALARMSET + ":" + ((GraphDataClass)graphList[i]).AlarmFlag.ToString());
                        //判定値
                        if (((GraphDataClass)graphList[i]).AlarmFlag)
                        {
                            sw.WriteLine("\t" + StringClass.ALARMVALUE + ":" + ((GraphDataClass)graphList[i]).AlarmValue.ToString());

                            if (((GraphDataClass)graphList[i]).HighLowFlag)
                            {
                                sw.WriteLine("\t" + StringClass.ALARMCONDITION + ":" + StringClass.OVER);
                            }
                            else
                            {
                                sw.WriteLine("\t" + StringClass.ALARMCONDITION + ":" + StringClass.BELOW);
                            }


                        }
                        else
                        {
                            sw.WriteLine("\t" + StringClass.ALARMVALUE + ":---");
                            sw.WriteLine("\t" + StringClass.ALARMCONDITION + ":---");
                        }
                        sw.WriteLine("");
                        sw.WriteLine("");
                    }

                    //現在のグラフ数
                    bufStr = "Time\t\t\t";
                    // The header starts with Time and three tabs, while each data row has one tab
                    // after its timestamp, so labels and values start at different columns in this
                    // format.
                    for (int i = 0; i < graphList.Count; i++)
                    {
                        bufStr += StringClass.NoLabel + (i + 1) + "\t";
                    }

                    sw.WriteLine(bufStr);


                    //グラフデータ
                    bufStr = null;
                    lock (graphLockobj)
                    {
                        for (int i = GRAPHDATAMAX - 1; i >= 0; i--)
                        {
                            if (graphDataTime[i].Ticks != 0)
                            {
                                bufStr = null;
                                //カラムCnt
                                bufStr = graphDataTime[i].ToString() + "\t";

                                for (int j = 0; j < graphList.Count; j++)
                                {
                                    //小数点第1位までの四捨五入データを記録
                                    bufStr += (Math.Round(((GraphDataClass)graphList[j]).GraphData[i], 1)).ToString("0.0", StringClass.ci) + "\t";
                                }
                                //終末の余分な「\t」除去
                                bufStr = bufStr.Remove(bufStr.Length - 1);

                                sw.WriteLine(bufStr);
                            }
                        }
                    }

                    //close処理
                    sw.Close();
                }
            }
        }


        //グラフデータ自動保存用メソッド（csv優先）
        private void graphSave(String inStr)
        {
            StreamWriter sw = null;

            //エラーチェック
            //データが登録されていない場合は抜ける
            String bufStr = null;

            // Writes the same layout as the manual save but without a dialog: the file goes
            // straight into saveFolder under a name built from inStr, replacing any file of that
            // name. Unlike the manual save, no blank line follows the unit line.
            if (graphList.Count <= 0)
            {
                MessageBox.Show(StringClass.NOGRAPHDATA);
                return;
            }


            //データ保存形式でことなる
            if (Properties.Settings.Default.softDecimal == 0)
            {
                //StreamWriter
                //ファイル新規生成
                // saveFolder is used as given. If it is null or missing, the file cannot be
                // created and openSaveFile shows the error instead.
                sw = openSaveFile(saveFolder + "\\" + inStr + "_graphData.csv");
                if (sw == null)
                {
                    return;
                }


                //単位描画
                bufStr = null;
                if (Properties.Settings.Default.softUnit == 1)
                {
                    bufStr = StringClass.TEMPERATURE_UNIT + ":" + StringClass.FAHRENHEIT_F;
                }
                else
                { 
                    bufStr = StringClass.TEMPERATURE_UNIT + ":" + StringClass.CELSIUS_C;
                }
                sw.WriteLine(bufStr);

                //グラフデータ保存

                //現在のグラフ数ループ

                bufStr = null;
                for (int i = 0; i < graphList.Count; i++)
                {
                    //Label
                    sw.WriteLine(StringClass.NoLabel + (i + 1));
                    //センサー番号
                    sw.WriteLine("," + StringClass.SAVESENSORNAME + (((GraphDataClass)graphList[i]).SensorNo + 1));
                    //範囲
                    sw.WriteLine("," + StringClass.STARTX + ":" + ((GraphDataClass)graphList[i]).GraphRect.Left + "," + StringClass.STARTY + ":" + ((GraphDataClass)graphList[i]).GraphRect.Top);
                    sw.WriteLine("," + StringClass.ENDX + ":" + ((GraphDataClass)graphList[i]).GraphRect.Right + "," + StringClass.ENDY + ":" + ((GraphDataClass)graphList[i]).GraphRect.Bottom);
                    //判定方法
                    switch (((GraphDataClass)graphList[i]).SelectFunction)
                    {
                        case GraphDataClass.SPOT:
                            sw.WriteLine("," + StringClass.SPOT);
                            break;
                        case GraphDataClass.AREAAVE:
                            sw.WriteLine("," + StringClass.AREAAVE);
                            break;
                        case GraphDataClass.AREAMAX:
                            sw.WriteLine("," + StringClass.AREAMAX);
                            break;
                        case GraphDataClass.AREAMIN:
                            sw.WriteLine("," + StringClass.AREAMIN);
                            break;
                        case GraphDataClass.AREADELTA:
                            sw.WriteLine("," + StringClass.AREADELTA);
                            break;
                        case GraphDataClass.TIMEDELTA:
                            sw.WriteLine("," + StringClass.TIMEDELTA);
                            break;
                        default:
                            sw.WriteLine(",No Type");
                            break;
                    }

                    //判定フラグ
                    sw.WriteLine("," + StringClass.ALARMSET + ":" + ((GraphDataClass)graphList[i]).AlarmFlag.ToString());
                    //判定値
                    if (((GraphDataClass)graphList[i]).AlarmFlag)
                    {
                        sw.WriteLine("," + StringClass.ALARMVALUE + ":" + ((GraphDataClass)graphList[i]).AlarmValue.ToString());

                        if (((GraphDataClass)graphList[i]).HighLowFlag)
                        {
                            sw.WriteLine("," + StringClass.ALARMCONDITION + ":" + StringClass.OVER);
                        }
                        else
                        {
                            sw.WriteLine("," + StringClass.ALARMCONDITION + ":" + StringClass.BELOW);
                        }


                    }
                    else
                    {
                        sw.WriteLine("," + StringClass.ALARMVALUE + ":---");
                        sw.WriteLine("," + StringClass.ALARMCONDITION + ":---");
                    }
                    sw.WriteLine("");
                    sw.WriteLine("");
                }

                //現在のグラフ数
                bufStr = "Time,";
                for (int i = 0; i < graphList.Count; i++)
                {
                    bufStr += StringClass.NoLabel + (i + 1) + ",";
                }

                sw.WriteLine(bufStr);


                //グラフデータ
                bufStr = null;
                // Taken again here after the tick released it, so the dump includes the sample
                // from the tick that triggered the save.
                lock (graphLockobj)
                {
                    for (int i = GRAPHDATAMAX - 1; i >= 0; i--)
                    {
                        if (graphDataTime[i].Ticks != 0)
                        {
                            bufStr = null;
                            //カラムCnt
                            bufStr = graphDataTime[i].ToString() + ",";

                            for (int j = 0; j < graphList.Count; j++)
                            {
                                //小数点第1位までの四捨五入データを記録
                                bufStr += (Math.Round(((GraphDataClass)graphList[j]).GraphData[i], 1)).ToString("0.0", StringClass.ci) + ",";
                            }
                            //終末の余分な「，」除去
                            bufStr = bufStr.Remove(bufStr.Length - 1);

                            sw.WriteLine(bufStr);
                        }

                    }
                }

                //close処理
                sw.Close();

            }
            else//txt優先
            {
                //StreamWriter
                //ファイル新規生成
                sw = openSaveFile(saveFolder + "\\" + inStr + "_graphData.txt");
                // Same target folder as the comma-separated branch, with a .txt name.
                if (sw == null)
                {
                    return;
                }




                //単位描画
                bufStr = null;
                if (Properties.Settings.Default.softUnit == 1)
                {
                    bufStr = StringClass.TEMPERATURE_UNIT + ":" + StringClass.FAHRENHEIT_F;
                }
                else
                {
                    bufStr = StringClass.TEMPERATURE_UNIT + ":" + StringClass.CELSIUS_C;
                }
                sw.WriteLine(bufStr);

                //グラフデータ保存

                //現在のグラフ数ループ

                bufStr = null;
                for (int i = 0; i < graphList.Count; i++)
                {
                    //Label
                    sw.WriteLine(StringClass.NoLabel + (i + 1));
                    //センサー番号
                    sw.WriteLine("\t" + StringClass.SAVESENSORNAME + (((GraphDataClass)graphList[i]).SensorNo + 1));
                    //範囲
                    sw.WriteLine("\t" + StringClass.STARTX + ":" + ((GraphDataClass)graphList[i]).GraphRect.Left + "\t" + StringClass.STARTY + ":" + ((GraphDataClass)graphList[i]).GraphRect.Top);
                    sw.WriteLine("\t" + StringClass.ENDX + ":" + ((GraphDataClass)graphList[i]).GraphRect.Right + "\t" + StringClass.ENDY + ":" + ((GraphDataClass)graphList[i]).GraphRect.Bottom);
                    //判定方法
                    switch (((GraphDataClass)graphList[i]).SelectFunction)
                    {
                        case GraphDataClass.SPOT:
                            sw.WriteLine("\t" + StringClass.SPOT);
                            break;
                        case GraphDataClass.AREAAVE:
                            sw.WriteLine("\t" + StringClass.AREAAVE);
                            break;
                        case GraphDataClass.AREAMAX:
                            sw.WriteLine("\t" + StringClass.AREAMAX);
                            break;
                        case GraphDataClass.AREAMIN:
                            sw.WriteLine("\t" + StringClass.AREAMIN);
                            break;
                        case GraphDataClass.AREADELTA:
                            sw.WriteLine("\t" + StringClass.AREADELTA);
                            break;
                        case GraphDataClass.TIMEDELTA:
                            sw.WriteLine("\t" + StringClass.TIMEDELTA);
                            break;
                        default:
                            sw.WriteLine("\tNo Type");
                            break;
                    }

                    //判定フラグ
                    sw.WriteLine("\t" + StringClass.ALARMSET + ":" + ((GraphDataClass)graphList[i]).AlarmFlag.ToString());
                    //判定値
                    if (((GraphDataClass)graphList[i]).AlarmFlag)
                    {
                        sw.WriteLine("\t" + StringClass.ALARMVALUE + ":" + ((GraphDataClass)graphList[i]).AlarmValue.ToString());

                        if (((GraphDataClass)graphList[i]).HighLowFlag)
                        {
                            sw.WriteLine("\t" + StringClass.ALARMCONDITION + ":" + StringClass.OVER);
                        }
                        else
                        {
                            sw.WriteLine("\t" + StringClass.ALARMCONDITION + ":" + StringClass.BELOW);
                        }


                    }
                    else
                    {
                        sw.WriteLine("\t" + StringClass.ALARMVALUE + ":---");
                        sw.WriteLine("\t" + StringClass.ALARMCONDITION + ":---");
                    }
                    sw.WriteLine("");
                    sw.WriteLine("");
                }

                //現在のグラフ数
                bufStr = "Time\t\t\t";
                for (int i = 0; i < graphList.Count; i++)
                {
                    bufStr += StringClass.NoLabel + (i + 1) + "\t";
                }

                sw.WriteLine(bufStr);


                //グラフデータ
                bufStr = null;
                lock (graphLockobj)
                {
                    for (int i = GRAPHDATAMAX - 1; i >= 0; i--)
                    {
                        if (graphDataTime[i].Ticks != 0)
                        {
                            bufStr = null;
                            //カラムCnt
                            bufStr = graphDataTime[i].ToString() + "\t";

                            for (int j = 0; j < graphList.Count; j++)
                            {
                                //小数点第1位までの四捨五入データを記録
                                bufStr += (Math.Round(((GraphDataClass)graphList[j]).GraphData[i], 1)).ToString("0.0", StringClass.ci) + "\t";
                            }
                            //終末の余分な「\t」除去
                            bufStr = bufStr.Remove(bufStr.Length - 1);

                            sw.WriteLine(bufStr);
                        }
                    }
                }

                //close処理
                sw.Close();

            }
        }


        //ListViewに追加
        public void setList()
        {
            //ListViewItemクラスの生成
            ListViewItem[] lvi1 = new ListViewItem[graphList.Count];

            //値取得用
            int startX = 0;
            int startY = 0;
            int endX = 0;
            int endY = 0;
            bool alarmData = false;
            double alarmValue = 0;
            bool highLowFlag = false;
            int func = 0;

            int sensorNo = 0;

            //Select処理用
            string buf = null;

            int buf2 = 0, buf3 = 0;
            int graphBufNo = 0;

            //色変更用
            Color backGround = Color.Red;

            //check
            bool checkBuf = false;



            // With no series nothing is added. Rows are appended with AddRange and graphListView
            // is not cleared in this method, so rows already in it stay.
            if (0 >= graphList.Count)
            {
                return;
            }

            //グラフデータリスト表示用
            Rectangle buffr;

            for (int i = 0; i < graphList.Count; i++)
			{
                //保管用クラス準備
                GraphDataClass gdc = (GraphDataClass)graphList[i];


				//新しい項目の生成
				lvi1[i] = new ListViewItem(new string[10]);
                //アイテム取り出し
                buffr = gdc.GraphRect;
                //グラフ範囲
                startX = buffr.X;
                startY = buffr.Y;
                // X+Width and Y+Height give the same values as Right and Bottom, which the
                // sampling code uses as the inclusive far corner.
                endX = startX + buffr.Width;
                endY = startY + buffr.Height;


                //保管用クラスから値を取り出す
                alarmData = gdc.AlarmFlag;
                alarmValue = gdc.AlarmValue;
                highLowFlag = gdc.HighLowFlag;
                func = gdc.SelectFunction;

                sensorNo = gdc.SensorNo;

                //backGronund色設定
                backGround = gdc.GraphColor;

                //checkを取る
                checkBuf = gdc.Visible;

                //タイムデルタデータ取得
                buf3 = gdc.TimeDeltaData;
                //エリアデルタデータ
                buf2 = gdc.SubSelectFunction;
                //エリアデルタ参照用
                graphBufNo = gdc.AreaDeltaData;


                //色データの設定
                lvi1[i].BackColor = backGround;
                //Label設定
                lvi1[i].SubItems[0].Text = StringClass.NoLabel + "." + (i + 1);


                //処理分岐
                //処理選択記入
                switch (func)
                {
                    // Column 6 names the function. Delta modes also name their sub-function:
                    // AREADELTA adds the referenced series as NoLabel plus its 1-based position,
                    // and TIMEDELTA adds TimeDeltaData after a slash. A sub-function code outside
                    // the four base modes shows ERROR.
                    case GraphDataClass.SPOT:
                        lvi1[i].SubItems[6].Text = StringClass.SPOT;
                        break;
                    case GraphDataClass.AREAAVE:
                        lvi1[i].SubItems[6].Text = StringClass.AREAAVE;
                        break;
                    case GraphDataClass.AREAMAX:
                        lvi1[i].SubItems[6].Text = StringClass.AREAMAX;
                        break;
                    case GraphDataClass.AREAMIN:
                        lvi1[i].SubItems[6].Text = StringClass.AREAMIN;
                        break;
                    case GraphDataClass.AREADELTA:
                        //別々機能
                        switch (buf2)
                        {
                            case GraphDataClass.SPOT:
                                buf = StringClass.SPOT;
                                break;
                            case GraphDataClass.AREAAVE:
                                buf = StringClass.AREAAVE;
                                break;
                            case GraphDataClass.AREAMAX:
                                buf = StringClass.AREAMAX;
                                break;
                            case GraphDataClass.AREAMIN:
                                buf = StringClass.AREAMIN;
                                break;
                            default:
                                buf = "ERROR";
                                break;
                        }
                        lvi1[i].SubItems[6].Text = StringClass.AREADELTA + ":" + buf + " - " + StringClass.NoLabel + (graphBufNo + 1);
                        break;
                    case GraphDataClass.TIMEDELTA:
                        //別々機能
                        switch (buf2)
                        {
                            case GraphDataClass.SPOT:
                                buf = StringClass.SPOT;
                                break;
                            case GraphDataClass.AREAAVE:
                                buf = StringClass.AREAAVE;
                                break;
                            case GraphDataClass.AREAMAX:
                                buf = StringClass.AREAMAX;
                                break;
                            case GraphDataClass.AREAMIN:
                                buf = StringClass.AREAMIN;
                                break;
                            default:
                                buf = "ERROR";
                                break;
                        }
                        lvi1[i].SubItems[6].Text = StringClass.TIMEDELTA + ":" + buf + "/" + buf3;
                        break;

                    default:
                        lvi1[i].SubItems[6].Text = "ERROR";
                        break;
                }


                // Columns 1 to 5 hold the 1-based sensor number and the rectangle corners; column
                // 0 holds the label set above.
                lvi1[i].SubItems[1].Text = (sensorNo + 1).ToString();
                lvi1[i].SubItems[2].Text = startX.ToString();
                lvi1[i].SubItems[3].Text = startY.ToString();
                lvi1[i].SubItems[4].Text = endX.ToString();
                lvi1[i].SubItems[5].Text = endY.ToString();

                // The check box mirrors Visible, and graphListViewItemCheckedMethod maps later
                // changes back to graphList by row index.
                lvi1[i].Checked = checkBuf;


                //判定フラグ
                if (alarmData)
                {
                    // With the alarm on, column 8 shows the threshold and column 9 the direction;
                    // with it off, all three alarm columns show the off text.
                    lvi1[i].SubItems[7].Text = StringClass.ALARMON;
                    lvi1[i].SubItems[8].Text = alarmValue.ToString();
                    if (highLowFlag)
                    {
                        lvi1[i].SubItems[9].Text = StringClass.OVER;
                    }
                    else
                    {
                        lvi1[i].SubItems[9].Text = StringClass.BELOW;
                    }

                }
                else
                {
                    lvi1[i].SubItems[7].Text = StringClass.ALARMOFF;
                    lvi1[i].SubItems[8].Text = StringClass.ALARMOFF;
                    lvi1[i].SubItems[9].Text = StringClass.ALARMOFF;
                }
                
			}
			//グラフに表示するデータを記録したリストを表示する
            graphListView.Items.AddRange(lvi1);
        }
        #endregion
    }
}
