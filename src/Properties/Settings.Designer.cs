//------------------------------------------------------------------------------
// User-scoped settings of TP_L, kept in user.config (see SetupFileClass).
//------------------------------------------------------------------------------

namespace TP_L.Properties {

    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isUpgrade {
            get { return ((bool)(this["isUpgrade"])); }
            set { this["isUpgrade"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int tpuFlag {
            get { return ((int)(this["tpuFlag"])); }
            set { this["tpuFlag"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("255")]
        public int langSelect {
            get { return ((int)(this["langSelect"])); }
            set { this["langSelect"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int softUnit {
            get { return ((int)(this["softUnit"])); }
            set { this["softUnit"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int softDecimal {
            get { return ((int)(this["softDecimal"])); }
            set { this["softDecimal"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string comport {
            get { return ((string)(this["comport"])); }
            set { this["comport"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int interfaceFlag {
            get { return ((int)(this["interfaceFlag"])); }
            set { this["interfaceFlag"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isOmittingPreferences {
            get { return ((bool)(this["isOmittingPreferences"])); }
            set { this["isOmittingPreferences"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool alarmSoundFlag {
            get { return ((bool)(this["alarmSoundFlag"])); }
            set { this["alarmSoundFlag"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool autoSaveMode {
            get { return ((bool)(this["autoSaveMode"])); }
            set { this["autoSaveMode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool defaultExMaxFlag {
            get { return ((bool)(this["defaultExMaxFlag"])); }
            set { this["defaultExMaxFlag"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool defaultExMinFlag {
            get { return ((bool)(this["defaultExMinFlag"])); }
            set { this["defaultExMinFlag"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool defaultSensorAlarmAreaDrawflg {
            get { return ((bool)(this["defaultSensorAlarmAreaDrawflg"])); }
            set { this["defaultSensorAlarmAreaDrawflg"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("OK")]
        public string okStr {
            get { return ((string)(this["okStr"])); }
            set { this["okStr"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("NG")]
        public string noStr {
            get { return ((string)(this["noStr"])); }
            set { this["noStr"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool screeningSaveFlag {
            get { return ((bool)(this["screeningSaveFlag"])); }
            set { this["screeningSaveFlag"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool screeningSaveFlg2 {
            get { return ((bool)(this["screeningSaveFlg2"])); }
            set { this["screeningSaveFlg2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int screeningSaveKind {
            get { return ((int)(this["screeningSaveKind"])); }
            set { this["screeningSaveKind"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int saveIntervalData {
            get { return ((int)(this["saveIntervalData"])); }
            set { this["saveIntervalData"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int saveModeData {
            get { return ((int)(this["saveModeData"])); }
            set { this["saveModeData"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int saveTimeData {
            get { return ((int)(this["saveTimeData"])); }
            set { this["saveTimeData"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool saveCsvFlagData {
            get { return ((bool)(this["saveCsvFlagData"])); }
            set { this["saveCsvFlagData"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool saveBmpFlagData {
            get { return ((bool)(this["saveBmpFlagData"])); }
            set { this["saveBmpFlagData"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool saveTxtFlagData {
            get { return ((bool)(this["saveTxtFlagData"])); }
            set { this["saveTxtFlagData"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string saveFolderData {
            get { return ((string)(this["saveFolderData"])); }
            set { this["saveFolderData"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.ArrayList sensorListData {
            get { return ((global::System.Collections.ArrayList)(this["sensorListData"])); }
            set { this["sensorListData"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.ArrayList sensorGraphListData {
            get { return ((global::System.Collections.ArrayList)(this["sensorGraphListData"])); }
            set { this["sensorGraphListData"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Globalization.CultureInfo softCulture {
            get { return ((global::System.Globalization.CultureInfo)(this["softCulture"])); }
            set { this["softCulture"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string softVersion {
            get { return ((string)(this["softVersion"])); }
            set { this["softVersion"] = value; }
        }

        /// <summary>
        /// Mono writes every setting not yet read in this process as empty on a fresh install;
        /// touching each one first keeps its default.
        /// </summary>
        public override void Save() {
            foreach (global::System.Configuration.SettingsProperty property in Properties) {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }
    }
}
