using System;
using System.Windows.Forms;
using System.Drawing;

namespace TP_L {
    /// <summary>
    /// センサタブのサーモ画像表示コントロール.
    /// One per sensor tab, sized to the tab: the image, the colour bar with the max and min range
    /// above and below it and the range labels at ¾, ½ and ¼ beside it, the Run/Stop button, and
    /// the X, Y and temperature of the cursor pixel. Calls from worker threads are marshalled to
    /// the UI thread; before the control has a handle they set the controls directly, so values
    /// set while its tab was never shown are kept.
    /// </summary>
    public partial class ThermoImageControlV1_00 : UserControl, ImageControlInterface {
        private int mouseX;
        private int mouseY;
        private EventHandler pictureBoxClickEvent;
        private EventHandler colorButtonClickEvent;
        private EventHandler maxRangeChangeEvent;
        private EventHandler minRangeChangeEvent;
        private EventHandler controlButtonClickEvent;

        public int MouseX {
            get { return mouseX; }
            set { mouseX = value; }
        }

        public int MouseY {
            get { return mouseY; }
            set { mouseY = value; }
        }

        /**
         * サーモビューワコンストラクタ.
         */
        public ThermoImageControlV1_00() {
            InitializeComponent();
            // Handlers are attached after InitializeComponent, so the designer values raise no
            // change event. Each one re-raises with this control as sender.
            thermoImageBox.MouseClick += delegate (object sender, MouseEventArgs e) {
                mouseX = e.X;
                mouseY = e.Y;
                raise(pictureBoxClickEvent);
            };
            colorButton.Click += delegate { raise(colorButtonClickEvent); };
            maxRange.ValueChanged += delegate { raise(maxRangeChangeEvent); };
            minRange.ValueChanged += delegate { raise(minRangeChangeEvent); };
            controlButton.Click += delegate { raise(controlButtonClickEvent); };
            colorButton.Resize += delegate { rangeLabelLayout(); };
            rangeLabelLayout();
        }

        private void raise(EventHandler inEventHandler) {
            if (inEventHandler != null) {
                inEventHandler(this, EventArgs.Empty);
            }
        }

        /**
         * レンジラベル位置設定メソッド: ¾ (label 3), ½ and ¼ (label 1) of the colour bar, hot at
         * the top.
         */
        private void rangeLabelLayout() {
            Label[] labels = { rangeLabel3, rangeLabel2, rangeLabel1 };
            for (int i = 0; i < 3; i++) {
                labels[i].Top = colorButton.Top + colorButton.Height * (i + 1) / 4 - labels[i].Height / 2;
            }
        }

        /**
         * UIスレッド実行メソッド.
         */
        private void operate(MethodInvoker inMethod) {
            //画面切替時に使用不可を回避。
            if (Disposing || IsDisposed) {
                return;
            }
            // SafelyOperated drops the call while there is no handle, so it is run here then.
            if (IsHandleCreated) {
                ControlUtilClass.SafelyOperated(this, inMethod);
            }
            else {
                inMethod();
            }
        }

        /**
         * Keeps a value inside the box's limits, as assigning one outside would throw.
         */
        private static decimal rangeClamp(NumericUpDown inBox, double inData) {
            decimal data = (decimal)inData;
            if (data > inBox.Maximum) {
                data = inBox.Maximum;
            }
            else if (data < inBox.Minimum) {
                data = inBox.Minimum;
            }
            return data;
        }

        /**
         * サーモグラフィー画像セットメソッド.
         */
        public void setImage(Bitmap inBitmap) {
            // The box shows its own copy, so the caller may go on drawing into its bitmap. The
            // copy shown before is disposed.
            Bitmap bmp = (Bitmap)inBitmap.Clone();
            operate(delegate {
                Image oldImage = thermoImageBox.Image;
                thermoImageBox.Image = bmp;
                if (oldImage != null) {
                    oldImage.Dispose();
                }
            });
        }

        /**
         * 画像表示PictureBox横幅取得メソッド (client pixels, the space of the click position).
         */
        public int getPictureBoxWidth() {
            return thermoImageBox.ClientSize.Width;
        }

        /**
         * 画像表示PictureBox縦幅取得メソッド.
         */
        public int getPictureBoxHeight() {
            return thermoImageBox.ClientSize.Height;
        }

        /**
         * 制御ボタンの文字列セットメソッド.
         */
        public void setButtonText(string inStr) {
            operate(delegate { controlButton.Text = inStr; });
        }

        /**
         * 最高温度の設定範囲セットメソッド. Called every frame, so nothing is done when the limits
         * are unchanged. Narrower limits pull the value in and raise its change event.
         */
        public void setMaxRangeStatus(double inMax, double inMin) {
            if (maxRange.Maximum == (decimal)inMax && maxRange.Minimum == (decimal)inMin) {
                return;
            }
            operate(delegate {
                maxRange.Maximum = (decimal)inMax;
                maxRange.Minimum = (decimal)inMin;
            });
        }

        /**
         * 最低温度の設定範囲セットメソッド.
         */
        public void setMinRangeStatus(double inMax, double inMin) {
            if (minRange.Maximum == (decimal)inMax && minRange.Minimum == (decimal)inMin) {
                return;
            }
            operate(delegate {
                minRange.Maximum = (decimal)inMax;
                minRange.Minimum = (decimal)inMin;
            });
        }

        /**
         * 最高温度値セットメソッド: clamped to the limits; a changed value raises the change event.
         */
        public void setMaxRange(double inMaxData) {
            operate(delegate { maxRange.Value = rangeClamp(maxRange, inMaxData); });
        }

        /**
         * 最低温度値セットメソッド.
         */
        public void setMinRange(double inMinData) {
            operate(delegate { minRange.Value = rangeClamp(minRange, inMinData); });
        }

        /**
         * 最高温度値取得メソッド.
         */
        public double getMaxRange() {
            return (double)maxRange.Value;
        }

        /**
         * 最低温度値取得メソッド.
         */
        public double getMinRange() {
            return (double)minRange.Value;
        }

        /**
         * 横位置情報セットメソッド.
         */
        public void setXBox(string inXStr) {
            operate(delegate { xBox.Text = inXStr; });
        }

        /**
         * 縦位置情報セットメソッド.
         */
        public void setYBox(string inYStr) {
            operate(delegate { yBox.Text = inYStr; });
        }

        /**
         * 温度情報セットメソッド.
         */
        public void setTempBox(string inTempStr) {
            operate(delegate { tempBox.Text = inTempStr; });
        }

        /**
         * 画像表示PictureBoxのクリック時のイベントセットメソッド.
         */
        public void setPictureBoxClickEvent(EventHandler inEventHandler) {
            pictureBoxClickEvent += inEventHandler;
        }

        /**
         * 操作イベントの設定.
         */
        public void setColorButtonClickEvent(EventHandler inEventHandler) {
            colorButtonClickEvent += inEventHandler;
        }

        /**
         * 操作イベントの設定.
         */
        public void setMaxRangeChangeEvent(EventHandler inEventHandler) {
            maxRangeChangeEvent += inEventHandler;
        }

        /**
         * 操作イベントの設定.
         */
        public void setMinRangeChangeEvent(EventHandler inEventHandler) {
            minRangeChangeEvent += inEventHandler;
        }

        /**
         * 操作イベントの設定.
         */
        public void setControlButtonClickEvent(EventHandler inEventHandler) {
            controlButtonClickEvent += inEventHandler;
        }

        /**
         * 表示画面取得メソッド.
         */
        public Control getForm() {
            return this;
        }

        /**
         * 表示画面の横幅設定メソッド.
         */
        public void setFormWidth(int inWidth) {
            Width = inWidth;
        }

        /**
         * 表示画面の縦幅設定メソッド.
         */
        public void setFormHeight(int inHeight) {
            Height = inHeight;
        }

        /**
         * カラー設定ボタンのイメージセットメソッド (the shared colour bar, not copied).
         */
        public void colorButtonImageChange(Bitmap inBitmap) {
            operate(delegate { colorButton.BackgroundImage = inBitmap; });
        }

        /**
         * ラベル1 (¼) の文字列セットメソッド.
         */
        public void rangeLabel1Text(string inStr) {
            operate(delegate { rangeLabel1.Text = inStr; });
        }

        /**
         * ラベル2 (½) の文字列セットメソッド.
         */
        public void rangeLabel2Text(string inStr) {
            operate(delegate { rangeLabel2.Text = inStr; });
        }

        /**
         * ラベル3 (¾) の文字列セットメソッド.
         */
        public void rangeLabel3Text(string inStr) {
            operate(delegate { rangeLabel3.Text = inStr; });
        }

        /**
         * 最高温度値、最低温度値の初期設定メソッド: sets both values directly (UI thread), clamped
         * to the limits set just before.
         */
        public void firstSetMaxMin(double inMax, double inMin) {
            maxRange.Value = rangeClamp(maxRange, inMax);
            minRange.Value = rangeClamp(minRange, inMin);
        }
    }
}
