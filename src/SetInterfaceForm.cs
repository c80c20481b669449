/*
 * Lets the user choose how to reach the device (serial port found by search, serial port picked by
 * hand, or LAN) along with display language, temperature unit and decimal style, then opens the
 * chosen interface and closes. Clicking apply saves each choice in Settings.Default and updates
 * StringClass statics before touching any port. The serial search opens each port, sends a command
 * and keeps the first port that sends anything back, passing its name through selectComName and
 * serialSetFlag to the completion handler. setComboBoxAdd must run before stringSetMethod and
 * before Load, because both set SelectedIndex on the unit and point lists. Callers read
 * CommunicationInterfaceC, SerialSetFlag, InterfaceLanFlag and TempUnitFlag once the form has
 * closed.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using TP_L.Properties;

namespace TP_L
{
    public partial class SetInterfaceForm : Form
    {
        /// <summary>
        /// CommandClass singleton, taken in the constructor; the manual and completion paths set
        /// its SerialFlag to match the interface being opened.
        /// </summary>
        private CommandClass cc;

        /// <summary>
        /// Set by apply to the SerialClass or LanClass singleton. After cancel it still holds
        /// whatever the caller assigned.
        /// </summary>
        private CommunicationInterfaceClass communicationInterfaceC;

        /// <summary>
        /// Raised by the probe port's DataReceived handler on the port's own thread and cleared by
        /// commandWait once a reply is seen.
        /// </summary>
        private bool comExistFlag;

        /// <summary>
        /// Port name from the search or from portComboBox; apply writes it to
        /// Settings.Default.comport before opening.
        /// </summary>
        private string selectComName;

        /// <summary>
        /// Set to true only by the search loop when a port answered; both completion handlers
        /// branch on it.
        /// </summary>
        private bool serialSetFlag;

        /// <summary>
        /// True when apply changed the unit away from the saved softUnit, so the caller knows to
        /// redo unit-dependent output.
        /// </summary>
        private bool tempUnitFlag;

        public bool SerialAutoSearchErrFlg;

        public CommunicationInterfaceClass CommunicationInterfaceC
        {
            get
            {
                return communicationInterfaceC;
            }
            set
            {
                communicationInterfaceC = value;
            }
        }

        public bool SerialSetFlag
        {
            get
            {
                return serialSetFlag;
            }
        }

        /// <summary>
        /// Read straight from the radio button, so it reflects the last selection even when the
        /// form was cancelled.
        /// </summary>
        public bool InterfaceLanFlag
        {
            get
            {
                return lanButton.Checked;
            }
        }

        public bool TempUnitFlag
        {
            get
            {
                return tempUnitFlag;
            }
            set
            {
                tempUnitFlag = value;
            }
        }

        /// <summary>
        /// serialFlag only picks the starting radio button. When tpuFlag is 2 that choice is
        /// overridden: LAN is forced and both serial options are disabled.
        /// </summary>
        public SetInterfaceForm(bool serialFlag)
        {
            InitializeComponent();
            setInterfaceFormInitialize();
            if (serialFlag)
            {
                serialUsbButton.Checked = true;
            }
            else
            {
                lanButton.Checked = true;
            }
            if (Settings.Default.tpuFlag == 2)
            {
                lanButton.Checked = true;
                serialUsbButton.Enabled = false;
                serialManualButton.Enabled = false;
            }
        }

        private void setInterfaceFormInitialize()
        {
            cc = CommandClass.Instance;
        }

        /// <summary>
        /// Besides setting localized labels, this resets the unit and point lists to index 0, which
        /// throws if setComboBoxAdd has not filled them. Load later replaces these picks with the
        /// saved ones.
        /// </summary>
        public void stringSetMethod()
        {
            this.Text = StringClass.INTERFACEFORM;
            setInterfaceGroupBox.Text = StringClass.INTERFACE;
            serialUsbButton.Text = StringClass.SERIAL_USB_BUTTON;
            serialManualButton.Text = StringClass.SERIAL_MANUAL_BUTTON;
            lanButton.Text = StringClass.LANBUTTON;
            langGroupBox.Text = StringClass.LANGGROUPBOX;
            tempUnitGroupBox.Text = StringClass.TEMPERATURE_UNIT;
            tempUnitComboBox.SelectedIndex = 0;
            pointGroupBox.Text = StringClass.POINTGROUPBOX;
            pointComboBox.SelectedIndex = 0;
            applyButton.Text = StringClass.INTERFACEAPPLY;
            cancelButton.Text = StringClass.INTERFACECANCEL;
            chkbOmittingPreferences.Text = StringClass.OMITTINGPROPERTYCHECKBOX;
        }

        /// <summary>
        /// Item order is a contract: Load uses Settings.Default.langSelect directly as the index,
        /// and apply stores 0 to 4 for the first five entries and 5 and 6 for the two added last.
        /// When tpuFlag is 2 only five languages are listed. Only the language list is cleared, so
        /// a second call adds the unit and point entries again.
        /// </summary>
        public void setComboBoxAdd()
        {
            langComboBox.Items.Clear();
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(1041).DisplayName);
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(2057).DisplayName);
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(1033).DisplayName);
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(1042).DisplayName);
            langComboBox.Items.Add(CultureInfo.GetCultureInfo(2052).DisplayName);
            if (Settings.Default.tpuFlag != 2)
            {
                langComboBox.Items.Add(CultureInfo.GetCultureInfo(1031).DisplayName);
                langComboBox.Items.Add(CultureInfo.GetCultureInfo(1040).DisplayName);
            }
            tempUnitComboBox.Items.Add(StringClass.CELSIUS_C);
            tempUnitComboBox.Items.Add(StringClass.FAHRENHEIT_F);
            pointComboBox.Items.Add(StringClass.PERIODBUTTON);
            pointComboBox.Items.Add(StringClass.COMMABUTTON);
        }

        /// <summary>
        /// An index past the end of the list falls back to the first entry. For example, with five
        /// items an input of 6 selects index 0.
        /// </summary>
        public void setLangComboBox(int inLangNo)
        {
            if (langComboBox.Items != null)
            {
                if (inLangNo < langComboBox.Items.Count)
                {
                    langComboBox.SelectedIndex = inLangNo;
                }
                else
                {
                    langComboBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Applies the form in a fixed order: language, temperature unit, decimal style and the
        /// preferences checkbox are each saved, and then the interface is opened. Each language
        /// branch compares the selected index with the position FindString gives for that culture's
        /// display name. It then sets the StringClass string table, the time culture and the saved
        /// code together.
        /// </summary>
        public void applyButton_Click(object sender, EventArgs e)
        {
            if (langComboBox.SelectedIndex == langComboBox.FindString(CultureInfo.GetCultureInfo(1041).DisplayName))
            {
                StringClass.setStringClass(0);
                StringClass.timeCi = CultureInfo.GetCultureInfo(1041);
                Settings.Default.langSelect = 0;
            }
            else if (langComboBox.SelectedIndex == langComboBox.FindString(CultureInfo.GetCultureInfo(2057).DisplayName))
            {
                StringClass.setStringClass(1);
                StringClass.timeCi = CultureInfo.GetCultureInfo(2057);
                Settings.Default.langSelect = 1;
            }
            else if (langComboBox.SelectedIndex == langComboBox.FindString(CultureInfo.GetCultureInfo(1033).DisplayName))
            {
                StringClass.setStringClass(2);
                StringClass.timeCi = CultureInfo.GetCultureInfo(1033);
                Settings.Default.langSelect = 2;
            }
            else if (langComboBox.SelectedIndex == langComboBox.FindString(CultureInfo.GetCultureInfo(1031).DisplayName))
            {
                StringClass.setStringClass(5);
                StringClass.timeCi = CultureInfo.GetCultureInfo(1031);
                Settings.Default.langSelect = 5;
            }
            else if (langComboBox.SelectedIndex == langComboBox.FindString(CultureInfo.GetCultureInfo(1040).DisplayName))
            {
                StringClass.setStringClass(6);
                StringClass.timeCi = CultureInfo.GetCultureInfo(1040);
                Settings.Default.langSelect = 6;
            }
            else if (langComboBox.SelectedIndex == langComboBox.FindString(CultureInfo.GetCultureInfo(1042).DisplayName))
            {
                StringClass.setStringClass(3);
                StringClass.timeCi = CultureInfo.GetCultureInfo(1042);
                Settings.Default.langSelect = 3;
            }
            else if (langComboBox.SelectedIndex == langComboBox.FindString(CultureInfo.GetCultureInfo(2052).DisplayName))
            {
                StringClass.setStringClass(4);
                StringClass.timeCi = CultureInfo.GetCultureInfo(2052);
                Settings.Default.langSelect = 4;
            }
            else
            {
                StringClass.setStringClass(1);
                StringClass.timeCi = CultureInfo.GetCultureInfo(1033);
                Settings.Default.langSelect = 1;
            }
            Settings.Default.Save();
            // This comparison has to come before softUnit is overwritten below; otherwise the flag
            // would always read false.
            if (tempUnitComboBox.SelectedIndex != Settings.Default.softUnit)
            {
                tempUnitFlag = true;
            }
            else
            {
                tempUnitFlag = false;
            }
            // The scale is set before setTempRange runs in each branch, so the range is derived
            // from the new unit. Any index other than 0 counts as the second unit.
            if (tempUnitComboBox.SelectedIndex == 0)
            {
                StringClass.selectedTemperatureScale = 0;
                Settings.Default.softUnit = 0;
                StringClass.setTempRange();
            }
            else
            {
                StringClass.selectedTemperatureScale = 1;
                Settings.Default.softUnit = 1;
                StringClass.setTempRange();
            }
            Settings.Default.Save();
            // The decimal style is carried by which culture StringClass.ci is set to. Index 0 and
            // any other index map to the two cultures here.
            if (pointComboBox.SelectedIndex == 0)
            {
                Settings.Default.softDecimal = 0;
                StringClass.ci = CultureInfo.GetCultureInfo(1041);
            }
            else
            {
                Settings.Default.softDecimal = 1;
                StringClass.ci = CultureInfo.GetCultureInfo(1040);
            }
            Settings.Default.Save();
            Settings.Default.isOmittingPreferences = chkbOmittingPreferences.Checked;
            Settings.Default.Save();
            // The buttons stay disabled while the search runs. A visible form searches on the
            // worker so the UI keeps responding. A hidden form runs DoWork and then
            // serial_RunWorkerCompleted directly on the calling thread, which blocks until every
            // port has been tried.
            if (serialUsbButton.Checked)
            {
                setButton(false);
                if (Visible)
                {
                    serialBackgroundWorker.RunWorkerAsync();
                }
                else
                {
                    serialBackgroundWorker_DoWork(null, null);
                    serial_RunWorkerCompleted(null, null);
                }
            }
            else if (serialManualButton.Checked)
            {
                // Manual serial mode uses a fixed 115200 baud and the port picked in portComboBox.
                // If open throws, the exception is swallowed and Close is skipped, so the form
                // stays open for another try.
                cc.SerialFlag = true;
                SerialClass serialC = SerialClass.Instance;
                serialC.Baudrate = 115200;
                selectComName = portComboBox.SelectedItem.ToString();
                if (selectComName != null)
                {
                    serialC.Portname = selectComName;
                }
                else
                {
                    messageTextBox.Text = "Port Open Error!";
                }
                communicationInterfaceC = serialC;
                communicationInterfaceC.SerialFlag = true;
                try
                {
                    Settings.Default.comport = selectComName;
                    Settings.Default.Save();
                    communicationInterfaceC.open();
                    Close();
                }
                catch
                {
                }
            }
            else
            {
                // LAN mode uses a fixed port number. open is not wrapped here, so a failure
                // propagates to whoever triggered apply and the form stays open.
                LanClass lanC = LanClass.Instance;
                lanC.PortNo = 50828;
                CommandClass.Instance.SerialFlag = false;
                communicationInterfaceC = lanC;
                communicationInterfaceC.SerialFlag = false;
                communicationInterfaceC.open();
                Close();
            }
        }

        /// <summary>
        /// Runs on the serial port's event thread and only records that some data arrived; the
        /// content is never read.
        /// </summary>
        private void workSerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            comExistFlag = true;
        }

        /// <summary>
        /// Locks or unlocks the interface choice and both buttons together, so apply or cancel
        /// cannot be pressed while a search is in progress.
        /// </summary>
        private void setButton(bool inBool)
        {
            setInterfaceGroupBox.Enabled = inBool;
            applyButton.Enabled = inBool;
            cancelButton.Enabled = inBool;
        }

        /// <summary>
        /// getFairmwareRevision(0) is called once before the loop. Every probe then writes
        /// cc.ByteDataArrayList[0] to the port being tested.
        /// </summary>
        private void serialBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CommandClass cc = CommandClass.Instance;
            cc.SerialFlag = true;
            cc.getFairmwareRevision(0);
            // GetPortNames is queried again at each use. The loop stops at the first port that
            // replies.
            for (int i = 0; i < SerialPort.GetPortNames().Length; i++)
            {
                SerialPort serialC = new SerialPort(SerialPort.GetPortNames()[i]);
                serialC.BaudRate = 115200;
                serialC.Parity = Parity.Odd;
                serialC.DataReceived += workSerialPort_DataReceived;
                try
                {
                    // An open failure is swallowed. commandWait's write then fails quietly, and
                    // only comExistFlag can still make the port count as answering.
                    serialC.Open();
                }
                catch
                {
                }
                // Progress is the share of ports already tried. For example, with 4 ports, i = 2
                // gives 2 / 4 * 100 = 50.
                double progress = i / (double)SerialPort.GetPortNames().Length * 100.0;
                MethodInvoker showSearching = delegate
                {
                    messageTextBox.Text = SerialPort.GetPortNames()[i] + " : Serial Port Serch....";
                };
                ControlUtilClass.SafelyOperated(this, showSearching);
                // A silent port is closed and skipped. A port that answers is also closed here,
                // because SerialClass reopens it by name in the completion handler.
                if (!commandWait("SET OK", (int)progress, 0, serialC))
                {
                    MethodInvoker showNotConnected = delegate
                    {
                        messageTextBox.Text = "Port" + i.ToString() + " NotConnect";
                    };
                    ControlUtilClass.SafelyOperated(this, showNotConnected);
                    if (serialC.IsOpen)
                    {
                        serialC.Close();
                    }
                    continue;
                }
                if (serialC.IsOpen)
                {
                    serialC.Close();
                }
                selectComName = SerialPort.GetPortNames()[i];
                serialSetFlag = true;
                break;
            }
        }

        /// <summary>
        /// Completion of the worker-based search. When a port was found, SerialClass is set up with
        /// that name, the name is saved and the port opened. An open failure is swallowed and the
        /// form still closes. When no port answered, the bar is reset, "No Port!" is shown and the
        /// buttons are enabled again so the user can choose differently.
        /// </summary>
        private void serialBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (serialSetFlag)
            {
                MethodInvoker openFoundPort = delegate
                {
                    waitProgressBar.Value = 100;
                    cc.SerialFlag = true;
                    SerialClass serialC = SerialClass.Instance;
                    serialC.Baudrate = 115200;
                    if (selectComName != null)
                    {
                        serialC.Portname = selectComName;
                    }
                    else
                    {
                        messageTextBox.Text = "Port Open Error!";
                    }
                    communicationInterfaceC = serialC;
                    communicationInterfaceC.SerialFlag = true;
                    try
                    {
                        Settings.Default.comport = selectComName;
                        Settings.Default.Save();
                        communicationInterfaceC.open();
                    }
                    catch
                    {
                    }
                };
                ControlUtilClass.SafelyOperated(this, openFoundPort);
                serialBackgroundWorker.Dispose();
                Close();
            }
            else
            {
                MethodInvoker showNoPort = delegate
                {
                    waitProgressBar.Value = 0;
                    messageTextBox.Text = "No Port!";
                };
                ControlUtilClass.SafelyOperated(this, showNoPort);
                setButton(true);
            }
        }

        /// <summary>
        /// Same outcome as serialBackgroundWorker_RunWorkerCompleted, but it touches the controls
        /// directly. It is used on the hidden-form path, where the search ran on the calling
        /// thread.
        /// </summary>
        private void serial_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (serialSetFlag)
            {
                waitProgressBar.Value = 100;
                cc.SerialFlag = true;
                SerialClass serialC = SerialClass.Instance;
                serialC.Baudrate = 115200;
                if (selectComName != null)
                {
                    serialC.Portname = selectComName;
                }
                else
                {
                    messageTextBox.Text = "Port Open Error!";
                }
                communicationInterfaceC = serialC;
                communicationInterfaceC.SerialFlag = true;
                try
                {
                    Settings.Default.comport = selectComName;
                    Settings.Default.Save();
                    communicationInterfaceC.open();
                }
                catch
                {
                }
                // The worker is disposed even on this synchronous path, where it never ran.
                serialBackgroundWorker.Dispose();
                Close();
            }
            else
            {
                waitProgressBar.Value = 0;
                messageTextBox.Text = "No Port!";
                setButton(true);
            }
        }

        /// <summary>
        /// Sends cc.ByteDataArrayList[0] and polls comExistFlag every 100 ms. It gives up once
        /// waitTicks passes 10, that is after about 1.1 s. Any received data counts as a reply,
        /// because the content is never checked.
        /// </summary>
        private bool commandWait(string finishStr, int inProgressBarValue, int sendIndex, SerialPort inSerialC)
        {
            // Each call uses its own tick counter. The shared comExistFlag is what carries a reply
            // from the DataReceived handler into this loop.
            CommandClass cc = CommandClass.Instance;
            int waitTicks = 0;
            int retryCount = 0;
            while (true)
            {
                try
                {
                    // Write errors, such as a port that failed to open, are swallowed so the wait
                    // loop still runs and can time out.
                    inSerialC.Write((byte[])cc.ByteDataArrayList[0], 0, ((byte[])cc.ByteDataArrayList[0]).Length);
                }
                catch
                {
                }
                bool replied;
                while (true)
                {
                    // Mono never raises DataReceived, so bytes waiting in the port count as well.
                    if (comExistFlag || (inSerialC.IsOpen && inSerialC.BytesToRead > 0))
                    {
                        // The flag and tick count are cleared on a reply so the next port's probe
                        // starts from zero.
                        comExistFlag = false;
                        waitTicks = 0;
                        MethodInvoker showReply = delegate
                        {
                            waitProgressBar.Value = inProgressBarValue;
                            messageTextBox.Text = finishStr;
                        };
                        ControlUtilClass.SafelyOperated(this, showReply);
                        replied = true;
                        break;
                    }
                    if (waitTicks > 10)
                    {
                        MethodInvoker showTimeout = delegate
                        {
                            messageTextBox.Text = "TimeOut Error!";
                        };
                        ControlUtilClass.SafelyOperated(this, showTimeout);
                        replied = false;
                        waitTicks = 0;
                        break;
                    }
                    Thread.Sleep(100);
                    waitTicks++;
                }
                if (replied)
                {
                    retryCount = 0;
                    replied = false;
                    break;
                }
                if (retryCount < 0)
                {
                    MethodInvoker showRetry = delegate
                    {
                        messageTextBox.Text = "Retry.." + retryCount;
                    };
                    ControlUtilClass.SafelyOperated(this, showRetry);
                    retryCount++;
                    continue;
                }
                // After a timeout the error text is shown, the progress bar drops to 0 and the
                // caller moves on to the next port.
                MethodInvoker showRetryError = delegate
                {
                    messageTextBox.Text = "Retry Error!";
                    waitProgressBar.Value = 0;
                };
                ControlUtilClass.SafelyOperated(this, showRetryError);
                return false;
            }
            return true;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Restores saved choices into the lists, so the items must already be filled. A langSelect
        /// of 255 leaves no language selected, and values outside the switch leave the selection
        /// unchanged.
        /// </summary>
        private void SetInterfaceForm_Load(object sender, EventArgs e)
        {
            if (Settings.Default.langSelect != 255)
            {
                switch (Settings.Default.langSelect)
                {
                    case 0:
                        langComboBox.SelectedIndex = 0;
                        break;
                    case 1:
                        langComboBox.SelectedIndex = 1;
                        break;
                    case 2:
                        langComboBox.SelectedIndex = 2;
                        break;
                    case 5:
                        langComboBox.SelectedIndex = 5;
                        break;
                    case 6:
                        langComboBox.SelectedIndex = 6;
                        break;
                    case 3:
                        langComboBox.SelectedIndex = 3;
                        break;
                    case 4:
                        langComboBox.SelectedIndex = 4;
                        break;
                    case 7:
                        langComboBox.SelectedIndex = 7;
                        break;
                    case 8:
                        langComboBox.SelectedIndex = 8;
                        break;
                }
            }
            // Unrecognized unit values fall back to the first entry.
            if (Settings.Default.softUnit == 0)
            {
                tempUnitComboBox.SelectedIndex = 0;
            }
            else if (Settings.Default.softUnit == 1)
            {
                tempUnitComboBox.SelectedIndex = 1;
            }
            else if (Settings.Default.softUnit == 2)
            {
                tempUnitComboBox.SelectedIndex = 2;
            }
            else
            {
                tempUnitComboBox.SelectedIndex = 0;
            }
            // Unrecognized decimal values also fall back to the first entry.
            if (Settings.Default.softDecimal == 0)
            {
                pointComboBox.SelectedIndex = 0;
            }
            else if (Settings.Default.softDecimal == 1)
            {
                pointComboBox.SelectedIndex = 1;
            }
            else
            {
                pointComboBox.SelectedIndex = 0;
            }
            // With no serial ports present, both serial options and the port list are disabled,
            // leaving LAN as the only usable choice. Otherwise the first port is preselected for
            // manual mode.
            if (SerialPort.GetPortNames().Length != 0)
            {
                portComboBox.Items.AddRange(SerialPort.GetPortNames());
                portComboBox.SelectedIndex = 0;
            }
            else
            {
                serialUsbButton.Enabled = false;
                serialManualButton.Enabled = false;
                portComboBox.Enabled = false;
            }
            chkbOmittingPreferences.Checked = Settings.Default.isOmittingPreferences;
            // Gives the apply button keyboard focus once the saved values are in place.
            applyButton.Select();
        }

        /// <summary>
        /// The port list can be used only while manual serial mode is selected.
        /// </summary>
        private void serialManualButton_CheckedChanged(object sender, EventArgs e)
        {
            if (serialManualButton.Checked)
            {
                portComboBox.Enabled = true;
            }
            else
            {
                portComboBox.Enabled = false;
            }
        }

        /// <summary>
        /// Runs the same restore logic when no Load event fires, for example when the form is set
        /// up and applied without being shown, which the synchronous search path in
        /// applyButton_Click handles.
        /// </summary>
        public void SetInterfaceFormLoad()
        {
            SetInterfaceForm_Load(null, null);
        }
    }
}
