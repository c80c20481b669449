namespace TP_L
{
    /// <summary>
    /// CommandClass: the settings forms whose buttons are enabled again after each reply or
    /// time-out (the forms hide their close box while the button is disabled, and mainForm holds
    /// back the WDT command meanwhile).
    /// </summary>
    public partial class CommandClass
    {
        EmissivitySetForm workEmiSetF;
        OffsetForm workOffsetF;
        SelfResetControl workSelfResetF;
        SetSamplingCountForm workSamplingCountF;

        /// <summary>放射率設定画面 (serial replies)</summary>
        public EmissivitySetForm WorkEmiSetF
        {
            get { return workEmiSetF; }
            set { workEmiSetF = value; }
        }

        /// <summary>オフセット設定画面</summary>
        public OffsetForm WorkOffsetF
        {
            get { return workOffsetF; }
            set { workOffsetF = value; }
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
                    if (workOffsetF != null)
                    {
                        workOffsetF.setButtonBool(true);
                    }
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
