/*
 * Drives AlarmSetForm, ScreeningSetForm and SensorSetForm through their buttons against the sensor
 * served by StandInFixture. Each test checks the dialog's message text and, where it applies, what
 * the sensor then reports in its status line. Every test attaches the form's handlers and its Work
 * form reference to the shared CommandClass as mainForm does, and removes them in finally so that
 * later tests are not fed replies meant for a closed form. A button that goes off when pressed and
 * comes back on marks a finished round trip, and WaitFor watches for that. The sensor's alarm
 * state is put back through SetAlarm at the end.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TP_L.Tests
{
    /// <summary>
    /// The alarm, screening and sensor LAN dialogs with CommandClass over LAN against the
    /// sensor stand-in, wired as mainForm wires them. The forms are shown modeless and the test
    /// thread pumps their messages while it waits for the replies.
    /// </summary>
    [Collection("StandIn")]
    public class AlarmScreeningLanTests
    {
        /// <summary>
        /// The StandIn collection's fixture; xUnit runs the tests of one collection one after
        /// another, so no two of them use the sensor at the same time.
        /// </summary>
        readonly StandInFixture standIn;

        public AlarmScreeningLanTests(StandInFixture fixture)
        {
            standIn = fixture;
        }

        /// <summary>A registered sensor, as softLANSetForm registers one.</summary>
        SensorDataClass Sensor(int sensorNo)
        {
            SensorDataClass sensorDataC = new SensorDataClass(48, 47, new ArrayList());
            sensorDataC.SensorNo = sensorNo;
            // The fixture's address makes every command built for this sensor go to the sensor the
            // fixture serves.
            sensorDataC.SensorIP = standIn.Address;
            return sensorDataC;
        }

        /// <summary>mainForm's tabImageList: normal, four alarm statuses, blink.</summary>
        static ImageList TabImages()
        {
            ImageList imageList = new ImageList();
            // Six blank 16×16 images, so any status index from 0 to 5 that the forms choose
            // exists.
            for (int i = 0; i < 6; i++) imageList.Images.Add(new Bitmap(16, 16));
            return imageList;
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            // Searches nested containers as well; a name with no match makes [0] throw, which
            // fails the test at this call.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Pumps the UI thread until the condition holds.</summary>
        static void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Checks every 10 ms and fails with the given text once 10000 ms have passed
                // without the condition holding.
                Assert.True(watch.ElapsedMilliseconds < 10000, what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static void SetArea(Form form, int startX, int startY, int endX, int endY)
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside Minimum
            // and Maximum, so each coordinate must fit its control.
            Find<NumericUpDown>(form, "startXUpDown").Value = startX;
            Find<NumericUpDown>(form, "startYUpDown").Value = startY;
            Find<NumericUpDown>(form, "endXUpDown").Value = endX;
            Find<NumericUpDown>(form, "endYUpDown").Value = endY;
        }

        static int[] ShownArea(Form form)
        {
            // The order is start X, start Y, end X, end Y, the same as the expected arrays in the
            // asserts.
            return new[] { "startXUpDown", "startYUpDown", "endXUpDown", "endYUpDown" }
                .Select(name => (int)Find<NumericUpDown>(form, name).Value).ToArray();
        }

        /// <summary>Writes alarm settings and mask straight through CommandClass (set-up and clean-up).</summary>
        internal static void SetAlarm(CommandClass cc, byte sensorNo, double alarmTemp, byte maskOn)
        {
            BlockingCollection<string> replies = new BlockingCollection<string>();
            // The handler is attached before the send, so the reply cannot arrive unseen, and
            // removed before the assert, so a failure leaves no handler behind.
            CommandClass.CommandReceiveEventHandler handler = (sender, e) => replies.Add(e.eventData);
            cc.alarmReceiveCommandEvent += handler;
            cc.setGetAlarmCommand(1, sensorNo, alarmTemp, 0, 0, 47, 46);
            cc.setGetAlarmExtensionCommand(1, sensorNo, maskOn, 0, 0, 0, 0);
            // Both commands are built first and then go out in one alarmSetSendMethod; the call
            // waits up to 6000 ms for the reply and then requires OKMESSAGE.
            cc.alarmSetSendMethod();
            string reply;
            bool replied = replies.TryTake(out reply, 6000);
            cc.alarmReceiveCommandEvent -= handler;
            Assert.True(replied && reply == StringClass.OKMESSAGE, "alarm settings not taken");
        }

        [Fact]
        public void AlarmSettingsAndMaskAreWrittenReadBackAndJudgedInTheStatusFrame()
        {
            CommandClass cc = standIn.UseLan();
            AlarmSetForm form = new AlarmSetForm();
            // As mainForm.alarmSetMenuItem_Click opens it.
            form.stringSetMethod();
            form.SensorArrayList = new ArrayList { Sensor(0) };
            form.AlarmImageList = TabImages();
            // The delegates are kept in locals so that finally detaches exactly these
            // subscriptions.
            CommandClass.CommandReceiveEventHandler alarmMessage = form.alarmMessage;
            CommandClass.alarmGetDataReceiveEventHundler alarmGetData = form.alarmGetData;
            CommandClass.alarmGetDataReceiveEventHundler maskDataSet = form.maskDataSet;
            cc.alarmReceiveCommandEvent += alarmMessage;
            cc.alarmGetDataReceiveEvent += alarmGetData;
            cc.setGetAlarmExtensionCommandReceiveEvent += maskDataSet;
            cc.WorkAlarmSetF = form;
            form.Show();
            TextBox message = Find<TextBox>(form, "messageTextBox");
            RadioButton alarmArea = Find<RadioButton>(form, "alarmAreaRadioButton");
            RadioButton maskArea = Find<RadioButton>(form, "maskAreaRadioButton");
            CheckBox maskSwitch = Find<CheckBox>(form, "maskCheckBox");
            try
            {
                // Apply: 20.0 °C lies under any pixel, the mask takes the area's left part.
                Find<NumericUpDown>(form, "alarmValueUpDown").Value = 20.0m;
                // SetArea writes to whichever area is selected: here the alarm area 2,3 to 40,44,
                // then, after maskArea is checked, the mask 2,3 to 30,44, as the reads at the end
                // of the next block confirm.
                SetArea(form, 2, 3, 40, 44);
                maskArea.Checked = true;
                maskSwitch.Checked = true;
                SetArea(form, 2, 3, 30, 44);
                form.alarmOkButton.PerformClick();
                // The button is off right after the click, so its return in WaitFor marks the
                // reply.
                Assert.False(form.alarmOkButton.Enabled);
                WaitFor(() => form.alarmOkButton.Enabled, "no reply to the alarm settings");
                Assert.Equal(StringClass.OKMESSAGE, message.Text);

                // Read: the sensor's values replace what the controls show.
                Find<NumericUpDown>(form, "alarmValueUpDown").Value = 45m;
                // The controls are set to other values first, so the read visibly replaces them.
                SetArea(form, 0, 0, 1, 1);
                maskSwitch.Checked = false;
                Find<Button>(form, "checkButton").PerformClick();
                WaitFor(() => form.alarmOkButton.Enabled, "no reply to the read");
                Assert.Equal(StringClass.OKMESSAGE, message.Text);
                Assert.Equal(20.0m, Find<NumericUpDown>(form, "alarmValueUpDown").Value);
                Assert.True(maskSwitch.Checked);
                // While maskArea is checked the controls show the mask area, and checking
                // alarmArea switches them to the alarm area.
                Assert.Equal(new[] { 2, 3, 30, 44 }, ShownArea(form));
                alarmArea.Checked = true;
                Assert.Equal(new[] { 2, 3, 40, 44 }, ShownArea(form));

                // The status frame: alarm mode, the settings, and the maximum found right of the mask.
                DataOutputEventArgs status = CommunicationTests.StreamedImage(cc, 0)[48];
                Assert.Equal(0, status.screeningOnOffFlg);
                Assert.Equal(20.0, status.AlarmTEMPValue);
                Assert.Equal(new[] { 2, 3, 40, 44 }, new int[] { status.AlarmStart_X, status.AlarmStart_Y, status.AlarmEnd_X, status.AlarmEnd_Y });
                // The mask covers x 2 to 30 of the 2 to 40 alarm area, so the maximum taken must
                // lie in columns 31 to 40.
                Assert.InRange(status.MeasurementMax_X, 31, 40);
                Assert.Equal(1, status.AlarmFlg);

                // An area the sensor refuses: NG, and the buttons come back.
                SetArea(form, 40, 3, 2, 44);
                form.alarmOkButton.PerformClick();
                WaitFor(() => form.alarmOkButton.Enabled, "no reply to the refused area");
                Assert.Equal(StringClass.NGMESSAGE, message.Text);
            }
            finally
            {
                // Handlers come off before Close, and SetAlarm then puts alarm 50.0 with mask
                // value 0 back on sensor 0 through its own handler.
                cc.alarmReceiveCommandEvent -= alarmMessage;
                cc.alarmGetDataReceiveEvent -= alarmGetData;
                cc.setGetAlarmExtensionCommandReceiveEvent -= maskDataSet;
                cc.WorkAlarmSetF = null;
                form.Close();
                SetAlarm(cc, 0, 50.0, 0);
            }
        }

        [Fact]
        public void ScreeningParametersAreWrittenReadBackAndShownInTheStatusFrame()
        {
            // The menu that opens this dialog exists with Settings.tpuFlag 2 (mainForm); the
            // dialog itself does not read the flag.
            CommandClass cc = standIn.UseLan();
            SensorDataClass sensorDataC = Sensor(0);
            // Already in screening mode, so no confirmation box.
            sensorDataC.sc_ONOFFflg = 1;
            ScreeningSetForm form = new ScreeningSetForm();
            // As mainForm.screeningSetMenuItem_Click opens it.
            form.stringSetMethod();
            form.SensorArrayList = new ArrayList { sensorDataC };
            form.AlarmImageList = TabImages();
            CommandClass.CommandReceiveEventHandler exyMessage = form.exyMessage;
            // exyMessage receives the replies to the screening parameter commands, and
            // WorkScreeningsetF gives CommandClass the form to deliver them to.
            cc.ScreeningParameterReceiveCommandEvent += exyMessage;
            cc.WorkScreeningsetF = form;
            form.Show();
            NumericUpDown standard = Find<NumericUpDown>(form, "standardUpDown");
            NumericUpDown warning = Find<NumericUpDown>(form, "warningUpDown");
            NumericUpDown average = Find<NumericUpDown>(form, "averageUpDown");
            NumericUpDown frequency = Find<NumericUpDown>(form, "frequencyUpDown");
            try
            {
                // Standard 36.0, warning 37.2, average 7, median and frequency 3 are sent with
                // setButton and, once acknowledged, become the expected read-back.
                standard.Value = 36.0m;
                warning.Value = 37.2m;
                average.Value = 7;
                Find<RadioButton>(form, "medianRadioButton").Checked = true;
                frequency.Value = 3;
                Find<Button>(form, "setButton").PerformClick();
                Assert.False(form.ScreeningOKButton.Enabled);
                WaitFor(() => form.ScreeningOKButton.Enabled, "no reply to the screening settings");
                Assert.Equal(StringClass.OKMESSAGE, Find<TextBox>(form, "messageTextBox").Text);

                // Every control is changed, including the algorithm, so the read must restore all
                // of them.
                standard.Value = 30m;
                warning.Value = 31m;
                average.Value = 3;
                Find<RadioButton>(form, "averageRadioButton").Checked = true;
                frequency.Value = 1;
                Find<Button>(form, "readButton").PerformClick();
                WaitFor(() => form.ScreeningOKButton.Enabled, "no reply to the read");
                Assert.Equal(new[] { 36.0m, 37.2m, 7m, 3m }, new[] { standard.Value, warning.Value, average.Value, frequency.Value });
                Assert.True(Find<RadioButton>(form, "medianRadioButton").Checked);

                DataOutputEventArgs status = CommunicationTests.StreamedImage(cc, 0)[48];
                Assert.Equal(1, status.screeningOnOffFlg);
                Assert.Equal(7, status.screeningMovingAverageFrequency);
                Assert.Equal(37.2, status.screeningWarningTEMPValue);
                Assert.Equal(36.0, status.screeningStandardSetValue);
                // With median selected in the dialog, the status line reports algorithm 1.
                Assert.Equal(1, status.screeningAlgorithm);
                Assert.Equal(3, status.screeningFrameDataOutputFrequency);

                // OK writes and closes once the sensor has taken the settings.
                form.ScreeningOKButton.PerformClick();
                WaitFor(() => !form.Visible, "OK did not close the dialog");
                // The dialog is hidden once the sensor has answered, and by then the button is on
                // again.
                Assert.True(form.ScreeningOKButton.Enabled);
            }
            finally
            {
                // Detached before Close; the SetAlarm that follows leaves screening mode for the
                // tests that come after.
                cc.ScreeningParameterReceiveCommandEvent -= exyMessage;
                cc.WorkScreeningsetF = null;
                form.Close();
                // Back to alarm mode.
                SetAlarm(cc, 0, 50.0, 0);
            }
        }

        [Fact]
        public void SensorLanSettingsAreSentAckedAndReadBack()
        {
            // Called only for its effect of switching CommandClass to LAN; SensorSetForm gets its
            // sensor from SensorListClass.Instance, not from a list passed in.
            standIn.UseLan();
            SensorDataClass sensorDataC = Sensor(1);
            // Added to the shared singleton list and taken out again in finally, so the list is as
            // before for other tests.
            SensorListClass.Instance.SensorDataList.Add(sensorDataC);
            SensorSetForm form = new SensorSetForm();
            form.Show();
            TextBox ip = Find<TextBox>(form, "ipTextBox");
            TextBox subnetMask = Find<TextBox>(form, "subnetMaskTextBox");
            TextBox gateway = Find<TextBox>(form, "gatewayTextBox");
            Button lanSetButton = Find<Button>(form, "lanSetButton");
            try
            {
                ip.Text = "10.1.2.3";
                subnetMask.Text = "255.255.0.0";
                gateway.Text = "10.1.0.1";
                lanSetButton.PerformClick();
                Assert.False(lanSetButton.Enabled);
                // lanSetButton going off and on again marks the acknowledgement, which is shown as
                // LANSETMESSAGE.
                WaitFor(() => lanSetButton.Enabled, "the LAN settings were not acknowledged");
                Assert.Equal(StringClass.LANSETMESSAGE, Find<TextBox>(form, "messageTextBox").Text);

                // The boxes are emptied so that only the read can fill them again.
                ip.Text = subnetMask.Text = gateway.Text = "";
                Find<Button>(form, "checkButton").PerformClick();
                WaitFor(() => lanSetButton.Enabled, "no reply to the read");
                Assert.Equal(new[] { "10.1.2.3", "255.255.0.0", "10.1.0.1" }, new[] { ip.Text, subnetMask.Text, gateway.Text });
            }
            finally
            {
                SensorListClass.Instance.SensorDataList.Remove(sensorDataC);
                form.Close();
            }
        }
    }
}
