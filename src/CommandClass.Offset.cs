namespace TP_L
{
    /// <summary>
    /// CommandClass: the offset settings form, whose button is enabled again after each reply or
    /// time-out (kept apart from CommandClass.2.cs because OffsetForm builds only with mainForm).
    /// </summary>
    public partial class CommandClass
    {
        OffsetForm workOffsetF;

        /// <summary>オフセット設定画面</summary>
        public OffsetForm WorkOffsetF
        {
            get { return workOffsetF; }
            set { workOffsetF = value; }
        }

        partial void setOffsetButtonEnable()
        {
            if (workOffsetF != null)
            {
                workOffsetF.setButtonBool(true);
            }
        }
    }
}
