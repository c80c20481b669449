using System;

namespace TP_L
{
    /// <summary>
    /// 受信イベント引数
    /// A transport (SerialClass, LanClass) hands CommandClass the received frame as bytes;
    /// CommandClass hands the forms a reply text in eventData: "text" or "text,value", or
    /// StringClass.SENDERROR when a send failed or no reply came in time.
    /// </summary>
    public class ReceiveEventArgs : EventArgs
    {
        private byte[] receiveData;

        /// <summary>
        /// 応答文字列 ("text" / "text,value" / StringClass.SENDERROR)
        /// </summary>
        public string eventData;

        /// <summary>
        /// 受信データから作る (transport → CommandClass)
        /// </summary>
        public ReceiveEventArgs(byte[] inData)
        {
            receiveData = inData;
        }

        /// <summary>
        /// 応答文字列から作る (CommandClass → forms)
        /// </summary>
        public ReceiveEventArgs(string inData)
        {
            eventData = inData;
        }

        /// <summary>
        /// 受信データ (one whole frame)
        /// </summary>
        public byte[] ReceiveData
        {
            get { return receiveData; }
        }
    }
}
