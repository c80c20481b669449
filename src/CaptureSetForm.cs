using System;
using System.Windows.Forms;

namespace TP_L {
    /// <summary>
    /// 自動撮影設定
    /// Timing of the capture mode: the timer period, the wait after the capture command and the
    /// pause after each line request, all in ms. The up-downs hold what the capture timer allows:
    /// a timer interval above 0 and sleeps of 0 or more (-1 would wait forever); typed text
    /// outside that is brought back into range when the value is read. OK closes with
    /// DialogResult.OK (set on the button).
    /// </summary>
    public partial class CaptureSetForm : Form {

        /// <summary>
        /// 撮影間隔(ms)
        /// </summary>
        public int CaptureTiming {
            get { return (int)captureTimingUpDown.Value; }
            set { captureTimingUpDown.Value = value; }
        }

        /// <summary>
        /// 撮影コマンド後の待ち時間(ms)
        /// </summary>
        public int Wait {
            get { return (int)waitUpDown.Value; }
            set { waitUpDown.Value = value; }
        }

        /// <summary>
        /// ライン要求間隔(ms)
        /// </summary>
        public int VDataInterval {
            get { return (int)vDataIntervalUpDown.Value; }
            set { vDataIntervalUpDown.Value = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CaptureSetForm() {
            InitializeComponent();
            this.Icon = Properties.Resources.IRIcon;
        }
    }
}
