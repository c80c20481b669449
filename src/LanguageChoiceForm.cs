using System;
using System.Globalization;
using System.Windows.Forms;
using TP_L.Properties;

namespace TP_L {
    /// <summary>
    /// 言語選択画面
    /// Applies a language the way SetInterfaceForm's Apply does: the string table (whose unit
    /// texts stay in the unit already chosen), the clock culture and langSelect. The list order
    /// gives the langSelect codes 0 to 6, as in SetInterfaceForm.
    /// 「設定」 applies and stays open, 「OK」 applies and closes.
    /// </summary>
    public partial class LanguageChoiceForm : Form {

        /// <summary>
        /// langSelect 0～6 のカルチャ(LCID)
        /// </summary>
        private static readonly int[] langLcid = { 1041, 2057, 1033, 1042, 2052, 1031, 1040 };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LanguageChoiceForm() {
            InitializeComponent();
        }

        /// <summary>
        /// 選択中の言語で文言を設定する
        /// </summary>
        private void stringSetMethod() {
            this.Text = StringClass.LANGUAGECHOICECAPTION;
            this.Icon = Properties.Resources.IRIcon;
            languageGroupBox.Text = StringClass.LANGUAGECHOICEGROUPBOX;
            okButton.Text = StringClass.LANGUAGECHOICEOKBUTTON;
            setButton.Text = StringClass.LANGUAGECHOICESETBUTTON;
            cancelButton.Text = StringClass.LANGUAGECHOICECANCELBUTTON;
        }

        /// <summary>
        /// ロード処理
        /// The one instance is shown again after each language change, so the texts and the
        /// list are refreshed here.
        /// </summary>
        private void LanguageChoiceForm_Load(object sender, EventArgs e) {
            stringSetMethod();
            LanguageBox.Items.Clear();
            // With tpuFlag 2 the last two languages are left out, as in SetInterfaceForm.
            int langCount = (Settings.Default.tpuFlag == 2) ? 5 : langLcid.Length;
            for (int i = 0; i < langCount; i++) {
                LanguageBox.Items.Add(CultureInfo.GetCultureInfo(langLcid[i]).DisplayName);
            }
            // 255 (nothing saved yet) or a code the list lacks selects the first entry.
            if (Settings.Default.langSelect < LanguageBox.Items.Count) {
                LanguageBox.SelectedIndex = Settings.Default.langSelect;
            } else {
                LanguageBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 選択した言語を適用する
        /// </summary>
        private void applyLanguage() {
            int langNo = LanguageBox.SelectedIndex;
            StringClass.setStringClass(langNo);
            StringClass.timeCi = CultureInfo.GetCultureInfo(langLcid[langNo]);
            Settings.Default.langSelect = langNo;
            Settings.Default.Save();
            stringSetMethod();
        }

        /// <summary>
        /// 「OK」ボタン：適用して閉じる
        /// </summary>
        private void okButton_Click(object sender, EventArgs e) {
            applyLanguage();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 「設定」ボタン：適用のみ
        /// </summary>
        private void setButton_Click(object sender, EventArgs e) {
            applyLanguage();
        }

        /// <summary>
        /// 「キャンセル」ボタン
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
