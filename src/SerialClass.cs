using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Timers;

namespace TP_L
    {
    /// <summary>
    /// Model層通信関連クラス
    /// シリアル通信制御
    /// </summary>
    public class SerialClass : CommunicationInterfaceClass
        {
        private static readonly object instanceLockobj = new object();
        private static SerialClass instance;

        private SerialClass() 
            {
            this.pollingTimer = new System.Timers.Timer(25.0);
            this.pollingTimer.Elapsed += new ElapsedEventHandler(pollingTimer_Elapsed);

            }
        SerialPort serial;
        volatile byte[] serialReceiveData;
        readonly object serialDataLockObject = new object();
        int receiveErrorCount;
        const int SERIALSENDMAX = 200;//送受信データのサイズ

        static int syncPoint = 0;  // 同期

        string portname;
        int baudrate;
        System.Timers.Timer pollingTimer;

        /// <summary>
        /// 違反メッセージ
        /// </summary>
        string errorMessage;

        /// <summary>
        /// シリアル受信エラー発生時にTrue
        /// </summary>
        public bool ReceiveErrFlg;

        /// <summary>
        /// シリアルポート名プロパティ
        /// </summary>
        public string Portname
            {
            get { return portname; }
            set { portname = value; }
            }

        /// <summary>
        /// シリアルポート ボーレートプロパティ
        /// </summary>
        public int Baudrate
            {
            get { return baudrate; }
            set { baudrate = value; }
            }

        /// <summary>
        /// 一定時間ごとに呼ばれる
        /// </summary>
        private void pollingTimer_Elapsed(object sender, ElapsedEventArgs e)
            {

            // The compare-exchange lets only one timer callback read at a time;
            // System.Timers.Timer can fire again on another thread while a slow read is still
            // running, and a second reader would split a frame. The finally block resets the flag.
            if (Interlocked.CompareExchange(ref syncPoint, 1, 0) == 0)
                {
                try
                    {
                    // Nothing is read until a whole 200-byte frame is buffered, so a 25 ms tick
                    // with a partial frame does nothing and waits for the next tick.
                    if (serial.BytesToRead >= SERIALSENDMAX)
                        {                        
                        // A new array is made for each frame, so the array handed to a receive
                        // event is not overwritten by the next frame.
                        serialReceiveData = new byte[SERIALSENDMAX];
                        //シリアルのデータがサイズ以上受信されたらポーリング受信
                        while (true)
                            {
                            // Bytes are dropped one at a time until the header byte HEADER1 is found,
                            // which resynchronises after a lost or extra byte.
                            serial.Read(serialReceiveData, 0, 1);//先頭文字
                            if (serialReceiveData[0] == CommandClass.HEADER1)
                                {
                                serial.Read(serialReceiveData, 1, 1);//コマンド

                                // If the second byte is not HEADER2, the loop goes back to searching
                                // for HEADER1 without counting an error.
                                if (serialReceiveData[1] == CommandClass.HEADER2)
                                    {
                                    //serialReceiveDataの２バイトまで読み込んだから２からはじめ残り
                                    // Read returns what is buffered, which after skipped bytes can
                                    // be less than the rest of the frame, so it reads until full.
                                    for (int readCount = 2; readCount < serialReceiveData.Length; )
                                        {
                                        readCount += serial.Read(serialReceiveData, readCount, serialReceiveData.Length - readCount);
                                        }
                                    OnReceiveEvent(this, new ReceiveEventArgs(serialReceiveData));
                                    // The error flag is cleared only after a full frame has been
                                    // passed on.
                                    ReceiveErrFlg = false;
                                    break;
                                    }
                                }
                            else
                                {
                                receiveErrorCount++;
                                // After more than 200 bytes without a header, the input buffer is
                                // dropped instead of scanning on. The count is not reset when a
                                // frame is found.
                                if (receiveErrorCount > SERIALSENDMAX) //このエラーが続いたらバッファクリア
                                    {
                                    // The loop also needs this exit. It has no other way out while
                                    // bytes keep arriving without a valid header.
                                    serial.DiscardInBuffer();
                                    receiveErrorCount = 0;
                                    break;
                                    }
                                }
                            }
                        }
                    }

                catch (System.IO.IOException f)
                    { errorMessage = f.Message; this.pollingTimer.Enabled = false; ReceiveErrFlg = true; }
                catch (NullReferenceException f) ///<<<<<驚くべきことに閉じた直後にシリアルのデータが来ることがある!!!!!!!!!!
                    { errorMessage = f.Message; ReceiveErrFlg = true; }

                catch (InvalidOperationException f)
                    { errorMessage = f.Message; this.pollingTimer.Enabled = false; ReceiveErrFlg = true; }

                finally { syncPoint = 0; }
                }

            }


        /// <summary>
        /// シリアルインスタンス作成プロパティ
        /// </summary>
        public static SerialClass Instance
            {
            get
                {
                lock (instanceLockobj)
                    {
                    if (instance == null)
                        {
                        instance = new SerialClass();
                        }
                    }
                return instance;
                }
            }

        /// <summary>
        /// シリアルポートを開く
        /// </summary>
        public override void open()
            {

            try
                {
                // A port is rebuilt only when none exists or after a receive error. Calling open
                // on a healthy port does nothing.
                if (serial == null || ReceiveErrFlg == true)
                    {
                    // The port of an earlier open is closed first, so the same port can open again.
                    if (serial != null && serial.IsOpen)
                        {
                        serial.Close();
                        }
                    this.ReceiveErrFlg = false;
                    serial = new SerialPort(this.portname);
                    serial.BaudRate = this.baudrate;
                    serial.ReadBufferSize = 60000;
                    serial.WriteBufferSize = 60000;
                    // The timer only polls, so this threshold affects only when DataReceived would
                    // fire, not the frame size. Mono does not implement it (it throws), so there
                    // it is left at its default.
                    try { serial.ReceivedBytesThreshold = SERIALSENDMAX; } catch (NotImplementedException) { }
                    serial.Parity = Parity.Odd;
                    serial.ErrorReceived += new SerialErrorReceivedEventHandler(serial_ErrorReceived);
                    serial.Open();
                    // Polling starts only after Open succeeds. A failure shows a message box and
                    // sets ReceiveErrFlg, so the next open retries.
                    this.pollingTimer.Enabled = true;
                    }

                }
            catch (Exception e)
                {
                MessageBox.Show(e.Message, "COMPortOpen", MessageBoxButtons.OK, MessageBoxIcon.Error); this.ReceiveErrFlg = true;

                }
            }

        private void serial_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
            {
            }

        /// <summary>
        /// シリアルポートを閉じる
        /// </summary>
        public override void close()
            {
            if (serial != null && serial.IsOpen)
                {
                try
                    {
                    // The timer is stopped before Close so a tick is less likely to read from a
                    // closed port. A tick already running can still see a null port.
                    this.pollingTimer.Enabled = false;
                    serial.Close();     //シリアルポートを閉じる
                    serial = null;
                    }

                catch (System.IO.IOException excpt)
                    {
                    errorMessage = excpt.Message;
                    serial = null;
                    }
                }
            }

        /// <summary>
        /// シリアルデータを送るメソッド
        /// </summary>
        /// <param name="sendData"></param>
        /// <returns></returns>
        public override bool send(byte[] sendData)
            {
            if (serial == null) 
                { 
                    return false; 
                } //null参照

            // When the port exists but is closed, nothing is written and true is still returned.
            if (serial.IsOpen)
                {
                try { serial.Write(sendData, 0, sendData.Length); }  //念のためここでダブルチェック
                catch (System.IO.IOException excpt) { errorMessage = excpt.Message; return false; }

                }
            return true;
            }

        /// <summary>
        /// シリアルポート参照を破棄するメソッド
        /// </summary>
        private void errorMethod()
            {
            serial = null;
            }




        }
    }
