using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TP_L
{
    /// <summary>
    /// Model層通信関連クラス
    /// LAN(UDP)通信制御
    /// One socket serves every registered sensor: send() goes to InIPAddress:PortNo, and each
    /// datagram received is raised as one receiveEvent. The local port is left to the system
    /// (ephemeral), because a sensor answers the endpoint that sent the command; so several
    /// program instances, or a sensor stand-in on the same machine, can each have port 50828.
    /// </summary>
    public class LanClass : CommunicationInterfaceClass
    {
        private static readonly object instanceLockobj = new object();
        private static LanClass instance;

        UdpClient udp;
        Thread receiveThread;
        int portNo;

        private LanClass()
        {
        }

        /// <summary>
        /// LANインスタンス作成プロパティ
        /// </summary>
        public static LanClass Instance
        {
            get
            {
                lock (instanceLockobj)
                {
                    if (instance == null)
                    {
                        instance = new LanClass();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// センサのポート番号プロパティ (送信先)
        /// </summary>
        public int PortNo
        {
            get { return portNo; }
            set { portNo = value; }
        }

        /// <summary>
        /// ソケットを開き、受信スレッドを開始する。開いているときは何もしない。
        /// </summary>
        public override void open()
        {
            if (udp == null)
            {
                udp = new UdpClient(new IPEndPoint(IPAddress.Any, 0));
                // The engineering window sends to IPAddress.Broadcast.
                udp.EnableBroadcast = true;
                receiveThread = new Thread(new ParameterizedThreadStart(receiveLoop));
                receiveThread.IsBackground = true;
                receiveThread.Start(udp);
            }
        }

        /// <summary>
        /// ソケットを閉じる (受信スレッドも終わる)
        /// </summary>
        public override void close()
        {
            if (udp != null)
            {
                UdpClient workUdp = udp;
                udp = null;
                workUdp.Close();
            }
        }

        /// <summary>
        /// InIPAddress:PortNo へ送信する。開いていないとき、送信先がないとき、送信エラーのとき false。
        /// </summary>
        public override bool send(byte[] inBytes)
        {
            UdpClient workUdp = udp;
            IPAddress workIPAddress = InIPAddress;
            if (workUdp == null || workIPAddress == null)
            {
                return false;
            }
            try
            {
                workUdp.Send(inBytes, inBytes.Length, new IPEndPoint(workIPAddress, portNo));
            }
            catch (SocketException)
            {
                return false;
            }
            catch (ObjectDisposedException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 受信スレッド: one receiveEvent for each datagram, until the socket is closed.
        /// </summary>
        private void receiveLoop(object obj)
        {
            UdpClient workUdp = (UdpClient)obj;
            IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
            while (udp == workUdp)
            {
                byte[] receiveData;
                try
                {
                    receiveData = workUdp.Receive(ref remote);
                }
                catch (SocketException)
                {
                    // Windows reports an earlier send to a closed port here; go on receiving
                    // unless the socket was closed.
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                try
                {
                    OnReceiveEvent(this, new ReceiveEventArgs(receiveData));
                }
                catch (Exception)
                {
                    // A fault in one handler must not stop receiving.
                }
            }
        }
    }
}
