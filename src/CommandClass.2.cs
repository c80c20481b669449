namespace TP_L
{
    /// <summary>
    /// CommandClass: the settings forms whose buttons are enabled again after each reply or
    /// time-out (the forms hide their close box while the button is disabled, and mainForm holds
    /// back the WDT command meanwhile). The offset form's part is in CommandClass.Offset.cs, which
    /// builds with OffsetForm.
    /// </summary>
    public partial class CommandClass
    {
        EmissivitySetForm workEmiSetF;
        SelfResetControl workSelfResetF;
        SetSamplingCountForm workSamplingCountF;
        AlarmSetForm workAlarmSetF;
        ScreeningSetForm workScreeningsetF;

        /// <summary>放射率設定画面 (serial replies)</summary>
        public EmissivitySetForm WorkEmiSetF
        {
            get { return workEmiSetF; }
            set { workEmiSetF = value; }
        }

        /// <summary>セルフリセットパラメータ設定画面</summary>
        public SelfResetControl WorkSelfResetF
        {
            get { return workSelfResetF; }
            set { workSelfResetF = value; }
        }

        /// <summary>警報判定回数設定画面</summary>
        public SetSamplingCountForm WorkSamplingCountF
        {
            get { return workSamplingCountF; }
            set { workSamplingCountF = value; }
        }

        /// <summary>警報設定画面 (alarm settings, and the stored-image fetch it starts)</summary>
        public AlarmSetForm WorkAlarmSetF
        {
            get { return workAlarmSetF; }
            set { workAlarmSetF = value; }
        }

        /// <summary>スクリーニング設定画面</summary>
        public ScreeningSetForm WorkScreeningsetF
        {
            get { return workScreeningsetF; }
            set { workScreeningsetF = value; }
        }

        /// <summary>
        /// オフセット設定画面のボタンを有効に戻す (CommandClass.Offset.cs)
        /// </summary>
        partial void setOffsetButtonEnable();

        partial void setButtonEnable(byte code)
        {
            switch (code)
            {
                case EXYCOMMAND:
                    if (workEmiSetF != null)
                    {
                        workEmiSetF.setButtonBool(true);
                    }
                    break;
                case OFFSETCOMMAND:
                    setOffsetButtonEnable();
                    break;
                case SAMPLINGCOUNTCOMMAND:
                    if (workSamplingCountF != null)
                    {
                        workSamplingCountF.setButtonBool(true);
                    }
                    break;
                case SELFRESETCOMMAND:
                    if (workSelfResetF != null)
                    {
                        workSelfResetF.setButtonBool(true);
                    }
                    break;
                case ALARMCOMMAND:
                case ALARMEXTENSIONCOMMAND:
                case CAPTUREVDATACOMMAND:
                    if (workAlarmSetF != null)
                    {
                        workAlarmSetF.setButtunBool(true);
                    }
                    break;
                case SCREENINGCOMMAND:
                    if (workScreeningsetF != null)
                    {
                        workScreeningsetF.setButtonBool(true);
                    }
                    break;
            }
        }

        partial void setSelfResetControl(bool selfResetOn)
        {
            if (workSelfResetF != null)
            {
                workSelfResetF.setControl(selfResetOn);
            }
        }
    }
}
