/*
 * Runs CommandClass end to end over LAN and serial links, and checks what reaches its events.
 * StreamedImage switches one sensor's streaming on, collects a single unbroken image from
 * dataReceiveEvent and switches streaming off again; the alarm tests use it as well.
 * WriteEmissivityTable sends a table in 48 parts and waits for each acknowledgement by polling
 * ReceiveFlag. Every test attaches its handlers to the CommandClass singleton and detaches them in
 * finally, since all tests of the StandIn collection share that singleton. Tests that change a
 * sensor's stored setting write it back before they end.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TP_L.Tests
{
    /// <summary>
    /// CommandClass with LanClass and SerialClass, joined as SetInterfaceForm joins them, against
    /// the sensor stand-in.
    /// </summary>
    [Collection("StandIn")]
    public class CommunicationTests
    {
        readonly StandInFixture standIn;

        public CommunicationTests(StandInFixture fixture)
        {
            standIn = fixture;
        }

        static string Take(BlockingCollection<string> replies)
        {
            string reply;
            // Waits up to 6000 ms for one reply, and fails with "no reply" if none arrives.
            Assert.True(replies.TryTake(out reply, 6000), "no reply");
            return reply;
        }

        /// <summary>Lines 0..48 of one streamed image of the sensor (48: its status line), with streaming on meanwhile.</summary>
        internal static DataOutputEventArgs[] StreamedImage(CommandClass cc, byte sensorNo)
        {
            DataOutputEventArgs[] lines = new DataOutputEventArgs[49];
            int count = 0;
            ManualResetEvent done = new ManualResetEvent(false);
            CommandClass.DataReceiveEventHundler handler = (sender, e) =>
            {
                // Lines of other sensors, and any line after the image is complete, are ignored,
                // so a finished array is never overwritten.
                if (e.ReceiveSensorNo != sensorNo || done.WaitOne(0)) return;
                count = e.ReceiveLineNo == 0 ? 1 : count + 1;
                lines[e.ReceiveLineNo] = e;
                if (e.ReceiveLineNo == 48 && count == 49) done.Set();
            };
            cc.dataReceiveEvent += handler;
            cc.dataRequestEnableDisableCommand(true, sensorNo);
            cc.dataRequestSendMethod();
            cc.dataRequestSendMethod();
            cc.dataRequestSendMethod();
            bool whole = done.WaitOne(5000);
            // Streaming is switched off before the assert, so even a missed image leaves the
            // sensor quiet for the next test.
            cc.dataRequestEnableDisableCommand(false, sensorNo);
            cc.dataRequestSendMethod();
            cc.dataRequestSendMethod();
            cc.dataRequestSendMethod();
            cc.dataReceiveEvent -= handler;
            Assert.True(whole, "no whole image");
            return lines;
        }

        /// <summary>The warm spot's height over the line's stability value, in tenths.</summary>
        static int Peak(DataOutputEventArgs[] image)
        {
            int peak = 0;
            for (int line = 1; line < 48; line++)
            {
                int[] data = image[line].ReceiveDataOutputCommand;
                for (int x = 1; x <= 48; x++) peak = Math.Max(peak, data[x] - data[0]);
            }
            return peak;
        }

        /// <summary>Writes 1/ε to the whole table as EmissivitySetForm's worker does, each part acked.</summary>
        static void WriteEmissivityTable(CommandClass cc, float emissivity)
        {
            CommandClass.FloatByte setFloat = new CommandClass.FloatByte();
            // The table holds 1/ε, so ε 0.5 writes 2.0 into every entry.
            setFloat.floatData = 1 / emissivity;
            byte[] sendByte = new byte[200];
            for (int i = 0; i < 50; i++)
            {
                // Each value's four bytes go from high to low, 50 values to a 200-byte part.
                sendByte[4 * i] = setFloat.HHByte;
                sendByte[4 * i + 1] = setFloat.HLByte;
                sendByte[4 * i + 2] = setFloat.LHByte;
                sendByte[4 * i + 3] = setFloat.LLByte;
            }
            // 48 parts of 50 values begin at 0, 50, …, 2350 and fill the 2400 entries exactly.
            for (int k = 0; k < 48; k++) cc.setTableCommand(0, 6, sendByte, false, 2400, 50 * k, 50);
            // Cleared before the first part, so an old acknowledgement is not taken for the first
            // one.
            cc.ReceiveFlag[CommandClass.TABLECOMMAND] = false;
            for (int k = 0; k < 48; k++)
            {
                cc.lanSetSendMethod(k);
                // Polls up to 51 times at 100 ms, about 5.1 s per part, before failing with the
                // part number.
                for (int poll = 0; poll < 51 && !cc.ReceiveFlag[CommandClass.TABLECOMMAND]; poll++) Thread.Sleep(100);
                Assert.True(cc.ReceiveFlag[CommandClass.TABLECOMMAND], "table part " + k + " not acked");
                cc.ReceiveFlag[CommandClass.TABLECOMMAND] = false;
            }
        }

        [Fact]
        public void LanStreamingDeliversWholeImagesThatTheEmissivityTableChanges()
        {
            CommandClass cc = standIn.UseLan();
            DataOutputEventArgs[] before = StreamedImage(cc, 0);
            Assert.All(new ArraySegment<DataOutputEventArgs>(before, 0, 48), e => Assert.Equal(50, e.ReceiveDataOutputCommand.Length));
            Assert.Equal(0, before[48].screeningOnOffFlg);
            Assert.InRange(before[48].ReceiveThermistorA, 200, 300);

            // Doubling the table should about double the warm spot's height, so a ratio from 1.8
            // to 2.2 passes; the table is put back to 1.0 before the assert, so a failure does not
            // leave the sensor at 0.5.
            WriteEmissivityTable(cc, 0.5f);
            DataOutputEventArgs[] after = StreamedImage(cc, 0);
            WriteEmissivityTable(cc, 1.0f);
            Assert.InRange(Peak(after) / (double)Peak(before), 1.8, 2.2);
        }

        [Fact]
        public void SerialPortSearchFindsTheSensorAndFrameRequestDeliversWholeImage()
        {
            // Reads the process's memory map and fails early unless a library with ttyshim in its
            // path is loaded into this process.
            Assert.True(File.ReadAllText("/proc/self/maps").Contains("ttyshim"), "stubs/ttyshim.c is not preloaded");
            CommandClass cc = CommandClass.Instance;
            // USB with the automatic port search, applied hidden as the start-up does it when the
            // preferences are omitted.
            SetInterfaceForm setInterfaceF = new SetInterfaceForm(true);
            // The same calls that mainForm_Load makes through setInterfaceFormCreate on its silent
            // path, minus the language setting.
            setInterfaceF.setComboBoxAdd();
            setInterfaceF.stringSetMethod();
            setInterfaceF.SetInterfaceFormLoad();
            setInterfaceF.applyButton_Click(null, null);
            SerialClass serialC = (SerialClass)setInterfaceF.CommunicationInterfaceC;
            Assert.Equal(standIn.Tty, serialC.Portname);
            cc.CommunicationInterfaceC = serialC;
            // Commands on this serial link go to the broadcast address.
            cc.SendIPAddress = IPAddress.Broadcast;

            BlockingCollection<string> replies = new BlockingCollection<string>();
            CommandClass.CommandReceiveEventHandler exyHandler = (sender, e) => replies.Add(e.eventData);
            var lines = new ConcurrentDictionary<int, DataOutputEventArgs>();
            CommandClass.DataReceiveEventHundler dataHandler = (sender, e) => lines[e.ReceiveLineNo] = e;
            cc.exyReceiveCommandEvent += exyHandler;
            cc.dataReceiveEvent += dataHandler;
            try
            {
                cc.setGetExyDataCommand(1, 0, 1 / 1.0);
                // One acknowledged command shows that both directions work over the serial link
                // before the frame request.
                cc.exySendMethod();
                Assert.Equal(StringClass.OKMESSAGE, Take(replies));

                cc.getFrameDataRequestCommand(0);
                Assert.True(cc.frameDataRequestSendMethod());
                // Polls for up to about 5 s; the dictionary is keyed by line number, so a line
                // that repeats is counted once.
                for (int i = 0; i < 50 && lines.Count < 49; i++) Thread.Sleep(100);
                Assert.Equal(49, lines.Count);
                Assert.Equal(50, lines[47].ReceiveDataOutputCommand.Length);
                Assert.False(serialC.ReceiveErrFlg);
            }
            finally
            {
                cc.exyReceiveCommandEvent -= exyHandler;
                cc.dataReceiveEvent -= dataHandler;
                // Closed in finally, so the port is free for later tests.
                serialC.close();
            }
        }

        /// <summary>Answers as a sensor does, but leaves the first table part unanswered.</summary>
        class FirstTablePartLost : DialogsTests.EchoTransport
        {
            public int TableParts;

            public override bool send(byte[] inBytes)
            {
                // && binds before ||, so a table command always counts in TableParts; the first
                // one returns true without being echoed, and every other send goes to
                // EchoTransport.
                return inBytes[2] == CommandClass.TABLECOMMAND && TableParts++ == 0 || base.send(inBytes);
            }
        }

        [Fact]
        public void EmissivityDialogKeepsItsButtonsOffWhileATablePartIsSentAgain()
        {
            CommandClass cc = CommandClass.Instance;
            CommunicationInterfaceClass savedInterface = cc.CommunicationInterfaceC;
            FirstTablePartLost transport = new FirstTablePartLost();
            cc.SerialFlag = false;
            // A scripted transport takes the place of the real interface; the saved one is put
            // back in finally.
            cc.CommunicationInterfaceC = transport;
            cc.ReceiveFlag[CommandClass.TABLECOMMAND] = false;
            EmissivitySetForm form = new EmissivitySetForm();
            form.SensorArrayList = new ArrayList { new SensorDataClass(48, 47, new ArrayList()) { SensorIP = IPAddress.Loopback } };
            try
            {
                form.Show();
                TextBox message = (TextBox)form.Controls.Find("emiMessageTextBox", true)[0];
                form.emissivitySetButton.PerformClick();
                // The lost part times out after about 5 s and is sent again; the other 47 follow.
                bool enabledMidRun = false;
                MainWindowTests.Until(() =>
                {
                    // Records any moment the button is on before "All Set OK!" appears, and the
                    // run may take up to 20000 ms.
                    enabledMidRun |= form.emissivitySetButton.Enabled && message.Text != "All Set OK!";
                    return message.Text == "All Set OK!";
                }, 20000);
                Assert.Equal("All Set OK!", message.Text);
                // 48 parts plus the lost first part sent again gives 49 table sends.
                Assert.Equal(48 + 1, transport.TableParts);
                Assert.False(enabledMidRun);
            }
            finally
            {
                form.Close();
                cc.CommunicationInterfaceC = savedInterface;
            }
        }

        [Fact]
        public void SerialFrameAfterStrayBytesIsTakenWhole()
        {
            // A pseudo-terminal pair of its own: what the test writes at one end is what a sensor
            // sends to the port at the other.
            string port = "/dev/ttyUSB9";
            string peer = Path.Combine(Path.GetTempPath(), "tp_l_peer_" + Process.GetCurrentProcess().Id);
            ProcessStartInfo info = new ProcessStartInfo("socat", "PTY,link=" + port + ",raw,echo=0 PTY,link=" + peer + ",raw,echo=0");
            info.UseShellExecute = false;
            // Removing LD_PRELOAD from socat's environment keeps the preloaded library out of
            // socat.
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            Process socat = Process.Start(info);
            SerialClass serialC = SerialClass.Instance;
            BlockingCollection<byte[]> frames = new BlockingCollection<byte[]>();
            // Each frame is cloned, so a stored frame stays as it was received whatever later
            // happens to ReceiveData.
            CommunicationInterfaceClass.ReceiveEventHandler handler = (sender, e) => frames.Add((byte[])e.ReceiveData.Clone());
            try
            {
                // Waits up to about 5 s for both links to exist before opening the port.
                for (int i = 0; i < 50 && !(File.Exists(port) && File.Exists(peer)); i++) Thread.Sleep(100);
                serialC.Portname = port;
                serialC.Baudrate = 115200;
                serialC.open();
                serialC.receiveEvent += handler;
                byte[] frame = new byte[200];
                // From index 2 on, each byte is its index mod 100, for example 150 gives 50; the
                // first two bytes are set separately.
                for (int i = 2; i < 200; i++) frame[i] = (byte)(i % 100);
                frame[0] = 127;
                frame[1] = 99;
                byte[] received;
                using (FileStream sensor = new FileStream(peer, FileMode.Open, FileAccess.Write))
                {
                    // A whole frame once the port is read, then ten stray bytes and the frame
                    // again, whose last ten bytes come a little later.
                    sensor.Write(frame, 0, 200);
                    sensor.Flush();
                    Assert.True(frames.TryTake(out received, 5000), "no frame");
                    // Ten zero bytes, then the frame with its last ten bytes 500 ms later; the
                    // equality check requires the stray bytes dropped and the split frame joined
                    // into the same 200 bytes.
                    sensor.Write(new byte[10], 0, 10);
                    sensor.Write(frame, 0, 190);
                    sensor.Flush();
                    Thread.Sleep(500);
                    sensor.Write(frame, 190, 10);
                    sensor.Flush();
                    Assert.True(frames.TryTake(out received, 5000), "no frame");
                    Assert.Equal(frame, received);
                }
            }
            finally
            {
                // The handler comes off and the port is closed before socat is killed and waited
                // for, so no process is left behind.
                serialC.receiveEvent -= handler;
                serialC.close();
                socat.Kill();
                socat.WaitForExit();
            }
        }

        [Fact]
        public void SelfResetIsStoredAndReadBack()
        {
            CommandClass cc = standIn.UseLan();
            BlockingCollection<string> replies = new BlockingCollection<string>();
            CommandClass.CommandReceiveEventHandler handler = (sender, e) => replies.Add(e.eventData);
            cc.SelfResetParameterReceiveCommandEvent += handler;
            try
            {
                // Written and then read back with interval 1; each call expects OKMESSAGE followed
                // by ",0".
                cc.SetGetSelfResetParameterCommand(1, 0, false);
                cc.SelfResetParameterSendMethod();
                Assert.Equal(StringClass.OKMESSAGE + ",0", Take(replies));
                cc.SetGetSelfResetParameterCommand(0, 0, true);
                cc.selfresetinterval = 1;
                cc.SelfResetParameterSendMethod();
                Assert.Equal(StringClass.OKMESSAGE + ",0", Take(replies));
            }
            finally
            {
                // The last setting is written again without waiting for its reply.
                cc.SetGetSelfResetParameterCommand(1, 0, true);
                cc.SelfResetParameterSendMethod();
                cc.SelfResetParameterReceiveCommandEvent -= handler;
            }
        }

        [Fact]
        public void StoredImageLinesGoToTheLiveImageInCaptureMode()
        {
            CommandClass cc = standIn.UseLan();
            BlockingCollection<DataOutputEventArgs> alarmLines = new BlockingCollection<DataOutputEventArgs>();
            CommandClass.DataReceiveEventHundler handler = (sender, e) => alarmLines.Add(e);
            cc.alarmImageDataReceiveEvent += handler;
            BlockingCollection<DataOutputEventArgs> liveLines = new BlockingCollection<DataOutputEventArgs>();
            // Only sensor 1's live lines are kept, the sensor the capture commands address.
            CommandClass.DataReceiveEventHundler liveHandler = (sender, e) => { if (e.ReceiveSensorNo == 1) liveLines.Add(e); };
            cc.dataReceiveEvent += liveHandler;
            DataOutputEventArgs line;
            try
            {
                cc.captureCommand(1);
                cc.dataRequestSendMethod();
                // Capture mode (mainForm's captureModeTimer) shows the stored image as the live one.
                cc.CaptureModeFlag = true;
                cc.getCaptureVDataRequestCommand(1, 5, false);
                cc.dataRequestSendMethod();
                Assert.True(liveLines.TryTake(out line, 5000));
                Assert.Equal(5, line.ReceiveLineNo);
                Assert.True(line.AckNakFlag);
                Assert.Empty(alarmLines);
            }
            finally
            {
                // The flag is reset in finally, so later tests receive ordinary live lines.
                cc.CaptureModeFlag = false;
                cc.alarmImageDataReceiveEvent -= handler;
                cc.dataReceiveEvent -= liveHandler;
            }
        }

        [Fact]
        public void NoReplyGivesSendError()
        {
            CommandClass cc = standIn.UseLan();
            BlockingCollection<string> replies = new BlockingCollection<string>();
            CommandClass.CommandReceiveEventHandler handler = (sender, e) => replies.Add(e.eventData);
            cc.samplingCountReceiveCommandEvent += handler;
            // The stand-in plays sensors 0 and 1 only.
            cc.setGetAlarmSamplingCountCommand(0, 3, 1);
            cc.samplingCountSendMethod();
            string reply = Take(replies);
            cc.samplingCountReceiveCommandEvent -= handler;
            Assert.Equal(StringClass.SENDERROR, reply);
        }
    }
}
