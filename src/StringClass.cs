/*
 * Declares the program's visible texts and two culture settings as public static fields of a
 * partial class, grouped under the existing headings by the form, menu or message box they serve.
 * No field here has an initializer, so every string reads null and both CultureInfo fields read
 * null until some code assigns them. Because the fields are static, one assignment is seen by
 * every later reader in the process. A string already read and stored elsewhere keeps its old
 * value when the field is reassigned, so texts must be assigned before they are read.
 */
using System.Globalization;

namespace TP_L
{
    public partial class StringClass
    {
        /// <summary>
        /// Shared culture object. As a static field with no initializer it is null until assigned.
        /// It is independent of timeCi, so setting one leaves the other unchanged.
        /// </summary>
        public static CultureInfo ci;
        /// <summary>
        /// Second culture object, kept apart from ci. Its default is also null, so any code that
        /// reads it relies on an earlier assignment.
        /// </summary>
        public static CultureInfo timeCi;
        //端末番号
        public static string SENSOR;
        //<<<<guides>>>>
        //共通
        //フォーム名
        public static string FORMNAME;
        //カメラ一覧保存先選択フォーム名
        public static string SAVEFORM;
        //LAN設定フォーム名
        public static string LANSETFORM;
        //IP設定フォーム名
        public static string IPSETFORM;
        //アラーム設定フォーム名
        public static string ALARMFORM;
        //アラーム画像設定フォーム名
        public static string ALARMIMAGEFORM;
        //放射率補正設定フォーム名
        public static string EMISSIVITYSETFORM;
        //画像処理設定フォーム名
        public static string IMAGEPROCESSFORM;
        //グラフフォーム名
        public static string GRAPHFORM;
        //グラフ設定フォーム名
        public static string GRAPHSETFORM;
        //フレーム数単位
        public static string RANGEUNIT;

        //カメラ一覧のText
        //TabControlのTab名
        public static string ALLCAMERATAB;
        //カメラ測定停止ボタン名
        public static string CAMERABUTTON_RUN;
        //カメラ測定開始ボタン名
        public static string CAMERABUTTON_STOP;

        //メインフォームのMenuItem
        //ファイルメニューボタン名
        public static string MAINMENUFILE;
        //保存開始メニューボタン名
        public static string SAVESTARTMENU;
        //保存停止メニューボタン名
        public static string SAVESTOPMENU;
        //保存設定メニューボタン名
        public static string SAVESETMENU;
        //カメラ設定メニューボタン名
        public static string SENSORSETMENU;
        //カメラLAN設定メニューボタン名
        public static string SENSORLANSETMENU;
        //IP設定メニューボタン名
        public static string IPSETMENU;
        //カメラアラーム設定メニューボタン名
        public static string SENSORALARMSETMENU;
        //放射率補正メニューボタン名
        public static string EMISSIVITYSETMENU;
        //ファンクションメニューボタン名
        public static string FUNCTIONMENU;
        //温度表示範囲メニューボタン名
        public static string RANGEMENU;
        //温度範囲手動設定メニューボタン名
        public static string MANUALMENU;
        //温度範囲自動設定メニューボタン名
        public static string AUTOMENU;
        //画像処理設定メニュー名
        public static string IMAGEPROCESSMENU;
        //最大温度表示設定メニューボタン名
        public static string MAXMENU;
        //最小温度表示設定メニューボタン名
        public static string MINMENU;
        //グラフメニューボタン名
        public static string GRAPHMENU;
        //簡易設定メニューボタン名
        public static string EASYMENU;
        //プロパティメニューボタン名
        public static string PROPERTYMENU;
        //ヘルプメニューボタン名
        public static string HELPMENU;
        //ヘルプ表示メニューボタン名
        public static string HELPSUBMENU;
        //バージョン情報表示メニュー名
        public static string VERSIONMENU;
        //プロパティ省略メニュー名
        public static string OMITTINGPROPERTYMENU;

        //保存設定フォームのText
        //共通
        //測定グループボックス名
        public static string SAVESETGROUP;
        //保存端末グループボックス名
        public static string SAVESENSORGROUP;
        //保存間隔ラベル名
        public static string SAVEINTERVAL;
        //保存形式ラベル名
        public static string SAVEMODE;
        //無限ラジオボタン名
        public static string INFINITE;
        //保存時間ラジオボタン名
        public static string TIMERANGE;
        //保存時間設定グループボックス名
        public static string TIMESET;
        //開始時間ラベル名
        public static string STARTTIME;
        //終了時間ラベル名
        public static string STOPTIME;
        //保存形式グループボックス名
        public static string SAVESTYLE;
        //データ保存ラジオボタン名
        public static string SAVECSV;
        //画像保存ラジオボタン名
        public static string SAVEBMP;
        //保存場所グループボックス名
        public static string SAVEFOLDER;
        //保存フォルダの参照ボタン名
        public static string FOLDERREFERENCE;
        //保存設定ボタン名
        public static string SAVESET;
        //キャンセルボタン名
        public static string SAVECANCEL;
        //パケット保存形式コンボボックス
        public static string SAVETXT;
        //メッセージ
        //保存端末の確認メッセージ
        public static string MESSAGE_A;

        //IP設定フォームのText
        //各端末のラベル名(カメラ、LAN、PC)
        public static string IPADDRESS;
        /// <summary>
        /// SUBNETMASK, DEFAULTGATEWAY and DESTINATIONIP continue the address-label group that
        /// IPADDRESS starts. Each is a separate field, so each needs its own assignment before its
        /// label can show text.
        /// </summary>
        public static string SUBNETMASK;
        public static string DEFAULTGATEWAY;
        public static string DESTINATIONIP;
        //端末番号ラベル名
        public static string SENSORNO;

        //LAN設定フォーム
        //グループボックス名
        public static string SENSORLANSETGROUP;
        //設定ボタン名
        public static string SENSORLANSETBUTTON;
        //デフォルトボタン名
        public static string DEFAULTBUTTON;
        //キャンセルボタン名
        public static string SENSORLANCANCELBUTTON;
        //設定モード表示ラベル
        public static string SETTING;
        /// <summary>
        /// Paired with SETTING as the second text of the same mode label. Both start null, and
        /// reassigning one does not touch the other.
        /// </summary>
        public static string NOSETTING;

        //MessageBoxのメッセージ
        //カメラアラーム設定中を知らせるメッセージ
        public static string CAMERALANSETALARM;

        //カメラアラーム設定フォームのText
        //端末名
        public static string SENSORNAME;
        //端末番号
        public static string SENSORNOLABEL;
        //設定ボタン名
        public static string IPSETBUTTON;
        //キャンセルボタン名
        public static string IPCANCELBUTTON;
        //IRLite設定グループボックス名
        public static string LANIRGROUPBOX;
        //登録ボタン名
        public static string IPENTRYBUTTON;
        //消去ボタン名
        public static string IPERASEBUTTON;
        //アラーム画像表示ラベル名
        public static string SENSORIMAGELABEL;
        //設定エリアグループボックス名
        public static string SETGROUPBOX;
        //アラームリセットボタン名
        public static string ALARMRESETBUTTON;
        //設定読み込みボタン名
        public static string ALARMREADBUTTON;
        //アラームエリア設定グループボックス名
        public static string ALARMAREAGROUP;
        //開始点ラベル名
        public static string STARTLABEL;
        //終了点ラベル名
        public static string ENDLABEL;
        //アラーム値設定グループボックス名
        public static string ALARMVALUEGROUP;
        //アラーム1設定グループボックス名
        public static string ALARM1GROUP;
        //アラーム2設定グループボックス名
        public static string ALARM2GROUP;
        //アラーム1値ラベル名
        public static string VALUE1LABEL;
        //アラーム2値ラベル名
        public static string VALUE2LABEL;
        //アラーム1出力ボタン名
        public static string ALARM1NOOUTBUTTON;
        //アラーム2出力ボタン名
        public static string ALARM2NOOUTBUTTON;
        //アラーム1以上時出力ボタン名
        public static string ALARM1OVERBUTTON;
        //アラーム2以上時出力ボタン名
        public static string ALARM2OVERBUTTON;
        //アラーム1以下時出力ボタン名
        public static string ALARM1BELOWBUTTON;
        //アラーム2以下時出力ボタン名
        public static string ALARM2BELOWBUTTON;
        //アラーム出力設定グループボックス名
        public static string ALARMOUTGROUP;
        //アラーム条件コンボ設定名
        public static string ALARMCONDITIONCOMBO1;
        /// <summary>
        /// Second entry of the condition pair. The entries are separate fields rather than a list,
        /// so their order in a combo box depends only on the code that adds them.
        /// </summary>
        public static string ALARMCONDITIONCOMBO2;
        //アラーム出力形式コンボ設定名
        public static string ALARMOUTSTYLE1;
        /// <summary>
        /// ALARMOUTSTYLE1 through ALARMOUTSTYLE5 are five separate fields for one choice list. A
        /// sixth choice needs a new field and its own assignment, because there is no array to
        /// extend.
        /// </summary>
        public static string ALARMOUTSTYLE2;
        public static string ALARMOUTSTYLE3;
        public static string ALARMOUTSTYLE4;
        public static string ALARMOUTSTYLE5;
        //アラーム画像保存グループボックス名
        public static string ALARMIMAGEGROUP;
        //アラーム画像保存コンボ設定名
        public static string ALARMIMAGESAVECOMBO1;
        /// <summary>
        /// Second and third entries of the image-save series that begins with ALARMIMAGESAVECOMBO1,
        /// making three fields in all.
        /// </summary>
        public static string ALARMIMAGESAVECOMBO2;
        public static string ALARMIMAGESAVECOMBO3;
        //アラーム画像確認ボタン名
        public static string ALARMIMAGECHECKBUTTON;
        //アラーム画像消去ボタン名
        public static string ALARMIMAGEERASEBUTTON;
        //設定ボタン名
        public static string ALARMSETBUTTON;
        //キャンセルボタン名
        public static string ALARMCANCELBUTTON;

        //拡張測定設定フォーム
        //端末番号
        public static string CAMERANOGROUP;

        //放射率補正フォーム
        //放射率設定グループボックス名
        public static string EMISETGROUP;
        //放射率ラベル名
        public static string SETRANGELABEL;
        /// <summary>
        /// A second text for the emissivity label, declared beside SETRANGELABEL. The two are read
        /// and assigned independently, so setting one leaves the other null.
        /// </summary>
        public static string SETRANGELABEL_B;
        //設定ボタン名
        public static string EMISETBUTTON;
        //キャンセルボタン名
        public static string EMICANCELBUTTON;

        //画像処理設定フォーム
        //画像処理グループボックス名
        public static string IMAGEPROCESSGROUP;
        //移動平均処理チェックボタン名
        public static string MOVINGAVERAGE;
        //平滑化処理チェックボタン名
        public static string SMOOTH;
        //メディアン処理チェックボタン名
        public static string MEDIAN;
        //画像回転グループボックス名
        public static string ROTGROUP;
        /// <summary>
        /// UPDOWN and LEFTRIGHT follow ROTGROUP under the image-processing heading.
        /// IMAGEFORMSETBUTTON follows them, and like every field here it stays null until assigned.
        /// </summary>
        public static string UPDOWN;
        public static string LEFTRIGHT;
        public static string IMAGEFORMSETBUTTON;
        //キャンセルボタン名
        public static string IMAGEFORMCANCELBUTTON;

        //グラフフォーム
        //メニューの項目
        //温度表示メニュー名
        public static string GRAPHDATAMENUITEM;
        //保存メニュー名
        public static string GRAPHSAVEMENUITEM;
        //グラフ表示メニュー名
        public static string GRAPHMENUITEM;
        //設定メニュー名
        public static string GRAPHSETMENUITEM;
        //リストビュー
        //端末名のカラム名
        public static string LISTSENSORNAME;
        //図番号のカラム名
        public static string SETNO;
        //端末番号のカラム名
        public static string GRAPHSENSORNO;
        //開始点Xのカラム名
        public static string STARTX;
        //開始点Yのカラム名
        public static string STARTY;
        //終了点Xのカラム名
        public static string ENDX;
        //終了点Yのカラム名
        public static string ENDY;
        //領域データ
        public static string AREADATA;
        //領域平均値
        public static string AREAAVE;
        //領域最大値
        public static string AREAMAX;
        //領域最小値
        public static string AREAMIN;
        //領域温度差
        public static string AREADELTA;
        //温度変化文字
        public static string TIMEDELTA;
        //スポット名
        public static string SPOT;
        //アラーム設定グループボックス
        public static string ALARMSET;
        //アラーム表示ボタン
        public static string ALARMON;
        //アラーム非表示ボタン
        public static string ALARMOFF;
        //アラーム値
        public static string ALARMVALUE;
        //アラーム条件
        public static string ALARMCONDITION;
        //アラーム以上時
        public static string OVER;
        //アラーム以下時
        public static string BELOW;

        //グラフ保存フォーム
        //端末名の見出し
        public static string SAVESENSORNAME;
        //グラフ値の見出し
        public static string GRAPHNOWDATA;
        //アラームの見出し
        public static string ALARMNO;

        //グラフメニュー
        //自動保存メニュー名
        public static string GRAPHAUTOSAVEMENUITEM;

        //グラフ設定フォーム
        //端末名
        public static string SETLISTSENSORNAME;
        //端末番号ラベル
        public static string SENSORNOGROUP;
        //グラフ設定グループ名
        public static string AREASETGROUP;
        //開始点ラベル名
        public static string GRAPHSETSTARTLABEL;
        //終了点ラベル名
        public static string GRAPHSETENDLABEL;
        //領域設定グループボックス名
        public static string AREAGROUP;
        //アラーム設定グループボックス
        public static string ALARMSETGROUP;
        //アラームONボタン
        public static string ALARMONBUTTON;
        //アラームOFFボタン
        public static string ALARMOFFBUTTON;
        //アラーム値ラベル名
        public static string ALARMVALUELABEL;
        //アラーム以上時
        public static string OVERBUTTON;
        //アラーム以下時
        public static string BELOWBUTTON;
        //測定間隔グループボックス名
        public static string INTERVALGROUP;
        //設定ボタン名
        public static string AREASETBUTTON;
        //消去ボタン名
        public static string AREAERASEBUTTON;
        //グラフ設定ボタン名
        public static string GRAPHSETBUTTON;
        //グラフキャンセルボタン名
        public static string GRAPHCANCELBUTTON;
        //スポット名
        public static string AREALABEL_A;
        //温度変化ラベル
        public static string TIMEDELTALABEL;

        //プロパティメニュー
        //アラーム画像自動表示メニュー名
        public static string IMAGECHECKMENUITEM;
        //アラーム画像自動保存メニュー名
        public static string IMAGECHECKSAVEMENUITEM;

        //プロパティ設定フォーム
        public static string PROPERTYFORM;
        //言語グループ名
        public static string LANGGROUPBOX;
        //日本語ボタン名
        public static string JAPANESEBUTTON;
        //エングリッシュボタン名
        public static string ENGLISHBUTTON;
        //温度単位グループ名
        public static string TEMPSCALEGROUPBOX;
        //摂氏ボタン名
        public static string CELSIUSBUTTON;
        //華氏ボタン名
        public static string FAHRENHEITBUTTON;
        //小数点グループ名
        public static string POINTGROUPBOX;
        //小数ボタン名
        public static string PERIODBUTTON;
        //カンマボタン名
        public static string COMMABUTTON;
        //設定ボタン名
        public static string PROPERTYAPPLYBUTTON;
        //キャンセルボタン名
        public static string PROPERTYCANCELBUTTON;
        //プロパティ省略チェックボタン名
        public static string OMITTINGPROPERTYCHECKBOX;

        //ピクセル等価温度補正フォーム
        public static string PIXELEQFORM;
        //説明文章
        public static string EXPLANETORYNOTE;
        //ON
        public static string PIXELEQ_ON;
        //OFF
        public static string PIXELEQ_OFF;

        //インタフェース選択フォーム
        public static string INTERFACEFORM;
        /// <summary>
        /// Texts for the interface selection form follow its caption field. The three button fields
        /// are distinct strings, one for each choice.
        /// </summary>
        public static string INTERFACE;
        public static string LANBUTTON;
        public static string SERIAL_USB_BUTTON;
        public static string SERIAL_MANUAL_BUTTON;

        /// <summary>
        /// General texts with no heading of their own. CELSIUS_C, FAHRENHEIT_F and KELVIN_K are
        /// separate from CELSIUSBUTTON and FAHRENHEITBUTTON above. Assigning one set leaves the
        /// other unchanged.
        /// </summary>
        public static string LANGUAGE;
        public static string TEMPERATURE_UNIT;
        public static string CELSIUS_C;
        public static string FAHRENHEIT_F;
        public static string KELVIN_K;
        /// <summary>
        /// INTERFACEAPPLY and INTERFACECANCEL are separate from the other apply and cancel texts in
        /// this class. Changing them affects only readers of these two fields.
        /// </summary>
        public static string INTERFACEAPPLY;
        public static string INTERFACECANCEL;

        //MessageBoxのメッセージ
        //<<<<<メッセージ>>>>>
        //測定間隔エラーメッセージ
        public static string INTERVALERROR;
        //保存メッセージ
        public static string SAVEMESSAGE;
        //アラーム動作メッセージ
        public static string ALARMMESSAGE;
        //アラーム解除メッセージ
        public static string NORMALMESSAGE;
        //接続エラーメッセージ
        public static string CONNECTERROR;
        //温度設定エラーメッセージ
        public static string SETMAXOVER;
        //測定停止メッセージ
        public static string NOGRAPHDATA;
        //ロスト発生メッセージ
        public static string GRAPHLOSTMESSAGE;
        //LAN情報設定メッセージ
        public static string LANSETMESSAGE;
        //ヘルプファイルエラーメッセージ
        public static string NOHELPFILEERROR;
        //設定送信中メッセージ
        public static string SENDSETDATAMESSAGE;
        //カメラ通信エラーメッセージ
        public static string SENDERROR;
        //グラフ一時停止
        public static string GRAPHLOSTMESSAGE2;
        //アラーム画像保存エラー通知
        public static string NOALARMIMAGE;
        //保存フォルダ選択エラーメッセージ
        public static string FOLDERERRORMESSAGE;
        //保存設定無いのエラーメッセージ
        public static string SAVENOSETUPMESSAGE;

        //消去メッセージ
        public static string ERASEMESSAGE;
        //消去確認メッセージ
        public static string ERASECONFIRMMESSAGE;

        /// <summary>
        /// Message texts with no individual headings. Each stays null until assigned, so showing
        /// one of these messages before assignment passes null as its text.
        /// </summary>
        public static string ENTRYERRORMESSAGE;
        public static string IPENTRYERRORMESSAGE;
        public static string IPADDRESSERRORMESSAGE;
        public static string IPDATAOVERLAPMESSAGE;
        public static string NOIPENTRYMESSAGE;
        public static string CABLEERROR;
        /// <summary>
        /// LANHELPPDF and USBHELPPDF are plain strings like the rest. Nothing in this declaration
        /// ties them to a file or checks their content.
        /// </summary>
        public static string LANHELPPDF;
        public static string USBHELPPDF;

        //アラーム画像保存フォーム
        public static string NoLabel;
        //アラーム画像等の選択リスト
        public static string WINDOWSIZE;
        /// <summary>
        /// BEEP, SIZE_DEFAULT and SIZE_15 follow WINDOWSIZE under the selection-list heading. Each
        /// is an individual field rather than an element of a collection.
        /// </summary>
        public static string BEEP;
        public static string SIZE_DEFAULT;
        public static string SIZE_15;

        /// <summary>
        /// SELFDIAGNOSTICALARM and MASKSWITCH have no heading and are grouped only by where they
        /// are declared.
        /// </summary>
        public static string SELFDIAGNOSTICALARM;
        public static string MASKSWITCH;

        /// <summary>
        /// ALARMAREABUTTON and MASKAREABUTTON are a pair of texts declared together. Each needs its
        /// own assignment.
        /// </summary>
        public static string ALARMAREABUTTON;
        public static string MASKAREABUTTON;

        //<<<<<オフェセット>>>>>
        public static string OFFSETFORM;
        /// <summary>
        /// Offset group: eight fields after OFFSETFORM. All share the OFFSET prefix, and none has
        /// an initializer.
        /// </summary>
        public static string OFFSETSENSORNOGROUP;
        public static string OFFSETCHECKBUTTON;
        public static string OFFSETSETGROUP;
        public static string OFFSETUNITLABEL;
        public static string OFFSETSETRANGELABEL;
        public static string OFFSETSETBUTTON;
        public static string OFFSETCANCELBUTTON;
        public static string OFFSETMENU;

        //<<<<<<表示文字列設定>>>>>>>>
        public static string DISPLAYSTRSETMENU;
        /// <summary>
        /// Six display-string fields follow DISPLAYSTRSETMENU. They are assigned separately and
        /// read null until then.
        /// </summary>
        public static string DISPLAYSTRFORM;
        public static string DISPLAYSTRGROUP;
        public static string DISPLAYSTRINSTRLABEL;
        public static string DISPLAYSTROUTSTRLABEL;
        public static string DISPLAYSTRAPPLYBUTTON;
        public static string DISPLAYSTRCANCELBUTTON;

        /// <summary>
        /// SETVALUE, OKMESSAGE and NGMESSAGE come after the display-string group with no heading.
        /// OKMESSAGE and NGMESSAGE are declared as a pair.
        /// </summary>
        public static string SETVALUE;
        public static string OKMESSAGE;
        public static string NGMESSAGE;


        //<<<<<TPUの対応用>>>>>
        public static string TPUFORMNAME;
        /// <summary>
        /// Ten fields after TPUFORMNAME share this heading. The firmware message and its caption
        /// are separate strings, as are the SELFRESET caption, group, on, off and button texts. Any
        /// that are never assigned read null.
        /// </summary>
        public static string FIRMWAREVERSIONMISSINGMSG;
        public static string FIRMWAREVERSIONMISSINGCAPTION;
        public static string SELFRESETCAPTION;
        public static string SELFRESETGROUP;
        public static string SELFRESETON;
        public static string SELFRESETOFF;
        public static string SELFRESETCHECKBUTTON;
        public static string SELFRESETSETBUTTON;
        public static string SELFRESETCANCELBUTTON;
        public static string SELFRESETSETTINGGRUOP;


        //<<<<<<言語設定>>>>>>>>
        public static string LANGUAGECHOICEMENU;
        /// <summary>
        /// Language-choice texts: five fields after LANGUAGECHOICEMENU. Their OK, set and cancel
        /// texts are independent of the similarly named fields of other forms, so each must be
        /// assigned on its own.
        /// </summary>
        public static string LANGUAGECHOICECAPTION;
        public static string LANGUAGECHOICEOKBUTTON;
        public static string LANGUAGECHOICESETBUTTON;
        public static string LANGUAGECHOICECANCELBUTTON;
        public static string LANGUAGECHOICEGROUPBOX;

        //<<<<<<追加>>>>>>>>>
        public static string MAINMENUITEM_SCSETTING;
        /// <summary>
        /// Second menu-item text under this heading, declared beside MAINMENUITEM_SCSETTING.
        /// </summary>
        public static string MAINMENUITEM_ALARMSETTING;

        //<<<<<<外温度補正>>>>>>>>>
        public static string SC_CAPTION;
        /// <summary>
        /// The fields from SC_CAPTION onward mostly carry the SC_ prefix. They cover labels,
        /// buttons, group boxes and list entries for one form. Code that reads them must use the
        /// names exactly as declared.
        /// </summary>
        public static string SC_SENSERIMAGELABEL;
        public static string SC_OKBUTTON;
        public static string SC_CANCELBUTTON;          
        public static string SC_SETBUTTON;
        public static string SC_SETGROUPBOX;
        public static string SC_READBUTTON;
        public static string SC_ALGORITHMGROUP;
        /// <summary>
        /// SC_ALGORITHMAVERAGE, SC_ALGORITHMMEDIAM and SC_ALGORITHMAVE_MEDIAM are three texts
        /// placed under SC_ALGORITHMGROUP.
        /// </summary>
        public static string SC_ALGORITHMAVERAGE;
        public static string SC_ALGORITHMMEDIAM;
        public static string SC_ALGORITHMAVE_MEDIAM;
        public static string SC_SCREENINGGROUP;
        public static string SC_STANDARDVAL_LABEL;
        public static string SC_ALARMVAL_LABEL;
        public static string SC_AVE_FREQUENCY_LABEL;
        public static string SC_AVE_MAXMIN_LABEL;
        public static string SC_TABELMEMORYSETGROUP;
        /// <summary>
        /// SC_TABELMEMORY_ON and SC_TABELMEMORY_OFF are stored as two fields under
        /// SC_TABELMEMORYSETGROUP.
        /// </summary>
        public static string SC_TABELMEMORY_ON;
        public static string SC_TABELMEMORY_OFF;
        public static string SC_ALARMOUTGROUP;
        /// <summary>
        /// SC_ALARMOUT_A and SC_ALARMOUT_B are two texts placed under SC_ALARMOUTGROUP.
        /// </summary>
        public static string SC_ALARMOUT_A;
        public static string SC_ALARMOUT_B;
        public static string SC_ALARMIMAGEGROUP;
        /// <summary>
        /// Two entries, SC_ALARMCOMBO1 and SC_ALARMCOMBO2. This series has two fields, where
        /// ALARMIMAGESAVECOMBO has three.
        /// </summary>
        public static string SC_ALARMCOMBO1;
        public static string SC_ALARMCOMBO2;
        public static string SC_ALARMCHECKBUTTON;
        public static string SC_ALARMIMAGEERASEBUTTON;
        public static string SC_ALARMAREAGROUP;
        public static string SC_STARTLABEL;
        public static string SC_ENDLABEL;
        /// <summary>
        /// SC_OVERLABEL and SC_BEROWBUTTON follow SC_H_L_CUTGROUP as its two texts.
        /// </summary>
        public static string SC_H_L_CUTGROUP;
        public static string SC_OVERLABEL;
        public static string SC_BEROWBUTTON;

        /// <summary>
        /// SC_FRAMEOUTGROUP is declared together with its single label field, SC_FREQUENCYLABEL.
        /// </summary>
        public static string SC_FRAMEOUTGROUP;
        public static string SC_FREQUENCYLABEL;

        /// <summary>
        /// Separate from SC_AVE_FREQUENCY_LABEL and SC_AVE_MAXMIN_LABEL above. The trailing 2 makes
        /// them distinct fields, so assigning the first pair leaves these null.
        /// </summary>
        public static string SC_AVE_FREQUENCY_LABEL2;
        public static string SC_AVE_MAXMIN_LABEL2;

        /// <summary>
        /// Two checkbox texts, referenced by the names exactly as declared.
        /// </summary>
        public static string SC_FILESVAECHECKBOX;
        public static string SC_RUISEKIFILESAVECHECKBOX;
        /// <summary>
        /// Eight message fields for the SC_ and ALARM_ settings. SC_ALARMCHANGE_MSG and
        /// ALARM_SCCHANGE_MSG are separate strings. Each read message and its variant ending in 2
        /// are also distinct fields.
        /// </summary>
        public static string SC_ALARMCHANGE_MSG;
        public static string ALARM_SCCHANGE_MSG;
        public static string SC_SETREAD_MSG;
        public static string ALARM_SETREAD_MSG;
        public static string SC_SET_MSG;
        public static string ALAEM_SETREAD_MSG2;
        public static string SC_SETREAD_MSG2;
        public static string SC_OFFSET_MSG;

        /// <summary>
        /// SAVEFOLDER_OK and SAVEFOLDER_NG are distinct from SAVEFOLDER above. Reading one tells
        /// nothing about the others.
        /// </summary>
        public static string SAVEFOLDER_OK;
        public static string SAVEFOLDER_NG;

        /// <summary>
        /// Two unit texts declared for the SC_ values, assigned independently of each other.
        /// </summary>
        public static string SC_WANING_VALUEL_UNIT;
        public static string SC_STAN_VALUEL_UNIT;

        /// <summary>
        /// SENSOR_ALARMAREA stands alone without a heading, apart from the fields around it.
        /// </summary>
        public static string SENSOR_ALARMAREA;

        /// <summary>
        /// Three main-menu item texts, each a separate field that reads null until assigned.
        /// </summary>
        public static string MAINMENUITEM_ALARMAREADRAW;
        public static string MAINMENUITEM_MAXVALUE_INAREA;
        public static string MAINMENUITEM_MINVALUE_INAREA;

        /// <summary>
        /// Six SC_ texts, from SC_SYOKI_MSG to SC_MAXPOINTSTR, declared one per field.
        /// </summary>
        public static string SC_SYOKI_MSG;
        public static string SC_ZISSOKU_VALUE;
        public static string SC_OFFSET_VALUE;
        public static string SC_MOVINGAVERAGEVAL;
        public static string SC_MAXSTR;
        public static string SC_MAXPOINTSTR;

        /// <summary>
        /// Five short SC_ texts, including SC_TP_U and SC_SEMICORON. Like the rest, they are plain
        /// strings that start null.
        /// </summary>
        public static string SC_SYOKISOKUTEI;
        public static string SC_TIME;
        public static string SC_ALARM;
        public static string SC_TP_U;
        public static string SC_SEMICORON;

        //保存フォーム専用
        public static string MENU_AUTOCORRECT;
        /// <summary>
        /// MENU_MANUALCORRECT pairs with MENU_AUTOCORRECT. MENU_AUTOCORRECT1 and
        /// MENU_MANUALCORRECT1 below form a second, separate pair, so assigning one pair leaves the
        /// other unset.
        /// </summary>
        public static string MENU_MANUALCORRECT;

        public static string MENU_AUTOCORRECT1;
        public static string MENU_MANUALCORRECT1;

        //グラフ専用
        public static string GRAPHARARMRESET;
        /// <summary>
        /// GRAPHENTRYERR and GRAPHARARMRESET form the graph-only group that closes the declaration.
        /// Both are null until assigned, like every field above.
        /// </summary>
        public static string GRAPHENTRYERR;
    }

}
