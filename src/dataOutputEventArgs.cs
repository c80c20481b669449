/*
 * Event payload for received sensor data. Every form carries a sensor and line number, plus one of
 * three sets: an image line of values, three thermistor readings with alarm info, or those
 * readings with alarm or screening settings, position bytes and an offset. Every field has a
 * public get/set property. Fields start at zero, false or null, apart from the 16-element average
 * table, so any value a constructor does not take keeps its default. Arrays are stored by
 * reference, so sender and receiver share them.
 */
using System;

namespace TP_L
{
    public class DataOutputEventArgs : EventArgs
    {
        /// <summary>
        /// Identity and reading fields; each constructor fills a different subset of them.
        /// </summary>
        int         receiveSensorNo = 0;
        int         receiveLineNo = 0;
        /// <summary>
        /// Holds the array passed to the image-line constructor; it stays null for every other
        /// form.
        /// </summary>
        int[]       receiveDataOutputCommand = null;
        int         receiveThermistorA = 0;
        int         receiveThermistorB = 0;
        int         receiveThermistorC = 0;
        int         alarmInfo = 0;
        bool        adFlag = false;
        /// <summary>
        /// Set only by the image-line constructor; false for all the others.
        /// </summary>
        bool        ackNakFlag = false;                 //ACK/NAK

        /// <summary>
        /// Screening settings, filled only by the last constructor, except for the on/off flag,
        /// which both long constructors set.
        /// </summary>
        byte reScreeningOnOffFlg = 0;
        byte reScreeningAlarmFlg = 0;
        byte reScreeningMovingAverageFrequency = 0;
        double reScreeningWarningTEMPValue = 0;
        double reScreeningStandardSetValue = 0;
        double reScreeningMeasurementMaxValue = 0;
        double reScreeningMovingAvereageValue = 0;
        byte reScreeningAlgorithm = 0;
        byte reScreeningFrameDataOutputFrequency = 0;
        byte reScreeningExternalTriggerDataFlg = 0;

        /// <summary>
        /// The default is a new 16-element zero array; both long constructors replace it with the
        /// caller's array, which may have any length or be null.
        /// </summary>
        double[] reScreeningAverageTableData = new double[16];

        /// <summary>
        /// Alarm settings, set only by the alarm constructor (the first long one); they stay zero
        /// otherwise.
        /// </summary>
        byte reAlarmFlg = 0;
        double reAlarmTEMPValue = 0;
        double reAlarmMeasurementMaxValue = 0;
        byte reAlarmExternalTriggerDataFlg = 0;
        byte reFrameDataOutputFrequency = 0;

        /// <summary>
        /// Position bytes (0 to 255) for the maximum point and the alarm start and end, set by both
        /// long constructors.
        /// </summary>
        byte reMeasurementMax_X = 0;
        byte reMeasurementMax_Y = 0;
        byte reAlarmStartX = 0;
        byte reAlarmStartY = 0;
        byte reAlarmEndX = 0;
        byte reAlarmEndY = 0;

        double reOffset_value = 0;


        /// <summary>
        /// Every constructor sets the sensor and line numbers.
        /// </summary>
        public int ReceiveSensorNo
        {
            get { return receiveSensorNo; }
            set { receiveSensorNo = value; }
        }

        public int ReceiveLineNo
        {
            get { return receiveLineNo; }
            set { receiveLineNo = value; }
        }

        /// <summary>
        /// Returns the stored array, not a copy; changes made through it are seen by every holder.
        /// </summary>
        public int[] ReceiveDataOutputCommand
        {
            get { return receiveDataOutputCommand; }
            set { receiveDataOutputCommand = value; }
        }

        /// <summary>
        /// Zero in the image-line form; the other three constructors set all three readings.
        /// </summary>
        public int ReceiveThermistorA
        {
            get { return receiveThermistorA; }
            set { receiveThermistorA = value; }
        }

        public int ReceiveThermistorB
        {
            get { return receiveThermistorB; }
            set { receiveThermistorB = value; }
        }

        public int ReceiveThermistorC
        {
            get { return receiveThermistorC; }
            set { receiveThermistorC = value; }
        }

        /// <summary>
        /// Set by every constructor except the image-line form, where it stays 0.
        /// </summary>
        public int AlarmInfo
        {
            get { return alarmInfo; }
            set { alarmInfo = value; }
        }

        public bool AdFlag
        {
            get { return adFlag; }
            set { adFlag = value; }
        }

        /// <summary>
        /// False unless the image-line constructor or this setter supplies it.
        /// </summary>
        public bool AckNakFlag
        {
            get { return ackNakFlag; }
            set { ackNakFlag = value; }
        }

        /// <summary>
        /// Image line form: a line's values (lines 0..47) with the sensor and line numbers, the AD
        /// flag and the ACK/NAK result.
        /// </summary>
        public DataOutputEventArgs(int inSensorNo, int inLineNo, int[] inDataOutput, bool inAdFlag, bool inAckNakFlag)
        {
            receiveSensorNo = inSensorNo;
            receiveLineNo = inLineNo;
            receiveDataOutputCommand = inDataOutput;
            adFlag = inAdFlag;
            ackNakFlag = inAckNakFlag;
        }

        /// <summary>
        /// Thermistor form: three readings and the alarm info. Every settings field keeps its
        /// default, and screeningAverageTableData keeps its 16 zeros.
        /// </summary>
        public DataOutputEventArgs(int inSensorNo, int inLineNo, int inThermistorA, int inThermistorB, int inThermistorC, int inAlarmInfo ,bool inAdFlag)
        {
            receiveSensorNo = inSensorNo;
            receiveLineNo = inLineNo;
            receiveThermistorA = inThermistorA;
            receiveThermistorB = inThermistorB;
            receiveThermistorC = inThermistorC;
            alarmInfo = inAlarmInfo;
            adFlag = inAdFlag;
        }

        /// <summary>
        /// The setters let code fill fields afterwards that a constructor left at their defaults.
        /// </summary>
        public byte screeningOnOffFlg
        {
            get { return reScreeningOnOffFlg; }
            set {reScreeningOnOffFlg = value;}
        }

        public byte screeningAlarmFlg
        {
            get { return reScreeningAlarmFlg; }
            set { reScreeningAlarmFlg = value; }
        }

        public byte screeningMovingAverageFrequency
        {
            get { return reScreeningMovingAverageFrequency; }
            set { reScreeningMovingAverageFrequency = value; }
        }

        public double screeningWarningTEMPValue
        {
            get { return reScreeningWarningTEMPValue; }
            set { reScreeningWarningTEMPValue = value; }
        }

        public double screeningStandardSetValue
        {
            get { return reScreeningStandardSetValue; }
            set { reScreeningStandardSetValue = value; }
        }

        public double screeningMeasurementMaxValue
        {
            get { return reScreeningMeasurementMaxValue; }
            set { reScreeningMeasurementMaxValue = value; }
        }

        public double screeningMovingAvereageValue
        {
            get { return reScreeningMovingAvereageValue; }
            set { reScreeningMovingAvereageValue = value; }
        }

        public byte screeningAlgorithm
        {
            get { return reScreeningAlgorithm; }
            set { reScreeningAlgorithm = value; }
        }

        public byte screeningFrameDataOutputFrequency
        {
            get { return reScreeningFrameDataOutputFrequency; }
            set { reScreeningFrameDataOutputFrequency = value; }
        }

        public byte screeningExternalTriggerDataFlg
        {
            get { return reScreeningExternalTriggerDataFlg; }
            set { reScreeningExternalTriggerDataFlg = value; }
        }

        /// <summary>
        /// The getter returns the live array, and the setter replaces it without copying.
        /// </summary>
        public double[] screeningAverageTableData
        {
            get { return reScreeningAverageTableData;}
            set { reScreeningAverageTableData = value; }
        }


        public byte AlarmFlg
        {
            get { return reAlarmFlg; }
            set { reAlarmFlg = value; }
        }

        public double AlarmMeasurementMaxValue
        {
            get {return reAlarmMeasurementMaxValue; }
            set { reAlarmMeasurementMaxValue = value; }
        }

        public double AlarmTEMPValue
        {
            get { return reAlarmTEMPValue; }
            set { reAlarmTEMPValue = value; }
        }

        public byte AlarmExternalTriggerDataFlg
        {
            get { return reAlarmExternalTriggerDataFlg; }
            set { reAlarmExternalTriggerDataFlg = value; }
        }

        /// <summary>
        /// Named for alarm, it backs reFrameDataOutputFrequency, which the alarm constructor fills;
        /// the screening frame frequency is a separate property.
        /// </summary>
        public byte AlarmFrameDataOutputFrequency
        {
            get { return reFrameDataOutputFrequency; }
            set { reFrameDataOutputFrequency = value; }
        }

        public byte MeasurementMax_X
        {
            get { return reMeasurementMax_X; }
            set { reMeasurementMax_X = value; }
        }

        public byte MeasurementMax_Y
        {
            get { return reMeasurementMax_Y; }
            set { reMeasurementMax_Y = value; }
        }

        public byte AlarmStart_X
        {
            get { return reAlarmStartX; }
            set { reAlarmStartX = value; }
        }

        public byte AlarmStart_Y
        {
            get { return reAlarmStartY; }
            set { reAlarmStartY = value; }
        }

        public byte AlarmEnd_X
        {
            get { return reAlarmEndX; }
            set { reAlarmEndX = value; }
        }

        public byte AlarmEnd_Y
        {
            get { return reAlarmEndY; }
            set { reAlarmEndY = value; }
        }


        public double Offset_value
        {
            get { return reOffset_value; }
            set { reOffset_value = value; }
        }

        /// <summary>
        /// Alarm form: the thermistor data plus the screening on/off flag, alarm flag,
        /// temperatures, trigger flag, frame frequency, average table, positions and offset.
        /// Screening-only values such as screeningAlarmFlg stay zero, and AckNakFlag stays false.
        /// </summary>
        public DataOutputEventArgs(int inSensorNo, int inLineNo, int inThermistorA, int inThermistorB, int inThermistorC, int inAlarmInfo, bool inAdFlag,
                                    byte inScreeningOnOffFlg,byte inAlarmFlg,double inAlarmTEMPValue,double inAlarmMeasurementMaxValue,
                                    byte inAlarmExternalTriggerDataFlg, byte inFrameDataOutputFrequency, double[] inScreeningAverageTableData,
                                    byte inMeasurementMax_X, byte inMeasurementMax_Y, byte inAlarmStart_X, byte inAlarmStart_Y, byte inAlarmEnd_X, byte inAlarmEnd_Y, double inOffsetValue)
        {
            receiveSensorNo = inSensorNo;
            receiveLineNo = inLineNo;
            receiveThermistorA = inThermistorA;
            receiveThermistorB = inThermistorB;
            receiveThermistorC = inThermistorC;
            alarmInfo = inAlarmInfo;
            adFlag = inAdFlag;

            reScreeningOnOffFlg = inScreeningOnOffFlg;
            reAlarmFlg = inAlarmFlg;
            reAlarmTEMPValue = inAlarmTEMPValue;
            reAlarmMeasurementMaxValue = inAlarmMeasurementMaxValue;
            reAlarmExternalTriggerDataFlg = inAlarmExternalTriggerDataFlg;
            reFrameDataOutputFrequency = inFrameDataOutputFrequency;
            // The passed array replaces the 16-element default directly, so the caller and every
            // reader share it.
            reScreeningAverageTableData = inScreeningAverageTableData;
            reMeasurementMax_X = inMeasurementMax_X;
            reMeasurementMax_Y = inMeasurementMax_Y;
            reAlarmStartX = inAlarmStart_X;
            reAlarmEndX = inAlarmEnd_X;
            reAlarmStartY = inAlarmStart_Y;
            reAlarmEndY = inAlarmEnd_Y;
            reOffset_value = inOffsetValue;
        }

        /// <summary>
        /// Screening form: the same thermistor, position and offset values as the alarm form, but
        /// with the full screening set in place of the alarm values, which stay zero.
        /// </summary>
        public DataOutputEventArgs(int inSensorNo, int inLineNo, int inThermistorA, int inThermistorB, int inThermistorC, int inAlarmInfo, bool inAdFlag, 
                                    byte inScreeningOnOffFlg, byte inScreeningAlarmFlg,byte inScreeningMovingAverageFrequency,double inScreeningWarningTEMPValue,
                                    double inScreeningStandardSetValue,double inScreeningMeasurementMaxValue,double inScreeningMovingAvereageValue,
                                    byte inScreeningAlgorithm, byte inScreeningFrameDataOutputFrequency, byte inScreeningExternalTriggerDataFlg, double[] inScreeningAverageTableData,
                                    byte inMeasurementMax_X, byte inMeasurementMax_Y, byte inAlarmStart_X, byte inAlarmStart_Y, byte inAlarmEnd_X, byte inAlarmEnd_Y, double inOffsetValue
                                    )
        {
            receiveSensorNo = inSensorNo;
            receiveLineNo = inLineNo;
            receiveThermistorA = inThermistorA;
            receiveThermistorB = inThermistorB;
            receiveThermistorC = inThermistorC;
            alarmInfo = inAlarmInfo;
            adFlag = inAdFlag;

            reScreeningOnOffFlg = inScreeningOnOffFlg;
            reScreeningAlarmFlg = inScreeningAlarmFlg;
            reScreeningMovingAverageFrequency = inScreeningMovingAverageFrequency;
            reScreeningWarningTEMPValue = inScreeningWarningTEMPValue;
            reScreeningStandardSetValue = inScreeningStandardSetValue;
            reScreeningMeasurementMaxValue = inScreeningMeasurementMaxValue;
            reScreeningMovingAvereageValue = inScreeningMovingAvereageValue;
            reScreeningAlgorithm = inScreeningAlgorithm;
            reScreeningFrameDataOutputFrequency = inScreeningFrameDataOutputFrequency;
            reScreeningExternalTriggerDataFlg = inScreeningExternalTriggerDataFlg;
            // Stored by reference as in the alarm form, so a caller that reuses one array for each
            // event changes data it has already handed out.
            reScreeningAverageTableData = inScreeningAverageTableData;
            reMeasurementMax_X = inMeasurementMax_X;
            reMeasurementMax_Y = inMeasurementMax_Y;
            reAlarmStartX = inAlarmStart_X;
            reAlarmEndX = inAlarmEnd_X;
            reAlarmStartY = inAlarmStart_Y;
            reAlarmEndY = inAlarmEnd_Y;
            reOffset_value = inOffsetValue;

        }

    }
}
