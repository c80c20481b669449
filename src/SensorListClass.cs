/*
 * Keeps one process-wide list of up to 100 sensor records, keyed by sensor number, and routes
 * received data into them. SensorIPClass pairs a sensor number with an IP address and extra text
 * and formats them as one display line. SensorListClass is reached only through Instance. Callers
 * add records with setSensorData and look them up by number or by list position. setTempData finds
 * the record named in the received data and queues the matching update on that record.
 */
using System;
using System.Collections;

namespace TP_L
{
    // センサクラス
    /// <summary>「ｾﾝｻ1 IP:192.168.0.100」</summary>
    public class SensorIPClass
    {
        /// <summary>
        /// readSensorIPStr displays this value plus one, so a stored 0 appears as 1.
        /// </summary>
        private int sensorNo;
        /// <summary>「IP:」の後の文字列</summary>
        private System.Net.IPAddress sensorIP;
        /// <summary>「ｾﾝｻ1 」以外の文字列</summary>
        private string sensorStr;

        /// <summary>ｾﾝｻ1</summary>
        public int SensorNo
        {
            get { return sensorNo; }
            set { sensorNo = value; }
        }
        /// <summary>「IP:」の後の文字列</summary>
        public System.Net.IPAddress SensorIP
        {
            get { return sensorIP; }
            set { sensorIP = value; }
        }
        /// <summary>「ｾﾝｻ1 」以外の文字列</summary>
        public string SensorStr
        {
            get { return sensorStr; }
            set { sensorStr = value; }
        }


        /// <summary>コンストラクタ</summary>
        /// <param name="inSensorNo">「ｾﾝｻ1 」の1</param>
        /// <param name="inSensorIP">「IP:」の後のIPアドレス</param>
        /// <param name="inSensorStr">「ｾﾝｻ1 」以外の文字列</param>
        public SensorIPClass(int inSensorNo, System.Net.IPAddress inSensorIP, string inSensorStr)
        {
            sensorNo = inSensorNo;
            sensorIP = inSensorIP;
            sensorStr = inSensorStr;
        }


        /// <summary>センサ情報を文字列にして返す</summary>
        /// <returns>「ｾﾝｻ1」+「 IP:192.168.0.100 」と１列のデータを返す</returns>
        public string readSensorIPStr()
        {
            return (StringClass.SENSOR + (sensorNo + 1) + "  IP:" + sensorIP + "  " + sensorStr);
        }

    }


    /// <summary>センサIPアドレスのリストクラス</summary>
    public class SensorListClass
    {
        /// <summary>センサリスト1個だけ作るための変数</summary>
        private static SensorListClass instance;

        /// <summary>
        /// Guards the first creation in Instance so two threads racing on first access cannot
        /// create two lists.
        /// </summary>
        private static readonly object instanceLockobj = new object();
 
        /// <summary>
        /// Upper bound checked by setSensorData; once the list holds this many records, the next
        /// add is refused.
        /// </summary>
        private const int MAXSENSORCOUNT = 100;
        

        /// <summary>デフォルトコンストラクタ </summary>
        private SensorListClass()
        {

        }

        /// <summary>インスタンスを１つだけ生成する</summary>
        public static SensorListClass Instance
        {
            get
            {
                lock (instanceLockobj)
                {
                    // Only the first access creates the list; every later access returns the same
                    // object.
                    if (instance == null)
                    {
                        instance = new SensorListClass();
                        return instance;
                    }
                }
                return instance;
            }
        }



        /// <summary>センサ情報を格納するリスト</summary>
        private ArrayList sensorDataList = new ArrayList();

        /// <summary>設定されているセンサーIP情報のリスト</summary>
        public ArrayList SensorDataList
        {
            // Returns the live list rather than a copy, so changes made through it skip the limit
            // and duplicate checks in setSensorData.
            get { return sensorDataList; }
        }

        /// <summary>設定されているセンサーIP情報の取得</summary>
        /// <param name="inSensorNo">センサー№</param>
        /// <returns>センサー情報</returns>
        public SensorDataClass getSensorData(int inSensorNo)
        {
            // Linear search by SensorNo. A mismatch resets sdc to null, so a loop that ends
            // without a match returns null, and if two records share a number the first one wins.
            SensorDataClass sdc = null;
            if (sensorDataList.Count != 0)
            {
                //指定した設定を探し出す
                for (int i = 0; i < sensorDataList.Count; i++)
                {
                    sdc = (SensorDataClass)sensorDataList[i];
                    if (sdc.SensorNo == inSensorNo)
                    { break; }
                    else
                    { sdc = null; }
                }
            }
            else
            {
                //リストの情報がない場合はnullを返す
                sdc = null;
            }
            return sdc;
        }

        /// <summary>設定されているセンサーIP情報の取得（引数1～最大値）</summary>
        /// <param name="inIndex">リストのインデックス</param>
        /// <returns>センサー情報</returns>
        public SensorDataClass getSensorDataIndex(int inIndex)
        {
            // Only the upper bound is checked: with 3 entries, index 3 or more returns null, while
            // 0 to 2 return the stored record.
            if (inIndex >= sensorDataList.Count)
            {
                return null;
            }
            else
            {
                return (SensorDataClass)sensorDataList[inIndex];
            }
        }

        /// <summary>センサリスト要素追加</summary>
        /// <param name="inSdc">追加するセンサ情報</param>
        /// <returns>設定の可不可</returns>
        public bool setSensorData(SensorDataClass inSdc)
        {

            Boolean canAdd = false;

            // At Count 100, 101 <= 100 fails and the method returns false without scanning.
            if ((sensorDataList.Count + 1) <= MAXSENSORCOUNT)
            {
                if (sensorDataList.Count != 0)
                {
                    //同一の設定値がある場合は弾く
                    for (int i = 0; i < sensorDataList.Count; i++)
                    {

                        // A record with the same SensorNo stops the scan with canAdd false; canAdd
                        // ends true only when no entry matched.
                        if (((SensorDataClass)sensorDataList[i]).SensorNo == inSdc.SensorNo)
                        {
                            canAdd = false;
                            break;
                        }
                        else
                        {
                            canAdd = true;
                        }
                        
                    }
                }
                else
                {
                    //リストの中身がない場合は設定
                    canAdd = true;
                }

                if (canAdd == true)
                {
                    //条件を満たせば追加する
                    sensorDataList.Add(inSdc);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Number of records currently in the list; through setSensorData it never exceeds
        /// MAXSENSORCOUNT.
        /// </summary>
        public int getEntrySensorCount()
        {
            return sensorDataList.Count;
        }

        /// <summary>センサデータをリストに保存する</summary>
        ///<param name="sender">データを受け取ったセンサ</param>
        ///<param name="e">受け取ったデータ</param>
        public void setTempData(object sender, DataOutputEventArgs e)
        {
            // Looked up once, before the update is queued; an unknown sensor number gives null and
            // nothing is scheduled.
            SensorDataClass workSdc = getSensorData(e.ReceiveSensorNo);

            // The delegate reads e only when it runs later on the task chain, so it sees the event
            // object as it is at that time.
            System.Windows.Forms.MethodInvoker inv = delegate
            {
                if (workSdc != null)
                {
                    //////////////////// コマンド点群
                    if (e.ReceiveLineNo < 48)
                    {
                        // Line numbers below 48 go to the point data; any other line is treated as
                        // thermistor data in the else branch.
                        workSdc.setSensorTempData(e.ReceiveLineNo, e.ReceiveDataOutputCommand, e.AdFlag);
                    }
                    ////////////////// サーモ
                    else
                    {
                        ////////// アラーム情報
                        workSdc.AlarmStatus = e.AlarmInfo;

                        // screeningOnOffFlg picks the setThermistorTempData overload: 0 passes the
                        // alarm settings, 1 the screening settings, and any other value only the
                        // three thermistor readings and AdFlag.
                        if (e.screeningOnOffFlg == 0)
                        {
                            ////////// アラーム設定
                            workSdc.setThermistorTempData(e.ReceiveThermistorA, e.ReceiveThermistorB, e.ReceiveThermistorC, e.AdFlag, e.screeningOnOffFlg, e.AlarmFlg, e.AlarmTEMPValue, e.AlarmMeasurementMaxValue, e.AlarmExternalTriggerDataFlg, e.AlarmFrameDataOutputFrequency,e.screeningAverageTableData,e.AlarmInfo,e.MeasurementMax_X, e.MeasurementMax_Y, e.AlarmStart_X, e.AlarmStart_Y, e.AlarmEnd_X, e.AlarmEnd_Y, e.Offset_value);
                            // The alarm branch and the last branch reset sc_ONOFFflg to 0; the
                            // screening branch leaves it as it was.
                            workSdc.sc_ONOFFflg = 0;

                        }
                        else if(e.screeningOnOffFlg == 1)
                        {
                            ////////// スクリーニング
                            workSdc.setThermistorTempData(e.ReceiveThermistorA, e.ReceiveThermistorB, e.ReceiveThermistorC, e.AdFlag, e.screeningOnOffFlg, e.screeningAlarmFlg, e.screeningMovingAverageFrequency, e.screeningWarningTEMPValue, e.screeningStandardSetValue, e.screeningMeasurementMaxValue, e.screeningMovingAvereageValue, e.screeningAlgorithm, e.screeningFrameDataOutputFrequency, e.screeningExternalTriggerDataFlg, e.screeningAverageTableData, e.MeasurementMax_X, e.MeasurementMax_Y, e.AlarmStart_X, e.AlarmStart_Y, e.AlarmEnd_X, e.AlarmEnd_Y, e.Offset_value);
                        }
                        else
                        {
                            ////////// 静止
                            workSdc.setThermistorTempData(e.ReceiveThermistorA, e.ReceiveThermistorB, e.ReceiveThermistorC, e.AdFlag);
                            workSdc.sc_ONOFFflg = 0;
                        }
                    }
                }
            };
            // The update runs on a thread-pool thread, not on the UI thread, and the result is
            // never awaited; setTempData returns before the sensor is updated. The updates of one
            // sensor run one after another, in the order the lines arrived.
            if (workSdc != null)
            {
                // Locking the record makes reading and replacing UpdateTask one step, so two
                // callers for the same sensor cannot both chain onto the same task and lose the
                // order of their updates.
                lock (workSdc)
                {
                    // ContinueWith with no options runs after the previous update whether it
                    // finished, failed or was cancelled, so an update that throws does not stop
                    // later ones. Its exception stays in the task and is not rethrown here.
                    workSdc.UpdateTask = workSdc.UpdateTask.ContinueWith(delegate { inv(); }, System.Threading.Tasks.TaskScheduler.Default);
                }
            }
        }



    }
}
