/*
 * A small WinForms panel for one sensor shows a stretched image, a status text, a label, two
 * NumericUpDown range boxes, a color button and a control button, and relays user actions on them
 * outward. Each inner control event is caught by a private handler. That handler records any state
 * needed, which is only the click position, and raises one of five public events with the panel
 * itself as sender. Subscribers then read SensorNo, IndexNo, MouseX, MouseY or the range values
 * back from the panel. Setters that change text or range values wrap the change in a MethodInvoker
 * passed to ControlUtilClass.SafelyOperated, and most of them return early while the panel is
 * being disposed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TP_L {
    public class MiniSensorControl : UserControl, ImageControlInterface {
        private int sensorNo;
        private int indexNo;
        /// <summary>
        /// mouseX and mouseY hold the last click point in the picture box's client pixels. They are
        /// written just before pictureBoxClickEvent fires, so a handler reads them from the sender.
        /// </summary>
        private int mouseX;
        private int mouseY;
        private System.ComponentModel.IContainer components;
        private TextBox messageTextBox;
        private Label sensorLabel;
        private Button colorButton;
        private NumericUpDown minRange;
        private NumericUpDown maxRange;
        private PictureBox thermoImageBox;
        private Button controlButton;

        public int SensorNo {
            get {
                return sensorNo;
            }

            set {
                sensorNo = value;
            }
        }

        public int IndexNo {
            get {
                return indexNo;
            }

            set {
                indexNo = value;
            }
        }

        public int MouseX {
            get {
                return mouseX;
            }

            set {
                mouseX = value;
            }
        }

        public int MouseY {
            get {
                return mouseY;
            }

            set {
                mouseY = value;
            }
        }

        /// <summary>
        /// Every event is raised with this panel as sender and EventArgs.Empty, never with the
        /// inner control that fired, so handlers cast the sender to MiniSensorControl.
        /// </summary>
        public event EventHandler pictureBoxClickEvent;
        public event EventHandler colorButtonClickEvent;
        public event EventHandler maxRangeChangeEvent;
        public event EventHandler minRangeChangeEvent;
        public event EventHandler controlButtonClickEvent;

        /**
         * サーモビューワイベント内容templateメソッド.
         */
        private void OnPictureBoxClickEvent(object sender, EventArgs e) {
            // With no subscriber the event field is null, and this check keeps the call from
            // throwing.
            if (pictureBoxClickEvent != null) {
                pictureBoxClickEvent(sender, e);
            }
        }

        /**
         * サーモビューワイベント内容templateメソッド.
         */
        private void OnColorButtonClickEvent(object sender, EventArgs e) {
            if (colorButtonClickEvent != null) {
                colorButtonClickEvent(sender, e);
            }
        }

        /**
         * サーモビューワイベント内容templateメソッド.
         */
        private void OnMaxRangeChangeEvent(object sender, EventArgs e) {
            if (maxRangeChangeEvent != null) {
                maxRangeChangeEvent(sender, e);
            }
        }

        /**
         * サーモビューワイベント内容templateメソッド.
         */
        private void OnMinRangeChangeEvent(object sender, EventArgs e) {
            if (minRangeChangeEvent != null) {
                minRangeChangeEvent(sender, e);
            }
        }

        /**
         * サーモビューワイベント内容templateメソッド.
         */
        private void OnControlButtonClickEvent(object sender, EventArgs e) {
            if (controlButtonClickEvent != null) {
                controlButtonClickEvent(sender, e);
            }
        }

        /**
         * サーモビューワコンストラクタ.
         */
        public MiniSensorControl(int inSensorNo, int inIndexNo) {
            InitializeComponent();
            sensorNo = inSensorNo;
            indexNo = inIndexNo;

            // Handlers are attached after InitializeComponent, so the designer's initial Value on
            // maxRange is set before any handler exists and raises no event.
            thermoImageBox.MouseClick += new MouseEventHandler(picureBoxClick);
            colorButton.Click += new EventHandler(colorButtonClick);
            maxRange.ValueChanged += new EventHandler(makRangeChange);
            minRange.ValueChanged += new EventHandler(minRangeChange);
            controlButton.Click += new EventHandler(controlButtonClick);

            // TextChanged is wired as well as ValueChanged, so typing raises the max or min event
            // on each keystroke. A committed value that differs raises it again through
            // ValueChanged, so subscribers may run more than once for one edit.
            maxRange.TextChanged += new EventHandler(maxRange_TextChanged);
            minRange.TextChanged += new EventHandler(minRange_TextChanged);
        }

        /**
         * 画像表示PictureBoxのクリック時のイベントhandlerメソッド.
         */
        private void picureBoxClick(object sender, MouseEventArgs e) {
            // Because SizeMode is StretchImage, these are box pixels, not image pixels. For
            // example, a caller that scales by image width over getPictureBoxWidth() maps X=72 in
            // a 144-wide box to column 16 of a 32-wide image.
            mouseX = e.X;
            mouseY = e.Y;
            OnPictureBoxClickEvent(this, EventArgs.Empty);
        }

        /**
         * カラー設定ボタンのクリック時のイベントhandlerメソッド.
         */
        private void colorButtonClick(object sender, EventArgs e) {
            OnColorButtonClickEvent(this, EventArgs.Empty);
        }

        /**
         * 最高温度設定(numric)の番号変化に対するイベントhandlerメソッド.
         */
        private void makRangeChange(object sender, EventArgs e) {
            OnMaxRangeChangeEvent(this, EventArgs.Empty);
        }

        /**
         * 最低温度設定(numric)の番号変化に対するイベントhandlerメソッド.
         */
        private void minRangeChange(object sender, EventArgs e) {
            OnMinRangeChangeEvent(this, EventArgs.Empty);
        }

        /**
         * 制御ボタンのクリック時に対するイベントhandlerメソッド.
         */
        private void controlButtonClick(object sender, EventArgs e) {
            OnControlButtonClickEvent(this, EventArgs.Empty);
        }

        /**
         * 最高温度テキスト入力時のイベントhandlerメソッド.
         */
        private void maxRange_TextChanged(object sender, EventArgs e) {
            // This raises the same event as ValueChanged, but here Value may not yet match the
            // text being typed, because NumericUpDown updates Value only when the text is
            // validated.
            OnMaxRangeChangeEvent(this, EventArgs.Empty);
        }

        /**
         * 最低温度テキスト入力時のイベントhandlerメソッド.
         */

        private void minRange_TextChanged(object sender, EventArgs e) {
            OnMinRangeChangeEvent(this, EventArgs.Empty);
        }

        /**
         * サーモグラフィー画像セットメソッド.
         */
        public void setImage(Bitmap inBitmap) {
            // The box gets its own copy, so the caller may go on drawing into or disposing its
            // bitmap. The copy shown before is disposed.
            Image oldImage = thermoImageBox.Image;
            thermoImageBox.Image = (Bitmap)inBitmap.Clone();
            if (oldImage != null) {
                oldImage.Dispose();
            }
        }

        /**
         * 画像表示PictureBox横幅取得メソッド.
         */
        public int getPictureBoxWidth() {
            // ClientSize excludes the Fixed3D border, so it is the area the stretched image fills
            // and the right divisor for scaling MouseX.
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
            //画面切替時に使用不可を回避。
            if (Disposing) {
                return;
            }

            // 安全な操作を行うためのラムダ
            MethodInvoker m = delegate {
                controlButton.Text = inStr;
            };
            ControlUtilClass.SafelyOperated(this, m);
        }

        /**
         * 温度レンジ最大最小の実行範囲設定メソッド.
         */
        public void setMaxRangeStatus(double inMax, double inMin) {

            // Maximum is set before Minimum. If the new Minimum exceeds the current Maximum,
            // NumericUpDown raises Maximum to match, and Value is pulled into the new bounds. Such
            // a clamp raises ValueChanged and so maxRangeChangeEvent. A double that is NaN,
            // infinite or beyond decimal range throws OverflowException on the cast.
            maxRange.Maximum = (decimal)inMax;
            maxRange.Minimum = (decimal)inMin;
        }

        /**
         * 温度レンジ最大最小の実行範囲設定メソッド.
         */
        public void setMinRangeStatus(double inMax, double inMin) {
            // The same bound update as setMaxRangeStatus, applied to minRange; a clamp of its
            // Value raises minRangeChangeEvent.
            minRange.Maximum = (decimal)inMax;
            minRange.Minimum = (decimal)inMin;
        }

        /**
         * 最高温度値设置メソッド.
         */
        public void setMaxRange(double inMaxData) {
            //画面切替時に使用不可を回避。
            if (Disposing) {
                return;
            }

            // 安全な操作を行うためのラムダ
            MethodInvoker m = delegate {
                // The value is clamped because assigning Value outside Minimum..Maximum throws
                // ArgumentOutOfRangeException. For example, after setMaxRangeStatus(100, 0), 150.0
                // becomes 100 and -3.5 becomes 0.
                decimal maxDecimal = (decimal)inMaxData;

                if(maxDecimal > maxRange.Maximum) {
                    maxDecimal = maxRange.Maximum;
                }
                else if(maxDecimal < maxRange.Minimum) {
                    maxDecimal = maxRange.Minimum;
                }

                // Assigning a different Value raises ValueChanged, so this programmatic set also
                // fires maxRangeChangeEvent; assigning an equal value raises nothing.
                maxRange.Value = maxDecimal;
            };
            ControlUtilClass.SafelyOperated(this, m);
        }

        /**
         * 最低温度値设置メソッド.
         */
        public void setMinRange(double inMinData) {
            //画面切替時に使用不可を回避。
            if (Disposing) {
                return;
            }

            // 安全な操作を行うためのラムダ
            MethodInvoker m = delegate {
                // This is the same clamp as setMaxRange: after setMinRangeStatus(50, -10), 80
                // becomes 50 and -25 becomes -10.
                decimal minDecimal = (decimal)inMinData;

                if(minDecimal > minRange.Maximum) {
                    minDecimal = minRange.Maximum;
                }
                else if(minDecimal < minRange.Minimum) {
                    minDecimal = minRange.Minimum;
                }

                minRange.Value = minDecimal;
            };
            ControlUtilClass.SafelyOperated(this, m);
        }

        /**
         * 最高温度値获得メソッド.
         */
        public double getMaxRange() {
            // This returns Value as it stands, which is already inside Minimum..Maximum because
            // both setMaxRange and the control itself enforce the bounds.
            return (double)maxRange.Value;
        }

        /**
         * 最低温度値获得メソッド.
         */
        public double getMinRange() {
            return (double)minRange.Value;
        }

        /**
         * 横位置情報セットメソッド.
         */
        public void setXBox(string inXStr) {
            //画面切替時に使用不可を回避。
            if (Disposing) {
                return;
            }

            // 安全な操作を行うためのラムダ
            MethodInvoker m = delegate {
                sensorLabel.Text = inXStr;
            };
            ControlUtilClass.SafelyOperated(this, m);
        }

        /**
         * 縦位置情報セットメソッド.
         */
        public void setYBox(string inYStr) {
        }

        /**
         * 状態情報セットメソッド.
         */
        public void setTempBox(string inTempStr) {

            //画面切替時に使用不可を回避。
            if (Disposing) {
                return;
            }

            // 安全な操作を行うためのラムダ
            MethodInvoker m = delegate {
                // messageTextBox is read-only, and within this class its text changes only through
                // this setter.
                messageTextBox.Text = inTempStr;
            };
            ControlUtilClass.SafelyOperated(this, m);
        }

        /**
         * 画像表示PictureBoxのクリック時のイベントセットメソッド.
         */
        public void setPictureBoxClickEvent(EventHandler inEventHandler) {
            // This adds rather than replaces, so passing the same handler twice makes it run twice
            // per click. The other set…Event methods behave alike.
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
            // This returns the panel itself, so a host can place it in its own Controls.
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
         * カラー設定ボタンのイメージセットメソッド.
         */
        public void colorButtonImageChange(Bitmap inBitmap) {
            // Unlike setImage, there is no Clone here, so the button shows the caller's own bitmap
            // object, stretched to fit.
            colorButton.BackgroundImage = inBitmap;
        }

        /**
        * 制御ボタンの文字列セットメソッド.
        */
        public void controlButtonText(string inStr) {

            // 安全な操作を行うためのラムダ
            MethodInvoker m = delegate {
                // This is the same update as setButtonText, but it is handed to SafelyOperated
                // without first checking Disposing.
                controlButton.Text = inStr;
            };
            ControlUtilClass.SafelyOperated(this, m);
        }

        /**
        * ラベル1の文字列セットメソッド.
        */
        public void rangeLabel1Text(string inStr) {

        }

        /**
        * ラベル2の文字列セットメソッド.
        */
        public void rangeLabel2Text(string inStr) {

        }
        /**
        * ラベル3の文字列セットメソッド.
        */
        public void rangeLabel3Text(string inStr) {

        }

        /**
         * 最高温度値、最低温度値の初期設定メソッド.
         */
        public void firstSetMaxMin(double inMax, double inMin) {

        }

        /// <summary>
        /// components is never assigned in this class, so the base call does the disposing, and
        /// Control.Dispose also disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds a fixed 220x200 layout. Anchors let the image box grow with the panel while
        /// the buttons and range boxes stay on the right edge. No events are hooked here; the
        /// constructor does that.
        /// </summary>
        private void InitializeComponent() {
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.sensorLabel = new System.Windows.Forms.Label();
            this.colorButton = new System.Windows.Forms.Button();
            this.minRange = new System.Windows.Forms.NumericUpDown();
            this.maxRange = new System.Windows.Forms.NumericUpDown();
            this.controlButton = new System.Windows.Forms.Button();
            this.thermoImageBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.minRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermoImageBox)).BeginInit();
            this.SuspendLayout();
            // 
            // messageTextBox
            // 
            this.messageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.messageTextBox.BackColor = System.Drawing.Color.White;
            this.messageTextBox.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.messageTextBox.Location = new System.Drawing.Point(6, 167);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.ReadOnly = true;
            this.messageTextBox.Size = new System.Drawing.Size(144, 27);
            this.messageTextBox.TabIndex = 79;
            // 
            // sensorLabel
            // 
            this.sensorLabel.AutoSize = true;
            this.sensorLabel.Location = new System.Drawing.Point(4, 5);
            this.sensorLabel.Name = "sensorLabel";
            this.sensorLabel.Size = new System.Drawing.Size(66, 12);
            this.sensorLabel.TabIndex = 78;
            this.sensorLabel.Text = "sensorLabel";
            // 
            // colorButton
            // 
            this.colorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.colorButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.colorButton.Location = new System.Drawing.Point(164, 45);
            this.colorButton.Name = "colorButton";
            this.colorButton.Size = new System.Drawing.Size(50, 91);
            this.colorButton.TabIndex = 77;
            this.colorButton.UseVisualStyleBackColor = true;
            // 
            // minRange
            // 
            this.minRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.minRange.Location = new System.Drawing.Point(164, 142);
            this.minRange.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.minRange.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            -2147483648});
            this.minRange.Name = "minRange";
            this.minRange.Size = new System.Drawing.Size(50, 19);
            this.minRange.TabIndex = 76;
            // 
            // maxRange
            // 
            this.maxRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maxRange.Location = new System.Drawing.Point(164, 20);
            this.maxRange.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.maxRange.Minimum = new decimal(new int[] {
            65535,
            0,
            0,
            -2147483648});
            this.maxRange.Name = "maxRange";
            this.maxRange.Size = new System.Drawing.Size(50, 19);
            this.maxRange.TabIndex = 75;
            this.maxRange.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // controlButton
            // 
            this.controlButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.controlButton.Location = new System.Drawing.Point(164, 167);
            this.controlButton.Name = "controlButton";
            this.controlButton.Size = new System.Drawing.Size(50, 27);
            this.controlButton.TabIndex = 74;
            this.controlButton.Text = "button0";
            this.controlButton.UseVisualStyleBackColor = true;
            // 
            // thermoImageBox
            // 
            this.thermoImageBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.thermoImageBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.thermoImageBox.Location = new System.Drawing.Point(6, 20);
            this.thermoImageBox.Name = "thermoImageBox";
            this.thermoImageBox.Size = new System.Drawing.Size(144, 141);
            this.thermoImageBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.thermoImageBox.TabIndex = 73;
            this.thermoImageBox.TabStop = false;
            // 
            // MiniSensorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.sensorLabel);
            this.Controls.Add(this.colorButton);
            this.Controls.Add(this.minRange);
            this.Controls.Add(this.maxRange);
            this.Controls.Add(this.controlButton);
            this.Controls.Add(this.thermoImageBox);
            this.Name = "MiniSensorControl";
            this.Size = new System.Drawing.Size(220, 200);
            ((System.ComponentModel.ISupportInitialize)(this.minRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thermoImageBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
