using System;
using System.Collections;
using System.Globalization;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;

namespace TP_L
{
    /*
     * ■ 通信フォーマット (wire format; the sensor stand-in in stubs/ and every command builder follow it)
     *
     * Every frame, both ways:
     *   [0] 0x7F  [1] 0x63  [2] command code  [3] sensor no (0..3)  [4] sub  [5] ACK 0x06 / NAK 0x15
     *   (0 in a command)  [6..] payload.
     *   A frame is 200 bytes, zero-padded (SerialClass reads 200-byte frames starting 127, 99), on
     *   LAN and serial alike; only the table write (0x40, LAN) is longer. int16 values are signed,
     *   big-endian; temperatures are tenths of °C. The sensor answers the endpoint that sent the
     *   command, echoing code, sensor no and sub; ReceiveFlag[code] = true on every ACK.
     *
     * code  command (PC→sensor)                    sub                    payload / reply
     * 0x01  data output enable/disable (LAN)       1 on / 0 off           no reply; while on, the
     *                                                                     sensor streams 0x10 frames
     * 0x02  frame request (serial polling)         0                      reply: one image, 49 × 0x10
     * 0x10  line data (sensor→PC)                  line 0..48             see "line payload"
     * 0x11  capture (into the stored image)        0                      ACK
     * 0x12  stored-image line request              line 0..48             [6] 1 = last line. Reply:
     *                                                                     ACK + line payload, NAK while
     *                                                                     no image is stored
     * 0x20  emissivity (serial)                    1 set / 0 get          [6..9] float32 1/ε; reply:
     *                                                                     the stored value
     * 0x21  temperature offset                     1 write / 0 read       [6..7] int16 offset; reply:
     *                                                                     the stored value
     * 0x22  alarm sampling count                   1 write / 0 read       [6] count 1..4; reply: stored
     * 0x23  self-reset parameter                   1 set / 0 check        [6] 1 on / 0 off; reply: stored
     * 0x24  firmware version                       0                      reply [6] major [7] minor
     *                                                                     (3, 2 = 3.02)
     * 0x25  WDT reset cancel                       mode                   no reply
     * 0x30  alarm settings                         1 write / 0 read       int16 [6] alarm temperature,
     *                                                                     [8] area start X [9] start Y
     *                                                                     [10] end X [11] end Y (0..47,
     *                                                                     0..46); reply: the stored
     *                                                                     values (NAK: out of range). A
     *                                                                     write puts the sensor in alarm
     *                                                                     mode (status mode 0)
     * 0x31  alarm extension (mask)                 1 write / 0 read       [6] mask 1 on / 0 off, [7] mask
     *                                                                     start X [8] start Y [9] end X
     *                                                                     [10] end Y; reply: stored. The
     *                                                                     mask's pixels are left out of
     *                                                                     the alarm area
     * 0x32  screening parameters                   1 write / 0 read       [6] moving-average frequency
     *                                                                     (3..15), int16 [7] warning
     *                                                                     temperature, [9] standard value,
     *                                                                     [11] algorithm (0 average,
     *                                                                     1 median, 2 average+median),
     *                                                                     [12] frame output frequency;
     *                                                                     reply: stored. A write puts the
     *                                                                     sensor in screening mode (1)
     * 0x33-0x3F  free (alarm and screening)
     * 0x40  table write (LAN)                      table no (6 =          [6] readFlag [7..8] writeAdd
     *       emissivity, 1/ε per entry; 48 lines × 50 values = 2400,       (table size) [9..10] readAdd
     *       entry line × 50 + column)                                     (first entry) [11..12] readNum
     *                                                                     (entries) [13..] float32 each;
     *                                                                     reply: ACK (ReceiveFlag[64])
     * 0x50  sensor LAN settings                    1 write / 0 read       [6..9] IP address, [10..13]
     *                                                                     subnet mask, [14..17] default
     *                                                                     gateway; reply: ACK with the
     *                                                                     stored values (ReceiveFlag[0x50],
     *                                                                     LanSetData), taken on restart
     * 0x51-0x5F  free (sensor LAN settings)
     *
     * Line payload (0x10, and 0x12 with ACK): [6] flags (bit0 = AD counts instead of tenths of °C)
     *   line 0..47: [7..106] 50 × int16 = left stability, 48 pixels, right stability (line 0 is the
     *               black reference line, lines 1..47 are image rows 0..46)
     *   line 48 (status): [7..12] thermistor A, B, C; [13] alarm info; [14] mode (0 alarm,
     *               1 screening, other: measurement only); [15] alarm flag; [16] moving-average
     *               frequency (≤ 15); int16 [17] alarm/warning temperature, [19] standard value,
     *               [21] measurement max, [23] moving average, [25] offset; [27] algorithm;
     *               [28] frame output frequency; [29] external trigger; [30..61] 16 × int16
     *               screening average table ([15] = selector, e.g. 3 for 0.3); [62..67] max X,
     *               max Y, area start X, start Y, end X, end Y.
     *               The screening average table is all 0 until the initial measurement is done
     *               (as many area maxima measured as the moving-average frequency since screening
     *               mode was set); then [0] is the current moving average, [1..14] the earlier
     *               moving averages, newest first, and [15] 0.1 (selector 1).
     *
     * Setting replies reach the forms as StringClass.OKMESSAGE + "," + value (NAK: NGMESSAGE; no
     * reply within REPLYTIMEOUT or a failed send: SENDERROR). A new reply code takes a case in
     * receiveData (and, for a form's event, one in commandReply and setButtonEnable).
     * The alarm replies: the values of 0x30 / 0x31 go to alarmGetDataReceiveEvent /
     * setGetAlarmExtensionCommandReceiveEvent as "OK,value,…" (temperatures "0.0", invariant
     * culture), and the status ends in alarmReceiveCommandEvent once the last frame queued for
     * alarmSetSendMethod is answered; a stored-image line request (alarmSendMethod) that gets no
     * reply also ends there with SENDERROR. The screening reply goes to
     * ScreeningParameterReceiveCommandEvent as "OK,frequency,warning,standard,algorithm,frame
     * frequency". (The status line's external trigger is the sensor's trigger input, which no
     * command sets.)
     */

    /// <summary>
    /// Model層通信関連クラス
    /// センサコマンド作成・送信、応答解析 (singleton)
    /// Each xxxCommand builds a frame and keeps it in ByteDataArrayList; each xxxSendMethod sends it
    /// to SendIPAddress (read at send time) through CommunicationInterfaceC. Replies come back as
    /// events: image lines as DataOutputEventArgs, setting replies as "text[,value]".
    /// </summary>
    public class CommandClass
    {
        #region 定数
        public const byte HEADER1 = 0x7F;
        public const byte HEADER2 = 0x63;
        public const byte ACK = 0x06;
        public const byte NAK = 0x15;
        public const int FRAMESIZE = 200;
        public const int PAYLOAD = 6;

        public const byte DATAOUTPUTCOMMAND = 0x01;
        public const byte FRAMEREQUESTCOMMAND = 0x02;
        public const byte LINEDATA = 0x10;
        public const byte CAPTURECOMMAND = 0x11;
        public const byte CAPTUREVDATACOMMAND = 0x12;
        public const byte EXYCOMMAND = 0x20;
        public const byte OFFSETCOMMAND = 0x21;
        public const byte SAMPLINGCOUNTCOMMAND = 0x22;
        public const byte SELFRESETCOMMAND = 0x23;
        public const byte FIRMWARECOMMAND = 0x24;
        public const byte WDTRESETCANCELCOMMAND = 0x25;
        public const byte ALARMCOMMAND = 0x30;
        public const byte ALARMEXTENSIONCOMMAND = 0x31;
        public const byte SCREENINGCOMMAND = 0x32;
        public const byte TABLECOMMAND = 0x40;
        public const byte LANSETCOMMAND = 0x50;

        /// <summary>
        /// 応答待ち時間 (ms): a setting reply that has not come by then is reported as SENDERROR
        /// </summary>
        const double REPLYTIMEOUT = 3000;
        #endregion

        #region delegate宣言
        public delegate void CommandReceiveEventHandler(object sender, ReceiveEventArgs e);
        public delegate void DataReceiveEventHundler(object sender, DataOutputEventArgs e);
        public delegate void alarmGetDataReceiveEventHundler(object sender, ReceiveEventArgs e);
        #endregion

        #region イベント
        /// <summary>受信コマンド (every received frame but streamed lines, as hex; engineering window)</summary>
        public event CommandReceiveEventHandler receiveCommandEvent;
        /// <summary>放射率設定応答 (serial)</summary>
        public event CommandReceiveEventHandler exyReceiveCommandEvent;
        /// <summary>オフセット応答 "text,value" (°C)</summary>
        public event CommandReceiveEventHandler offsetReceiveCommandEvent;
        /// <summary>警報判定回数応答 "text,count"</summary>
        public event CommandReceiveEventHandler samplingCountReceiveCommandEvent;
        /// <summary>セルフリセットパラメータ応答 "text,1|0"</summary>
        public event CommandReceiveEventHandler SelfResetParameterReceiveCommandEvent;
        /// <summary>サーモ画像データ (streamed lines 0..48 → SensorListClass.setTempData)</summary>
        public event DataReceiveEventHundler dataReceiveEvent;
        /// <summary>保存画像データ (stored-image lines, the alarm image fetch)</summary>
        public event DataReceiveEventHundler alarmImageDataReceiveEvent;
        /// <summary>警報設定応答 "text" (the end of an alarm settings exchange or of a line request)</summary>
        public event CommandReceiveEventHandler alarmReceiveCommandEvent;
        /// <summary>警報設定値 "text,temperature,start X,start Y,end X,end Y"</summary>
        public event alarmGetDataReceiveEventHundler alarmGetDataReceiveEvent;
        /// <summary>警報拡張設定値 (mask) "text,on,start X,start Y,end X,end Y"</summary>
        public event alarmGetDataReceiveEventHundler setGetAlarmExtensionCommandReceiveEvent;
        /// <summary>スクリーニングパラメータ応答 "text[,frequency,warning,standard,algorithm,frame frequency]"</summary>
        public event CommandReceiveEventHandler ScreeningParameterReceiveCommandEvent;
        #endregion

        /// <summary>
        /// float32 and its bytes (HH = most significant; frames carry HH, HL, LH, LL)
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        public struct FloatByte
        {
            [FieldOffset(0)]
            public float floatData;
            [FieldOffset(0)]
            public byte LLByte;
            [FieldOffset(1)]
            public byte LHByte;
            [FieldOffset(2)]
            public byte HLByte;
            [FieldOffset(3)]
            public byte HHByte;
        }

        private static readonly object instanceLockobj = new object();
        private static CommandClass instance;
        private readonly object sendLockobj = new object();
        private readonly object replyLockobj = new object();

        bool serialFlag = false;
        IPAddress sendIPAddress;
        ArrayList byteDataArrayList = new ArrayList();
        CommunicationInterfaceClass communicationInterfaceC;
        bool captureModeFlag = false;
        /// <summary>table frames are being queued (setTableCommand)</summary>
        bool tableSetFlag = false;
        /// <summary>the last stored-image request went out through alarmSendMethod</summary>
        bool alarmImageRequestFlag = false;
        /// <summary>the frame at [0] is alarm settings, which an alarm extension frame follows</summary>
        bool alarmSetFlag = false;
        /// <summary>警報設定: frames still to be sent, each on the ACK of the one before</summary>
        ArrayList alarmSetList = new ArrayList();
        IPAddress alarmSetAddress;
        /// <summary>センサLAN設定: the values of the last LAN settings reply</summary>
        byte[] lanSetData = new byte[12];
        System.Timers.Timer replyTimer;
        /// <summary>応答待ちコマンド (0: none)</summary>
        byte waitCommandNo = 0;

        /// <summary>
        /// 応答確認フラグ: ReceiveFlag[code] = true when an ACK with that code arrives
        /// </summary>
        public bool[] ReceiveFlag = new bool[256];
        /// <summary>
        /// ファームウェアバージョン受信フラグ (set after FirmWareVer)
        /// </summary>
        public volatile bool ReReceiveflg = false;
        /// <summary>
        /// ファームウェアバージョン (0: no reply since getFairmwareRevision)
        /// </summary>
        public double FirmWareVer = 0;
        /// <summary>
        /// WDTリセットキャンセル送信間隔 (the checked sensor's SelfResetTimer_interval)
        /// </summary>
        public int selfresetinterval = 0;

        private CommandClass()
        {
            replyTimer = new System.Timers.Timer(REPLYTIMEOUT);
            replyTimer.AutoReset = false;
            replyTimer.Elapsed += new ElapsedEventHandler(replyTimer_Elapsed);
        }

        #region プロパティ
        /// <summary>
        /// コマンドクラスインスタンス作成プロパティ
        /// </summary>
        public static CommandClass Instance
        {
            get
            {
                lock (instanceLockobj)
                {
                    if (instance == null)
                    {
                        instance = new CommandClass();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// シリアル接続時 true
        /// </summary>
        public bool SerialFlag
        {
            get { return serialFlag; }
            set { serialFlag = value; }
        }

        /// <summary>
        /// 送信先IPアドレス (read when a frame is sent; serial ignores it)
        /// </summary>
        public IPAddress SendIPAddress
        {
            get { return sendIPAddress; }
            set { sendIPAddress = value; }
        }

        /// <summary>
        /// 送信データ (byte[] frames): the last built command at [0], or the queued table frames
        /// </summary>
        public ArrayList ByteDataArrayList
        {
            get { return byteDataArrayList; }
            set { byteDataArrayList = value; }
        }

        /// <summary>
        /// 通信インターフェース: setting it moves the receive subscription to the new transport
        /// </summary>
        public CommunicationInterfaceClass CommunicationInterfaceC
        {
            get { return communicationInterfaceC; }
            set
            {
                if (communicationInterfaceC != null)
                {
                    communicationInterfaceC.receiveEvent -= new CommunicationInterfaceClass.ReceiveEventHandler(receiveData);
                }
                communicationInterfaceC = value;
                if (communicationInterfaceC != null)
                {
                    // Removed first, so assigning the same transport again keeps one subscription.
                    communicationInterfaceC.receiveEvent -= new CommunicationInterfaceClass.ReceiveEventHandler(receiveData);
                    communicationInterfaceC.receiveEvent += new CommunicationInterfaceClass.ReceiveEventHandler(receiveData);
                }
            }
        }

        /// <summary>
        /// センサLAN設定値 of the last reply (IP address, subnet mask, default gateway: 4 bytes
        /// each); written before ReceiveFlag[LANSETCOMMAND]
        /// </summary>
        public byte[] LanSetData
        {
            get { return lanSetData; }
        }

        /// <summary>
        /// 自動撮影モード: stored-image lines asked for by dataRequestSendMethod go to the live
        /// image (dataReceiveEvent); those asked for by alarmSendMethod still go to
        /// alarmImageDataReceiveEvent
        /// </summary>
        public bool CaptureModeFlag
        {
            get { return captureModeFlag; }
            set { captureModeFlag = value; }
        }
        #endregion

        #region コマンド作成
        private byte[] makeCommand(byte code, byte sensorNo, byte sub)
        {
            byte[] frame = new byte[FRAMESIZE];
            frame[0] = HEADER1;
            frame[1] = HEADER2;
            frame[2] = code;
            frame[3] = sensorNo;
            frame[4] = sub;
            return frame;
        }

        /// <summary>
        /// 作成したコマンドを保持する (ByteDataArrayList[0])
        /// </summary>
        private void setCommand(byte[] frame)
        {
            lock (sendLockobj)
            {
                tableSetFlag = false;
                alarmSetFlag = false;
                ArrayList workList = new ArrayList();
                workList.Add(frame);
                byteDataArrayList = workList;
            }
        }

        private static void setInt16(byte[] frame, int index, int value)
        {
            frame[index] = (byte)(value >> 8);
            frame[index + 1] = (byte)value;
        }

        private static int getInt16(byte[] frame, int index)
        {
            return (short)((frame[index] << 8) | frame[index + 1]);
        }

        /// <summary>
        /// データ出力開始/停止 (LAN)
        /// </summary>
        public void dataRequestEnableDisableCommand(bool enable, byte sensorNo)
        {
            setCommand(makeCommand(DATAOUTPUTCOMMAND, sensorNo, (byte)(enable ? 1 : 0)));
        }

        /// <summary>
        /// 1画像要求 (serial)
        /// </summary>
        public void getFrameDataRequestCommand(byte sensorNo)
        {
            setCommand(makeCommand(FRAMEREQUESTCOMMAND, sensorNo, 0));
        }

        /// <summary>
        /// 撮影 (the sensor keeps the current image for the line requests)
        /// </summary>
        public void captureCommand(byte sensorNo)
        {
            setCommand(makeCommand(CAPTURECOMMAND, sensorNo, 0));
        }

        /// <summary>
        /// 保存画像の1ライン要求
        /// </summary>
        public void getCaptureVDataRequestCommand(byte sensorNo, int lineNo, bool lastFlag)
        {
            byte[] frame = makeCommand(CAPTUREVDATACOMMAND, sensorNo, (byte)lineNo);
            frame[PAYLOAD] = (byte)(lastFlag ? 1 : 0);
            setCommand(frame);
        }

        /// <summary>
        /// 放射率設定/取得 (value = 1/ε)
        /// </summary>
        public void setGetExyDataCommand(byte setGet, byte sensorNo, double value)
        {
            byte[] frame = makeCommand(EXYCOMMAND, sensorNo, setGet);
            FloatByte exyFloat = new FloatByte();
            exyFloat.floatData = (float)value;
            frame[PAYLOAD] = exyFloat.HHByte;
            frame[PAYLOAD + 1] = exyFloat.HLByte;
            frame[PAYLOAD + 2] = exyFloat.LHByte;
            frame[PAYLOAD + 3] = exyFloat.LLByte;
            setCommand(frame);
        }

        /// <summary>
        /// 測定温度オフセット書込み(0x01)/確認(0x00), offset in °C (readCommand: 0x00 from every
        /// caller; the read-back after a write is sent by offsetSendMethod)
        /// </summary>
        public void setGetMeasureTemperatureOffsetCommand(byte command, byte sensorNo, double offset, byte readCommand)
        {
            byte[] frame = makeCommand(OFFSETCOMMAND, sensorNo, command);
            setInt16(frame, PAYLOAD, (int)Math.Round(offset * 10));
            setCommand(frame);
        }

        /// <summary>
        /// 警報判定回数書込み(1)/読出し(0)
        /// </summary>
        public void setGetAlarmSamplingCountCommand(byte inoutFlag, byte sensorNo, byte count)
        {
            byte[] frame = makeCommand(SAMPLINGCOUNTCOMMAND, sensorNo, inoutFlag);
            frame[PAYLOAD] = count;
            setCommand(frame);
        }

        /// <summary>
        /// セルフリセットパラメータ設定(1)/確認(0)
        /// </summary>
        public void SetGetSelfResetParameterCommand(byte ctlCd, byte sensorNo, bool selfResetOn)
        {
            byte[] frame = makeCommand(SELFRESETCOMMAND, sensorNo, ctlCd);
            frame[PAYLOAD] = (byte)(selfResetOn ? 1 : 0);
            setCommand(frame);
        }

        /// <summary>
        /// ファームウェアバージョン要求 (FirmWareVer goes back to 0 until the reply)
        /// </summary>
        public void getFairmwareRevision(byte sensorNo)
        {
            FirmWareVer = 0;
            setCommand(makeCommand(FIRMWARECOMMAND, sensorNo, 0));
        }

        /// <summary>
        /// 警報設定書込み(1)/読出し(0), alarm temperature in °C; an alarm extension command built
        /// next is queued after it (alarmSetSendMethod)
        /// </summary>
        public void setGetAlarmCommand(byte setGet, byte sensorNo, double alarmTemp, byte startX, byte startY, byte endX, byte endY)
        {
            byte[] frame = makeCommand(ALARMCOMMAND, sensorNo, setGet);
            setInt16(frame, PAYLOAD, (int)Math.Round(alarmTemp * 10));
            frame[PAYLOAD + 2] = startX;
            frame[PAYLOAD + 3] = startY;
            frame[PAYLOAD + 4] = endX;
            frame[PAYLOAD + 5] = endY;
            setCommand(frame);
            alarmSetFlag = true;
        }

        /// <summary>
        /// 警報拡張(マスク)設定書込み(1)/読出し(0): queued after the alarm settings frame built
        /// just before, or alone
        /// </summary>
        public void setGetAlarmExtensionCommand(byte setGet, byte sensorNo, byte maskOn, byte startX, byte startY, byte endX, byte endY)
        {
            byte[] frame = makeCommand(ALARMEXTENSIONCOMMAND, sensorNo, setGet);
            frame[PAYLOAD] = maskOn;
            frame[PAYLOAD + 1] = startX;
            frame[PAYLOAD + 2] = startY;
            frame[PAYLOAD + 3] = endX;
            frame[PAYLOAD + 4] = endY;
            lock (sendLockobj)
            {
                if (alarmSetFlag)
                {
                    alarmSetFlag = false;
                    byteDataArrayList.Add(frame);
                    return;
                }
            }
            setCommand(frame);
        }

        /// <summary>
        /// スクリーニングパラメータ書込み(1)/読出し(0), temperatures in °C
        /// </summary>
        public void setGetScreeningParameterCommand(byte setGet, byte sensorNo, byte movingAverageFrequency, double warningTemp, double standardValue, byte algorithm, byte frameFrequency)
        {
            byte[] frame = makeCommand(SCREENINGCOMMAND, sensorNo, setGet);
            frame[PAYLOAD] = movingAverageFrequency;
            setInt16(frame, PAYLOAD + 1, (int)Math.Round(warningTemp * 10));
            setInt16(frame, PAYLOAD + 3, (int)Math.Round(standardValue * 10));
            frame[PAYLOAD + 5] = algorithm;
            frame[PAYLOAD + 6] = frameFrequency;
            setCommand(frame);
        }

        /// <summary>
        /// センサLAN設定書込み(1)/読出し(0), sent with lanSetSendMethod(0)
        /// </summary>
        public void setGetLanSetCommand(byte setGet, byte sensorNo, IPAddress ipAddress, IPAddress subnetMask, IPAddress defaultGateway)
        {
            byte[] frame = makeCommand(LANSETCOMMAND, sensorNo, setGet);
            Array.Copy(ipAddress.GetAddressBytes(), 0, frame, PAYLOAD, 4);
            Array.Copy(subnetMask.GetAddressBytes(), 0, frame, PAYLOAD + 4, 4);
            Array.Copy(defaultGateway.GetAddressBytes(), 0, frame, PAYLOAD + 8, 4);
            setCommand(frame);
        }

        /// <summary>
        /// WDTリセットキャンセル
        /// </summary>
        public void WDTResetCancelCommand(byte mode, byte sensorNo)
        {
            setCommand(makeCommand(WDTRESETCANCELCOMMAND, sensorNo, mode));
        }

        /// <summary>
        /// テーブル書込み: queues one frame; the first call after any other command starts a new
        /// queue, and so does readAdd 0 (a table's first part). lanSetSendMethod(i) sends part i.
        /// </summary>
        public void setTableCommand(byte sensorNo, byte tableNo, byte[] data, bool readFlag, int writeAdd, int readAdd, int readNum)
        {
            byte[] frame = new byte[PAYLOAD + 7 + data.Length];
            Array.Copy(makeCommand(TABLECOMMAND, sensorNo, tableNo), frame, PAYLOAD);
            frame[PAYLOAD] = (byte)(readFlag ? 1 : 0);
            setInt16(frame, PAYLOAD + 1, writeAdd);
            setInt16(frame, PAYLOAD + 3, readAdd);
            setInt16(frame, PAYLOAD + 5, readNum);
            Array.Copy(data, 0, frame, PAYLOAD + 7, data.Length);
            lock (sendLockobj)
            {
                if (!tableSetFlag || readAdd == 0)
                {
                    byteDataArrayList = new ArrayList();
                    tableSetFlag = true;
                }
                byteDataArrayList.Add(frame);
            }
        }
        #endregion

        #region 送信
        /// <summary>
        /// 送信 (to address through the current transport); false when it cannot be sent
        /// </summary>
        private bool sendCommand(byte[] frame, IPAddress address)
        {
            CommunicationInterfaceClass workInterface = communicationInterfaceC;
            if (workInterface == null || frame == null)
            {
                return false;
            }
            lock (sendLockobj)
            {
                workInterface.InIPAddress = address;
                return workInterface.send(frame);
            }
        }

        private byte[] getCommand(int index)
        {
            lock (sendLockobj)
            {
                if (index < byteDataArrayList.Count)
                {
                    return (byte[])byteDataArrayList[index];
                }
            }
            return null;
        }

        /// <summary>
        /// 応答待ち送信: the form's reply event gets SENDERROR if the send fails or no reply
        /// comes within REPLYTIMEOUT
        /// </summary>
        private void sendWaitMethod(byte code)
        {
            sendWait(code, getCommand(0), sendIPAddress);
        }

        /// <summary>
        /// 応答待ちで frame を送信 (false: the send failed and the reply is SENDERROR already)
        /// </summary>
        private bool sendWait(byte code, byte[] frame, IPAddress address)
        {
            startReplyWait(code);
            if (!sendCommand(frame, address))
            {
                commandReply(code, StringClass.SENDERROR);
                return false;
            }
            return true;
        }

        /// <summary>
        /// ByteDataArrayList の全フレームを順に送信 (engineering window)
        /// </summary>
        public void sendMethod()
        {
            ArrayList workList = byteDataArrayList;
            for (int i = 0; i < workList.Count; i++)
            {
                sendCommand((byte[])workList[i], sendIPAddress);
            }
        }

        public void dataRequestSendMethod()
        {
            alarmImageRequestFlag = false;
            sendCommand(getCommand(0), sendIPAddress);
        }

        public bool frameDataRequestSendMethod()
        {
            return sendCommand(getCommand(0), sendIPAddress);
        }

        /// <summary>
        /// 保存画像のライン要求送信: a request that gets no reply within REPLYTIMEOUT ends in
        /// alarmReceiveCommandEvent with SENDERROR
        /// </summary>
        public void alarmSendMethod()
        {
            alarmImageRequestFlag = true;
            sendWaitMethod(CAPTUREVDATACOMMAND);
        }

        /// <summary>
        /// 警報設定送信: the alarm settings frame, then the alarm extension frame queued after it
        /// once the first is acknowledged
        /// </summary>
        public void alarmSetSendMethod()
        {
            lock (sendLockobj)
            {
                alarmSetList = (ArrayList)byteDataArrayList.Clone();
            }
            alarmSetAddress = sendIPAddress;
            alarmSetNextMethod();
        }

        /// <summary>
        /// 警報設定の次のフレームを送信 (false: none left)
        /// </summary>
        private bool alarmSetNextMethod()
        {
            byte[] frame;
            lock (sendLockobj)
            {
                if (alarmSetList.Count == 0)
                {
                    return false;
                }
                frame = (byte[])alarmSetList[0];
                alarmSetList.RemoveAt(0);
            }
            sendWait(frame[2], frame, alarmSetAddress);
            return true;
        }

        public void ScreeningParameterSendMethod()
        {
            sendWaitMethod(SCREENINGCOMMAND);
        }

        public void exySendMethod()
        {
            sendWaitMethod(EXYCOMMAND);
        }

        /// <summary>
        /// オフセット送信: after a write (OWnr), the read (OwRd) follows 0.5 s later, and its reply
        /// carries the value
        /// </summary>
        public void offsetSendMethod()
        {
            byte[] frame = getCommand(0);
            IPAddress address = sendIPAddress;
            if (sendWait(OFFSETCOMMAND, frame, address) && frame[4] == 0x01)
            {
                byte[] readFrame = (byte[])frame.Clone();
                readFrame[4] = 0x00;
                ThreadPool.QueueUserWorkItem(delegate
                {
                    Thread.Sleep(500);
                    if (!sendCommand(readFrame, address))
                    {
                        commandReply(OFFSETCOMMAND, StringClass.SENDERROR);
                    }
                });
            }
        }

        public void samplingCountSendMethod()
        {
            sendWaitMethod(SAMPLINGCOUNTCOMMAND);
        }

        public void SelfResetParameterSendMethod()
        {
            sendWaitMethod(SELFRESETCOMMAND);
        }

        /// <summary>
        /// ファームウェアバージョン要求送信 (the reply sets FirmWareVer, then ReReceiveflg)
        /// </summary>
        public void GetFirmWareSendMethod()
        {
            sendCommand(getCommand(0), sendIPAddress);
        }

        public void WDTResetCancelCommandSendMethod()
        {
            sendCommand(getCommand(0), sendIPAddress);
        }

        /// <summary>
        /// キューの index 番目のフレームを送信 (the reply ACK sets ReceiveFlag[code])
        /// </summary>
        public void lanSetSendMethod(int index)
        {
            sendCommand(getCommand(index), sendIPAddress);
        }
        #endregion

        #region 受信
        private void startReplyWait(byte code)
        {
            lock (replyLockobj)
            {
                waitCommandNo = code;
                replyTimer.Stop();
                replyTimer.Start();
            }
        }

        /// <summary>
        /// 応答待ち終了 (without a reply text: the reply's own event carries it on)
        /// </summary>
        private void endReplyWait(byte code)
        {
            lock (replyLockobj)
            {
                if (waitCommandNo == code)
                {
                    replyTimer.Stop();
                    waitCommandNo = 0;
                }
            }
        }

        private void replyTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            byte code;
            lock (replyLockobj)
            {
                code = waitCommandNo;
            }
            if (code != 0)
            {
                commandReply(code, StringClass.SENDERROR);
            }
        }

        /// <summary>
        /// 設定応答: ends the wait, hands the text to the form's event and enables its button again
        /// </summary>
        private void commandReply(byte code, string message)
        {
            endReplyWait(code);
            CommandReceiveEventHandler handler = null;
            switch (code)
            {
                case EXYCOMMAND:
                    handler = exyReceiveCommandEvent;
                    break;
                case OFFSETCOMMAND:
                    handler = offsetReceiveCommandEvent;
                    break;
                case SAMPLINGCOUNTCOMMAND:
                    handler = samplingCountReceiveCommandEvent;
                    break;
                case SELFRESETCOMMAND:
                    handler = SelfResetParameterReceiveCommandEvent;
                    break;
                case ALARMCOMMAND:
                case ALARMEXTENSIONCOMMAND:
                case CAPTUREVDATACOMMAND:
                    // An alarm exchange that ends here sends nothing more.
                    lock (sendLockobj)
                    {
                        alarmSetList.Clear();
                    }
                    handler = alarmReceiveCommandEvent;
                    break;
                case SCREENINGCOMMAND:
                    handler = ScreeningParameterReceiveCommandEvent;
                    break;
            }
            if (handler != null)
            {
                handler(this, new ReceiveEventArgs(message));
            }
            setButtonEnable(code);
        }

        EmissivitySetForm workEmiSetF;
        OffsetForm workOffsetF;
        SelfResetControl workSelfResetF;
        SetSamplingCountForm workSamplingCountF;
        AlarmSetForm workAlarmSetF;
        ScreeningSetForm workScreeningsetF;

        /// <summary>放射率設定画面 (serial replies)</summary>
        public EmissivitySetForm WorkEmiSetF
        {
            get { return workEmiSetF; }
            set { workEmiSetF = value; }
        }

        /// <summary>オフセット設定画面</summary>
        public OffsetForm WorkOffsetF
        {
            get { return workOffsetF; }
            set { workOffsetF = value; }
        }

        /// <summary>セルフリセットパラメータ設定画面</summary>
        public SelfResetControl WorkSelfResetF
        {
            get { return workSelfResetF; }
            set { workSelfResetF = value; }
        }

        /// <summary>警報判定回数設定画面</summary>
        public SetSamplingCountForm WorkSamplingCountF
        {
            get { return workSamplingCountF; }
            set { workSamplingCountF = value; }
        }

        /// <summary>警報設定画面 (alarm settings, and the stored-image fetch it starts)</summary>
        public AlarmSetForm WorkAlarmSetF
        {
            get { return workAlarmSetF; }
            set { workAlarmSetF = value; }
        }

        /// <summary>スクリーニング設定画面</summary>
        public ScreeningSetForm WorkScreeningsetF
        {
            get { return workScreeningsetF; }
            set { workScreeningsetF = value; }
        }

        /// <summary>
        /// 設定画面のボタンを有効に戻す (the forms hide their close box while the button is
        /// disabled, and mainForm holds back the WDT command meanwhile)
        /// </summary>
        private void setButtonEnable(byte code)
        {
            switch (code)
            {
                case EXYCOMMAND:
                    if (workEmiSetF != null)
                    {
                        workEmiSetF.setButtonBool(true);
                    }
                    break;
                case OFFSETCOMMAND:
                    if (workOffsetF != null)
                    {
                        workOffsetF.setButtonBool(true);
                    }
                    break;
                case SAMPLINGCOUNTCOMMAND:
                    if (workSamplingCountF != null)
                    {
                        workSamplingCountF.setButtonBool(true);
                    }
                    break;
                case SELFRESETCOMMAND:
                    if (workSelfResetF != null)
                    {
                        workSelfResetF.setButtonBool(true);
                    }
                    break;
                case ALARMCOMMAND:
                case ALARMEXTENSIONCOMMAND:
                case CAPTUREVDATACOMMAND:
                    if (workAlarmSetF != null)
                    {
                        workAlarmSetF.setButtunBool(true);
                    }
                    break;
                case SCREENINGCOMMAND:
                    if (workScreeningsetF != null)
                    {
                        workScreeningsetF.setButtonBool(true);
                    }
                    break;
            }
        }

        /// <summary>
        /// セルフリセット設定画面に確認結果を表示する
        /// </summary>
        private void setSelfResetControl(bool selfResetOn)
        {
            if (workSelfResetF != null)
            {
                workSelfResetF.setControl(selfResetOn);
            }
        }

        /// <summary>
        /// 受信データ解析 (CommunicationInterfaceC.receiveEvent)
        /// </summary>
        private void receiveData(object sender, ReceiveEventArgs e)
        {
            byte[] frame = e.ReceiveData;
            if (frame == null || frame.Length < FRAMESIZE || frame[0] != HEADER1 || frame[1] != HEADER2)
            {
                return;
            }
            byte code = frame[2];
            bool ack = frame[5] == ACK;
            string resultMessage = ack ? StringClass.OKMESSAGE : StringClass.NGMESSAGE;
            DataReceiveEventHundler dataHandler;
            alarmGetDataReceiveEventHundler alarmDataHandler;

            // Flags first: the firmware check polls ReReceiveflg on a sleeping UI thread, and the
            // events below may wait for that thread.
            if (ack)
            {
                if (code == LANSETCOMMAND)
                {
                    byte[] workData = new byte[12];
                    Array.Copy(frame, PAYLOAD, workData, 0, workData.Length);
                    lanSetData = workData;
                }
                ReceiveFlag[code] = true;
            }
            switch (code)
            {
                case LINEDATA:
                    dataHandler = dataReceiveEvent;
                    if (dataHandler != null)
                    {
                        dataHandler(this, lineDataMethod(frame, true));
                    }
                    return;
                case CAPTUREVDATACOMMAND:
                    if (captureModeFlag && !alarmImageRequestFlag)
                    {
                        // 自動撮影: the stored image is shown as the live image; a NAK line is dropped.
                        dataHandler = ack ? dataReceiveEvent : null;
                    }
                    else
                    {
                        endReplyWait(code);
                        dataHandler = alarmImageDataReceiveEvent;
                    }
                    if (dataHandler != null)
                    {
                        dataHandler(this, lineDataMethod(frame, ack));
                    }
                    break;
                case FIRMWARECOMMAND:
                    FirmWareVer = frame[PAYLOAD] + frame[PAYLOAD + 1] / 100.0;
                    ReReceiveflg = true;
                    break;
                case EXYCOMMAND:
                    commandReply(code, resultMessage);
                    break;
                case OFFSETCOMMAND:
                    // A write's ACK is followed by the read-back, which ends the wait with the value.
                    if (!(ack && frame[4] == 0x01))
                    {
                        commandReply(code, ack ? resultMessage + "," + (getInt16(frame, PAYLOAD) / 10.0).ToString("0.0") : resultMessage);
                    }
                    break;
                case SAMPLINGCOUNTCOMMAND:
                    commandReply(code, ack ? resultMessage + "," + frame[PAYLOAD].ToString() : resultMessage);
                    break;
                case SELFRESETCOMMAND:
                    if (ack && frame[4] == 0x00)
                    {
                        setSelfResetControl(frame[PAYLOAD] == 1);
                    }
                    commandReply(code, ack ? resultMessage + "," + frame[PAYLOAD].ToString() : resultMessage);
                    break;
                case ALARMCOMMAND:
                case ALARMEXTENSIONCOMMAND:
                    if (ack)
                    {
                        string values;
                        if (code == ALARMCOMMAND)
                        {
                            alarmDataHandler = alarmGetDataReceiveEvent;
                            values = tempText(getInt16(frame, PAYLOAD)) + "," + frame[PAYLOAD + 2] + "," + frame[PAYLOAD + 3] + "," +
                                frame[PAYLOAD + 4] + "," + frame[PAYLOAD + 5];
                        }
                        else
                        {
                            alarmDataHandler = setGetAlarmExtensionCommandReceiveEvent;
                            values = frame[PAYLOAD] + "," + frame[PAYLOAD + 1] + "," + frame[PAYLOAD + 2] + "," +
                                frame[PAYLOAD + 3] + "," + frame[PAYLOAD + 4];
                        }
                        if (alarmDataHandler != null)
                        {
                            alarmDataHandler(this, new ReceiveEventArgs(resultMessage + "," + values));
                        }
                        // The next queued frame carries the exchange on; the last one ends it.
                        if (alarmSetNextMethod())
                        {
                            break;
                        }
                    }
                    commandReply(code, resultMessage);
                    break;
                case SCREENINGCOMMAND:
                    commandReply(code, ack ? resultMessage + "," + frame[PAYLOAD] + "," + tempText(getInt16(frame, PAYLOAD + 1)) + "," +
                        tempText(getInt16(frame, PAYLOAD + 3)) + "," + frame[PAYLOAD + 5] + "," + frame[PAYLOAD + 6] : resultMessage);
                    break;
            }

            CommandReceiveEventHandler handler = receiveCommandEvent;
            if (handler != null)
            {
                // The frame without its zero padding, e.g. "7F 63 24 00 00 06 03 02".
                int length = frame.Length;
                while (length > PAYLOAD && frame[length - 1] == 0)
                {
                    length--;
                }
                handler(this, new ReceiveEventArgs(BitConverter.ToString(frame, 0, length).Replace('-', ' ')));
            }
        }

        /// <summary>
        /// 温度 (tenths of °C) → "0.0" text of a reply (invariant: the replies are split on ',')
        /// </summary>
        private static string tempText(int tenths)
        {
            return (tenths / 10.0).ToString("0.0", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// ライン受信データ → DataOutputEventArgs (lines 0..47: 50 values; line 48: status, in
        /// the alarm, screening or measurement-only form its mode byte selects)
        /// </summary>
        private DataOutputEventArgs lineDataMethod(byte[] frame, bool ack)
        {
            int sensorNo = frame[3];
            int lineNo = frame[4];
            bool adFlag = (frame[PAYLOAD] & 0x01) != 0;
            if (lineNo < 48 || !ack)
            {
                int[] lineData = new int[50];
                for (int i = 0; ack && i < lineData.Length; i++)
                {
                    lineData[i] = getInt16(frame, PAYLOAD + 1 + 2 * i);
                }
                return new DataOutputEventArgs(sensorNo, lineNo, lineData, adFlag, ack);
            }

            int thermistorA = getInt16(frame, 7);
            int thermistorB = getInt16(frame, 9);
            int thermistorC = getInt16(frame, 11);
            int alarmInfo = frame[13];
            byte mode = frame[14];
            byte alarmFlg = frame[15];
            byte movingAverageFrequency = frame[16];
            double alarmTemp = getInt16(frame, 17) / 10.0;
            double standardValue = getInt16(frame, 19) / 10.0;
            double measurementMax = getInt16(frame, 21) / 10.0;
            double movingAverage = getInt16(frame, 23) / 10.0;
            double offsetValue = getInt16(frame, 25) / 10.0;
            byte algorithm = frame[27];
            byte frameFrequency = frame[28];
            byte externalTrigger = frame[29];
            double[] averageTable = new double[16];
            for (int i = 0; i < averageTable.Length; i++)
            {
                averageTable[i] = getInt16(frame, 30 + 2 * i) / 10.0;
            }

            DataOutputEventArgs e;
            if (mode == 0)
            {
                e = new DataOutputEventArgs(sensorNo, lineNo, thermistorA, thermistorB, thermistorC, alarmInfo, adFlag,
                    mode, alarmFlg, alarmTemp, measurementMax, externalTrigger, frameFrequency, averageTable,
                    frame[62], frame[63], frame[64], frame[65], frame[66], frame[67], offsetValue);
            }
            else if (mode == 1)
            {
                e = new DataOutputEventArgs(sensorNo, lineNo, thermistorA, thermistorB, thermistorC, alarmInfo, adFlag,
                    mode, alarmFlg, movingAverageFrequency, alarmTemp, standardValue, measurementMax, movingAverage,
                    algorithm, frameFrequency, externalTrigger, averageTable,
                    frame[62], frame[63], frame[64], frame[65], frame[66], frame[67], offsetValue);
            }
            else
            {
                e = new DataOutputEventArgs(sensorNo, lineNo, thermistorA, thermistorB, thermistorC, alarmInfo, adFlag);
                e.screeningOnOffFlg = mode;
            }
            e.AckNakFlag = ack;
            return e;
        }
        #endregion
    }
}
