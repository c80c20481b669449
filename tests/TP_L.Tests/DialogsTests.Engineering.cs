/*
 * Drives the engineering window end to end against a fake transport. EchoTransport records each
 * send and answers it on a pool thread with a copy carrying an ACK. The test builds a one-command
 * work list in the command dialog, transmits it and waits for the reply to reach the message box.
 * The transport is put into the shared CommandClass singleton and the saved one is restored in
 * finally, so other tests keep their interface.
 */
using System;
using System.Collections;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TP_L.Tests
{
    public partial class DialogsTests
    {
        /// <summary>
        /// A transport that answers each frame as a sensor does, from another thread as the
        /// receive thread does: the same code, sensor no and sub with ACK.
        /// </summary>
        internal class EchoTransport : CommunicationInterfaceClass
        {
            /// <summary>
            /// Holds two entries per send, in send order: the address the frame went to, then the
            /// frame itself. The test reads them as index 0 and 1.
            /// </summary>
            public ArrayList Sent = new ArrayList();

            public override void open() { }

            public override void close() { }

            public override bool send(byte[] inBytes)
            {
                Sent.Add(InIPAddress);
                Sent.Add(inBytes);
                // The reply is a clone, so writing ACK at index 5 leaves the frame kept in Sent
                // unchanged; the test expects byte 5 of the sent frame to still be 0.
                byte[] reply = (byte[])inBytes.Clone();
                reply[5] = CommandClass.ACK;
                // Raising the event off the UI thread mirrors the receive thread, so the reply
                // reaches the window asynchronously and the test has to pump messages until it
                // shows.
                ThreadPool.QueueUserWorkItem(delegate { OnReceiveEvent(this, new ReceiveEventArgs(reply)); });
                return true;
            }
        }

        [Fact]
        public void EngineeringWindowSendsTheBuiltCommandsAndShowsTheReply()
        {
            CommandClass cc = CommandClass.Instance;
            CommunicationInterfaceClass savedInterface = cc.CommunicationInterfaceC;
            EchoTransport transport = new EchoTransport();
            // This replaces the interface on the singleton for every user of CommandClass, which
            // is why the finally block puts the saved one back.
            cc.CommunicationInterfaceC = transport;
            try
            {
                DebugFormControlClass debugFormControlC = new DebugFormControlClass();
                debugFormControlC.Show();
                // openForm only returns a form already in Application.OpenForms, so the
                // engineering window must be up once the debug form is shown.
                EngineeringForm engineerF = openForm<EngineeringForm>();
                find<NumericUpDown>(engineerF, "sensorNoUpDown").Value = 2;
                // Transmit before any list was built sends nothing.
                find<Button>(engineerF, "transmitButton").PerformClick();
                Assert.Empty(transport.Sent);

                // The command dialog: a firmware request (0x24) for the chosen sensor.
                CommandSetForm commandSetF = null;
                // The command dialog is modal: userDoes runs the second delegate on a timer tick
                // while it is up. The click itself gives no result, so None is returned.
                userDoes(delegate
                {
                    find<Button>(engineerF, "commandDialogButton").PerformClick();
                    return DialogResult.None;
                }, delegate
                {
                    commandSetF = openForm<CommandSetForm>();
                    find<NumericUpDown>(commandSetF, "commandUpDown").Value = 0x24;
                    find<Button>(commandSetF, "addButton").PerformClick();
                    find<Button>(commandSetF, "okButton").PerformClick();
                });
                Assert.Single(commandSetF.WorkList);

                find<Button>(engineerF, "transmitButton").PerformClick();
                // Two entries mean exactly one frame was sent, and it went to the broadcast
                // address.
                Assert.Equal(2, transport.Sent.Count);
                Assert.Equal(IPAddress.Broadcast, transport.Sent[0]);
                byte[] frame = (byte[])transport.Sent[1];
                Assert.Equal(CommandClass.FRAMESIZE, frame.Length);
                Assert.Equal(new byte[] { 0x7F, 0x63, 0x24, 1, 0, 0 }, new ArraySegment<byte>(frame, 0, 6));
                TextBox messageTextBox = find<TextBox>(engineerF, "messageTextBox");
                DateTime limit = DateTime.Now.AddSeconds(5);
                // Pumps the queue for at most 5 s so the reply can be written; if nothing comes,
                // the Contains check fails on the empty text.
                while (messageTextBox.Text == "" && DateTime.Now < limit)
                {
                    Application.DoEvents();
                }
                Assert.Contains("7F 63 24 01 00 06", messageTextBox.Text);
                engineerF.Close();
            }
            finally
            {
                cc.CommunicationInterfaceC = savedInterface;
            }
        }
    }
}
