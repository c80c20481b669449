using System;
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// エンジニアリング画面のインターフェース
    /// DebugFormControlClass drives the window only through these members. The events are
    /// properties, not events, because the controller clears them with null before it subscribes
    /// again.
    /// </summary>
    public interface IDebugFormInterface
    {
        //LANコマンドボタン
        EventHandler LANCommandDialogEvent { get; set; }
        //コマンド設定ボタン
        EventHandler CommandDialogEvent { get; set; }
        //送信ボタン
        EventHandler CommandTransmitEvent { get; set; }
        //送信先センサ番号変更
        EventHandler SensorNoUpDownEvent { get; set; }

        /// <summary>
        /// The sensor number the commands are built for, as sent on the wire (0-based).
        /// </summary>
        int SendSensorNo { get; }

        /// <summary>
        /// Shows a reply. Called from the receive thread.
        /// </summary>
        void setMessageText(string inStr);

        Form getForm();
    }
}
