/*
 * Connects an engineering debug form to the shared command channel. The form's buttons open a
 * command-building dialog, keep the work list it produces and broadcast that list. Every received
 * command's data is written to the form's message text.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net;
using System.Collections;

namespace TP_L
{
    class DebugFormControlClass
    {

        CommandClass cc;
        ArrayList workList = new ArrayList();
        /// <summary>
        /// Sensor number last read from the form's up-down control; it becomes the target given to
        /// the command dialog.
        /// </summary>
        int sendSensorNo = 0;

        CommunicationInterfaceClass communicationInterfaceC;

        public CommunicationInterfaceClass CommunicationInterfaceC
        {
            get { return communicationInterfaceC; }
            set {communicationInterfaceC = value;}
        }


        CommandSetForm csf = new CommandSetForm();
        IDebugFormInterface engineerF = new EngineeringForm();

        public DebugFormControlClass()
        {
            engineeringFormInitialize();
        }

        private void engineeringFormInitialize()
        {
            // This subscription is made once here and not again in Show, but
            // cc_receiveCommandEvent writes to whatever form engineerF holds at that moment, so a
            // recreated form still gets messages.
            cc = CommandClass.Instance;
            cc.receiveCommandEvent += new CommandClass.CommandReceiveEventHandler(cc_receiveCommandEvent);
            engineerF.LANCommandDialogEvent += new System.EventHandler(LANCommandDialogButtonEvent);
            engineerF.CommandDialogEvent += new System.EventHandler(commandDialogButtonEvent);
            engineerF.CommandTransmitEvent += new System.EventHandler(commandTransmitButtonEvent);
            engineerF.SensorNoUpDownEvent += new System.EventHandler(sensorNoUpDown_ValueChangedEvent);
        }

        private void LANCommandDialogButtonEvent(object sender, EventArgs e)
        {

        }

        private void commandDialogButtonEvent(object sender, EventArgs e)
        {
            csf.ToSensorNo = (byte)sendSensorNo;
            csf.ShowDialog();
            // ShowDialog is modal, so the work list is read only after the dialog closes, and it
            // replaces the previous list.
            workList = csf.WorkList;
        }

        private void commandTransmitButtonEvent(object sender, EventArgs e)
        {

            // ArrayList.Clone is shallow: the command channel gets its own list object, but the
            // elements are shared.
            cc.ByteDataArrayList = (ArrayList)workList.Clone();
            cc.SendIPAddress = IPAddress.Broadcast;
            cc.sendMethod();
        }

        private void sensorNoUpDown_ValueChangedEvent(object sender, EventArgs e)
        {
            sendSensorNo = engineerF.SendSensorNo;
        }

        public void cc_receiveCommandEvent(object sender, ReceiveEventArgs e)
        {
            engineerF.setMessageText(e.eventData);
        }

        public void Show()
        {
            // A closed form is disposed and cannot be shown again, so a new one replaces it.
            if(engineerF.getForm().IsDisposed)
            {
                engineerF = new EngineeringForm();
            }
            // Each event is cleared before it is subscribed, so repeated Show calls leave exactly
            // one handler per event.
            engineerF.LANCommandDialogEvent = null;
            engineerF.LANCommandDialogEvent += new System.EventHandler(LANCommandDialogButtonEvent);
            engineerF.CommandDialogEvent = null;
            engineerF.CommandDialogEvent += new System.EventHandler(commandDialogButtonEvent);
            engineerF.CommandTransmitEvent = null;
            engineerF.CommandTransmitEvent += new System.EventHandler(commandTransmitButtonEvent);
            engineerF.SensorNoUpDownEvent = null;
 
            engineerF.SensorNoUpDownEvent += new System.EventHandler(sensorNoUpDown_ValueChangedEvent);
            engineerF.getForm().Show();
        }
    }
}
