/*
 * Holds the program's user-interface texts in shared static fields and replaces them all at once
 * when a language is chosen. setStringClass maps a language code to one of seven private methods,
 * each of which overwrites every text field and also sets the font family (langStr) and the
 * pattern used for the offset range (offsetRangeFormat). After that, setStringClass always calls
 * setTempRange, which rebuilds the five temperature-unit texts from selectedTemperatureScale and
 * the pattern just left in offsetRangeFormat. Because setTempRange reads that pattern, it has to
 * run after the language method, never before. All of this state is static, so the most recent
 * call decides what every later reader sees.
 */
using System.Globalization;

namespace TP_L
{
    /// <summary>
    /// The texts for StringClass. setStringClass fills every string field declared in
    /// StringClass.cs for one language, and setTempRange then fills the texts that depend on the
    /// temperature unit.
    /// </summary>
    public partial class StringClass
    {
        //ソフトウェアのバージョン (終了時に Settings.softVersion へ書き込まれる)
        public const string VERSION = "1.00";

        /// <summary>
        /// Font family for the language. cursorClass.cs reads it in a static field initialiser,
        /// which can run before setStringClass, so it starts with a font every Windows has.
        /// </summary>
        public static string langStr = "Microsoft Sans Serif";

        /// <summary>
        /// The code last passed to setStringClass: 0 Japanese, 1 English (en-GB), 2 English (en-US),
        /// 3 Korean, 4 Chinese (zh-CN), 5 German, 6 Italian. Any other code shows the en-GB texts.
        /// </summary>
        public static int selectedLang = 0;

        //選択中の温度単位 (0:摂氏 1:華氏 2:ケルビン)
        public static int selectedTemperatureScale = 0;

        //温度単位の記号 (全言語共通。RANGEUNIT は数値の直後に付けて表示される)
        private const string UNIT_CELSIUS = "°C";
        /// <summary>
        /// setTempRange picks this symbol when selectedTemperatureScale is 1. The Celsius and
        /// Fahrenheit symbols include a degree sign, but none of the three symbols starts with a
        /// space. Any gap between a number and its unit must therefore come from the language's
        /// offsetRangeFormat, or from whatever code appends RANGEUNIT to a value.
        /// </summary>
        private const string UNIT_FAHRENHEIT = "°F";
        /// <summary>
        /// Used for scale 2, and unlike the other two symbols it has no degree sign. With the en-GB
        /// pattern the range label becomes "(-128.0 to 128.0 K)". With the Japanese pattern, which
        /// has no space before {2}, it becomes "(-128.0～128.0K)" when the current culture uses a
        /// period as the decimal separator.
        /// </summary>
        private const string UNIT_KELVIN = "K";

        //オフセット設定範囲 (OffsetForm の offsetUpDown と同じ範囲。単位によらず同じ値)
        private const double OFFSET_RANGE_MIN = -128.0;
        /// <summary>
        /// setTempRange is the only method that reads these two private limits, and it only prints
        /// them, so changing them changes nothing but the text of OFFSETSETRANGELABEL. Both limits
        /// are formatted with "0.0", which always gives exactly one decimal. So 128.0 prints as
        /// "128.0" and -128.0 as "-128.0", or as "-128,0" when the current culture uses a comma as
        /// the decimal separator.
        /// </summary>
        private const double OFFSET_RANGE_MAX = 128.0;

        /// <summary>
        /// The language-specific pattern of OFFSETSETRANGELABEL ({0} minimum, {1} maximum, {2} unit).
        /// Set by each language method and used by setTempRange, so a change of unit rebuilds the
        /// range text in the current language. The value here is only used if setTempRange runs
        /// before any language was chosen.
        /// </summary>
        private static string offsetRangeFormat = "({0} - {1} {2})";

        /// <summary>
        /// Assigns every text for the language code (0 Japanese, 1 English (en-GB), 2 English
        /// (en-US), 3 Korean, 4 Chinese (zh-CN), 5 German, 6 Italian; any other code gives en-GB),
        /// then rebuilds the unit texts for the current selectedTemperatureScale, so a language
        /// change keeps the unit. The number and time cultures (ci, timeCi) are not changed here.
        /// </summary>
        public static void setStringClass(int lang)
        {
            // Every branch calls exactly one language method, and that method writes its texts
            // over the current values without clearing anything first. If a method left a field
            // out, that field would keep the text of the language chosen before. The en-US branch
            // relies on exactly this: setEnglish fills every field, and then a few fields are
            // replaced.
            switch (lang)
            {
                // Code 0 is also the value selectedLang holds before the first call. Reading
                // selectedLang alone therefore cannot tell whether setStringClass has run yet, or
                // whether it ran with code 0.
                case 0:
                    setJapanese();
                    break;
                // Code 1 and the default branch call the same method. The texts, the font family
                // and the offset pattern are therefore identical for code 1 and for any code this
                // switch does not list.
                case 1:
                    setEnglish();
                    break;
                // Code 2 goes through setAmericanEnglish, which runs setEnglish itself before
                // changing anything. The en-US result is the complete en-GB set with eight texts
                // replaced, and it keeps the en-GB font family and the en-GB offset-range pattern.
                case 2:
                    setAmericanEnglish();
                    break;
                case 3:
                    setKorean();
                    break;
                case 4:
                    setChinese();
                    break;
                // Codes 3 to 6 each call a self-contained method that assigns every field itself.
                // None of these methods builds on another language's method, unlike code 2.
                case 5:
                    setGerman();
                    break;
                case 6:
                    setItalian();
                    break;
                // Negative codes and codes above 6 end up here. The en-GB texts are loaded, but
                // the assignment below still stores the code exactly as it was passed. For
                // example, after setStringClass(9), selectedLang is 9, not 1.
                default:
                    //未対応の言語コードは英語(英国)で表示する
                    setEnglish();
                    break;
            }
            // This is written only after the language method has finished. While that method runs,
            // selectedLang still holds the previous code, although none of the methods in this
            // class reads it.
            selectedLang = lang;

            //温度単位に依存する文字列を現在の単位で作り直す
            setTempRange();
        }

        /// <summary>
        /// Rebuilds the texts that depend on selectedTemperatureScale (0 °C, 1 °F, 2 K; any other
        /// value is treated as °C): RANGEUNIT, OFFSETUNITLABEL, SC_WANING_VALUEL_UNIT,
        /// SC_STAN_VALUEL_UNIT and OFFSETSETRANGELABEL. The range numbers use the current
        /// culture, as the NumericUpDown next to the label does.
        /// </summary>
        public static void setTempRange()
        {
            // The unit is chosen once and then copied into all five unit-dependent fields, so
            // after this method they always agree with each other. setTempRange is public and
            // reads only selectedTemperatureScale and offsetRangeFormat. Calling it alone after
            // changing the scale therefore refreshes the unit texts in the current language
            // without reloading any other text.
            string unit;
            // The code does not check the range of selectedTemperatureScale. Any value other than
            // 1 or 2 (0, and also 3 or -1) takes the default branch and gives °C texts, while
            // selectedTemperatureScale keeps the value it had.
            switch (selectedTemperatureScale)
            {
                // Case 1 gives °F and case 2 gives K; these are the only two non-Celsius results.
                // Adding a unit would need both a case here and a symbol constant above.
                case 1: //華氏
                    unit = UNIT_FAHRENHEIT;
                    break;
                case 2: //ケルビン
                    unit = UNIT_KELVIN;
                    break;
                // The default branch covers Celsius and every unrecognised scale value, so the
                // method always leaves unit set before the assignments below.
                default: //摂氏
                    unit = UNIT_CELSIUS;
                    break;
            }

            //温度の単位 (数値の後ろに付ける)
            RANGEUNIT = unit;
            //オフセット設定の単位ラベル
            OFFSETUNITLABEL = unit;
            //スクリーニングの警告値と基準値の単位
            SC_WANING_VALUEL_UNIT = unit;
            // Next, the range label is built from the language's pattern. For example, with the
            // Japanese pattern "({0}～{1}{2})", scale 1 and a culture that uses a period, it
            // becomes "(-128.0～128.0°F)". With the German pattern "({0} bis {1} {2})" and a
            // culture that uses a comma, it becomes "(-128,0 bis 128,0 °F)". The number format
            // follows CultureInfo.CurrentCulture, not the chosen language, so the German texts
            // under a period culture still print "-128.0".
            SC_STAN_VALUEL_UNIT = unit;
            //オフセット設定範囲 (オフセットは温度差なので範囲の数値は単位によらない)
            OFFSETSETRANGELABEL = string.Format(offsetRangeFormat,
                OFFSET_RANGE_MIN.ToString("0.0", CultureInfo.CurrentCulture),
                OFFSET_RANGE_MAX.ToString("0.0", CultureInfo.CurrentCulture),
                unit);
        }


        /// <summary>
        /// 日本語 (言語コード 0)。
        /// </summary>
        private static void setJapanese()
        {
            // Each language method sets the font family first. langStr is a plain static field, so
            // code that read it earlier, for instance in a static initialiser, keeps the value it
            // read at that time.
            langStr = "MS UI Gothic";
            // The Japanese pattern uses a full-width wave dash and puts {2} directly after the
            // second number with no space, giving "(-128.0～128.0°C)" for Celsius. This method
            // never formats the pattern itself; setStringClass passes it on through setTempRange
            // after this method returns.
            offsetRangeFormat = "({0}～{1}{2})";

            //共通
            SENSOR = "センサ";
            // In every language, FORMNAME and TPUFORMNAME further down differ only by the suffix "
            // (TPU)". Editing one title without the other makes the two windows' titles drift
            // apart.
            FORMNAME = "TP_L 熱画像モニター";
            SAVEFORM = "データ保存設定";
            LANSETFORM = "センサLAN設定";
            IPSETFORM = "センサIP登録";
            ALARMFORM = "警報設定";
            ALARMIMAGEFORM = "警報画像";
            EMISSIVITYSETFORM = "放射率補正";
            IMAGEPROCESSFORM = "画像処理設定";
            GRAPHFORM = "温度グラフ";
            GRAPHSETFORM = "グラフ設定";

            //センサ一覧
            ALLCAMERATAB = "全センサ";
            // CAMERABUTTON_RUN and CAMERABUTTON_STOP are the two states of one start/stop action,
            // and every language method sets both.
            CAMERABUTTON_RUN = "開始";
            CAMERABUTTON_STOP = "停止";

            //メインメニュー
            MAINMENUFILE = "ファイル";
            // SAVESTARTMENU and SAVESTOPMENU are another start/stop pair. The menu texts that end
            // in "..." keep the dots in every language, for example SAVESETMENU and
            // SENSORLANSETMENU.
            SAVESTARTMENU = "保存開始";
            SAVESTOPMENU = "保存停止";
            SAVESETMENU = "保存設定...";
            SENSORSETMENU = "センサ設定";
            SENSORLANSETMENU = "LAN設定...";
            IPSETMENU = "IP設定...";
            SENSORALARMSETMENU = "警報設定...";
            EMISSIVITYSETMENU = "放射率補正...";
            FUNCTIONMENU = "機能";
            RANGEMENU = "温度表示範囲";
            MANUALMENU = "手動";
            AUTOMENU = "自動";
            IMAGEPROCESSMENU = "画像処理設定...";
            MAXMENU = "最高温度表示";
            MINMENU = "最低温度表示";
            GRAPHMENU = "グラフ...";
            EASYMENU = "簡易画素補正...";
            PROPERTYMENU = "プロパティ...";
            HELPMENU = "ヘルプ";
            HELPSUBMENU = "取扱説明書";
            VERSIONMENU = "バージョン情報";
            // The menu entry here and OMITTINGPROPERTYCHECKBOX in the property form word the same
            // start-up option in two ways. Each language sets both, and en-US changes the spelling
            // of both.
            OMITTINGPROPERTYMENU = "起動時の環境設定を省略";

            //保存設定フォーム
            SAVESETGROUP = "保存設定";
            SAVESENSORGROUP = "保存センサ";
            SAVEINTERVAL = "保存間隔";
            SAVEMODE = "保存モード設定";
            INFINITE = "無制限";
            TIMERANGE = "時間指定";
            TIMESET = "保存時刻設定";
            STARTTIME = "開始時間";
            STOPTIME = "終了時間";
            SAVESTYLE = "保存形式";
            // The file-type names in parentheses (CSV, BMP, TXT) are the same in every language.
            // Only the words in front of them change.
            SAVECSV = "データ保存 (CSV)";
            SAVEBMP = "画像保存 (BMP)";
            SAVEFOLDER = "保存場所";
            FOLDERREFERENCE = "参照...";
            SAVESET = "適用";
            SAVECANCEL = "キャンセル";
            SAVETXT = "データ保存 (TXT)";
            // MESSAGE_A is a single sentence with no line break. Its wording differs by language:
            // some versions say "at least one", others simply ask the user to choose.
            MESSAGE_A = "保存するセンサを選択してください。";

            //IP設定フォーム
            IPADDRESS = "IPアドレス";
            // The labels for the IP settings form are set here. The sensor IP registration block
            // below assigns SENSORNOLABEL with the same text as SENSORNO, but as a separate field.
            SUBNETMASK = "サブネットマスク";
            DEFAULTGATEWAY = "デフォルトゲートウェイ";
            DESTINATIONIP = "送信先IPアドレス";
            SENSORNO = "センサ番号";

            //LAN設定フォーム
            SENSORLANSETGROUP = "センサLAN設定";
            SENSORLANSETBUTTON = "適用";
            DEFAULTBUTTON = "初期値";
            SENSORLANCANCELBUTTON = "キャンセル";
            SETTING = "設定モード";
            NOSETTING = "通常モード";
            // The embedded "\r\n" splits this message into two lines. Every language keeps the
            // break in the same place, between the status and the request to wait.
            CAMERALANSETALARM = "センサの設定中です。\r\nしばらくお待ちください。";

            //センサIP登録フォーム
            SENSORNAME = "センサ名称";
            SENSORNOLABEL = "センサ番号";
            IPSETBUTTON = "適用";
            IPCANCELBUTTON = "キャンセル";
            LANIRGROUPBOX = "センサIP登録";
            // The buttons for adding and removing an IP registration. Their texts are independent
            // of IPSETBUTTON and IPCANCELBUTTON, even where the words happen to match other forms.
            IPENTRYBUTTON = "登録";
            IPERASEBUTTON = "削除";

            //警報設定フォーム
            SENSORIMAGELABEL = "センサ画像";
            SETGROUPBOX = "設定センサ";
            ALARMRESETBUTTON = "警報リセット";
            ALARMREADBUTTON = "設定読込";
            ALARMAREAGROUP = "警報エリア";
            STARTLABEL = "開始点";
            ENDLABEL = "終了点";
            ALARMVALUEGROUP = "警報値設定";
            ALARM1GROUP = "警報1";
            ALARM2GROUP = "警報2";
            VALUE1LABEL = "警報値1";
            VALUE2LABEL = "警報値2";
            // Alarm 1 and alarm 2 each have their own no-output, at-or-above and at-or-below
            // texts. In every language the two sets are identical, but they stay separate fields,
            // so either one can change on its own.
            ALARM1NOOUTBUTTON = "出力なし";
            ALARM2NOOUTBUTTON = "出力なし";
            ALARM1OVERBUTTON = "以上で出力";
            ALARM2OVERBUTTON = "以上で出力";
            ALARM1BELOWBUTTON = "以下で出力";
            ALARM2BELOWBUTTON = "以下で出力";
            ALARMOUTGROUP = "警報出力設定";
            // The two condition texts are the OR and the AND of the same two alarms. Their order,
            // 1 then 2, is kept the same in every language.
            ALARMCONDITIONCOMBO1 = "警報1 または 警報2";
            ALARMCONDITIONCOMBO2 = "警報1 かつ 警報2";
            // Five output styles: latched, following the condition, and one-shot pulses of 1, 5
            // and 10 seconds. The durations are written into each text, so they have to be edited
            // in all seven language methods together.
            ALARMOUTSTYLE1 = "保持 (リセットまで)";
            ALARMOUTSTYLE2 = "連動 (条件成立中のみ)";
            ALARMOUTSTYLE3 = "ワンショット 1秒";
            ALARMOUTSTYLE4 = "ワンショット 5秒";
            ALARMOUTSTYLE5 = "ワンショット 10秒";
            ALARMIMAGEGROUP = "警報画像保存";
            // Three image-storage choices: none, first and latest. The screening block further
            // down has its own two-choice pair, SC_ALARMCOMBO1 and SC_ALARMCOMBO2.
            ALARMIMAGESAVECOMBO1 = "保存しない";
            ALARMIMAGESAVECOMBO2 = "最初の警報画像を保存";
            ALARMIMAGESAVECOMBO3 = "最新の警報画像を保存";
            ALARMIMAGECHECKBUTTON = "画像確認";
            ALARMIMAGEERASEBUTTON = "画像消去";
            ALARMSETBUTTON = "適用";
            ALARMCANCELBUTTON = "キャンセル";

            //拡張測定設定フォーム
            CAMERANOGROUP = "設定センサ";

            //放射率補正フォーム
            EMISETGROUP = "放射率";
            // Both labels state the same 0.10 to 1.00 range, once with a period and once with a
            // comma as the decimal separator. Unlike OFFSETSETRANGELABEL, they are fixed text and
            // do not follow the current culture, so whoever shows one must choose between the two.
            SETRANGELABEL = "(設定範囲 : 0.10 - 1.00)";
            SETRANGELABEL_B = "(設定範囲 : 0,10 - 1,00)";
            EMISETBUTTON = "適用";
            EMICANCELBUTTON = "キャンセル";

            //画像処理設定フォーム
            IMAGEPROCESSGROUP = "画像処理";
            // The three filter names and the two flip options of the image-processing form,
            // followed by its apply and cancel buttons.
            MOVINGAVERAGE = "移動平均";
            SMOOTH = "平滑化";
            MEDIAN = "メディアン";
            ROTGROUP = "画像の回転・反転";
            UPDOWN = "上下反転";
            LEFTRIGHT = "左右反転";
            IMAGEFORMSETBUTTON = "適用";
            IMAGEFORMCANCELBUTTON = "キャンセル";

            //グラフフォーム
            GRAPHDATAMENUITEM = "温度表示";
            GRAPHSAVEMENUITEM = "保存";
            GRAPHMENUITEM = "グラフ表示";
            GRAPHSETMENUITEM = "設定";
            LISTSENSORNAME = "センサ名称";
            // SETNO is "No." here and in English, but it differs elsewhere ("번호", "编号", "Nr.",
            // "N."). NoLabel, further down, is "No" without a dot in every language.
            SETNO = "No.";
            GRAPHSENSORNO = "センサ番号";
            STARTX = "開始X";
            STARTY = "開始Y";
            ENDX = "終了X";
            ENDY = "終了Y";
            AREADATA = "領域データ";
            AREAAVE = "領域平均値";
            AREAMAX = "領域最大値";
            AREAMIN = "領域最小値";
            AREADELTA = "領域温度差";
            TIMEDELTA = "温度変化";
            SPOT = "スポット";
            ALARMSET = "警報設定";
            ALARMON = "あり";
            ALARMOFF = "なし";
            ALARMVALUE = "警報値";
            ALARMCONDITION = "警報条件";
            // OVER and BELOW repeat the texts of OVERBUTTON and BELOWBUTTON in the graph settings
            // block, in every language, but the two pairs are assigned separately.
            OVER = "以上";
            BELOW = "以下";

            //グラフ保存
            SAVESENSORNAME = "センサ";
            GRAPHNOWDATA = "現在値";
            ALARMNO = "警報";

            //グラフメニュー
            GRAPHAUTOSAVEMENUITEM = "自動保存";

            //グラフ設定フォーム
            SETLISTSENSORNAME = "センサ名称";
            SENSORNOGROUP = "センサ番号";
            AREASETGROUP = "グラフ設定";
            GRAPHSETSTARTLABEL = "開始点";
            GRAPHSETENDLABEL = "終了点";
            AREAGROUP = "領域設定";
            ALARMSETGROUP = "警報設定";
            // ALARMONBUTTON and ALARMOFFBUTTON are separate from ALARMON and ALARMOFF in the graph
            // block. Japanese uses "有効"/"無効" here but "あり"/"なし" there.
            ALARMONBUTTON = "有効";
            ALARMOFFBUTTON = "無効";
            ALARMVALUELABEL = "警報値";
            OVERBUTTON = "以上";
            BELOWBUTTON = "以下";
            INTERVALGROUP = "測定間隔";
            AREASETBUTTON = "設定";
            AREAERASEBUTTON = "消去";
            GRAPHSETBUTTON = "適用";
            GRAPHCANCELBUTTON = "キャンセル";
            AREALABEL_A = "スポット";
            TIMEDELTALABEL = "温度変化";

            //プロパティメニュー
            IMAGECHECKMENUITEM = "警報画像を自動表示";
            // The two menu items for showing and saving an alarm image automatically. Both texts
            // name the alarm image, so they stay distinct in every language.
            IMAGECHECKSAVEMENUITEM = "警報画像を自動保存";

            //プロパティ設定フォーム
            PROPERTYFORM = "プロパティ";
            LANGGROUPBOX = "言語";
            // The property form offers texts for only two language buttons, Japanese and English.
            // This is fewer than the seven codes setStringClass accepts.
            JAPANESEBUTTON = "日本語";
            ENGLISHBUTTON = "英語";
            TEMPSCALEGROUPBOX = "温度単位";
            // These unit texts and CELSIUS_C, FAHRENHEIT_F and KELVIN_K further down are literals.
            // They do not use UNIT_CELSIUS and the other unit constants, so changing a constant
            // does not change them. The property form also has no Kelvin text, while the interface
            // form has one.
            CELSIUSBUTTON = "摂氏 (°C)";
            FAHRENHEITBUTTON = "華氏 (°F)";
            POINTGROUPBOX = "小数点";
            PERIODBUTTON = "ピリオド (.)";
            COMMABUTTON = "カンマ (,)";
            PROPERTYAPPLYBUTTON = "適用";
            PROPERTYCANCELBUTTON = "キャンセル";
            OMITTINGPROPERTYCHECKBOX = "次回からこの画面を表示しない";

            //画素補正フォーム
            PIXELEQFORM = "簡易画素補正";
            // The note is split in two by "\r\n". The English and German versions put the break at
            // the same point as this one.
            EXPLANETORYNOTE = "均一な温度の面を写した状態で\r\n補正するセンサにチェックを入れてください。";
            PIXELEQ_ON = "画素補正を有効にしました。";
            PIXELEQ_OFF = "画素補正を解除しました。";

            //インタフェース選択フォーム
            INTERFACEFORM = "環境設定";
            INTERFACE = "接続方法";
            LANBUTTON = "LAN";
            // The two USB options differ only in the text in parentheses: automatic search or a
            // port chosen by hand. LANBUTTON is "LAN" in every language.
            SERIAL_USB_BUTTON = "USB (自動検索)";
            SERIAL_MANUAL_BUTTON = "USB (ポート指定)";
            LANGUAGE = "言語";
            TEMPERATURE_UNIT = "温度単位";
            CELSIUS_C = "摂氏 (°C)";
            FAHRENHEIT_F = "華氏 (°F)";
            // KELVIN_K is the only Kelvin text in the form blocks. Together with CELSIUS_C and
            // FAHRENHEIT_F it covers the three scale values that setTempRange knows about (0, 1
            // and 2).
            KELVIN_K = "ケルビン (K)";
            INTERFACEAPPLY = "OK";
            INTERFACECANCEL = "キャンセル";

            //メッセージ
            INTERVALERROR = "測定間隔の設定が正しくありません。\r\n1秒以上の間隔を設定してください。";
            SAVEMESSAGE = "保存中...";
            ALARMMESSAGE = "警報発生";
            NORMALMESSAGE = "警報解除";
            CONNECTERROR = "接続エラー";
            SETMAXOVER = "これ以上センサを登録できません。";
            NOGRAPHDATA = "保存するグラフデータがありません。";
            // This confirmation is split into three lines by two "\r\n" sequences. It ends with a
            // question, so it is worded to be shown with a yes/no choice.
            GRAPHLOSTMESSAGE = "センサの登録を変更すると\r\nグラフの設定とデータはすべて消去されます。\r\nよろしいですか？";
            // Reports that the LAN settings were sent and asks for a sensor restart. It contains
            // no line break, unlike most of the neighbouring messages.
            LANSETMESSAGE = "LAN設定を送信しました。センサを再起動してください。";
            NOHELPFILEERROR = "ヘルプファイルを開けません。\r\nファイルがあるか確認してください。";
            SENDSETDATAMESSAGE = "設定送信中...";
            SENDERROR = "通信エラー";
            GRAPHLOSTMESSAGE2 = "グラフの更新を一時停止しました。";
            NOALARMIMAGE = "保存された警報画像がありません。";
            FOLDERERRORMESSAGE = "保存フォルダが正しくありません。\r\n別のフォルダを選択してください。";
            // FOLDERERRORMESSAGE and SAVENOSETUPMESSAGE both have two lines: the problem first,
            // then what to do.
            SAVENOSETUPMESSAGE = "保存の設定がされていません。\r\n保存設定を行ってください。";

            //消去メッセージ
            ERASEMESSAGE = "消去しました。";
            // ERASEMESSAGE reports an erase that is done, and ERASECONFIRMMESSAGE asks before one
            // happens. Only the second is a question.
            ERASECONFIRMMESSAGE = "消去してもよろしいですか？";

            //登録・IPのエラーメッセージ
            ENTRYERRORMESSAGE = "入力値が正しくありません。";
            IPENTRYERRORMESSAGE = "センサが登録されていません。\r\nIP設定でセンサを登録してください。";
            // The 0 to 255 range of each address part is written into the text. Japanese and
            // Chinese use a full-width wave dash, Korean an ASCII tilde, and the other languages
            // use words.
            IPADDRESSERRORMESSAGE = "IPアドレスは0～255の数値で入力してください。";
            // This single message covers a duplicate IP address and a duplicate sensor number
            // alike, so it names both.
            IPDATAOVERLAPMESSAGE = "同じIPアドレスまたはセンサ番号がすでに登録されています。";
            NOIPENTRYMESSAGE = "IPアドレスが登録されていません。";
            CABLEERROR = "センサと通信できません。\r\nケーブルの接続を確認してください。";
            // Only file names are set here, with no folder. The two-letter suffix changes per
            // language: JA, EN (also used for en-US, which inherits it), KO, ZH, DE and IT.
            LANHELPPDF = "TP_L_LAN_Manual_JA.pdf";
            USBHELPPDF = "TP_L_USB_Manual_JA.pdf";

            //グラフ・警報画像の番号と表示メニュー
            NoLabel = "No";
            WINDOWSIZE = "ウィンドウサイズ";
            BEEP = "警報音";
            SIZE_DEFAULT = "標準";
            // SIZE_15 is fixed text. It writes its number with a period in Japanese, English,
            // Korean and Chinese, but "1,5" in German and Italian, whatever the current culture
            // is.
            SIZE_15 = "1.5倍";
            SELFDIAGNOSTICALARM = "自己診断警報";
            MASKSWITCH = "マスク有効";
            ALARMAREABUTTON = "警報エリア";
            MASKAREABUTTON = "マスクエリア";

            //オフセット
            OFFSETFORM = "オフセット補正";
            OFFSETSENSORNOGROUP = "設定センサ";
            OFFSETCHECKBUTTON = "設定値確認";
            OFFSETSETGROUP = "オフセット値";
            OFFSETSETBUTTON = "適用";
            OFFSETCANCELBUTTON = "キャンセル";
            // OFFSETMENU ends in "..." in every language, like the other menu entries that share
            // their wording with a form caption (OFFSETFORM here).
            OFFSETMENU = "オフセット補正...";

            //表示文字列設定
            DISPLAYSTRSETMENU = "表示文字設定...";
            DISPLAYSTRFORM = "表示文字設定";
            DISPLAYSTRGROUP = "表示文字";
            DISPLAYSTRINSTRLABEL = "設定値内";
            DISPLAYSTROUTSTRLABEL = "設定値外";
            DISPLAYSTRAPPLYBUTTON = "適用";
            DISPLAYSTRCANCELBUTTON = "キャンセル";
            SETVALUE = "設定値:";
            // OKMESSAGE and NGMESSAGE are "OK" and "NG" in every language. The texts that actually
            // change by language are the in-range and out-of-range labels above them.
            OKMESSAGE = "OK";
            NGMESSAGE = "NG";

            //TPUの対応用
            TPUFORMNAME = "TP_L 熱画像モニター (TPU)";
            // The required firmware version, 3.02, is written into the text in all seven
            // languages, and the two sentences are separated by "\r\n".
            FIRMWAREVERSIONMISSINGMSG = "センサのファームウェアがこの機能に対応していません。\r\nファームウェアのバージョン3.02以降が必要です。";
            FIRMWAREVERSIONMISSINGCAPTION = "ファームウェアバージョン";
            SELFRESETCAPTION = "セルフリセット設定";
            SELFRESETGROUP = "セルフリセット";
            // The periodic self-reset interval, about five minutes, appears in both the on text
            // and the off text. A change to the interval means editing fourteen strings.
            SELFRESETON = "定周期（約5分）セルフリセット有効";
            SELFRESETOFF = "定周期（約5分）セルフリセット無効";
            SELFRESETCHECKBUTTON = "設定値確認";
            SELFRESETSETBUTTON = "適用";
            SELFRESETCANCELBUTTON = "キャンセル";
            SELFRESETSETTINGGRUOP = "設定センサ";

            //言語設定
            LANGUAGECHOICEMENU = "言語設定...";
            LANGUAGECHOICECAPTION = "言語設定";
            // The language dialog has both an OK button and an apply button. Japanese, English,
            // German and Italian use "OK" here, while Korean and Chinese use their own words.
            LANGUAGECHOICEOKBUTTON = "OK";
            LANGUAGECHOICESETBUTTON = "適用";
            LANGUAGECHOICECANCELBUTTON = "キャンセル";
            LANGUAGECHOICEGROUPBOX = "言語";

            //追加メニュー
            MAINMENUITEM_SCSETTING = "スクリーニング設定...";
            // MAINMENUITEM_ALARMSETTING has no "..." while MAINMENUITEM_SCSETTING has one, and
            // this holds in every language.
            MAINMENUITEM_ALARMSETTING = "判定設定";

            //外温度補正 (スクリーニング)
            SC_CAPTION = "スクリーニング設定";
            SC_SENSERIMAGELABEL = "センサ画像";
            SC_OKBUTTON = "OK";
            SC_CANCELBUTTON = "キャンセル";
            SC_SETBUTTON = "適用";
            SC_SETGROUPBOX = "設定センサ";
            SC_READBUTTON = "設定読込";
            SC_ALGORITHMGROUP = "判定アルゴリズム";
            // Three algorithm names: average, median, and the two combined. The combined text
            // joins the other two with a plus sign in every language.
            SC_ALGORITHMAVERAGE = "平均値";
            SC_ALGORITHMMEDIAM = "中央値";
            SC_ALGORITHMAVE_MEDIAM = "平均値＋中央値";
            SC_SCREENINGGROUP = "スクリーニング";
            SC_STANDARDVAL_LABEL = "基準値";
            SC_ALARMVAL_LABEL = "警告値";
            SC_AVE_FREQUENCY_LABEL = "移動平均回数";
            SC_AVE_MAXMIN_LABEL = "平均値の上下限";
            SC_TABELMEMORYSETGROUP = "テーブルメモリ";
            // Keep and do-not-keep texts for the table memory, followed by the output and
            // no-output pair for the screening alarm output.
            SC_TABELMEMORY_ON = "保持する";
            SC_TABELMEMORY_OFF = "保持しない";
            SC_ALARMOUTGROUP = "警報出力";
            SC_ALARMOUT_A = "出力する";
            SC_ALARMOUT_B = "出力しない";
            SC_ALARMIMAGEGROUP = "警報画像保存";
            SC_ALARMCOMBO1 = "保存しない";
            SC_ALARMCOMBO2 = "保存する";
            SC_ALARMCHECKBUTTON = "画像確認";
            SC_ALARMIMAGEERASEBUTTON = "画像消去";
            SC_ALARMAREAGROUP = "判定エリア";
            SC_STARTLABEL = "開始点";
            SC_ENDLABEL = "終了点";
            SC_H_L_CUTGROUP = "上下限カット";
            SC_OVERLABEL = "上限";
            SC_BEROWBUTTON = "下限";
            SC_FRAMEOUTGROUP = "フレーム出力";
            SC_FREQUENCYLABEL = "出力頻度";
            SC_AVE_FREQUENCY_LABEL2 = "平均回数";
            SC_AVE_MAXMIN_LABEL2 = "上下限";
            SC_FILESVAECHECKBOX = "測定した時のデータを保存する";
            SC_RUISEKIFILESAVECHECKBOX = "測定最大値を保存する";
            // The two mode-switch confirmations mirror each other, screening to alarm and alarm to
            // screening. Each has a "\r\n" before the question.
            SC_ALARMCHANGE_MSG = "スクリーニングモードから警報モードに切り替えます。\r\nよろしいですか？";
            ALARM_SCCHANGE_MSG = "警報モードからスクリーニングモードに切り替えます。\r\nよろしいですか？";
            SC_SETREAD_MSG = "スクリーニング設定を読み込みました。";
            ALARM_SETREAD_MSG = "警報設定を読み込みました。";
            SC_SET_MSG = "スクリーニング設定を送信しました。";
            ALAEM_SETREAD_MSG2 = "センサは警報モードで動作しています。";
            SC_SETREAD_MSG2 = "センサはスクリーニングモードで動作しています。";
            // SC_OFFSET_MSG starts with the same sentence as SC_SETREAD_MSG2 and then adds a
            // question after "\r\n". Wording changes to one should be matched in the other.
            SC_OFFSET_MSG = "センサはスクリーニングモードで動作しています。\r\nオフセットを変更してもよろしいですか？";

            //保存フォルダの確認結果
            SAVEFOLDER_OK = "保存フォルダ: OK";
            // These are the two results of checking the save folder. Only the OK text contains a
            // colon.
            SAVEFOLDER_NG = "保存フォルダにアクセスできません";

            //警報エリアの表示
            SENSOR_ALARMAREA = "警報エリア";
            MAINMENUITEM_ALARMAREADRAW = "警報エリア表示";
            MAINMENUITEM_MAXVALUE_INAREA = "エリア内最高温度表示";
            MAINMENUITEM_MINVALUE_INAREA = "エリア内最低温度表示";

            //スクリーニングの値と保存ファイルの見出し
            SC_SYOKI_MSG = "(初期測定中)";
            // Headings and value labels used for screening. SC_SYOKI_MSG is written in parentheses
            // in every language, while SC_SYOKISOKUTEI is not.
            SC_ZISSOKU_VALUE = "実測値";
            SC_OFFSET_VALUE = "オフセット値";
            SC_MOVINGAVERAGEVAL = "移動平均値";
            SC_MAXSTR = "最大値";
            SC_MAXPOINTSTR = "最大値座標";
            SC_SYOKISOKUTEI = "初期測定";
            SC_TIME = "時刻";
            SC_ALARM = "警報";
            // SC_TP_U ("TPU") and SC_SEMICORON (":") are the same in all seven languages but are
            // still assigned in each method.
            SC_TP_U = "TPU";
            SC_SEMICORON = ":";

            //補正モード
            MENU_AUTOCORRECT = "自動補正モード";
            MENU_MANUALCORRECT = "手動補正モード";
            MENU_AUTOCORRECT1 = "自動補正設定...";
            MENU_MANUALCORRECT1 = "手動補正設定...";

            //グラフ専用
            GRAPHARARMRESET = "警報リセット";
            // The limit of eight graphs is written into this message in every language, so a
            // different limit needs the number changed in all seven methods.
            GRAPHENTRYERR = "これ以上グラフを登録できません。(最大8個)";
        }

        /// <summary>
        /// 英語 (英国, 言語コード 1)。未知の言語コードの代わりにも使う。
        /// 米国英語は setAmericanEnglish でこの結果の一部を上書きする。
        /// </summary>
        private static void setEnglish()
        {
            // The en-GB font family. setAmericanEnglish does not override it, so codes 1 and 2 and
            // every unlisted code share it.
            langStr = "Arial";
            // The en-GB pattern has spaces on both sides of "to" and before the unit. With a
            // period culture the label becomes "(-128.0 to 128.0 °C)" for Celsius and "(-128.0 to
            // 128.0 K)" for Kelvin.
            offsetRangeFormat = "({0} to {1} {2})";

            //共通
            SENSOR = "Sensor ";
            FORMNAME = "TP_L Thermal Image Monitor";
            SAVEFORM = "Save Settings";
            LANSETFORM = "Sensor LAN Settings";
            IPSETFORM = "Sensor IP Registration";
            ALARMFORM = "Alarm Settings";
            ALARMIMAGEFORM = "Alarm Image";
            EMISSIVITYSETFORM = "Emissivity Correction";
            IMAGEPROCESSFORM = "Image Processing";
            GRAPHFORM = "Temperature Graph";
            GRAPHSETFORM = "Graph Settings";

            //センサ一覧
            ALLCAMERATAB = "All Sensors";
            CAMERABUTTON_RUN = "Start";
            CAMERABUTTON_STOP = "Stop";

            //メインメニュー
            MAINMENUFILE = "File";
            SAVESTARTMENU = "Start Recording";
            SAVESTOPMENU = "Stop Recording";
            SAVESETMENU = "Save Settings...";
            SENSORSETMENU = "Sensor";
            SENSORLANSETMENU = "LAN Settings...";
            IPSETMENU = "IP Settings...";
            SENSORALARMSETMENU = "Alarm Settings...";
            EMISSIVITYSETMENU = "Emissivity Correction...";
            FUNCTIONMENU = "Functions";
            RANGEMENU = "Temperature Range";
            MANUALMENU = "Manual";
            AUTOMENU = "Automatic";
            IMAGEPROCESSMENU = "Image Processing...";
            MAXMENU = "Show Maximum";
            MINMENU = "Show Minimum";
            GRAPHMENU = "Graph...";
            // EASYMENU uses the spelling "Equalisation". setAmericanEnglish replaces this field
            // and PIXELEQFORM, along with the other texts that contain the word.
            EASYMENU = "Pixel Equalisation...";
            PROPERTYMENU = "Preferences...";
            HELPMENU = "Help";
            HELPSUBMENU = "User Manual";
            VERSIONMENU = "Version Information";
            // "Start-up" here, and in OMITTINGPROPERTYCHECKBOX, is one of the eight texts that
            // setAmericanEnglish rewrites.
            OMITTINGPROPERTYMENU = "Skip Start-up Settings";

            //保存設定フォーム
            SAVESETGROUP = "Recording";
            SAVESENSORGROUP = "Sensors to Save";
            SAVEINTERVAL = "Save Interval";
            SAVEMODE = "Save Mode";
            INFINITE = "Unlimited";
            TIMERANGE = "Duration";
            TIMESET = "Start/End Time";
            STARTTIME = "Start Time";
            STOPTIME = "End Time";
            SAVESTYLE = "File Format";
            SAVECSV = "Data (CSV)";
            SAVEBMP = "Image (BMP)";
            SAVEFOLDER = "Save Folder";
            FOLDERREFERENCE = "Browse...";
            SAVESET = "Apply";
            SAVECANCEL = "Cancel";
            SAVETXT = "Data (TXT)";
            // The English request asks for at least one sensor. The German and Italian versions
            // keep that wording, while the Japanese, Korean and Chinese ones simply ask the user
            // to choose.
            MESSAGE_A = "Please select at least one sensor to save.";

            //IP設定フォーム
            IPADDRESS = "IP Address";
            SUBNETMASK = "Subnet Mask";
            DEFAULTGATEWAY = "Default Gateway";
            DESTINATIONIP = "Destination IP";
            SENSORNO = "Sensor No.";

            //LAN設定フォーム
            SENSORLANSETGROUP = "Sensor LAN Settings";
            SENSORLANSETBUTTON = "Apply";
            DEFAULTBUTTON = "Default";
            SENSORLANCANCELBUTTON = "Cancel";
            SETTING = "Setting mode";
            NOSETTING = "Normal mode";
            CAMERALANSETALARM = "The sensor is being configured.\r\nPlease wait.";

            //センサIP登録フォーム
            SENSORNAME = "Sensor Name";
            SENSORNOLABEL = "Sensor No.";
            IPSETBUTTON = "Apply";
            IPCANCELBUTTON = "Cancel";
            LANIRGROUPBOX = "Sensor IP Registration";
            IPENTRYBUTTON = "Add";
            IPERASEBUTTON = "Remove";

            //警報設定フォーム
            SENSORIMAGELABEL = "Sensor Image";
            SETGROUPBOX = "Sensor";
            ALARMRESETBUTTON = "Reset Alarm";
            ALARMREADBUTTON = "Read";
            ALARMAREAGROUP = "Alarm Area";
            STARTLABEL = "Start";
            ENDLABEL = "End";
            ALARMVALUEGROUP = "Alarm Values";
            ALARM1GROUP = "Alarm 1";
            ALARM2GROUP = "Alarm 2";
            VALUE1LABEL = "Value 1";
            VALUE2LABEL = "Value 2";
            ALARM1NOOUTBUTTON = "No output";
            ALARM2NOOUTBUTTON = "No output";
            ALARM1OVERBUTTON = "At or above";
            ALARM2OVERBUTTON = "At or above";
            ALARM1BELOWBUTTON = "At or below";
            ALARM2BELOWBUTTON = "At or below";
            ALARMOUTGROUP = "Alarm Output";
            ALARMCONDITIONCOMBO1 = "Alarm 1 OR Alarm 2";
            ALARMCONDITIONCOMBO2 = "Alarm 1 AND Alarm 2";
            ALARMOUTSTYLE1 = "Latched (until reset)";
            ALARMOUTSTYLE2 = "While condition is met";
            ALARMOUTSTYLE3 = "One-shot 1 s";
            ALARMOUTSTYLE4 = "One-shot 5 s";
            ALARMOUTSTYLE5 = "One-shot 10 s";
            ALARMIMAGEGROUP = "Alarm Image Storage";
            ALARMIMAGESAVECOMBO1 = "Do not store";
            ALARMIMAGESAVECOMBO2 = "Store first alarm image";
            ALARMIMAGESAVECOMBO3 = "Store latest alarm image";
            ALARMIMAGECHECKBUTTON = "View Image";
            ALARMIMAGEERASEBUTTON = "Erase Image";
            ALARMSETBUTTON = "Apply";
            ALARMCANCELBUTTON = "Cancel";

            //拡張測定設定フォーム
            CAMERANOGROUP = "Sensor";

            //放射率補正フォーム
            EMISETGROUP = "Emissivity";
            // The same range is given twice, with a period and with a comma. Like the other
            // languages' versions, these two texts are identical apart from the separator.
            SETRANGELABEL = "(Range: 0.10 - 1.00)";
            SETRANGELABEL_B = "(Range: 0,10 - 1,00)";
            EMISETBUTTON = "Apply";
            EMICANCELBUTTON = "Cancel";

            //画像処理設定フォーム
            IMAGEPROCESSGROUP = "Image Processing";
            MOVINGAVERAGE = "Moving average";
            SMOOTH = "Smoothing";
            MEDIAN = "Median filter";
            ROTGROUP = "Image Orientation";
            UPDOWN = "Flip vertical";
            LEFTRIGHT = "Flip horizontal";
            IMAGEFORMSETBUTTON = "Apply";
            IMAGEFORMCANCELBUTTON = "Cancel";

            //グラフフォーム
            GRAPHDATAMENUITEM = "Temperature View";
            GRAPHSAVEMENUITEM = "Save";
            GRAPHMENUITEM = "Show Graph";
            GRAPHSETMENUITEM = "Settings";
            LISTSENSORNAME = "Sensor Name";
            SETNO = "No.";
            GRAPHSENSORNO = "Sensor";
            STARTX = "Start X";
            STARTY = "Start Y";
            ENDX = "End X";
            ENDY = "End Y";
            AREADATA = "Area Data";
            AREAAVE = "Area average";
            AREAMAX = "Area maximum";
            AREAMIN = "Area minimum";
            AREADELTA = "Area difference";
            TIMEDELTA = "Temperature change";
            SPOT = "Spot";
            ALARMSET = "Alarm";
            ALARMON = "On";
            ALARMOFF = "Off";
            ALARMVALUE = "Alarm value";
            ALARMCONDITION = "Condition";
            OVER = "At or above";
            BELOW = "At or below";

            //グラフ保存
            SAVESENSORNAME = "Sensor ";
            GRAPHNOWDATA = "Current values";
            ALARMNO = "Alarm ";

            //グラフメニュー
            GRAPHAUTOSAVEMENUITEM = "Auto Save";

            //グラフ設定フォーム
            SETLISTSENSORNAME = "Sensor Name";
            SENSORNOGROUP = "Sensor No.";
            AREASETGROUP = "Graph Settings";
            GRAPHSETSTARTLABEL = "Start point";
            GRAPHSETENDLABEL = "End point";
            AREAGROUP = "Area";
            ALARMSETGROUP = "Alarm";
            ALARMONBUTTON = "On";
            ALARMOFFBUTTON = "Off";
            ALARMVALUELABEL = "Alarm value";
            OVERBUTTON = "At or above";
            BELOWBUTTON = "At or below";
            INTERVALGROUP = "Sampling Interval";
            AREASETBUTTON = "Set";
            AREAERASEBUTTON = "Erase";
            GRAPHSETBUTTON = "Apply";
            GRAPHCANCELBUTTON = "Cancel";
            AREALABEL_A = "Spot";
            TIMEDELTALABEL = "Temperature change";

            //プロパティメニュー
            IMAGECHECKMENUITEM = "Show Alarm Image Automatically";
            IMAGECHECKSAVEMENUITEM = "Save Alarm Image Automatically";

            //プロパティ設定フォーム
            PROPERTYFORM = "Preferences";
            LANGGROUPBOX = "Language";
            // Only two language names are offered in the property form. In English they are plain
            // names, without the native spellings.
            JAPANESEBUTTON = "Japanese";
            ENGLISHBUTTON = "English";
            TEMPSCALEGROUPBOX = "Temperature Unit";
            CELSIUSBUTTON = "Celsius (°C)";
            FAHRENHEITBUTTON = "Fahrenheit (°F)";
            POINTGROUPBOX = "Decimal Separator";
            // "Full stop" is the en-GB word. setAmericanEnglish replaces it with "Period (.)", and
            // the symbol in parentheses stays the same.
            PERIODBUTTON = "Full stop (.)";
            COMMABUTTON = "Comma (,)";
            PROPERTYAPPLYBUTTON = "Apply";
            PROPERTYCANCELBUTTON = "Cancel";
            // setAmericanEnglish also rewrites this check box text, changing only "start-up" to
            // "startup".
            OMITTINGPROPERTYCHECKBOX = "Do not show this window at start-up";

            //画素補正フォーム
            PIXELEQFORM = "Pixel Equalisation";
            // The two-line note is replaced in en-US with "check" and "equalize". The "\r\n" stays
            // in the same place.
            EXPLANETORYNOTE = "Aim the sensor at an evenly heated surface\r\nand tick it to equalise its pixels.";
            PIXELEQ_ON = "Pixel equalisation has been switched on.";
            PIXELEQ_OFF = "Pixel equalisation has been switched off.";

            //インタフェース選択フォーム
            INTERFACEFORM = "Preferences";
            INTERFACE = "Interface";
            LANBUTTON = "LAN";
            SERIAL_USB_BUTTON = "USB (auto detect)";
            SERIAL_MANUAL_BUTTON = "USB (select port)";
            LANGUAGE = "Language";
            TEMPERATURE_UNIT = "Temperature unit";
            CELSIUS_C = "Celsius (°C)";
            FAHRENHEIT_F = "Fahrenheit (°F)";
            KELVIN_K = "Kelvin (K)";
            INTERFACEAPPLY = "OK";
            INTERFACECANCEL = "Cancel";

            //メッセージ
            INTERVALERROR = "The sampling interval is invalid.\r\nPlease set an interval of at least 1 second.";
            SAVEMESSAGE = "Recording...";
            ALARMMESSAGE = "Alarm";
            NORMALMESSAGE = "Alarm cleared";
            CONNECTERROR = "Connection Error";
            SETMAXOVER = "No more sensors can be registered.";
            NOGRAPHDATA = "There is no graph data to save.";
            GRAPHLOSTMESSAGE = "Changing the sensor registration clears\r\nall graph settings and graph data.\r\nDo you want to continue?";
            LANSETMESSAGE = "LAN settings sent. Please restart the sensor.";
            NOHELPFILEERROR = "The help file cannot be opened.\r\nPlease check that the file exists.";
            SENDSETDATAMESSAGE = "Sending settings...";
            SENDERROR = "Communication error";
            GRAPHLOSTMESSAGE2 = "Graph updating has been paused.";
            NOALARMIMAGE = "There is no stored alarm image.";
            FOLDERERRORMESSAGE = "The save folder is invalid.\r\nPlease choose another folder.";
            SAVENOSETUPMESSAGE = "Recording has not been set up.\r\nPlease make the save settings first.";

            //消去メッセージ
            ERASEMESSAGE = "Erased.";
            ERASECONFIRMMESSAGE = "Are you sure you want to erase it?";

            //登録・IPのエラーメッセージ
            ENTRYERRORMESSAGE = "The entered value is invalid.";
            IPENTRYERRORMESSAGE = "No sensor is registered.\r\nPlease register a sensor in IP Settings.";
            IPADDRESSERRORMESSAGE = "Enter each part of the IP address as a number from 0 to 255.";
            IPDATAOVERLAPMESSAGE = "This IP address or sensor number is already registered.";
            NOIPENTRYMESSAGE = "No IP address is registered.";
            CABLEERROR = "Cannot communicate with the sensor.\r\nPlease check the cable connection.";
            // The en-US texts inherit these EN file names, because setAmericanEnglish does not
            // assign them.
            LANHELPPDF = "TP_L_LAN_Manual_EN.pdf";
            USBHELPPDF = "TP_L_USB_Manual_EN.pdf";

            //グラフ・警報画像の番号と表示メニュー
            NoLabel = "No";
            WINDOWSIZE = "Window Size";
            BEEP = "Alarm Sound";
            SIZE_DEFAULT = "Standard";
            // SIZE_15 is written with a period here, whatever the current culture is.
            SIZE_15 = "1.5x";
            SELFDIAGNOSTICALARM = "Self-diagnostic alarm";
            MASKSWITCH = "Enable mask";
            ALARMAREABUTTON = "Alarm area";
            MASKAREABUTTON = "Mask area";

            //オフセット
            OFFSETFORM = "Offset Correction";
            OFFSETSENSORNOGROUP = "Sensor";
            OFFSETCHECKBUTTON = "Read Value";
            OFFSETSETGROUP = "Offset";
            OFFSETSETBUTTON = "Apply";
            OFFSETCANCELBUTTON = "Cancel";
            OFFSETMENU = "Offset Correction...";

            //表示文字列設定
            DISPLAYSTRSETMENU = "Result Text Settings...";
            DISPLAYSTRFORM = "Result Text Settings";
            DISPLAYSTRGROUP = "Display Text";
            DISPLAYSTRINSTRLABEL = "Within limit";
            DISPLAYSTROUTSTRLABEL = "Outside limit";
            DISPLAYSTRAPPLYBUTTON = "Apply";
            DISPLAYSTRCANCELBUTTON = "Cancel";
            SETVALUE = "Limit:";
            OKMESSAGE = "OK";
            NGMESSAGE = "NG";

            //TPUの対応用
            TPUFORMNAME = "TP_L Thermal Image Monitor (TPU)";
            FIRMWAREVERSIONMISSINGMSG = "The sensor firmware does not support this function.\r\nFirmware version 3.02 or later is required.";
            FIRMWAREVERSIONMISSINGCAPTION = "Firmware Version";
            SELFRESETCAPTION = "Self-Reset Settings";
            SELFRESETGROUP = "Self-Reset";
            SELFRESETON = "Periodic self-reset (approx. 5 min) on";
            SELFRESETOFF = "Periodic self-reset (approx. 5 min) off";
            SELFRESETCHECKBUTTON = "Read Setting";
            SELFRESETSETBUTTON = "Apply";
            SELFRESETCANCELBUTTON = "Cancel";
            SELFRESETSETTINGGRUOP = "Sensor";

            //言語設定
            LANGUAGECHOICEMENU = "Language...";
            LANGUAGECHOICECAPTION = "Language";
            LANGUAGECHOICEOKBUTTON = "OK";
            LANGUAGECHOICESETBUTTON = "Apply";
            LANGUAGECHOICECANCELBUTTON = "Cancel";
            LANGUAGECHOICEGROUPBOX = "Language";

            //追加メニュー
            MAINMENUITEM_SCSETTING = "Screening Settings...";
            MAINMENUITEM_ALARMSETTING = "Detection Settings";

            //外温度補正 (スクリーニング)
            SC_CAPTION = "Screening Settings";
            SC_SENSERIMAGELABEL = "Sensor Image";
            SC_OKBUTTON = "OK";
            SC_CANCELBUTTON = "Cancel";
            SC_SETBUTTON = "Apply";
            SC_SETGROUPBOX = "Sensor";
            SC_READBUTTON = "Read";
            SC_ALGORITHMGROUP = "Algorithm";
            SC_ALGORITHMAVERAGE = "Average";
            SC_ALGORITHMMEDIAM = "Median";
            SC_ALGORITHMAVE_MEDIAM = "Average + median";
            SC_SCREENINGGROUP = "Screening";
            SC_STANDARDVAL_LABEL = "Reference value";
            SC_ALARMVAL_LABEL = "Warning value";
            SC_AVE_FREQUENCY_LABEL = "Moving average count";
            SC_AVE_MAXMIN_LABEL = "Average limits";
            SC_TABELMEMORYSETGROUP = "Table Memory";
            SC_TABELMEMORY_ON = "Keep";
            SC_TABELMEMORY_OFF = "Do not keep";
            SC_ALARMOUTGROUP = "Alarm Output";
            SC_ALARMOUT_A = "Output";
            SC_ALARMOUT_B = "No output";
            SC_ALARMIMAGEGROUP = "Alarm Image Storage";
            SC_ALARMCOMBO1 = "Do not store";
            SC_ALARMCOMBO2 = "Store";
            SC_ALARMCHECKBUTTON = "View Image";
            SC_ALARMIMAGEERASEBUTTON = "Erase Image";
            SC_ALARMAREAGROUP = "Detection Area";
            SC_STARTLABEL = "Start";
            SC_ENDLABEL = "End";
            SC_H_L_CUTGROUP = "High/Low Cut";
            SC_OVERLABEL = "Upper limit";
            SC_BEROWBUTTON = "Lower limit";
            SC_FRAMEOUTGROUP = "Frame Output";
            SC_FREQUENCYLABEL = "Output rate";
            SC_AVE_FREQUENCY_LABEL2 = "Average count";
            SC_AVE_MAXMIN_LABEL2 = "Limits";
            SC_FILESVAECHECKBOX = "Save data of each measurement";
            SC_RUISEKIFILESAVECHECKBOX = "Save measured maximum values";
            SC_ALARMCHANGE_MSG = "The sensor will change from screening mode to alarm mode.\r\nDo you want to continue?";
            ALARM_SCCHANGE_MSG = "The sensor will change from alarm mode to screening mode.\r\nDo you want to continue?";
            SC_SETREAD_MSG = "The screening settings have been read.";
            ALARM_SETREAD_MSG = "The alarm settings have been read.";
            SC_SET_MSG = "The screening settings have been sent.";
            ALAEM_SETREAD_MSG2 = "The sensor is running in alarm mode.";
            SC_SETREAD_MSG2 = "The sensor is running in screening mode.";
            SC_OFFSET_MSG = "The sensor is running in screening mode.\r\nDo you really want to change the offset?";

            //保存フォルダの確認結果
            SAVEFOLDER_OK = "Save folder: OK";
            SAVEFOLDER_NG = "Cannot access the save folder";

            //警報エリアの表示
            SENSOR_ALARMAREA = "Alarm area";
            MAINMENUITEM_ALARMAREADRAW = "Show Alarm Area";
            MAINMENUITEM_MAXVALUE_INAREA = "Show Maximum in Area";
            MAINMENUITEM_MINVALUE_INAREA = "Show Minimum in Area";

            //スクリーニングの値と保存ファイルの見出し
            SC_SYOKI_MSG = "(initial measurement)";
            SC_ZISSOKU_VALUE = "Measured value";
            SC_OFFSET_VALUE = "Offset value";
            SC_MOVINGAVERAGEVAL = "Moving average";
            SC_MAXSTR = "Maximum";
            SC_MAXPOINTSTR = "Maximum position";
            SC_SYOKISOKUTEI = "Initial measurement";
            SC_TIME = "Time";
            SC_ALARM = "Alarm";
            SC_TP_U = "TPU";
            SC_SEMICORON = ":";

            //補正モード
            MENU_AUTOCORRECT = "Auto correction mode";
            MENU_MANUALCORRECT = "Manual correction mode";
            MENU_AUTOCORRECT1 = "Auto Correction Settings...";
            MENU_MANUALCORRECT1 = "Manual Correction Settings...";

            //グラフ専用
            GRAPHARARMRESET = "Reset Alarm";
            // The last en-GB field. setAmericanEnglish runs after this whole method, so none of
            // its eight overrides can be undone by anything here.
            GRAPHENTRYERR = "No more graphs can be added (maximum 8).";
        }

        /// <summary>
        /// 英語 (米国, 言語コード 2)。英国英語を設定してから綴りや言い回しの違う項目だけを上書きする。
        /// </summary>
        private static void setAmericanEnglish()
        {
            // setEnglish has to come first. It sets every field, langStr and offsetRangeFormat,
            // and the lines below then overwrite eight fields. Reversing the order would leave
            // plain en-GB texts.
            setEnglish();

            // Only fields that differ between en-GB and en-US are repeated here. A new field whose
            // en-US text should differ must be added below the setEnglish call, or it will show
            // the en-GB text.
            EASYMENU = "Pixel Equalization...";
            OMITTINGPROPERTYMENU = "Skip Startup Settings";
            // Only the word changes ("Period" instead of "Full stop"). COMMABUTTON is inherited
            // from setEnglish unchanged.
            PERIODBUTTON = "Period (.)";
            OMITTINGPROPERTYCHECKBOX = "Do not show this window at startup";
            PIXELEQFORM = "Pixel Equalization";
            // The two-line note keeps its "\r\n" at the same point as the en-GB text, with "check"
            // and "equalize" in place of "tick" and "equalise".
            EXPLANETORYNOTE = "Aim the sensor at an evenly heated surface\r\nand check it to equalize its pixels.";
            PIXELEQ_ON = "Pixel equalization has been turned on.";
            // This is the last of the eight en-US overrides. Every other field, including the help
            // file names, keeps the en-GB value.
            PIXELEQ_OFF = "Pixel equalization has been turned off.";
        }

        /// <summary>
        /// 韓国語 (言語コード 3)。
        /// </summary>
        private static void setKorean()
        {
            // Sets the Korean font family. Like the other language methods, it replaces the
            // start-up value of langStr.
            langStr = "Gulim";
            // The Korean pattern uses an ASCII tilde, whereas Japanese and Chinese use a
            // full-width one, and it has no space before the unit. For Celsius with a period
            // culture it gives "(-128.0~128.0°C)".
            offsetRangeFormat = "({0}~{1}{2})";

            //共通
            SENSOR = "센서 ";
            FORMNAME = "TP_L 열화상 모니터";
            SAVEFORM = "데이터 저장 설정";
            LANSETFORM = "센서 LAN 설정";
            IPSETFORM = "센서 IP 등록";
            ALARMFORM = "경보 설정";
            ALARMIMAGEFORM = "경보 이미지";
            EMISSIVITYSETFORM = "방사율 보정";
            IMAGEPROCESSFORM = "영상 처리 설정";
            GRAPHFORM = "온도 그래프";
            GRAPHSETFORM = "그래프 설정";

            //センサ一覧
            ALLCAMERATAB = "전체 센서";
            CAMERABUTTON_RUN = "시작";
            CAMERABUTTON_STOP = "정지";

            //メインメニュー
            MAINMENUFILE = "파일";
            SAVESTARTMENU = "저장 시작";
            SAVESTOPMENU = "저장 정지";
            SAVESETMENU = "저장 설정...";
            SENSORSETMENU = "센서 설정";
            SENSORLANSETMENU = "LAN 설정...";
            IPSETMENU = "IP 설정...";
            SENSORALARMSETMENU = "경보 설정...";
            EMISSIVITYSETMENU = "방사율 보정...";
            FUNCTIONMENU = "기능";
            RANGEMENU = "온도 표시 범위";
            MANUALMENU = "수동";
            AUTOMENU = "자동";
            IMAGEPROCESSMENU = "영상 처리 설정...";
            MAXMENU = "최고 온도 표시";
            MINMENU = "최저 온도 표시";
            GRAPHMENU = "그래프...";
            EASYMENU = "간이 화소 보정...";
            PROPERTYMENU = "환경 설정...";
            HELPMENU = "도움말";
            HELPSUBMENU = "사용 설명서";
            VERSIONMENU = "버전 정보";
            OMITTINGPROPERTYMENU = "시작 시 환경 설정 생략";

            //保存設定フォーム
            SAVESETGROUP = "저장 설정";
            SAVESENSORGROUP = "저장 센서";
            SAVEINTERVAL = "저장 간격";
            SAVEMODE = "저장 모드 설정";
            INFINITE = "무제한";
            TIMERANGE = "시간 지정";
            TIMESET = "저장 시각 지정";
            STARTTIME = "시작 시간";
            STOPTIME = "종료 시간";
            SAVESTYLE = "저장 형식";
            SAVECSV = "데이터 저장 (CSV)";
            SAVEBMP = "이미지 저장 (BMP)";
            SAVEFOLDER = "저장 위치";
            FOLDERREFERENCE = "찾아보기...";
            SAVESET = "적용";
            SAVECANCEL = "취소";
            SAVETXT = "데이터 저장 (TXT)";
            MESSAGE_A = "저장할 센서를 선택하십시오.";

            //IP設定フォーム
            IPADDRESS = "IP 주소";
            SUBNETMASK = "서브넷 마스크";
            DEFAULTGATEWAY = "기본 게이트웨이";
            DESTINATIONIP = "대상 IP 주소";
            SENSORNO = "센서 번호";

            //LAN設定フォーム
            SENSORLANSETGROUP = "센서 LAN 설정";
            SENSORLANSETBUTTON = "적용";
            DEFAULTBUTTON = "기본값";
            SENSORLANCANCELBUTTON = "취소";
            SETTING = "설정 모드";
            NOSETTING = "일반 모드";
            CAMERALANSETALARM = "센서를 설정하는 중입니다.\r\n잠시 기다려 주십시오.";

            //センサIP登録フォーム
            SENSORNAME = "센서 이름";
            SENSORNOLABEL = "센서 번호";
            IPSETBUTTON = "적용";
            IPCANCELBUTTON = "취소";
            LANIRGROUPBOX = "센서 IP 등록";
            IPENTRYBUTTON = "등록";
            IPERASEBUTTON = "삭제";

            //警報設定フォーム
            SENSORIMAGELABEL = "센서 이미지";
            SETGROUPBOX = "설정 센서";
            ALARMRESETBUTTON = "경보 리셋";
            ALARMREADBUTTON = "설정 읽기";
            ALARMAREAGROUP = "경보 영역";
            STARTLABEL = "시작점";
            ENDLABEL = "끝점";
            ALARMVALUEGROUP = "경보값 설정";
            ALARM1GROUP = "경보 1";
            ALARM2GROUP = "경보 2";
            VALUE1LABEL = "경보값 1";
            VALUE2LABEL = "경보값 2";
            ALARM1NOOUTBUTTON = "출력 없음";
            ALARM2NOOUTBUTTON = "출력 없음";
            ALARM1OVERBUTTON = "이상일 때 출력";
            ALARM2OVERBUTTON = "이상일 때 출력";
            ALARM1BELOWBUTTON = "이하일 때 출력";
            ALARM2BELOWBUTTON = "이하일 때 출력";
            ALARMOUTGROUP = "경보 출력 설정";
            ALARMCONDITIONCOMBO1 = "경보 1 또는 경보 2";
            ALARMCONDITIONCOMBO2 = "경보 1 및 경보 2";
            ALARMOUTSTYLE1 = "유지 (리셋할 때까지)";
            ALARMOUTSTYLE2 = "연동 (조건 성립 중에만)";
            ALARMOUTSTYLE3 = "원샷 1초";
            ALARMOUTSTYLE4 = "원샷 5초";
            ALARMOUTSTYLE5 = "원샷 10초";
            ALARMIMAGEGROUP = "경보 이미지 저장";
            ALARMIMAGESAVECOMBO1 = "저장 안 함";
            ALARMIMAGESAVECOMBO2 = "첫 경보 이미지 저장";
            ALARMIMAGESAVECOMBO3 = "최신 경보 이미지 저장";
            ALARMIMAGECHECKBUTTON = "이미지 확인";
            ALARMIMAGEERASEBUTTON = "이미지 삭제";
            ALARMSETBUTTON = "적용";
            ALARMCANCELBUTTON = "취소";

            //拡張測定設定フォーム
            CAMERANOGROUP = "설정 센서";

            //放射率補正フォーム
            EMISETGROUP = "방사율";
            SETRANGELABEL = "(설정 범위: 0.10 - 1.00)";
            SETRANGELABEL_B = "(설정 범위: 0,10 - 1,00)";
            EMISETBUTTON = "적용";
            EMICANCELBUTTON = "취소";

            //画像処理設定フォーム
            IMAGEPROCESSGROUP = "영상 처리";
            MOVINGAVERAGE = "이동 평균";
            SMOOTH = "평활화";
            MEDIAN = "미디언 필터";
            ROTGROUP = "이미지 회전/반전";
            UPDOWN = "상하 반전";
            LEFTRIGHT = "좌우 반전";
            IMAGEFORMSETBUTTON = "적용";
            IMAGEFORMCANCELBUTTON = "취소";

            //グラフフォーム
            GRAPHDATAMENUITEM = "온도 표시";
            GRAPHSAVEMENUITEM = "저장";
            GRAPHMENUITEM = "그래프 표시";
            GRAPHSETMENUITEM = "설정";
            LISTSENSORNAME = "센서 이름";
            SETNO = "번호";
            GRAPHSENSORNO = "센서 번호";
            STARTX = "시작 X";
            STARTY = "시작 Y";
            ENDX = "끝 X";
            ENDY = "끝 Y";
            AREADATA = "영역 데이터";
            AREAAVE = "영역 평균값";
            AREAMAX = "영역 최대값";
            AREAMIN = "영역 최소값";
            AREADELTA = "영역 온도차";
            TIMEDELTA = "온도 변화";
            SPOT = "스폿";
            ALARMSET = "경보 설정";
            ALARMON = "있음";
            ALARMOFF = "없음";
            ALARMVALUE = "경보값";
            ALARMCONDITION = "경보 조건";
            OVER = "이상";
            BELOW = "이하";

            //グラフ保存
            SAVESENSORNAME = "센서 ";
            GRAPHNOWDATA = "현재값";
            ALARMNO = "경보 ";

            //グラフメニュー
            GRAPHAUTOSAVEMENUITEM = "자동 저장";

            //グラフ設定フォーム
            SETLISTSENSORNAME = "센서 이름";
            SENSORNOGROUP = "센서 번호";
            AREASETGROUP = "그래프 설정";
            GRAPHSETSTARTLABEL = "시작점";
            GRAPHSETENDLABEL = "끝점";
            AREAGROUP = "영역 설정";
            ALARMSETGROUP = "경보 설정";
            ALARMONBUTTON = "사용";
            ALARMOFFBUTTON = "사용 안 함";
            ALARMVALUELABEL = "경보값";
            OVERBUTTON = "이상";
            BELOWBUTTON = "이하";
            INTERVALGROUP = "측정 간격";
            AREASETBUTTON = "설정";
            AREAERASEBUTTON = "삭제";
            GRAPHSETBUTTON = "적용";
            GRAPHCANCELBUTTON = "취소";
            AREALABEL_A = "스폿";
            TIMEDELTALABEL = "온도 변화";

            //プロパティメニュー
            IMAGECHECKMENUITEM = "경보 이미지 자동 표시";
            IMAGECHECKSAVEMENUITEM = "경보 이미지 자동 저장";

            //プロパティ設定フォーム
            PROPERTYFORM = "환경 설정";
            LANGGROUPBOX = "언어";
            JAPANESEBUTTON = "일본어";
            ENGLISHBUTTON = "영어";
            TEMPSCALEGROUPBOX = "온도 단위";
            CELSIUSBUTTON = "섭씨 (°C)";
            FAHRENHEITBUTTON = "화씨 (°F)";
            POINTGROUPBOX = "소수점 기호";
            PERIODBUTTON = "마침표 (.)";
            COMMABUTTON = "쉼표 (,)";
            PROPERTYAPPLYBUTTON = "적용";
            PROPERTYCANCELBUTTON = "취소";
            OMITTINGPROPERTYCHECKBOX = "다음부터 이 화면을 표시하지 않음";

            //画素補正フォーム
            PIXELEQFORM = "간이 화소 보정";
            EXPLANETORYNOTE = "온도가 균일한 면을 촬영한 상태에서\r\n보정할 센서에 체크하십시오.";
            PIXELEQ_ON = "화소 보정을 활성화했습니다.";
            PIXELEQ_OFF = "화소 보정을 해제했습니다.";

            //インタフェース選択フォーム
            INTERFACEFORM = "환경 설정";
            INTERFACE = "연결 방식";
            LANBUTTON = "LAN";
            SERIAL_USB_BUTTON = "USB (자동 검색)";
            SERIAL_MANUAL_BUTTON = "USB (포트 지정)";
            LANGUAGE = "언어";
            TEMPERATURE_UNIT = "온도 단위";
            CELSIUS_C = "섭씨 (°C)";
            FAHRENHEIT_F = "화씨 (°F)";
            KELVIN_K = "켈빈 (K)";
            // The Korean interface form uses a localised word for its OK button, while OKMESSAGE
            // further down stays "OK".
            INTERFACEAPPLY = "확인";
            INTERFACECANCEL = "취소";

            //メッセージ
            INTERVALERROR = "측정 간격 설정이 올바르지 않습니다.\r\n1초 이상의 간격을 설정하십시오.";
            SAVEMESSAGE = "저장 중...";
            ALARMMESSAGE = "경보 발생";
            NORMALMESSAGE = "경보 해제";
            CONNECTERROR = "연결 오류";
            SETMAXOVER = "더 이상 센서를 등록할 수 없습니다.";
            NOGRAPHDATA = "저장할 그래프 데이터가 없습니다.";
            GRAPHLOSTMESSAGE = "센서 등록을 변경하면\r\n그래프 설정과 데이터가 모두 삭제됩니다.\r\n계속하시겠습니까?";
            LANSETMESSAGE = "LAN 설정을 전송했습니다. 센서를 다시 시작하십시오.";
            NOHELPFILEERROR = "도움말 파일을 열 수 없습니다.\r\n파일이 있는지 확인하십시오.";
            SENDSETDATAMESSAGE = "설정 전송 중...";
            SENDERROR = "통신 오류";
            GRAPHLOSTMESSAGE2 = "그래프 갱신을 일시 정지했습니다.";
            NOALARMIMAGE = "저장된 경보 이미지가 없습니다.";
            FOLDERERRORMESSAGE = "저장 폴더가 올바르지 않습니다.\r\n다른 폴더를 선택하십시오.";
            SAVENOSETUPMESSAGE = "저장 설정이 되어 있지 않습니다.\r\n먼저 저장 설정을 하십시오.";

            //消去メッセージ
            ERASEMESSAGE = "삭제했습니다.";
            ERASECONFIRMMESSAGE = "삭제하시겠습니까?";

            //登録・IPのエラーメッセージ
            ENTRYERRORMESSAGE = "입력값이 올바르지 않습니다.";
            IPENTRYERRORMESSAGE = "등록된 센서가 없습니다.\r\nIP 설정에서 센서를 등록하십시오.";
            // The address range uses the same ASCII tilde as this language's offset pattern.
            IPADDRESSERRORMESSAGE = "IP 주소는 0~255의 숫자로 입력하십시오.";
            IPDATAOVERLAPMESSAGE = "같은 IP 주소 또는 센서 번호가 이미 등록되어 있습니다.";
            NOIPENTRYMESSAGE = "등록된 IP 주소가 없습니다.";
            CABLEERROR = "센서와 통신할 수 없습니다.\r\n케이블 연결을 확인하십시오.";
            // Korean help file names use the KO suffix.
            LANHELPPDF = "TP_L_LAN_Manual_KO.pdf";
            USBHELPPDF = "TP_L_USB_Manual_KO.pdf";

            //グラフ・警報画像の番号と表示メニュー
            NoLabel = "No";
            WINDOWSIZE = "창 크기";
            BEEP = "경보음";
            SIZE_DEFAULT = "표준";
            // SIZE_15 is written with a period and a Korean suffix for "times".
            SIZE_15 = "1.5배";
            SELFDIAGNOSTICALARM = "자기 진단 경보";
            MASKSWITCH = "마스크 사용";
            ALARMAREABUTTON = "경보 영역";
            MASKAREABUTTON = "마스크 영역";

            //オフセット
            OFFSETFORM = "오프셋 보정";
            OFFSETSENSORNOGROUP = "설정 센서";
            OFFSETCHECKBUTTON = "설정값 확인";
            OFFSETSETGROUP = "오프셋 값";
            OFFSETSETBUTTON = "적용";
            OFFSETCANCELBUTTON = "취소";
            OFFSETMENU = "오프셋 보정...";

            //表示文字列設定
            DISPLAYSTRSETMENU = "표시 문자 설정...";
            DISPLAYSTRFORM = "표시 문자 설정";
            DISPLAYSTRGROUP = "표시 문자";
            DISPLAYSTRINSTRLABEL = "설정값 이내";
            DISPLAYSTROUTSTRLABEL = "설정값 초과";
            DISPLAYSTRAPPLYBUTTON = "적용";
            DISPLAYSTRCANCELBUTTON = "취소";
            SETVALUE = "설정값:";
            OKMESSAGE = "OK";
            NGMESSAGE = "NG";

            //TPUの対応用
            TPUFORMNAME = "TP_L 열화상 모니터 (TPU)";
            FIRMWAREVERSIONMISSINGMSG = "센서 펌웨어가 이 기능을 지원하지 않습니다.\r\n펌웨어 버전 3.02 이상이 필요합니다.";
            FIRMWAREVERSIONMISSINGCAPTION = "펌웨어 버전";
            SELFRESETCAPTION = "셀프 리셋 설정";
            SELFRESETGROUP = "셀프 리셋";
            SELFRESETON = "주기적 셀프 리셋 (약 5분) 사용";
            SELFRESETOFF = "주기적 셀프 리셋 (약 5분) 사용 안 함";
            SELFRESETCHECKBUTTON = "설정값 확인";
            SELFRESETSETBUTTON = "적용";
            SELFRESETCANCELBUTTON = "취소";
            SELFRESETSETTINGGRUOP = "설정 센서";

            //言語設定
            LANGUAGECHOICEMENU = "언어 설정...";
            LANGUAGECHOICECAPTION = "언어 설정";
            LANGUAGECHOICEOKBUTTON = "확인";
            LANGUAGECHOICESETBUTTON = "적용";
            LANGUAGECHOICECANCELBUTTON = "취소";
            LANGUAGECHOICEGROUPBOX = "언어";

            //追加メニュー
            MAINMENUITEM_SCSETTING = "스크리닝 설정...";
            MAINMENUITEM_ALARMSETTING = "판정 설정";

            //外温度補正 (スクリーニング)
            SC_CAPTION = "스크리닝 설정";
            SC_SENSERIMAGELABEL = "센서 이미지";
            SC_OKBUTTON = "확인";
            SC_CANCELBUTTON = "취소";
            SC_SETBUTTON = "적용";
            SC_SETGROUPBOX = "설정 센서";
            SC_READBUTTON = "설정 읽기";
            SC_ALGORITHMGROUP = "판정 알고리즘";
            SC_ALGORITHMAVERAGE = "평균값";
            SC_ALGORITHMMEDIAM = "중앙값";
            SC_ALGORITHMAVE_MEDIAM = "평균값+중앙값";
            SC_SCREENINGGROUP = "스크리닝";
            SC_STANDARDVAL_LABEL = "기준값";
            SC_ALARMVAL_LABEL = "경고값";
            SC_AVE_FREQUENCY_LABEL = "이동 평균 횟수";
            SC_AVE_MAXMIN_LABEL = "평균값 상하한";
            SC_TABELMEMORYSETGROUP = "테이블 메모리";
            SC_TABELMEMORY_ON = "유지";
            SC_TABELMEMORY_OFF = "유지 안 함";
            SC_ALARMOUTGROUP = "경보 출력";
            SC_ALARMOUT_A = "출력함";
            SC_ALARMOUT_B = "출력 안 함";
            SC_ALARMIMAGEGROUP = "경보 이미지 저장";
            SC_ALARMCOMBO1 = "저장 안 함";
            SC_ALARMCOMBO2 = "저장";
            SC_ALARMCHECKBUTTON = "이미지 확인";
            SC_ALARMIMAGEERASEBUTTON = "이미지 삭제";
            SC_ALARMAREAGROUP = "판정 영역";
            SC_STARTLABEL = "시작점";
            SC_ENDLABEL = "끝점";
            SC_H_L_CUTGROUP = "상하한 컷";
            SC_OVERLABEL = "상한";
            SC_BEROWBUTTON = "하한";
            SC_FRAMEOUTGROUP = "프레임 출력";
            SC_FREQUENCYLABEL = "출력 빈도";
            SC_AVE_FREQUENCY_LABEL2 = "평균 횟수";
            SC_AVE_MAXMIN_LABEL2 = "상하한";
            SC_FILESVAECHECKBOX = "측정할 때의 데이터 저장";
            SC_RUISEKIFILESAVECHECKBOX = "측정 최대값 저장";
            SC_ALARMCHANGE_MSG = "스크리닝 모드에서 경보 모드로 전환합니다.\r\n계속하시겠습니까?";
            ALARM_SCCHANGE_MSG = "경보 모드에서 스크리닝 모드로 전환합니다.\r\n계속하시겠습니까?";
            SC_SETREAD_MSG = "스크리닝 설정을 읽었습니다.";
            ALARM_SETREAD_MSG = "경보 설정을 읽었습니다.";
            SC_SET_MSG = "스크리닝 설정을 전송했습니다.";
            ALAEM_SETREAD_MSG2 = "센서가 경보 모드로 동작 중입니다.";
            SC_SETREAD_MSG2 = "센서가 스크리닝 모드로 동작 중입니다.";
            SC_OFFSET_MSG = "센서가 스크리닝 모드로 동작 중입니다.\r\n오프셋을 변경하시겠습니까?";

            //保存フォルダの確認結果
            SAVEFOLDER_OK = "저장 폴더: OK";
            SAVEFOLDER_NG = "저장 폴더에 접근할 수 없습니다";

            //警報エリアの表示
            SENSOR_ALARMAREA = "경보 영역";
            MAINMENUITEM_ALARMAREADRAW = "경보 영역 표시";
            MAINMENUITEM_MAXVALUE_INAREA = "영역 내 최고 온도 표시";
            MAINMENUITEM_MINVALUE_INAREA = "영역 내 최저 온도 표시";

            //スクリーニングの値と保存ファイルの見出し
            SC_SYOKI_MSG = "(초기 측정 중)";
            SC_ZISSOKU_VALUE = "실측값";
            SC_OFFSET_VALUE = "오프셋 값";
            SC_MOVINGAVERAGEVAL = "이동 평균값";
            SC_MAXSTR = "최대값";
            SC_MAXPOINTSTR = "최대값 좌표";
            SC_SYOKISOKUTEI = "초기 측정";
            SC_TIME = "시각";
            SC_ALARM = "경보";
            SC_TP_U = "TPU";
            SC_SEMICORON = ":";

            //補正モード
            MENU_AUTOCORRECT = "자동 보정 모드";
            MENU_MANUALCORRECT = "수동 보정 모드";
            MENU_AUTOCORRECT1 = "자동 보정 설정...";
            MENU_MANUALCORRECT1 = "수동 보정 설정...";

            //グラフ専用
            GRAPHARARMRESET = "경보 리셋";
            // The last Korean field, with the limit of eight graphs written into the text.
            GRAPHENTRYERR = "더 이상 그래프를 등록할 수 없습니다. (최대 8개)";
        }

        /// <summary>
        /// 中国語 (簡体字, 言語コード 4)。
        /// </summary>
        private static void setChinese()
        {
            // Sets the Chinese font family before any text is assigned.
            langStr = "SimSun";
            // This is the same full-width pattern as the Japanese one, so both languages give
            // "(-128.0～128.0°C)" under a period culture.
            offsetRangeFormat = "({0}～{1}{2})";

            //共通
            SENSOR = "传感器";
            FORMNAME = "TP_L 热图像监视器";
            SAVEFORM = "数据保存设置";
            LANSETFORM = "传感器LAN设置";
            IPSETFORM = "传感器IP注册";
            ALARMFORM = "报警设置";
            ALARMIMAGEFORM = "报警图像";
            EMISSIVITYSETFORM = "发射率校正";
            IMAGEPROCESSFORM = "图像处理设置";
            GRAPHFORM = "温度曲线图";
            GRAPHSETFORM = "图表设置";

            //センサ一覧
            ALLCAMERATAB = "全部传感器";
            CAMERABUTTON_RUN = "开始";
            CAMERABUTTON_STOP = "停止";

            //メインメニュー
            MAINMENUFILE = "文件";
            SAVESTARTMENU = "开始保存";
            SAVESTOPMENU = "停止保存";
            SAVESETMENU = "保存设置...";
            SENSORSETMENU = "传感器设置";
            SENSORLANSETMENU = "LAN设置...";
            IPSETMENU = "IP设置...";
            SENSORALARMSETMENU = "报警设置...";
            EMISSIVITYSETMENU = "发射率校正...";
            FUNCTIONMENU = "功能";
            RANGEMENU = "温度显示范围";
            MANUALMENU = "手动";
            AUTOMENU = "自动";
            IMAGEPROCESSMENU = "图像处理设置...";
            MAXMENU = "显示最高温度";
            MINMENU = "显示最低温度";
            GRAPHMENU = "图表...";
            EASYMENU = "简易像素校正...";
            PROPERTYMENU = "首选项...";
            HELPMENU = "帮助";
            HELPSUBMENU = "使用说明书";
            VERSIONMENU = "版本信息";
            OMITTINGPROPERTYMENU = "启动时跳过首选项";

            //保存設定フォーム
            SAVESETGROUP = "保存设置";
            SAVESENSORGROUP = "保存的传感器";
            SAVEINTERVAL = "保存间隔";
            SAVEMODE = "保存模式";
            INFINITE = "无限制";
            TIMERANGE = "指定时长";
            TIMESET = "指定起止时刻";
            STARTTIME = "开始时间";
            STOPTIME = "结束时间";
            SAVESTYLE = "保存格式";
            SAVECSV = "保存数据 (CSV)";
            SAVEBMP = "保存图像 (BMP)";
            SAVEFOLDER = "保存位置";
            FOLDERREFERENCE = "浏览...";
            SAVESET = "应用";
            SAVECANCEL = "取消";
            SAVETXT = "保存数据 (TXT)";
            MESSAGE_A = "请选择要保存的传感器。";

            //IP設定フォーム
            IPADDRESS = "IP地址";
            SUBNETMASK = "子网掩码";
            DEFAULTGATEWAY = "默认网关";
            DESTINATIONIP = "目标IP地址";
            SENSORNO = "传感器编号";

            //LAN設定フォーム
            SENSORLANSETGROUP = "传感器LAN设置";
            SENSORLANSETBUTTON = "应用";
            DEFAULTBUTTON = "默认值";
            SENSORLANCANCELBUTTON = "取消";
            SETTING = "设置模式";
            NOSETTING = "正常模式";
            CAMERALANSETALARM = "正在设置传感器。\r\n请稍候。";

            //センサIP登録フォーム
            SENSORNAME = "传感器名称";
            SENSORNOLABEL = "传感器编号";
            IPSETBUTTON = "应用";
            IPCANCELBUTTON = "取消";
            LANIRGROUPBOX = "传感器IP注册";
            IPENTRYBUTTON = "注册";
            IPERASEBUTTON = "删除";

            //警報設定フォーム
            SENSORIMAGELABEL = "传感器图像";
            SETGROUPBOX = "目标传感器";
            ALARMRESETBUTTON = "报警复位";
            ALARMREADBUTTON = "读取设置";
            ALARMAREAGROUP = "报警区域";
            STARTLABEL = "起点";
            ENDLABEL = "终点";
            ALARMVALUEGROUP = "报警值设置";
            ALARM1GROUP = "报警1";
            ALARM2GROUP = "报警2";
            VALUE1LABEL = "报警值1";
            VALUE2LABEL = "报警值2";
            ALARM1NOOUTBUTTON = "不输出";
            ALARM2NOOUTBUTTON = "不输出";
            ALARM1OVERBUTTON = "高于时输出";
            ALARM2OVERBUTTON = "高于时输出";
            ALARM1BELOWBUTTON = "低于时输出";
            ALARM2BELOWBUTTON = "低于时输出";
            ALARMOUTGROUP = "报警输出设置";
            ALARMCONDITIONCOMBO1 = "报警1 或 报警2";
            ALARMCONDITIONCOMBO2 = "报警1 且 报警2";
            ALARMOUTSTYLE1 = "保持 (直到复位)";
            ALARMOUTSTYLE2 = "联动 (仅在条件成立时)";
            ALARMOUTSTYLE3 = "单次 1秒";
            ALARMOUTSTYLE4 = "单次 5秒";
            ALARMOUTSTYLE5 = "单次 10秒";
            ALARMIMAGEGROUP = "报警图像保存";
            ALARMIMAGESAVECOMBO1 = "不保存";
            ALARMIMAGESAVECOMBO2 = "保存第一张报警图像";
            ALARMIMAGESAVECOMBO3 = "保存最新报警图像";
            ALARMIMAGECHECKBUTTON = "查看图像";
            ALARMIMAGEERASEBUTTON = "删除图像";
            ALARMSETBUTTON = "应用";
            ALARMCANCELBUTTON = "取消";

            //拡張測定設定フォーム
            CAMERANOGROUP = "目标传感器";

            //放射率補正フォーム
            EMISETGROUP = "发射率";
            SETRANGELABEL = "(设置范围: 0.10 - 1.00)";
            SETRANGELABEL_B = "(设置范围: 0,10 - 1,00)";
            EMISETBUTTON = "应用";
            EMICANCELBUTTON = "取消";

            //画像処理設定フォーム
            IMAGEPROCESSGROUP = "图像处理";
            MOVINGAVERAGE = "移动平均";
            SMOOTH = "平滑";
            MEDIAN = "中值滤波";
            ROTGROUP = "图像旋转/翻转";
            UPDOWN = "上下翻转";
            LEFTRIGHT = "左右翻转";
            IMAGEFORMSETBUTTON = "应用";
            IMAGEFORMCANCELBUTTON = "取消";

            //グラフフォーム
            GRAPHDATAMENUITEM = "温度显示";
            GRAPHSAVEMENUITEM = "保存";
            GRAPHMENUITEM = "显示图表";
            GRAPHSETMENUITEM = "设置";
            LISTSENSORNAME = "传感器名称";
            SETNO = "编号";
            GRAPHSENSORNO = "传感器编号";
            STARTX = "起点X";
            STARTY = "起点Y";
            ENDX = "终点X";
            ENDY = "终点Y";
            AREADATA = "区域数据";
            AREAAVE = "区域平均值";
            AREAMAX = "区域最大值";
            AREAMIN = "区域最小值";
            AREADELTA = "区域温差";
            TIMEDELTA = "温度变化";
            SPOT = "单点";
            ALARMSET = "报警设置";
            ALARMON = "有";
            ALARMOFF = "无";
            ALARMVALUE = "报警值";
            ALARMCONDITION = "报警条件";
            OVER = "以上";
            BELOW = "以下";

            //グラフ保存
            SAVESENSORNAME = "传感器";
            GRAPHNOWDATA = "当前值";
            ALARMNO = "报警";

            //グラフメニュー
            GRAPHAUTOSAVEMENUITEM = "自动保存";

            //グラフ設定フォーム
            SETLISTSENSORNAME = "传感器名称";
            SENSORNOGROUP = "传感器编号";
            AREASETGROUP = "图表设置";
            GRAPHSETSTARTLABEL = "起点";
            GRAPHSETENDLABEL = "终点";
            AREAGROUP = "区域设置";
            ALARMSETGROUP = "报警设置";
            ALARMONBUTTON = "启用";
            ALARMOFFBUTTON = "禁用";
            ALARMVALUELABEL = "报警值";
            OVERBUTTON = "以上";
            BELOWBUTTON = "以下";
            INTERVALGROUP = "测量间隔";
            AREASETBUTTON = "设置";
            AREAERASEBUTTON = "删除";
            GRAPHSETBUTTON = "应用";
            GRAPHCANCELBUTTON = "取消";
            AREALABEL_A = "单点";
            TIMEDELTALABEL = "温度变化";

            //プロパティメニュー
            IMAGECHECKMENUITEM = "自动显示报警图像";
            IMAGECHECKSAVEMENUITEM = "自动保存报警图像";

            //プロパティ設定フォーム
            PROPERTYFORM = "首选项";
            LANGGROUPBOX = "语言";
            JAPANESEBUTTON = "日语";
            ENGLISHBUTTON = "英语";
            TEMPSCALEGROUPBOX = "温度单位";
            CELSIUSBUTTON = "摄氏 (°C)";
            FAHRENHEITBUTTON = "华氏 (°F)";
            POINTGROUPBOX = "小数点符号";
            PERIODBUTTON = "句点 (.)";
            COMMABUTTON = "逗号 (,)";
            PROPERTYAPPLYBUTTON = "应用";
            PROPERTYCANCELBUTTON = "取消";
            OMITTINGPROPERTYCHECKBOX = "下次启动时不再显示此窗口";

            //画素補正フォーム
            PIXELEQFORM = "简易像素校正";
            EXPLANETORYNOTE = "请在拍摄温度均匀的表面时\r\n勾选要校正的传感器。";
            PIXELEQ_ON = "已启用像素校正。";
            PIXELEQ_OFF = "已取消像素校正。";

            //インタフェース選択フォーム
            INTERFACEFORM = "首选项";
            INTERFACE = "连接方式";
            LANBUTTON = "LAN";
            SERIAL_USB_BUTTON = "USB (自动搜索)";
            SERIAL_MANUAL_BUTTON = "USB (指定端口)";
            LANGUAGE = "语言";
            TEMPERATURE_UNIT = "温度单位";
            CELSIUS_C = "摄氏 (°C)";
            FAHRENHEIT_F = "华氏 (°F)";
            KELVIN_K = "开尔文 (K)";
            // The Chinese interface form and SC_OKBUTTON use a localised OK word, while OKMESSAGE
            // stays "OK".
            INTERFACEAPPLY = "确定";
            INTERFACECANCEL = "取消";

            //メッセージ
            INTERVALERROR = "测量间隔设置不正确。\r\n请设置1秒以上的间隔。";
            SAVEMESSAGE = "正在保存...";
            ALARMMESSAGE = "发生报警";
            NORMALMESSAGE = "报警解除";
            CONNECTERROR = "连接错误";
            SETMAXOVER = "无法再注册更多传感器。";
            NOGRAPHDATA = "没有可保存的图表数据。";
            GRAPHLOSTMESSAGE = "更改传感器注册后\r\n所有图表设置和数据将被清除。\r\n是否继续？";
            LANSETMESSAGE = "LAN设置已发送。请重新启动传感器。";
            NOHELPFILEERROR = "无法打开帮助文件。\r\n请确认文件是否存在。";
            SENDSETDATAMESSAGE = "正在发送设置...";
            SENDERROR = "通信错误";
            GRAPHLOSTMESSAGE2 = "图表更新已暂停。";
            NOALARMIMAGE = "没有已保存的报警图像。";
            FOLDERERRORMESSAGE = "保存文件夹无效。\r\n请选择其他文件夹。";
            SAVENOSETUPMESSAGE = "尚未进行保存设置。\r\n请先进行保存设置。";

            //消去メッセージ
            ERASEMESSAGE = "已删除。";
            ERASECONFIRMMESSAGE = "确定要删除吗？";

            //登録・IPのエラーメッセージ
            ENTRYERRORMESSAGE = "输入值不正确。";
            IPENTRYERRORMESSAGE = "尚未注册传感器。\r\n请在IP设置中注册传感器。";
            // The address range is written with a full-width wave dash, as in the Japanese text.
            IPADDRESSERRORMESSAGE = "请用0～255的数字输入IP地址。";
            IPDATAOVERLAPMESSAGE = "相同的IP地址或传感器编号已注册。";
            NOIPENTRYMESSAGE = "尚未注册IP地址。";
            CABLEERROR = "无法与传感器通信。\r\n请检查电缆连接。";
            // Chinese help file names use the ZH suffix.
            LANHELPPDF = "TP_L_LAN_Manual_ZH.pdf";
            USBHELPPDF = "TP_L_USB_Manual_ZH.pdf";

            //グラフ・警報画像の番号と表示メニュー
            NoLabel = "No";
            WINDOWSIZE = "窗口大小";
            BEEP = "报警音";
            SIZE_DEFAULT = "标准";
            SIZE_15 = "1.5倍";
            SELFDIAGNOSTICALARM = "自诊断报警";
            MASKSWITCH = "启用屏蔽";
            ALARMAREABUTTON = "报警区域";
            MASKAREABUTTON = "屏蔽区域";

            //オフセット
            OFFSETFORM = "偏移校正";
            OFFSETSENSORNOGROUP = "目标传感器";
            OFFSETCHECKBUTTON = "读取设定值";
            OFFSETSETGROUP = "偏移值";
            OFFSETSETBUTTON = "应用";
            OFFSETCANCELBUTTON = "取消";
            OFFSETMENU = "偏移校正...";

            //表示文字列設定
            DISPLAYSTRSETMENU = "显示文字设置...";
            DISPLAYSTRFORM = "显示文字设置";
            DISPLAYSTRGROUP = "显示文字";
            DISPLAYSTRINSTRLABEL = "设定值以内";
            DISPLAYSTROUTSTRLABEL = "超出设定值";
            DISPLAYSTRAPPLYBUTTON = "应用";
            DISPLAYSTRCANCELBUTTON = "取消";
            SETVALUE = "设定值:";
            OKMESSAGE = "OK";
            NGMESSAGE = "NG";

            //TPUの対応用
            TPUFORMNAME = "TP_L 热图像监视器 (TPU)";
            FIRMWAREVERSIONMISSINGMSG = "传感器固件不支持此功能。\r\n需要3.02或更高版本的固件。";
            FIRMWAREVERSIONMISSINGCAPTION = "固件版本";
            SELFRESETCAPTION = "自复位设置";
            SELFRESETGROUP = "自复位";
            SELFRESETON = "定期自复位 (约5分钟) 启用";
            SELFRESETOFF = "定期自复位 (约5分钟) 禁用";
            SELFRESETCHECKBUTTON = "读取设定值";
            SELFRESETSETBUTTON = "应用";
            SELFRESETCANCELBUTTON = "取消";
            SELFRESETSETTINGGRUOP = "目标传感器";

            //言語設定
            LANGUAGECHOICEMENU = "语言设置...";
            LANGUAGECHOICECAPTION = "语言设置";
            LANGUAGECHOICEOKBUTTON = "确定";
            LANGUAGECHOICESETBUTTON = "应用";
            LANGUAGECHOICECANCELBUTTON = "取消";
            LANGUAGECHOICEGROUPBOX = "语言";

            //追加メニュー
            MAINMENUITEM_SCSETTING = "筛查设置...";
            MAINMENUITEM_ALARMSETTING = "判定设置";

            //外温度補正 (スクリーニング)
            SC_CAPTION = "筛查设置";
            SC_SENSERIMAGELABEL = "传感器图像";
            SC_OKBUTTON = "确定";
            SC_CANCELBUTTON = "取消";
            SC_SETBUTTON = "应用";
            SC_SETGROUPBOX = "目标传感器";
            SC_READBUTTON = "读取设置";
            SC_ALGORITHMGROUP = "判定算法";
            SC_ALGORITHMAVERAGE = "平均值";
            SC_ALGORITHMMEDIAM = "中值";
            SC_ALGORITHMAVE_MEDIAM = "平均值+中值";
            SC_SCREENINGGROUP = "筛查";
            SC_STANDARDVAL_LABEL = "基准值";
            SC_ALARMVAL_LABEL = "警告值";
            SC_AVE_FREQUENCY_LABEL = "移动平均次数";
            SC_AVE_MAXMIN_LABEL = "平均值上下限";
            SC_TABELMEMORYSETGROUP = "表格存储";
            SC_TABELMEMORY_ON = "保持";
            SC_TABELMEMORY_OFF = "不保持";
            SC_ALARMOUTGROUP = "报警输出";
            SC_ALARMOUT_A = "输出";
            SC_ALARMOUT_B = "不输出";
            SC_ALARMIMAGEGROUP = "报警图像保存";
            SC_ALARMCOMBO1 = "不保存";
            SC_ALARMCOMBO2 = "保存";
            SC_ALARMCHECKBUTTON = "查看图像";
            SC_ALARMIMAGEERASEBUTTON = "删除图像";
            SC_ALARMAREAGROUP = "判定区域";
            SC_STARTLABEL = "起点";
            SC_ENDLABEL = "终点";
            SC_H_L_CUTGROUP = "上下限截止";
            SC_OVERLABEL = "上限";
            SC_BEROWBUTTON = "下限";
            SC_FRAMEOUTGROUP = "帧输出";
            SC_FREQUENCYLABEL = "输出频率";
            SC_AVE_FREQUENCY_LABEL2 = "平均次数";
            SC_AVE_MAXMIN_LABEL2 = "上下限";
            SC_FILESVAECHECKBOX = "保存每次测量的数据";
            SC_RUISEKIFILESAVECHECKBOX = "保存测量最大值";
            SC_ALARMCHANGE_MSG = "将从筛查模式切换到报警模式。\r\n是否继续？";
            ALARM_SCCHANGE_MSG = "将从报警模式切换到筛查模式。\r\n是否继续？";
            SC_SETREAD_MSG = "已读取筛查设置。";
            ALARM_SETREAD_MSG = "已读取报警设置。";
            SC_SET_MSG = "已发送筛查设置。";
            ALAEM_SETREAD_MSG2 = "传感器正在以报警模式运行。";
            SC_SETREAD_MSG2 = "传感器正在以筛查模式运行。";
            SC_OFFSET_MSG = "传感器正在以筛查模式运行。\r\n确定要更改偏移值吗？";

            //保存フォルダの確認結果
            SAVEFOLDER_OK = "保存文件夹: OK";
            SAVEFOLDER_NG = "无法访问保存文件夹";

            //警報エリアの表示
            SENSOR_ALARMAREA = "报警区域";
            MAINMENUITEM_ALARMAREADRAW = "显示报警区域";
            MAINMENUITEM_MAXVALUE_INAREA = "显示区域内最高温度";
            MAINMENUITEM_MINVALUE_INAREA = "显示区域内最低温度";

            //スクリーニングの値と保存ファイルの見出し
            SC_SYOKI_MSG = "(初始测量中)";
            SC_ZISSOKU_VALUE = "实测值";
            SC_OFFSET_VALUE = "偏移值";
            SC_MOVINGAVERAGEVAL = "移动平均值";
            SC_MAXSTR = "最大值";
            SC_MAXPOINTSTR = "最大值坐标";
            SC_SYOKISOKUTEI = "初始测量";
            SC_TIME = "时间";
            SC_ALARM = "报警";
            SC_TP_U = "TPU";
            SC_SEMICORON = ":";

            //補正モード
            MENU_AUTOCORRECT = "自动校正模式";
            MENU_MANUALCORRECT = "手动校正模式";
            MENU_AUTOCORRECT1 = "自动校正设置...";
            MENU_MANUALCORRECT1 = "手动校正设置...";

            //グラフ専用
            GRAPHARARMRESET = "报警复位";
            // The last Chinese field. The limit of eight is written in parentheses after the
            // sentence.
            GRAPHENTRYERR = "无法再添加图表。(最多8个)";
        }

        /// <summary>
        /// ドイツ語 (言語コード 5)。
        /// </summary>
        private static void setGerman()
        {
            // German uses the same font family as English and Italian.
            langStr = "Arial";
            // The German pattern puts "bis" between the numbers and a space before the unit. With
            // a comma culture it gives "(-128,0 bis 128,0 °C)".
            offsetRangeFormat = "({0} bis {1} {2})";

            //共通
            SENSOR = "Sensor ";
            FORMNAME = "TP_L Wärmebildmonitor";
            SAVEFORM = "Speichereinstellungen";
            LANSETFORM = "Sensor-LAN-Einstellungen";
            IPSETFORM = "Sensor-IP-Registrierung";
            ALARMFORM = "Alarmeinstellungen";
            ALARMIMAGEFORM = "Alarmbild";
            EMISSIVITYSETFORM = "Emissionsgradkorrektur";
            IMAGEPROCESSFORM = "Bildverarbeitung";
            GRAPHFORM = "Temperaturdiagramm";
            GRAPHSETFORM = "Diagrammeinstellungen";

            //センサ一覧
            ALLCAMERATAB = "Alle Sensoren";
            CAMERABUTTON_RUN = "Start";
            CAMERABUTTON_STOP = "Stopp";

            //メインメニュー
            MAINMENUFILE = "Datei";
            SAVESTARTMENU = "Aufzeichnung starten";
            SAVESTOPMENU = "Aufzeichnung beenden";
            SAVESETMENU = "Speichereinstellungen...";
            SENSORSETMENU = "Sensor";
            SENSORLANSETMENU = "LAN-Einstellungen...";
            IPSETMENU = "IP-Einstellungen...";
            SENSORALARMSETMENU = "Alarmeinstellungen...";
            EMISSIVITYSETMENU = "Emissionsgradkorrektur...";
            FUNCTIONMENU = "Funktionen";
            RANGEMENU = "Temperaturbereich";
            MANUALMENU = "Manuell";
            AUTOMENU = "Automatisch";
            IMAGEPROCESSMENU = "Bildverarbeitung...";
            MAXMENU = "Maximum anzeigen";
            MINMENU = "Minimum anzeigen";
            GRAPHMENU = "Diagramm...";
            EASYMENU = "Pixelabgleich...";
            PROPERTYMENU = "Einstellungen...";
            HELPMENU = "Hilfe";
            HELPSUBMENU = "Bedienungsanleitung";
            VERSIONMENU = "Versionsinformation";
            OMITTINGPROPERTYMENU = "Starteinstellungen überspringen";

            //保存設定フォーム
            SAVESETGROUP = "Aufzeichnung";
            SAVESENSORGROUP = "Zu speichernde Sensoren";
            SAVEINTERVAL = "Speicherintervall";
            SAVEMODE = "Speichermodus";
            INFINITE = "Unbegrenzt";
            TIMERANGE = "Dauer";
            TIMESET = "Start-/Endzeit";
            STARTTIME = "Startzeit";
            STOPTIME = "Endzeit";
            SAVESTYLE = "Dateiformat";
            SAVECSV = "Daten (CSV)";
            SAVEBMP = "Bild (BMP)";
            SAVEFOLDER = "Speicherort";
            FOLDERREFERENCE = "Durchsuchen...";
            SAVESET = "Übernehmen";
            SAVECANCEL = "Abbrechen";
            SAVETXT = "Daten (TXT)";
            MESSAGE_A = "Bitte mindestens einen Sensor zum Speichern auswählen.";

            //IP設定フォーム
            IPADDRESS = "IP-Adresse";
            SUBNETMASK = "Subnetzmaske";
            DEFAULTGATEWAY = "Standardgateway";
            DESTINATIONIP = "Ziel-IP-Adresse";
            SENSORNO = "Sensor-Nr.";

            //LAN設定フォーム
            SENSORLANSETGROUP = "Sensor-LAN-Einstellungen";
            SENSORLANSETBUTTON = "Übernehmen";
            DEFAULTBUTTON = "Standard";
            SENSORLANCANCELBUTTON = "Abbrechen";
            SETTING = "Einstellmodus";
            NOSETTING = "Normalmodus";
            CAMERALANSETALARM = "Der Sensor wird konfiguriert.\r\nBitte warten.";

            //センサIP登録フォーム
            SENSORNAME = "Sensorname";
            SENSORNOLABEL = "Sensor-Nr.";
            IPSETBUTTON = "Übernehmen";
            IPCANCELBUTTON = "Abbrechen";
            LANIRGROUPBOX = "Sensor-IP-Registrierung";
            IPENTRYBUTTON = "Hinzufügen";
            IPERASEBUTTON = "Entfernen";

            //警報設定フォーム
            SENSORIMAGELABEL = "Sensorbild";
            SETGROUPBOX = "Sensor";
            ALARMRESETBUTTON = "Alarm zurücksetzen";
            ALARMREADBUTTON = "Auslesen";
            ALARMAREAGROUP = "Alarmbereich";
            STARTLABEL = "Startpunkt";
            ENDLABEL = "Endpunkt";
            ALARMVALUEGROUP = "Alarmwerte";
            ALARM1GROUP = "Alarm 1";
            ALARM2GROUP = "Alarm 2";
            VALUE1LABEL = "Wert 1";
            VALUE2LABEL = "Wert 2";
            ALARM1NOOUTBUTTON = "Keine Ausgabe";
            ALARM2NOOUTBUTTON = "Keine Ausgabe";
            ALARM1OVERBUTTON = "Bei Überschreitung";
            ALARM2OVERBUTTON = "Bei Überschreitung";
            ALARM1BELOWBUTTON = "Bei Unterschreitung";
            ALARM2BELOWBUTTON = "Bei Unterschreitung";
            ALARMOUTGROUP = "Alarmausgang";
            ALARMCONDITIONCOMBO1 = "Alarm 1 ODER Alarm 2";
            ALARMCONDITIONCOMBO2 = "Alarm 1 UND Alarm 2";
            ALARMOUTSTYLE1 = "Gehalten (bis Reset)";
            ALARMOUTSTYLE2 = "Solange Bedingung erfüllt";
            ALARMOUTSTYLE3 = "Impuls 1 s";
            ALARMOUTSTYLE4 = "Impuls 5 s";
            ALARMOUTSTYLE5 = "Impuls 10 s";
            ALARMIMAGEGROUP = "Alarmbildspeicherung";
            ALARMIMAGESAVECOMBO1 = "Nicht speichern";
            ALARMIMAGESAVECOMBO2 = "Erstes Alarmbild speichern";
            ALARMIMAGESAVECOMBO3 = "Neuestes Alarmbild speichern";
            ALARMIMAGECHECKBUTTON = "Bild anzeigen";
            ALARMIMAGEERASEBUTTON = "Bild löschen";
            ALARMSETBUTTON = "Übernehmen";
            ALARMCANCELBUTTON = "Abbrechen";

            //拡張測定設定フォーム
            CAMERANOGROUP = "Sensor";

            //放射率補正フォーム
            EMISETGROUP = "Emissionsgrad";
            // Both range texts are kept here, one with a period and one with a comma. Neither
            // follows the current culture.
            SETRANGELABEL = "(Bereich: 0.10 - 1.00)";
            SETRANGELABEL_B = "(Bereich: 0,10 - 1,00)";
            EMISETBUTTON = "Übernehmen";
            EMICANCELBUTTON = "Abbrechen";

            //画像処理設定フォーム
            IMAGEPROCESSGROUP = "Bildverarbeitung";
            MOVINGAVERAGE = "Gleitender Mittelwert";
            SMOOTH = "Glättung";
            MEDIAN = "Medianfilter";
            ROTGROUP = "Bildausrichtung";
            UPDOWN = "Vertikal spiegeln";
            LEFTRIGHT = "Horizontal spiegeln";
            IMAGEFORMSETBUTTON = "Übernehmen";
            IMAGEFORMCANCELBUTTON = "Abbrechen";

            //グラフフォーム
            GRAPHDATAMENUITEM = "Temperaturanzeige";
            GRAPHSAVEMENUITEM = "Speichern";
            GRAPHMENUITEM = "Diagramm anzeigen";
            GRAPHSETMENUITEM = "Einstellungen";
            LISTSENSORNAME = "Sensorname";
            SETNO = "Nr.";
            GRAPHSENSORNO = "Sensor";
            STARTX = "Start X";
            STARTY = "Start Y";
            ENDX = "Ende X";
            ENDY = "Ende Y";
            AREADATA = "Bereichsdaten";
            AREAAVE = "Bereichsmittelwert";
            AREAMAX = "Bereichsmaximum";
            AREAMIN = "Bereichsminimum";
            AREADELTA = "Bereichsdifferenz";
            TIMEDELTA = "Temperaturänderung";
            SPOT = "Punkt";
            ALARMSET = "Alarm";
            ALARMON = "Ein";
            ALARMOFF = "Aus";
            ALARMVALUE = "Alarmwert";
            ALARMCONDITION = "Bedingung";
            // OVER and BELOW repeat OVERBUTTON and BELOWBUTTON below, as in every language.
            OVER = "Größer/gleich";
            BELOW = "Kleiner/gleich";

            //グラフ保存
            SAVESENSORNAME = "Sensor ";
            GRAPHNOWDATA = "Aktuelle Werte";
            ALARMNO = "Alarm ";

            //グラフメニュー
            GRAPHAUTOSAVEMENUITEM = "Automatisch speichern";

            //グラフ設定フォーム
            SETLISTSENSORNAME = "Sensorname";
            SENSORNOGROUP = "Sensor-Nr.";
            AREASETGROUP = "Diagrammeinstellungen";
            GRAPHSETSTARTLABEL = "Startpunkt";
            GRAPHSETENDLABEL = "Endpunkt";
            AREAGROUP = "Bereich";
            ALARMSETGROUP = "Alarm";
            ALARMONBUTTON = "Ein";
            ALARMOFFBUTTON = "Aus";
            ALARMVALUELABEL = "Alarmwert";
            OVERBUTTON = "Größer/gleich";
            BELOWBUTTON = "Kleiner/gleich";
            INTERVALGROUP = "Messintervall";
            AREASETBUTTON = "Setzen";
            AREAERASEBUTTON = "Löschen";
            GRAPHSETBUTTON = "Übernehmen";
            GRAPHCANCELBUTTON = "Abbrechen";
            AREALABEL_A = "Punkt";
            TIMEDELTALABEL = "Temperaturänderung";

            //プロパティメニュー
            IMAGECHECKMENUITEM = "Alarmbild automatisch anzeigen";
            IMAGECHECKSAVEMENUITEM = "Alarmbild automatisch speichern";

            //プロパティ設定フォーム
            PROPERTYFORM = "Einstellungen";
            LANGGROUPBOX = "Sprache";
            JAPANESEBUTTON = "Japanisch";
            ENGLISHBUTTON = "Englisch";
            TEMPSCALEGROUPBOX = "Temperatureinheit";
            CELSIUSBUTTON = "Celsius (°C)";
            FAHRENHEITBUTTON = "Fahrenheit (°F)";
            POINTGROUPBOX = "Dezimaltrennzeichen";
            PERIODBUTTON = "Punkt (.)";
            COMMABUTTON = "Komma (,)";
            PROPERTYAPPLYBUTTON = "Übernehmen";
            PROPERTYCANCELBUTTON = "Abbrechen";
            OMITTINGPROPERTYCHECKBOX = "Dieses Fenster beim Start nicht mehr anzeigen";

            //画素補正フォーム
            PIXELEQFORM = "Pixelabgleich";
            EXPLANETORYNOTE = "Sensor auf eine gleichmäßig warme Fläche richten\r\nund zum Pixelabgleich anhaken.";
            PIXELEQ_ON = "Der Pixelabgleich wurde eingeschaltet.";
            PIXELEQ_OFF = "Der Pixelabgleich wurde ausgeschaltet.";

            //インタフェース選択フォーム
            INTERFACEFORM = "Einstellungen";
            INTERFACE = "Schnittstelle";
            LANBUTTON = "LAN";
            SERIAL_USB_BUTTON = "USB (automatisch)";
            SERIAL_MANUAL_BUTTON = "USB (Port wählen)";
            LANGUAGE = "Sprache";
            TEMPERATURE_UNIT = "Temperatureinheit";
            CELSIUS_C = "Celsius (°C)";
            FAHRENHEIT_F = "Fahrenheit (°F)";
            KELVIN_K = "Kelvin (K)";
            INTERFACEAPPLY = "OK";
            INTERFACECANCEL = "Abbrechen";

            //メッセージ
            INTERVALERROR = "Das Messintervall ist ungültig.\r\nBitte mindestens 1 Sekunde einstellen.";
            SAVEMESSAGE = "Aufzeichnung...";
            ALARMMESSAGE = "Alarm";
            NORMALMESSAGE = "Alarm aufgehoben";
            CONNECTERROR = "Verbindungsfehler";
            SETMAXOVER = "Es können keine weiteren Sensoren registriert werden.";
            NOGRAPHDATA = "Es sind keine Diagrammdaten zum Speichern vorhanden.";
            GRAPHLOSTMESSAGE = "Beim Ändern der Sensorregistrierung werden\r\nalle Diagrammeinstellungen und -daten gelöscht.\r\nMöchten Sie fortfahren?";
            LANSETMESSAGE = "LAN-Einstellungen gesendet. Bitte den Sensor neu starten.";
            NOHELPFILEERROR = "Die Hilfedatei kann nicht geöffnet werden.\r\nBitte prüfen Sie, ob die Datei vorhanden ist.";
            SENDSETDATAMESSAGE = "Einstellungen werden gesendet...";
            SENDERROR = "Kommunikationsfehler";
            GRAPHLOSTMESSAGE2 = "Die Diagrammaktualisierung wurde angehalten.";
            NOALARMIMAGE = "Es ist kein gespeichertes Alarmbild vorhanden.";
            FOLDERERRORMESSAGE = "Der Speicherordner ist ungültig.\r\nBitte einen anderen Ordner wählen.";
            SAVENOSETUPMESSAGE = "Die Aufzeichnung ist nicht eingerichtet.\r\nBitte zuerst die Speichereinstellungen vornehmen.";

            //消去メッセージ
            ERASEMESSAGE = "Gelöscht.";
            ERASECONFIRMMESSAGE = "Wirklich löschen?";

            //登録・IPのエラーメッセージ
            ENTRYERRORMESSAGE = "Der eingegebene Wert ist ungültig.";
            IPENTRYERRORMESSAGE = "Es ist kein Sensor registriert.\r\nBitte unter IP-Einstellungen einen Sensor registrieren.";
            IPADDRESSERRORMESSAGE = "Jeder Teil der IP-Adresse muss eine Zahl von 0 bis 255 sein.";
            IPDATAOVERLAPMESSAGE = "Diese IP-Adresse oder Sensornummer ist bereits registriert.";
            NOIPENTRYMESSAGE = "Es ist keine IP-Adresse registriert.";
            CABLEERROR = "Keine Kommunikation mit dem Sensor.\r\nBitte die Kabelverbindung prüfen.";
            // German help file names use the DE suffix.
            LANHELPPDF = "TP_L_LAN_Manual_DE.pdf";
            USBHELPPDF = "TP_L_USB_Manual_DE.pdf";

            //グラフ・警報画像の番号と表示メニュー
            NoLabel = "No";
            WINDOWSIZE = "Fenstergröße";
            BEEP = "Alarmton";
            SIZE_DEFAULT = "Standard";
            // SIZE_15 uses a comma as a fixed part of the text.
            SIZE_15 = "1,5-fach";
            SELFDIAGNOSTICALARM = "Selbstdiagnosealarm";
            MASKSWITCH = "Maske aktivieren";
            ALARMAREABUTTON = "Alarmbereich";
            MASKAREABUTTON = "Maskenbereich";

            //オフセット
            OFFSETFORM = "Offsetkorrektur";
            OFFSETSENSORNOGROUP = "Sensor";
            OFFSETCHECKBUTTON = "Wert auslesen";
            OFFSETSETGROUP = "Offsetwert";
            OFFSETSETBUTTON = "Übernehmen";
            OFFSETCANCELBUTTON = "Abbrechen";
            OFFSETMENU = "Offsetkorrektur...";

            //表示文字列設定
            DISPLAYSTRSETMENU = "Anzeigetexte...";
            DISPLAYSTRFORM = "Anzeigetexte";
            DISPLAYSTRGROUP = "Anzeigetext";
            DISPLAYSTRINSTRLABEL = "Innerhalb";
            DISPLAYSTROUTSTRLABEL = "Außerhalb";
            DISPLAYSTRAPPLYBUTTON = "Übernehmen";
            DISPLAYSTRCANCELBUTTON = "Abbrechen";
            SETVALUE = "Grenzwert:";
            OKMESSAGE = "OK";
            NGMESSAGE = "NG";

            //TPUの対応用
            TPUFORMNAME = "TP_L Wärmebildmonitor (TPU)";
            FIRMWAREVERSIONMISSINGMSG = "Die Sensor-Firmware unterstützt diese Funktion nicht.\r\nFirmware-Version 3.02 oder höher ist erforderlich.";
            FIRMWAREVERSIONMISSINGCAPTION = "Firmware-Version";
            SELFRESETCAPTION = "Selbstreset-Einstellungen";
            SELFRESETGROUP = "Selbstreset";
            SELFRESETON = "Periodischer Selbstreset (ca. 5 min) ein";
            SELFRESETOFF = "Periodischer Selbstreset (ca. 5 min) aus";
            SELFRESETCHECKBUTTON = "Wert auslesen";
            SELFRESETSETBUTTON = "Übernehmen";
            SELFRESETCANCELBUTTON = "Abbrechen";
            SELFRESETSETTINGGRUOP = "Sensor";

            //言語設定
            LANGUAGECHOICEMENU = "Sprache...";
            LANGUAGECHOICECAPTION = "Sprache";
            LANGUAGECHOICEOKBUTTON = "OK";
            LANGUAGECHOICESETBUTTON = "Übernehmen";
            LANGUAGECHOICECANCELBUTTON = "Abbrechen";
            LANGUAGECHOICEGROUPBOX = "Sprache";

            //追加メニュー
            MAINMENUITEM_SCSETTING = "Screening-Einstellungen...";
            MAINMENUITEM_ALARMSETTING = "Auswertung";

            //外温度補正 (スクリーニング)
            SC_CAPTION = "Screening-Einstellungen";
            SC_SENSERIMAGELABEL = "Sensorbild";
            SC_OKBUTTON = "OK";
            SC_CANCELBUTTON = "Abbrechen";
            SC_SETBUTTON = "Übernehmen";
            SC_SETGROUPBOX = "Sensor";
            SC_READBUTTON = "Auslesen";
            SC_ALGORITHMGROUP = "Algorithmus";
            SC_ALGORITHMAVERAGE = "Mittelwert";
            SC_ALGORITHMMEDIAM = "Median";
            SC_ALGORITHMAVE_MEDIAM = "Mittelwert + Median";
            SC_SCREENINGGROUP = "Screening";
            SC_STANDARDVAL_LABEL = "Referenzwert";
            SC_ALARMVAL_LABEL = "Warnwert";
            SC_AVE_FREQUENCY_LABEL = "Gleitende Mittelung (Anzahl)";
            SC_AVE_MAXMIN_LABEL = "Grenzen des Mittelwerts";
            SC_TABELMEMORYSETGROUP = "Tabellenspeicher";
            SC_TABELMEMORY_ON = "Behalten";
            SC_TABELMEMORY_OFF = "Nicht behalten";
            SC_ALARMOUTGROUP = "Alarmausgang";
            SC_ALARMOUT_A = "Ausgeben";
            SC_ALARMOUT_B = "Nicht ausgeben";
            SC_ALARMIMAGEGROUP = "Alarmbildspeicherung";
            SC_ALARMCOMBO1 = "Nicht speichern";
            SC_ALARMCOMBO2 = "Speichern";
            SC_ALARMCHECKBUTTON = "Bild anzeigen";
            SC_ALARMIMAGEERASEBUTTON = "Bild löschen";
            SC_ALARMAREAGROUP = "Auswertebereich";
            SC_STARTLABEL = "Startpunkt";
            SC_ENDLABEL = "Endpunkt";
            SC_H_L_CUTGROUP = "Ober-/Untergrenze";
            SC_OVERLABEL = "Obergrenze";
            SC_BEROWBUTTON = "Untergrenze";
            SC_FRAMEOUTGROUP = "Bildausgabe";
            SC_FREQUENCYLABEL = "Ausgaberate";
            SC_AVE_FREQUENCY_LABEL2 = "Mittelungsanzahl";
            SC_AVE_MAXMIN_LABEL2 = "Grenzen";
            SC_FILESVAECHECKBOX = "Daten jeder Messung speichern";
            SC_RUISEKIFILESAVECHECKBOX = "Gemessene Maximalwerte speichern";
            SC_ALARMCHANGE_MSG = "Der Sensor wird vom Screening-Modus in den Alarmmodus umgeschaltet.\r\nMöchten Sie fortfahren?";
            ALARM_SCCHANGE_MSG = "Der Sensor wird vom Alarmmodus in den Screening-Modus umgeschaltet.\r\nMöchten Sie fortfahren?";
            SC_SETREAD_MSG = "Die Screening-Einstellungen wurden ausgelesen.";
            ALARM_SETREAD_MSG = "Die Alarmeinstellungen wurden ausgelesen.";
            SC_SET_MSG = "Die Screening-Einstellungen wurden gesendet.";
            ALAEM_SETREAD_MSG2 = "Der Sensor arbeitet im Alarmmodus.";
            SC_SETREAD_MSG2 = "Der Sensor arbeitet im Screening-Modus.";
            SC_OFFSET_MSG = "Der Sensor arbeitet im Screening-Modus.\r\nMöchten Sie den Offset wirklich ändern?";

            //保存フォルダの確認結果
            SAVEFOLDER_OK = "Speicherordner: OK";
            SAVEFOLDER_NG = "Kein Zugriff auf den Speicherordner";

            //警報エリアの表示
            SENSOR_ALARMAREA = "Alarmbereich";
            MAINMENUITEM_ALARMAREADRAW = "Alarmbereich anzeigen";
            MAINMENUITEM_MAXVALUE_INAREA = "Maximum im Bereich anzeigen";
            MAINMENUITEM_MINVALUE_INAREA = "Minimum im Bereich anzeigen";

            //スクリーニングの値と保存ファイルの見出し
            SC_SYOKI_MSG = "(Erstmessung)";
            SC_ZISSOKU_VALUE = "Messwert";
            SC_OFFSET_VALUE = "Offsetwert";
            SC_MOVINGAVERAGEVAL = "Gleitender Mittelwert";
            SC_MAXSTR = "Maximum";
            SC_MAXPOINTSTR = "Position des Maximums";
            SC_SYOKISOKUTEI = "Erstmessung";
            SC_TIME = "Uhrzeit";
            SC_ALARM = "Alarm";
            SC_TP_U = "TPU";
            SC_SEMICORON = ":";

            //補正モード
            MENU_AUTOCORRECT = "Automatische Korrektur";
            MENU_MANUALCORRECT = "Manuelle Korrektur";
            MENU_AUTOCORRECT1 = "Automatische Korrektur...";
            MENU_MANUALCORRECT1 = "Manuelle Korrektur...";

            //グラフ専用
            GRAPHARARMRESET = "Alarm zurücksetzen";
            // The last German field. It states the limit of eight graphs.
            GRAPHENTRYERR = "Es können keine weiteren Diagramme hinzugefügt werden (maximal 8).";
        }

        /// <summary>
        /// イタリア語 (言語コード 6)。
        /// </summary>
        private static void setItalian()
        {
            // Italian uses the same font family as English and German.
            langStr = "Arial";
            // This is the only pattern that puts a word before {0}. With a period culture it gives
            // "(da -128.0 a 128.0 °C)".
            offsetRangeFormat = "(da {0} a {1} {2})";

            //共通
            SENSOR = "Sensore ";
            FORMNAME = "TP_L Monitor termografico";
            SAVEFORM = "Impostazioni di salvataggio";
            LANSETFORM = "Impostazioni LAN del sensore";
            IPSETFORM = "Registrazione IP dei sensori";
            ALARMFORM = "Impostazioni allarme";
            ALARMIMAGEFORM = "Immagine di allarme";
            EMISSIVITYSETFORM = "Correzione emissività";
            IMAGEPROCESSFORM = "Elaborazione immagine";
            GRAPHFORM = "Grafico temperatura";
            GRAPHSETFORM = "Impostazioni grafico";

            //センサ一覧
            ALLCAMERATAB = "Tutti i sensori";
            CAMERABUTTON_RUN = "Avvia";
            CAMERABUTTON_STOP = "Ferma";

            //メインメニュー
            MAINMENUFILE = "File";
            SAVESTARTMENU = "Avvia registrazione";
            SAVESTOPMENU = "Arresta registrazione";
            SAVESETMENU = "Impostazioni di salvataggio...";
            SENSORSETMENU = "Sensore";
            SENSORLANSETMENU = "Impostazioni LAN...";
            IPSETMENU = "Impostazioni IP...";
            SENSORALARMSETMENU = "Impostazioni allarme...";
            EMISSIVITYSETMENU = "Correzione emissività...";
            FUNCTIONMENU = "Funzioni";
            RANGEMENU = "Intervallo di temperatura";
            MANUALMENU = "Manuale";
            AUTOMENU = "Automatico";
            IMAGEPROCESSMENU = "Elaborazione immagine...";
            MAXMENU = "Mostra massimo";
            MINMENU = "Mostra minimo";
            GRAPHMENU = "Grafico...";
            EASYMENU = "Equalizzazione pixel...";
            PROPERTYMENU = "Preferenze...";
            HELPMENU = "Guida";
            HELPSUBMENU = "Manuale utente";
            VERSIONMENU = "Informazioni sulla versione";
            OMITTINGPROPERTYMENU = "Salta impostazioni all'avvio";

            //保存設定フォーム
            SAVESETGROUP = "Registrazione";
            SAVESENSORGROUP = "Sensori da salvare";
            SAVEINTERVAL = "Intervallo di salvataggio";
            SAVEMODE = "Modalità di salvataggio";
            INFINITE = "Illimitato";
            TIMERANGE = "Durata";
            TIMESET = "Orario di inizio/fine";
            STARTTIME = "Ora di inizio";
            STOPTIME = "Ora di fine";
            SAVESTYLE = "Formato file";
            SAVECSV = "Dati (CSV)";
            SAVEBMP = "Immagine (BMP)";
            SAVEFOLDER = "Cartella di salvataggio";
            FOLDERREFERENCE = "Sfoglia...";
            SAVESET = "Applica";
            SAVECANCEL = "Annulla";
            SAVETXT = "Dati (TXT)";
            MESSAGE_A = "Selezionare almeno un sensore da salvare.";

            //IP設定フォーム
            IPADDRESS = "Indirizzo IP";
            SUBNETMASK = "Subnet mask";
            DEFAULTGATEWAY = "Gateway predefinito";
            DESTINATIONIP = "IP di destinazione";
            SENSORNO = "N. sensore";

            //LAN設定フォーム
            SENSORLANSETGROUP = "Impostazioni LAN del sensore";
            SENSORLANSETBUTTON = "Applica";
            DEFAULTBUTTON = "Predefinito";
            SENSORLANCANCELBUTTON = "Annulla";
            SETTING = "Modalità impostazione";
            NOSETTING = "Modalità normale";
            CAMERALANSETALARM = "Configurazione del sensore in corso.\r\nAttendere.";

            //センサIP登録フォーム
            SENSORNAME = "Nome sensore";
            SENSORNOLABEL = "N. sensore";
            IPSETBUTTON = "Applica";
            IPCANCELBUTTON = "Annulla";
            LANIRGROUPBOX = "Registrazione IP dei sensori";
            IPENTRYBUTTON = "Aggiungi";
            IPERASEBUTTON = "Rimuovi";

            //警報設定フォーム
            SENSORIMAGELABEL = "Immagine del sensore";
            SETGROUPBOX = "Sensore";
            ALARMRESETBUTTON = "Reset allarme";
            ALARMREADBUTTON = "Leggi";
            ALARMAREAGROUP = "Area di allarme";
            STARTLABEL = "Punto iniziale";
            ENDLABEL = "Punto finale";
            ALARMVALUEGROUP = "Valori di allarme";
            ALARM1GROUP = "Allarme 1";
            ALARM2GROUP = "Allarme 2";
            VALUE1LABEL = "Valore 1";
            VALUE2LABEL = "Valore 2";
            ALARM1NOOUTBUTTON = "Nessuna uscita";
            ALARM2NOOUTBUTTON = "Nessuna uscita";
            ALARM1OVERBUTTON = "Se superiore";
            ALARM2OVERBUTTON = "Se superiore";
            ALARM1BELOWBUTTON = "Se inferiore";
            ALARM2BELOWBUTTON = "Se inferiore";
            ALARMOUTGROUP = "Uscita di allarme";
            ALARMCONDITIONCOMBO1 = "Allarme 1 O Allarme 2";
            ALARMCONDITIONCOMBO2 = "Allarme 1 E Allarme 2";
            ALARMOUTSTYLE1 = "Mantenuta (fino al reset)";
            ALARMOUTSTYLE2 = "Finché la condizione persiste";
            ALARMOUTSTYLE3 = "Impulso 1 s";
            ALARMOUTSTYLE4 = "Impulso 5 s";
            ALARMOUTSTYLE5 = "Impulso 10 s";
            ALARMIMAGEGROUP = "Memorizzazione immagine di allarme";
            ALARMIMAGESAVECOMBO1 = "Non memorizzare";
            ALARMIMAGESAVECOMBO2 = "Memorizza la prima immagine";
            ALARMIMAGESAVECOMBO3 = "Memorizza l'ultima immagine";
            ALARMIMAGECHECKBUTTON = "Visualizza";
            ALARMIMAGEERASEBUTTON = "Cancella";
            ALARMSETBUTTON = "Applica";
            ALARMCANCELBUTTON = "Annulla";

            //拡張測定設定フォーム
            CAMERANOGROUP = "Sensore";

            //放射率補正フォーム
            EMISETGROUP = "Emissività";
            SETRANGELABEL = "(Intervallo: 0.10 - 1.00)";
            SETRANGELABEL_B = "(Intervallo: 0,10 - 1,00)";
            EMISETBUTTON = "Applica";
            EMICANCELBUTTON = "Annulla";

            //画像処理設定フォーム
            IMAGEPROCESSGROUP = "Elaborazione";
            MOVINGAVERAGE = "Media mobile";
            SMOOTH = "Smussatura";
            MEDIAN = "Filtro mediano";
            ROTGROUP = "Orientamento immagine";
            UPDOWN = "Capovolgi in verticale";
            LEFTRIGHT = "Capovolgi in orizzontale";
            IMAGEFORMSETBUTTON = "Applica";
            IMAGEFORMCANCELBUTTON = "Annulla";

            //グラフフォーム
            GRAPHDATAMENUITEM = "Visualizza temperatura";
            GRAPHSAVEMENUITEM = "Salva";
            GRAPHMENUITEM = "Mostra grafico";
            GRAPHSETMENUITEM = "Impostazioni";
            LISTSENSORNAME = "Nome sensore";
            SETNO = "N.";
            GRAPHSENSORNO = "Sensore";
            STARTX = "Inizio X";
            STARTY = "Inizio Y";
            ENDX = "Fine X";
            ENDY = "Fine Y";
            AREADATA = "Dati area";
            AREAAVE = "Media area";
            AREAMAX = "Massimo area";
            AREAMIN = "Minimo area";
            AREADELTA = "Differenza tra aree";
            TIMEDELTA = "Variazione di temperatura";
            SPOT = "Punto";
            ALARMSET = "Allarme";
            // ALARMON and ALARMOFF are the yes/no pair of the graph block, separate from
            // ALARMONBUTTON and ALARMOFFBUTTON.
            ALARMON = "Sì";
            ALARMOFF = "No";
            ALARMVALUE = "Valore di allarme";
            ALARMCONDITION = "Condizione";
            OVER = "Maggiore o uguale";
            BELOW = "Minore o uguale";

            //グラフ保存
            SAVESENSORNAME = "Sensore ";
            GRAPHNOWDATA = "Valori attuali";
            ALARMNO = "Allarme ";

            //グラフメニュー
            GRAPHAUTOSAVEMENUITEM = "Salvataggio automatico";

            //グラフ設定フォーム
            SETLISTSENSORNAME = "Nome sensore";
            SENSORNOGROUP = "N. sensore";
            AREASETGROUP = "Impostazioni grafico";
            GRAPHSETSTARTLABEL = "Punto iniziale";
            GRAPHSETENDLABEL = "Punto finale";
            AREAGROUP = "Area";
            ALARMSETGROUP = "Allarme";
            ALARMONBUTTON = "Attivo";
            ALARMOFFBUTTON = "Disattivo";
            ALARMVALUELABEL = "Valore di allarme";
            OVERBUTTON = "Maggiore o uguale";
            BELOWBUTTON = "Minore o uguale";
            INTERVALGROUP = "Intervallo di misura";
            AREASETBUTTON = "Imposta";
            AREAERASEBUTTON = "Elimina";
            GRAPHSETBUTTON = "Applica";
            GRAPHCANCELBUTTON = "Annulla";
            AREALABEL_A = "Punto";
            TIMEDELTALABEL = "Variazione di temperatura";

            //プロパティメニュー
            IMAGECHECKMENUITEM = "Mostra automaticamente l'immagine di allarme";
            IMAGECHECKSAVEMENUITEM = "Salva automaticamente l'immagine di allarme";

            //プロパティ設定フォーム
            PROPERTYFORM = "Preferenze";
            LANGGROUPBOX = "Lingua";
            JAPANESEBUTTON = "Giapponese";
            ENGLISHBUTTON = "Inglese";
            TEMPSCALEGROUPBOX = "Unità di temperatura";
            CELSIUSBUTTON = "Celsius (°C)";
            FAHRENHEITBUTTON = "Fahrenheit (°F)";
            POINTGROUPBOX = "Separatore decimale";
            PERIODBUTTON = "Punto (.)";
            COMMABUTTON = "Virgola (,)";
            PROPERTYAPPLYBUTTON = "Applica";
            PROPERTYCANCELBUTTON = "Annulla";
            OMITTINGPROPERTYCHECKBOX = "Non mostrare più questa finestra all'avvio";

            //画素補正フォーム
            PIXELEQFORM = "Equalizzazione pixel";
            EXPLANETORYNOTE = "Inquadrare una superficie a temperatura uniforme\r\ne spuntare il sensore da correggere.";
            PIXELEQ_ON = "L'equalizzazione dei pixel è stata attivata.";
            PIXELEQ_OFF = "L'equalizzazione dei pixel è stata disattivata.";

            //インタフェース選択フォーム
            INTERFACEFORM = "Preferenze";
            INTERFACE = "Interfaccia";
            LANBUTTON = "LAN";
            SERIAL_USB_BUTTON = "USB (rilevamento automatico)";
            SERIAL_MANUAL_BUTTON = "USB (scelta porta)";
            LANGUAGE = "Lingua";
            TEMPERATURE_UNIT = "Unità di temperatura";
            CELSIUS_C = "Celsius (°C)";
            FAHRENHEIT_F = "Fahrenheit (°F)";
            KELVIN_K = "Kelvin (K)";
            INTERFACEAPPLY = "OK";
            INTERFACECANCEL = "Annulla";

            //メッセージ
            INTERVALERROR = "L'intervallo di misura non è valido.\r\nImpostare almeno 1 secondo.";
            SAVEMESSAGE = "Registrazione...";
            ALARMMESSAGE = "Allarme";
            NORMALMESSAGE = "Allarme rientrato";
            CONNECTERROR = "Errore connessione";
            SETMAXOVER = "Non è possibile registrare altri sensori.";
            NOGRAPHDATA = "Non ci sono dati del grafico da salvare.";
            GRAPHLOSTMESSAGE = "Se si modifica la registrazione dei sensori\r\nverranno cancellati tutti i dati e le impostazioni dei grafici.\r\nContinuare?";
            LANSETMESSAGE = "Impostazioni LAN inviate. Riavviare il sensore.";
            NOHELPFILEERROR = "Impossibile aprire il file della guida.\r\nVerificare che il file esista.";
            SENDSETDATAMESSAGE = "Invio impostazioni...";
            SENDERROR = "Errore di comunicazione";
            GRAPHLOSTMESSAGE2 = "L'aggiornamento del grafico è stato sospeso.";
            NOALARMIMAGE = "Nessuna immagine di allarme memorizzata.";
            FOLDERERRORMESSAGE = "La cartella di salvataggio non è valida.\r\nSceglierne un'altra.";
            SAVENOSETUPMESSAGE = "Il salvataggio non è configurato.\r\nConfigurare prima le impostazioni di salvataggio.";

            //消去メッセージ
            ERASEMESSAGE = "Cancellato.";
            ERASECONFIRMMESSAGE = "Cancellare davvero?";

            //登録・IPのエラーメッセージ
            ENTRYERRORMESSAGE = "Il valore inserito non è valido.";
            IPENTRYERRORMESSAGE = "Nessun sensore registrato.\r\nRegistrare un sensore in Impostazioni IP.";
            IPADDRESSERRORMESSAGE = "Ogni parte dell'indirizzo IP deve essere un numero da 0 a 255.";
            IPDATAOVERLAPMESSAGE = "Questo indirizzo IP o numero di sensore è già registrato.";
            NOIPENTRYMESSAGE = "Nessun indirizzo IP registrato.";
            CABLEERROR = "Impossibile comunicare con il sensore.\r\nControllare il collegamento del cavo.";
            // Italian help file names use the IT suffix.
            LANHELPPDF = "TP_L_LAN_Manual_IT.pdf";
            USBHELPPDF = "TP_L_USB_Manual_IT.pdf";

            //グラフ・警報画像の番号と表示メニュー
            NoLabel = "No";
            WINDOWSIZE = "Dimensioni finestra";
            BEEP = "Suono di allarme";
            SIZE_DEFAULT = "Standard";
            // SIZE_15 uses a comma, as in German.
            SIZE_15 = "1,5x";
            SELFDIAGNOSTICALARM = "Allarme di autodiagnosi";
            MASKSWITCH = "Attiva maschera";
            ALARMAREABUTTON = "Area di allarme";
            MASKAREABUTTON = "Area maschera";

            //オフセット
            OFFSETFORM = "Correzione offset";
            OFFSETSENSORNOGROUP = "Sensore";
            OFFSETCHECKBUTTON = "Leggi valore";
            OFFSETSETGROUP = "Valore offset";
            OFFSETSETBUTTON = "Applica";
            OFFSETCANCELBUTTON = "Annulla";
            OFFSETMENU = "Correzione offset...";

            //表示文字列設定
            DISPLAYSTRSETMENU = "Testi visualizzati...";
            DISPLAYSTRFORM = "Testi visualizzati";
            DISPLAYSTRGROUP = "Testo visualizzato";
            DISPLAYSTRINSTRLABEL = "Entro il limite";
            DISPLAYSTROUTSTRLABEL = "Fuori limite";
            DISPLAYSTRAPPLYBUTTON = "Applica";
            DISPLAYSTRCANCELBUTTON = "Annulla";
            SETVALUE = "Soglia:";
            OKMESSAGE = "OK";
            NGMESSAGE = "NG";

            //TPUの対応用
            TPUFORMNAME = "TP_L Monitor termografico (TPU)";
            FIRMWAREVERSIONMISSINGMSG = "Il firmware del sensore non supporta questa funzione.\r\nÈ richiesta la versione 3.02 o successiva.";
            FIRMWAREVERSIONMISSINGCAPTION = "Versione firmware";
            SELFRESETCAPTION = "Impostazioni autoreset";
            SELFRESETGROUP = "Autoreset";
            SELFRESETON = "Autoreset periodico (circa 5 min) attivo";
            SELFRESETOFF = "Autoreset periodico (circa 5 min) disattivo";
            SELFRESETCHECKBUTTON = "Leggi valore";
            SELFRESETSETBUTTON = "Applica";
            SELFRESETCANCELBUTTON = "Annulla";
            SELFRESETSETTINGGRUOP = "Sensore";

            //言語設定
            LANGUAGECHOICEMENU = "Lingua...";
            LANGUAGECHOICECAPTION = "Lingua";
            LANGUAGECHOICEOKBUTTON = "OK";
            LANGUAGECHOICESETBUTTON = "Applica";
            LANGUAGECHOICECANCELBUTTON = "Annulla";
            LANGUAGECHOICEGROUPBOX = "Lingua";

            //追加メニュー
            MAINMENUITEM_SCSETTING = "Impostazioni screening...";
            MAINMENUITEM_ALARMSETTING = "Rilevamento";

            //外温度補正 (スクリーニング)
            SC_CAPTION = "Impostazioni screening";
            SC_SENSERIMAGELABEL = "Immagine del sensore";
            SC_OKBUTTON = "OK";
            SC_CANCELBUTTON = "Annulla";
            SC_SETBUTTON = "Applica";
            SC_SETGROUPBOX = "Sensore";
            SC_READBUTTON = "Leggi";
            SC_ALGORITHMGROUP = "Algoritmo";
            SC_ALGORITHMAVERAGE = "Media";
            SC_ALGORITHMMEDIAM = "Mediana";
            SC_ALGORITHMAVE_MEDIAM = "Media + mediana";
            SC_SCREENINGGROUP = "Screening";
            SC_STANDARDVAL_LABEL = "Valore di riferimento";
            SC_ALARMVAL_LABEL = "Valore di avviso";
            SC_AVE_FREQUENCY_LABEL = "Numero campioni media mobile";
            SC_AVE_MAXMIN_LABEL = "Limiti della media";
            SC_TABELMEMORYSETGROUP = "Memoria tabella";
            SC_TABELMEMORY_ON = "Mantieni";
            SC_TABELMEMORY_OFF = "Non mantenere";
            SC_ALARMOUTGROUP = "Uscita di allarme";
            SC_ALARMOUT_A = "Attiva uscita";
            SC_ALARMOUT_B = "Nessuna uscita";
            SC_ALARMIMAGEGROUP = "Memorizzazione immagine di allarme";
            SC_ALARMCOMBO1 = "Non memorizzare";
            SC_ALARMCOMBO2 = "Memorizza";
            SC_ALARMCHECKBUTTON = "Visualizza";
            SC_ALARMIMAGEERASEBUTTON = "Cancella";
            SC_ALARMAREAGROUP = "Area di rilevamento";
            SC_STARTLABEL = "Punto iniziale";
            SC_ENDLABEL = "Punto finale";
            SC_H_L_CUTGROUP = "Taglio alto/basso";
            SC_OVERLABEL = "Limite superiore";
            SC_BEROWBUTTON = "Limite inferiore";
            SC_FRAMEOUTGROUP = "Uscita frame";
            SC_FREQUENCYLABEL = "Frequenza di uscita";
            SC_AVE_FREQUENCY_LABEL2 = "Numero di medie";
            SC_AVE_MAXMIN_LABEL2 = "Limiti";
            SC_FILESVAECHECKBOX = "Salva i dati di ogni misura";
            SC_RUISEKIFILESAVECHECKBOX = "Salva i valori massimi misurati";
            SC_ALARMCHANGE_MSG = "Il sensore passerà dalla modalità screening alla modalità allarme.\r\nContinuare?";
            ALARM_SCCHANGE_MSG = "Il sensore passerà dalla modalità allarme alla modalità screening.\r\nContinuare?";
            SC_SETREAD_MSG = "Le impostazioni di screening sono state lette.";
            ALARM_SETREAD_MSG = "Le impostazioni di allarme sono state lette.";
            SC_SET_MSG = "Le impostazioni di screening sono state inviate.";
            ALAEM_SETREAD_MSG2 = "Il sensore funziona in modalità allarme.";
            SC_SETREAD_MSG2 = "Il sensore funziona in modalità screening.";
            SC_OFFSET_MSG = "Il sensore funziona in modalità screening.\r\nModificare davvero l'offset?";

            //保存フォルダの確認結果
            SAVEFOLDER_OK = "Cartella di salvataggio: OK";
            SAVEFOLDER_NG = "Impossibile accedere alla cartella";

            //警報エリアの表示
            SENSOR_ALARMAREA = "Area di allarme";
            MAINMENUITEM_ALARMAREADRAW = "Mostra area di allarme";
            MAINMENUITEM_MAXVALUE_INAREA = "Mostra massimo nell'area";
            MAINMENUITEM_MINVALUE_INAREA = "Mostra minimo nell'area";

            //スクリーニングの値と保存ファイルの見出し
            SC_SYOKI_MSG = "(misura iniziale)";
            SC_ZISSOKU_VALUE = "Valore misurato";
            SC_OFFSET_VALUE = "Valore offset";
            SC_MOVINGAVERAGEVAL = "Media mobile";
            SC_MAXSTR = "Massimo";
            SC_MAXPOINTSTR = "Posizione del massimo";
            SC_SYOKISOKUTEI = "Misura iniziale";
            SC_TIME = "Ora";
            SC_ALARM = "Allarme";
            SC_TP_U = "TPU";
            SC_SEMICORON = ":";

            //補正モード
            MENU_AUTOCORRECT = "Correzione automatica";
            MENU_MANUALCORRECT = "Correzione manuale";
            MENU_AUTOCORRECT1 = "Correzione automatica...";
            MENU_MANUALCORRECT1 = "Correzione manuale...";

            //グラフ専用
            GRAPHARARMRESET = "Reset allarme";
            // The last field assigned by the last language method. Every method ends with the same
            // two graph-only texts, which keeps all seven in the same order.
            GRAPHENTRYERR = "Non è possibile aggiungere altri grafici (massimo 8).";
        }
    }
}
