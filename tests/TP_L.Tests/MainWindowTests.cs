/*
 * Drives the program's main window end to end against the fixture's sensor, registered as sensor
 * 0, and checks its menus, its dialogs and the frames the fixture logs. Each test first writes
 * saved settings with SaveStandInSensor. RunMain then builds mainForm on its own STA thread, runs
 * the test body on that thread shortly after the window is shown, and closes the window. A menu
 * click that opens a dialog blocks in ShowDialog, so WhenOpen arms a UI timer beforehand that
 * finds the dialog and acts on it, and Until pumps messages while it polls. Private fields are
 * read by reflection through Field, and keys are typed through the X server by XTest. The tests
 * share the singleton sensor list, the command object and Settings.Default, so the xUnit
 * collection runs them one at a time, and each test puts back the settings it changes.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using TP_L.Properties;
using Xunit;

namespace TP_L.Tests
{
    /// <summary>
    /// The main window as Program.Main starts it, against the sensor stand-in at
    /// TP_L_STANDIN_IP (default 127.0.0.1), registered as sensor 0.
    /// </summary>
    [Collection("StandIn")]
    public class MainWindowTests
    {
        /// <summary>
        /// Supplies the address the saved sensor points at and the log file of frames the fixture
        /// received.
        /// </summary>
        readonly StandInFixture standIn;

        public MainWindowTests(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        /// <summary>
        /// Looks up an instance field of any visibility by its exact name and casts its value to T.
        /// A wrong name makes GetField return null and the call throw, and a wrong T throws
        /// InvalidCastException.
        /// </summary>
        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Menu items are reached through their private designer fields, so the name must match the
        /// field name exactly.
        /// </summary>
        internal static ToolStripMenuItem Menu(mainForm f, string name)
        {
            return Field<ToolStripMenuItem>(f, name);
        }

        /// <summary>
        /// The first entry of the singleton sensor list. It throws if the list is empty, so it is
        /// only valid after a window has started with the saved sensor.
        /// </summary>
        static SensorDataClass Sensor0
        {
            get { return (SensorDataClass)SensorListClass.Instance.SensorDataList[0]; }
        }

        // Saved settings of a LAN start with the stand-in as sensor 0 and the interface dialog
        // omitted. The sensor list is a singleton, and every test starts a new window in this
        // process, so it is emptied first.
        void SaveStandInSensor()
        {
            // Cleared so the new window's load does not add a second sensor beside the one left by
            // the previous test.
            SensorListClass.Instance.SensorDataList.Clear();
            Settings.Default.isOmittingPreferences = true;
            // The first test checks that this value makes the command object use LanClass.
            Settings.Default.interfaceFlag = 2;
            Settings.Default.tpuFlag = 0;
            // Saved as true, so the test that cancels at start can show that closing did not write
            // the unchecked menu state back.
            Settings.Default.alarmSoundFlag = true;
            // The third entry is the fixture's address and the fourth is the sensor name, which
            // the window shows with the address in messageTextBox.
            Settings.Default.sensorListData = new ArrayList { 1, 0, standIn.Address.ToString(), "Line A", false, 40.0, 0.0, 1, false, 0, false, 2, false, false, 1 };
            // Persisted, because mainForm reads Settings.Default when it is built.
            Settings.Default.Save();
        }

        // Runs the window on its own UI thread as Program.Main does; drive runs once it is shown.
        internal static void RunMain(Action<mainForm> drive)
        {
            // Program.Main starts one window per process; here each test starts another, so the
            // handlers that the windows before left on the command object's events go first.
            foreach (EventInfo e in typeof(CommandClass).GetEvents())
            {
                // A field-like event keeps its handlers in a private field of the same name, so
                // setting that field to null drops every handler the earlier windows left on the
                // singleton.
                typeof(CommandClass).GetField(e.Name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(CommandClass.Instance, null);
            }
            // Exceptions on the UI thread would not reach xUnit, so they are kept here and
            // rethrown on the test thread after Join.
            Exception error = null;
            Thread ui = new Thread(() =>
            {
                try
                {
                    mainForm f = new mainForm();
                    // A Forms timer ticks on the UI thread, so drive runs there, about 300 ms
                    // after Shown.
                    System.Windows.Forms.Timer start = new System.Windows.Forms.Timer { Interval = 300 };
                    start.Tick += (s, e) =>
                    {
                        // Stopped first, because drive pumps messages through Until and would
                        // otherwise take further ticks and run again.
                        start.Stop();
                        try { drive(f); } catch (Exception ex) { error = ex; }
                        // Closing ends Application.Run and so the thread. It also runs when drive
                        // threw, so Join does not wait out the full minute.
                        f.Close();
                    };
                    f.Shown += (s, e) => start.Start();
                    Application.Run(f);
                }
                catch (Exception ex) { error = ex; }
            });
            // Windows Forms needs a single-threaded apartment for its window and its dialogs.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // A window that never closes fails the test after 60 s.
            Assert.True(ui.Join(60000));
            if (error != null) throw error;
        }

        // Acts on a dialog of type T once it is open (the menu handler waits in ShowDialog).
        internal static void WhenOpen<T>(Action<T> act) where T : Form
        {
            // Must be armed before the click that opens the dialog: the click does not return
            // until the dialog closes, and the timer keeps ticking inside the dialog's modal loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    // mainForm is skipped so that WhenOpen<Form> matches the dialog or message
                    // box, not the window. The first matching form found wins.
                    if (open is T && !(open is mainForm))
                    {
                        // Stopped before act so that an act that pumps messages is not started
                        // again. Once act closes the dialog, ShowDialog returns and so does the
                        // click that opened it.
                        timer.Stop();
                        act((T)open);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Polls done at most ms / 100 times, pumping and sleeping 100 ms between checks. For
        /// example, 5000 gives 50 checks, about 5 s. A timeout returns quietly, so callers assert
        /// afterwards, and ms below 100 checks nothing.
        /// </summary>
        internal static void Until(Func<bool> done, int ms = 5000)
        {
            for (int i = 0; i < ms / 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Xlib and XTest entry points, so these calls need an X display to be available.
        /// </summary>
        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);
        [DllImport("libX11.so.6")] static extern int XFlush(IntPtr display);
        [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr display);
        [DllImport("libXtst.so.6")] static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, IntPtr delay);
        [DllImport("libXtst.so.6")] static extern int XTestFakeKeyEvent(IntPtr display, uint keycode, bool press, IntPtr delay);

        // Key presses through the X server over the target control, as typed keys arrive.
        static void PressKeys(Control target, params int[] keysyms)
        {
            // IntPtr.Zero opens the display named by the DISPLAY environment variable.
            IntPtr d = XOpenDisplay(IntPtr.Zero);
            System.Drawing.Point p = target.PointToScreen(new System.Drawing.Point(target.Width / 2, target.Height / 2));
            // Moves the pointer to the centre of the control, in screen coordinates. A screen of
            // -1 means the current screen.
            XTestFakeMotionEvent(d, -1, p.X, p.Y, IntPtr.Zero);
            // Keys are pressed in the given order and released in reverse, so the earlier keys are
            // held down. For Control_L and F1 that gives Control down, F1 down, F1 up, Control up.
            foreach (int k in keysyms) XTestFakeKeyEvent(d, XKeysymToKeycode(d, (IntPtr)k), true, IntPtr.Zero);
            for (int i = keysyms.Length - 1; i >= 0; i--) XTestFakeKeyEvent(d, XKeysymToKeycode(d, (IntPtr)keysyms[i]), false, IntPtr.Zero);
            // Sends the queued fake events before the display connection closes.
            XFlush(d);
            XCloseDisplay(d);
        }

        [Fact]
        public void StartsWithTheSavedSensorWhenPreferencesAreOmitted()
        {
            SaveStandInSensor();
            RunMain(f =>
            {
                // The saved interface value 2 must have selected the LAN class as the command
                // object's interface.
                Assert.Same(LanClass.Instance, CommandClass.Instance.CommunicationInterfaceC);
                // There is one tab for each saved sensor.
                Assert.Equal(1, Field<TabControl>(f, "sensorTabControl").TabCount);
                Assert.Equal("Line A\r\nIP:" + standIn.Address, Field<TextBox>(f, "messageTextBox").Text);
                // The saved alarm sound flag checks the beep menu item and sets the sensor's
                // BeepFlag.
                Assert.True(Menu(f, "beepMenuItem").Checked && Sensor0.BeepFlag);
                // The engineering menu stays hidden until Ctrl+F1, as a later test shows.
                Assert.False(Menu(f, "engineeringMenuItem").Available);
                TextBox clock = Field<TextBox>(f, "timeTextBox");
                // The clock is filled in after start-up, so it is polled for up to 5 s.
                Until(() => clock.Text != "");
                Assert.NotEqual("", clock.Text);
            });
        }

        [Fact]
        public void CancellingTheInterfaceDialogClosesWithoutSaving()
        {
            SaveStandInSensor();
            // With preferences no longer omitted, start-up opens SetInterfaceForm.
            Settings.Default.isOmittingPreferences = false;
            Settings.Default.Save();
            mainForm f = null;
            Thread ui = new Thread(() =>
            {
                // The timer is armed before the window is built, so it ticks in whichever message
                // loop shows the interface dialog. Closing that dialog counts as cancelling it.
                WhenOpen<SetInterfaceForm>(d => d.Close());
                f = new mainForm();
                Application.Run(f);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(20000));
            // The window was disposed, which shows Application.Run ended without the test closing
            // the window.
            Assert.True(f.IsDisposed);
            // Reload rereads the persisted values, so the assertion below sees what closing wrote,
            // not the copy in memory.
            Settings.Default.Reload();
            // Closing after a start would have written the (unchecked) alarm sound menu.
            Assert.True(Settings.Default.alarmSoundFlag);
        }

        [Fact]
        public void RangeAndMarkerMenusActOnEverySensor()
        {
            SaveStandInSensor();
            RunMain(f =>
            {
                // Auto and manual range are exclusive: choosing auto unchecks manual and sets
                // AutoRangeFlag on the sensor.
                Menu(f, "autoMenuItem").PerformClick();
                Assert.True(Sensor0.AutoRangeFlag && !Menu(f, "manualMenuItem").Checked);
                Menu(f, "manualMenuItem").PerformClick();
                Assert.False(Sensor0.AutoRangeFlag);
                Menu(f, "maxMenuItem").PerformClick();
                // The max and min markers are independent toggles, so both end up on.
                Menu(f, "minMenuItem").PerformClick();
                Assert.True(Sensor0.MaxFlag && Sensor0.MinFlag && Menu(f, "maxMenuItem").Checked);
            });
        }

        [Fact]
        public void ImageProcessDialogSetsTheSelectedSensor()
        {
            SaveStandInSensor();
            RunMain(f =>
            {
                // The handler sets the dialog's controls, applies them with setButton and then
                // closes the dialog, so the menu click below returns.
                WhenOpen<ImageProcessForm>(d =>
                {
                    Field<CheckBox>(d, "movingAverageCheckBox").Checked = true;
                    Field<NumericUpDown>(d, "averageCountUpDown").Value = 5;
                    Field<CheckBox>(d, "medianCheckBox").Checked = true;
                    Field<CheckBox>(d, "leftRightCheckBox").Checked = true;
                    Field<Button>(d, "setButton").PerformClick();
                    d.Close();
                });
                Menu(f, "imageProcessMenuItem").PerformClick();
                // Smoothing was left unchecked and stays off.
                Assert.True(Sensor0.FrameAveFlag && Sensor0.MedianFlag && !Sensor0.SmoothFlag);
                Assert.Equal(5, Sensor0.AverageCount);
                // Checking leftRightCheckBox alone gives the sensor a RotNo of 2.
                Assert.Equal(2, Sensor0.RotNo);
            });
        }

        [Fact]
        public void FrameDataEnableStreamsAndTheThermistorValuesShow()
        {
            SaveStandInSensor();
            RunMain(f =>
            {
                TextBox box = Field<TextBox>(f, "messageTextBox");
                // Turns on the thermistor readout, which shows up as a third line under the
                // sensor's name and IP address.
                Menu(f, "thermistorDataMenuItem").PerformClick();
                Menu(f, "frameDataEnableMenuItem").PerformClick();
                // The third line appears only once streamed frames arrive, so this waits for up to
                // 5 s.
                Until(() => box.Lines.Length == 3);
                Menu(f, "frameDataEnableMenuItem").PerformClick();
                // Three one-decimal values separated by " / ". The decimal mark may be a point or
                // a comma, depending on the culture.
                Assert.Matches(@"^-?\d+[.,]\d / -?\d+[.,]\d / -?\d+[.,]\d$", box.Lines[2]);
            });
        }

        [Fact]
        public void AlarmSamplingCountIsWrittenAndReadBack()
        {
            SaveStandInSensor();
            RunMain(f =>
            {
                decimal readBack = 0;
                WhenOpen<SetSamplingCountForm>(d =>
                {
                    NumericUpDown count = Field<NumericUpDown>(d, "samplingCountUpDown");
                    count.Value = 3;
                    // countSetButton is disabled while the write is under way, so it being enabled
                    // again marks the end of the write.
                    d.countSetButton.PerformClick();
                    Until(() => d.countSetButton.Enabled);
                    // Set to 1 first, so that a 3 after the check can only come from the sensor.
                    count.Value = 1;
                    Field<Button>(d, "checkButton").PerformClick();
                    Until(() => count.Value == 3);
                    readBack = count.Value;
                    d.Close();
                });
                Menu(f, "AlarmSamplingSetMenuItem").PerformClick();
                // readBack stays 0 if the dialog never opened.
                Assert.Equal(3, readBack);
            });
        }

        [Fact]
        public void OffsetInFahrenheitIsWrittenInTheSensorsUnitAndReadBack()
        {
            SaveStandInSensor();
            // softUnit 1 shows temperatures in Fahrenheit, as the test name and the 9.0 °F below
            // say.
            Settings.Default.softUnit = 1;
            Settings.Default.Save();
            try
            {
                RunMain(f =>
                {
                    decimal readBack = 0;
                    WhenOpen<OffsetForm>(d =>
                    {
                        NumericUpDown offset = Field<NumericUpDown>(d, "offsetUpDown");
                        Button set = Field<Button>(d, "offsetSetButton");
                        // 9.0 °F goes to the sensor as 5.0 °C, whose read-back shows 9.0 again.
                        offset.Value = 9.0m;
                        set.PerformClick();
                        Until(() => set.Enabled);
                        offset.Value = 0;
                        Field<Button>(d, "checkButton").PerformClick();
                        Until(() => set.Enabled);
                        readBack = offset.Value;
                        // Writes an offset of 0 back, so that no offset stays on the sensor for
                        // the tests that follow.
                        offset.Value = 0;
                        set.PerformClick();
                        Until(() => set.Enabled);
                        d.Close();
                    });
                    Menu(f, "offsetMenuItem").PerformClick();
                    Assert.Equal(9.0m, readBack);
                });
            }
            finally
            {
                // The window's unit choice is kept statically in StringClass as well, so the scale
                // is set back to 0 and the ranges are recomputed along with the setting.
                Settings.Default.softUnit = 0;
                Settings.Default.Save();
                StringClass.selectedTemperatureScale = 0;
                StringClass.setTempRange();
            }
        }

        [Fact]
        public void RegistrationDialogLetsAnOctetBeRetyped()
        {
            SaveStandInSensor();
            RunMain(f =>
            {
                int messages = 0;
                WhenOpen<softLANSetForm>(d =>
                {
                    // A message box raised by a TextChanged handler would block inside the Text
                    // assignment. This timer ticks in that box's modal loop, closes the box and
                    // counts it, so the test fails instead of hanging.
                    System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                    closer.Tick += (s, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o != d).ToArray())
                        {
                            box.Close();
                            messages++;
                        }
                    };
                    closer.Start();
                    // The third octet emptied while it is retyped.
                    TextBox octet = Field<TextBox>(d, "sensorIpCTextBox");
                    octet.Text = "";
                    octet.Text = "3";
                    // Disposing stops the closer before the dialog closes.
                    closer.Dispose();
                    d.Close();
                });
                Menu(f, "sensorIPSetMenuItem").PerformClick();
                // Neither emptying the octet nor retyping it may raise a message.
                Assert.Equal(0, messages);
            });
        }

        [Fact]
        public void VersionShowsTheProductAndVersion()
        {
            SaveStandInSensor();
            RunMain(f =>
            {
                string shown = null;
                // Mono's message box draws its text itself and keeps it in msgbox_text.
                WhenOpen<Form>(d => { shown = d.Text + "|" + Field<string>(d, "msgbox_text"); d.Close(); });
                Menu(f, "versionMenuItem").PerformClick();
                // The title is VERSIONMENU, and the text is FORMNAME, then CRLF, then "Version "
                // followed by VERSION.
                Assert.Equal(StringClass.VERSIONMENU + "|" + StringClass.FORMNAME + "\r\nVersion " + StringClass.VERSION, shown);
            });
        }

        [Fact]
        public void CtrlF1ShowsTheEngineeringMenusWhileATabHasFocus()
        {
            SaveStandInSensor();
            RunMain(f =>
            {
                TabControl tabs = Field<TabControl>(f, "sensorTabControl");
                // The shortcut is tested with the tab control focused.
                tabs.Focus();
                PressKeys(tabs, 0xffe3, 0xffbe);   // Control_L + F1
                // The engineering menu appears once the key events are handled. The alarm sampling
                // item shows with it.
                Until(() => Menu(f, "engineeringMenuItem").Available);
                Assert.True(Menu(f, "AlarmSamplingSetMenuItem").Available);
            });
        }

        [Fact]
        public void CorrectionMenusOpenTheScreeningAndAlarmSettingsInTheRestrictedMenus()
        {
            SaveStandInSensor();
            // tpuFlag 2 hides the alarm setting menu, so the correction menus are the way to reach
            // these dialogs.
            Settings.Default.tpuFlag = 2;
            Settings.Default.Save();
            RunMain(f =>
            {
                Assert.False(Menu(f, "alarmSetMenuItem").Available);
                bool screening = false, alarm = false;
                // Each click blocks until its dialog closes, so the second WhenOpen is armed only
                // after the first dialog is gone.
                WhenOpen<ScreeningSetForm>(d => { screening = true; d.Close(); });
                Menu(f, "AutoCorrectToolStripMenuItem").PerformClick();
                WhenOpen<AlarmSetForm>(d => { alarm = true; d.Close(); });
                Menu(f, "ManualCorrectToolStripMenuItem").PerformClick();
                Assert.True(screening && alarm);
            });
        }

        // Frames the stand-in received since its log had logLength characters.
        int Received(int logLength, string command)
        {
            // Reads the whole log again and counts "recv <token> <command>" entries after the
            // first logLength characters. Callers end the command with a space, so that, for
            // example, "sub 48 " does not also match "sub 480".
            return Regex.Matches(File.ReadAllText(standIn.LogFile).Substring(logLength), "recv \\S+ " + command).Count;
        }

        [Fact]
        public void CaptureModeCapturesAtTheSetIntervalAndRequestsTheStoredLines()
        {
            SaveStandInSensor();
            RunMain(f =>
            {
                WhenOpen<CaptureSetForm>(d =>
                {
                    Field<NumericUpDown>(d, "captureTimingUpDown").Value = 1000;
                    Field<NumericUpDown>(d, "waitUpDown").Value = 100;
                    Field<NumericUpDown>(d, "vDataIntervalUpDown").Value = 25;
                    // Nothing else closes this dialog, so okButton must close it for the menu
                    // click below to return.
                    Field<Button>(d, "okButton").PerformClick();
                });
                Menu(f, "captureSetMenuItem").PerformClick();
                // Only frames logged after this point are counted.
                int logLength = File.ReadAllText(standIn.LogFile).Length;
                Stopwatch watch = Stopwatch.StartNew();
                Menu(f, "captureModeMenuItem").PerformClick();
                try
                {
                    // Waits up to 8 s for the second capture request (code 11).
                    Until(() => Received(logLength, "code 11 sensor 0 ") == 2, 8000);
                    // At an interval of 1000 ms, two captures cannot arrive before about 1.9 s.
                    // The upper bound leaves room for the pass that delays the second capture.
                    Assert.InRange(watch.ElapsedMilliseconds, 1900, 5000);
                    // A pass (100 + 49 × 25 ms) outlasts the interval: the next capture waits for it.
                    Assert.Equal(1, Received(logLength, "code 12 sensor 0 sub 48 "));
                    Until(() => Received(logLength, "code 12 sensor 0 sub 48 ") >= 2);
                    Assert.True(Received(logLength, "code 12 sensor 0 sub 48 ") >= 2);
                }
                finally
                {
                    // Capture mode runs until the program ends: stopped here once the pass under
                    // way is answered.
                    Field<System.Timers.Timer>(f, "captureModeTimer").Stop();
                    // Pumps for 600 ms without a condition, so that the answers to the pass under
                    // way are taken in before the flag is cleared.
                    Until(() => false, 600);
                    CommandClass.Instance.CaptureModeFlag = false;
                }
            });
        }

        [Fact]
        public void SelfResetMonitorShowsEachSensorsStateAndTheRunningOnesAreKeptAlive()
        {
            SaveStandInSensor();
            RunMain(f =>
            {
                // Opens the self-reset monitor. Its form and list are public fields of mainForm.
                Menu(f, "SelfResetParameterToolStripMenuItem").PerformClick();
                ListView rows = f.selfresetdrawform.listView1;
                // The state column is filled in after the monitor opens, so it is polled.
                Until(() => rows.Items[0].SubItems[1].Text != "");
                // Before the sensor runs, its row shows the sensor label with number 1, the fixed
                // text for the not-shown state and "---".
                Assert.Equal(new[] { StringClass.SENSOR + "1", "非表示状態", "---" }, rows.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

                // Started, the sensor gets the watchdog reset cancel at once, then every 30 s.
                int logLength = File.ReadAllText(standIn.LogFile).Length;
                // The run button sits somewhere inside the sensor's form, so Find searches all of
                // its descendants.
                Button run = (Button)Sensor0.SensorControl.getForm().Controls.Find("controlButton", true)[0];
                run.PerformClick();
                Until(() => rows.Items[0].SubItems[1].Text == "ON");
                run.PerformClick();
                // While running, the time column reads between 00:00:20 and 00:00:39.
                Assert.Matches("^00:00:[23][0-9]$", rows.Items[0].SubItems[2].Text);
                // Exactly three watchdog reset cancel frames (code 25) reach the fixture between
                // start and stop.
                Assert.Equal(3, Received(logLength, "code 25 sensor 0 "));
                f.selfresetdrawform.Close();
                // Closing the monitor resets its show_flg to 0.
                Assert.Equal(0, f.selfresetdrawform.show_flg);
                Field<SelfResetControl>(f, "selfresetF").Close();
            });
        }

        [Fact]
        public void StoredAlarmImageIsFetchedLineByLineIntoImageCheckFormAndSaved()
        {
            SaveStandInSensor();
            // A new folder under the temporary path, so the single-file checks see only this
            // test's output.
            string saveFolder = Path.Combine(Path.GetTempPath(), "tp_l_alarmimage_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(saveFolder);
            Settings.Default.saveFolderData = saveFolder;
            // With autoSaveMode on, ImageCheckForm saves the image as soon as it opens.
            Settings.Default.autoSaveMode = true;
            Settings.Default.Save();
            try
            {
                RunMain(f =>
                {
                    bool applied = false, locked = false;
                    WhenOpen<AlarmSetForm>(d =>
                    {
                        // An alarm comes on at 20.0 °C: the sensor keeps that image.
                        Field<NumericUpDown>(d, "alarmValueUpDown").Value = 20.0m;
                        // alarmOkButton is disabled while the alarm is written, so it being
                        // enabled again marks the end of the write.
                        d.alarmOkButton.PerformClick();
                        Until(() => d.alarmOkButton.Enabled);
                        applied = Field<TextBox>(d, "messageTextBox").Text == StringClass.OKMESSAGE;
                        // Pumps for 600 ms before the image is requested.
                        Until(() => false, 600);
                        Field<Button>(d, "imageCheckButton").PerformClick();
                        // During the line-by-line fetch, the dialog keeps its OK button disabled
                        // and hides its control box.
                        locked = !d.alarmOkButton.Enabled && !d.ControlBox;
                    });
                    // mainForm asks for each line as the one before arrives; line 48 closes the
                    // dialog and opens the image.
                    Menu(f, "alarmSetMenuItem").PerformClick();
                    Assert.True(applied && locked);
                    ImageCheckForm imageCheckF = null;
                    Until(() => (imageCheckF = Application.OpenForms.OfType<ImageCheckForm>().FirstOrDefault()) != null);
                    // The image is drawn at 384 × 376 pixels.
                    Assert.Equal(new System.Drawing.Size(384, 376), Field<PictureBox>(imageCheckF, "imagePictureBox").Image.Size);

                    // autoSaveMode: saved at once, the CSV holds the image as fetched.
                    Assert.Single(Directory.GetFiles(saveFolder, "ALARM_*.bmp"));
                    string[] csv = File.ReadAllLines(Directory.GetFiles(saveFolder, "ALARM_*.csv").Single());
                    // The CSV holds 47 rows with no header.
                    Assert.Equal(47, csv.Length);
                    SetTempClass alarmTempC = Field<SetTempClass>(f, "alarmTempC");
                    // The file row is the second index and the column is the first. csv[46] column
                    // 47 must equal SensorTemp[47, 46], formatted to one decimal in the invariant
                    // culture.
                    Assert.Equal(alarmTempC.SensorTemp[47, 46].ToString("0.0", CultureInfo.InvariantCulture), csv[46].Split(',')[47]);
                    Assert.Equal(StringClass.SAVEFOLDER_OK, Field<Label>(imageCheckF, "saveLabel").Text);
                    imageCheckF.Close();
                });
            }
            finally
            {
                Settings.Default.saveFolderData = "";
                Settings.Default.autoSaveMode = false;
                Settings.Default.Save();
                Directory.Delete(saveFolder, true);
                // Puts the fixture's alarm for sensor 0 back to the values given here over LAN, so
                // the alarm set above does not carry into later tests.
                AlarmScreeningLanTests.SetAlarm(standIn.UseLan(), 0, 50.0, 0);
            }
        }
    }
}
