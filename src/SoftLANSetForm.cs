/*
 * Lets the user build a list of LAN sensors, each with a one-based number, an IPv4 address typed
 * as four octets and a name, and then rebuild the application's sensors from that list.
 * softLANSetForm_Load fills the list from the current SensorListClass and suggests the next number
 * and address. The KeyPress and Leave handlers keep each octet box to digits within 0–255, and the
 * entry and erase buttons edit sensorIPList and the list box together. Applying clears graphs,
 * sensors and tabs, turns each entry into a SensorDataClass, and leaves the tab rebuild to
 * SoftSetupClass.Instance.entrySensor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Net;
namespace TP_L
{
    public partial class softLANSetForm : Form
    {
        /// <summary>
        /// Upper bound on entries: entryButton_Click refuses a fifth entry with the SETMAXOVER
        /// message.
        /// </summary>
        private const int SENSORMAX = 4;

        /// <summary>
        /// SensorIPClass entries in the same order as the strings in sensorListBox, so an index in
        /// one names the same sensor in the other; eraseButton_Click depends on this alignment.
        /// </summary>
        ArrayList sensorIPList = new ArrayList();
        SensorListClass sensorListC;
        GraphControlClass graphControlC;
        TabControl sensorTabControl;


        /// <summary>
        /// The three references are shared with the caller, so applying the dialog clears and
        /// refills the caller's own sensor list, graph control and tab control.
        /// </summary>
        public softLANSetForm(SensorListClass inSensorListC, GraphControlClass inGraphControlC, TabControl inSensorTabControl)
        {
            // InitializeComponent must run first because stringSetMethod writes to the controls it
            // creates.
            InitializeComponent();
            stringSetMethod();

            sensorListC = inSensorListC;
            graphControlC = inGraphControlC;
            sensorTabControl = inSensorTabControl;

        }

        /// <summary>
        /// string setting
        /// </summary>
        public void stringSetMethod()
        {
            // Replaces the designer's placeholder captions with the texts from StringClass.
            this.Text = StringClass.IPSETFORM;
            setLanIPButton.Text = StringClass.IPSETBUTTON;
            cancelButton.Text = StringClass.IPCANCELBUTTON;
            sensorNoLabel.Text = StringClass.SENSORNOLABEL;
            entryButton.Text = StringClass.IPENTRYBUTTON;
            eraseButton.Text = StringClass.IPERASEBUTTON;
            nameLabel.Text = StringClass.SENSORNAME;
            ipLabel.Text = StringClass.IPADDRESS;
            LanIRGroupBox.Text = StringClass.LANIRGROUPBOX;

        }




        /// <summary>
        /// キー入力の制限-1
        /// </summary>
        private void sensorIpATextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }
        /// <summary>
        /// キー入力の制限-2
        /// </summary>
        private void sensorIpBTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }
        /// <summary>
        /// キー入力の制限-3
        /// </summary>
        private void sensorIpCTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }
        /// <summary>
        /// キー入力の制限-4
        /// </summary>
        private void sensorIpDTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyCheck(e);
        }
        /// <summary>
        /// キー入力の制限チェック
        /// </summary>
        private void keyCheck(KeyPressEventArgs e)
        {
            //数値以外の入力を拒否する
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                // Any character outside '0'–'9' is swallowed before it reaches the box; this also
                // catches backspace, since '\b' sorts below '0'.
                e.Handled = true;
            }

            //バックスペースを押せるようにする
            if (e.KeyChar == '\b')
            {
                // Undoes the rejection above for backspace alone, so the user can still delete
                // digits.
                e.Handled = false;
            }

        }


        /// <summary>
        /// ipTextBox動的正誤チェック-1
        /// </summary>
        private void sensorIpATextBox_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the first octet box: text that fails to parse, such as empty
            // text or a number too large for int, and any value outside 0–255 both show the error
            // message and restore the default 192.
            try
            {
                int Ip;

                Ip = Convert.ToInt32(this.sensorIpATextBox.Text);

                if (0 > Ip || Ip > 255)
                {
                    MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                    sensorIpATextBox.Text = "192";

                }
            }
            catch
            {
                MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                sensorIpATextBox.Text = "192";
            }

        }
        /// <summary>
        /// ipTextBox動的正誤チェック-2
        /// </summary>
        private void sensorIpBTextBox_Leave(object sender, EventArgs e)
        {
            // Same check as the first octet, restoring 168.
            try
            {
                int Ip;

                Ip = Convert.ToInt32(this.sensorIpBTextBox.Text);

                if (0 > Ip || Ip > 255)
                {
                    MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                    sensorIpBTextBox.Text = "168";

                }
            }
            catch
            {
                MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                sensorIpBTextBox.Text = "168";
            }


        }
        /// <summary>
        /// ipTextBox動的正誤チェック-3
        /// 1サイクル目にチェックされないがテキストボックスに入力された値が正当かどうかチェック
        /// </summary>
        private void sensorIpCTextBox_Leave(object sender, EventArgs e)
        {
            // Same check as the first octet, restoring 1.
            try
            {
                int Ip;

                Ip = Convert.ToInt32(this.sensorIpCTextBox.Text);

                if (0 > Ip || Ip > 255)
                {
                    MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                    sensorIpCTextBox.Text = "1";

                }
            }
            catch
            {
                MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                sensorIpCTextBox.Text = "1";
            }

        }
        /// <summary>
        /// ipTextBox動的正誤チェック-4
        /// </summary>
        private void sensorIpDTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                int Ip;

                Ip = Convert.ToInt32(this.sensorIpDTextBox.Text);

                if (0 > Ip || Ip > 255)
                {
                    MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                    // The fourth octet's fallback follows the sensor number: 255 minus the up-down
                    // value, so with the up-down at 3 the box resets to 252.
                    sensorIpDTextBox.Text = ((int)(255 - this.sensorNoUpDown.Value)).ToString();


                }
            }
            catch
            {
                MessageBox.Show(StringClass.IPADDRESSERRORMESSAGE);
                sensorIpDTextBox.Text = ((int)(255 - this.sensorNoUpDown.Value)).ToString();
            }

        }
        /// <summary>
        /// Lan センサ登録完了
        /// </summary>
        private void setLanIPButton_Click(object sender, EventArgs e)
        {
            SensorDataClass _sensordataC;
            
            // The singleton works on the references it received through setClass, not on this
            // form's fields.
            SoftSetupClass softSetupC = SoftSetupClass.Instance;

            // 再起動警告
            if (System.Windows.Forms.MessageBox.Show(StringClass.GRAPHLOSTMESSAGE, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
            {
                // Cancel in the warning leaves graphs, sensors and tabs untouched.
                return;
            }
            // グラフ・センサデータリスト初期化
            graphControlC.graphClear();
            // Clearing first means the rebuilt sensor list holds only the entries in sensorIPList.
            sensorListC.SensorDataList.Clear();
            sensorTabControl.TabPages.Clear();

            for (int i = 0; i < sensorIPList.Count; i++)
            {
                // Only number, address and name come from the entry; every other setting gets a
                // fixed default: range 0–40 without auto range, colour 1, no rotation, frame
                // averaging off with a count of 2, smoothing and median off.
                _sensordataC = new SensorDataClass(ConstClass.XSIZE, ConstClass.YSIZE, graphControlC.GraphList);

                // センサNo設定
                _sensordataC.SensorNo = ((SensorIPClass)sensorIPList[i]).SensorNo;
                // センサIP設定
                _sensordataC.SensorIP = ((SensorIPClass)sensorIPList[i]).SensorIP;
                _sensordataC.SensorName = ((SensorIPClass)sensorIPList[i]).SensorStr;
                _sensordataC.AutoRangeFlag = false;
                _sensordataC.RangeMax = 40;
                _sensordataC.RangeMin = 0;
                _sensordataC.ColorNo = 1;
                _sensordataC.SaveFlag = false;
                _sensordataC.RotNo = 0;
                _sensordataC.FrameAveFlag = false;
                _sensordataC.AverageCount = 2;
                _sensordataC.SmoothFlag = false;
                _sensordataC.MedianFlag = false;
                
                // データ上書き
                sensorListC.setSensorData(_sensordataC);
                // 測定データ要求までの間隔
                _sensordataC.SelfResetTimer_interval = 1;

                
            }
            
            // センサ情報セットアップ
            Properties.Settings.Default.sensorListData = new System.Collections.ArrayList();
            // Saved sensor data is replaced with an empty list, then entrySensor adds a tab, range
            // limits and the event handler for each sensor now in the list.
            softSetupC.entrySensor();

            // 成功
            this.DialogResult = DialogResult.OK;
            
            




        }
        /// <summary>
        /// lanIR登録キャンセル
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult already closes a form shown with ShowDialog; Close also ends it
            // when shown modelessly.
            this.DialogResult = DialogResult.Cancel;
            this.Close();

        }
        /// <summary>
        /// ip登録
        /// </summary>
        private void entryButton_Click(object sender, EventArgs e)
        {

            // Set when the new entry's address or zero-based number matches any listed entry.
            bool overRapPointFlag = false;
            // Reused first for the next sensor number, then for the next fourth octet.
            int dControl;

            // SensorNo is stored zero-based, so up-down 1 becomes 0. The octet boxes are kept to
            // digits by keyCheck. The Leave handlers reset text outside 0–255, or text that does
            // not parse, to a default.
            SensorIPClass sensorIP = new SensorIPClass((int)sensorNoUpDown.Value-1,
                                                        IPAddress.Parse(sensorIpATextBox.Text +'.'+ sensorIpBTextBox.Text +'.'+ 
                                                        sensorIpCTextBox.Text +'.'+ sensorIpDTextBox.Text),
                                                        this.sensorNameBox.Text);
           
            //　登録数確認
            if (sensorIPList.Count >= softLANSetForm.SENSORMAX)
            {
                // With SENSORMAX entries already listed nothing is added, and the inputs keep
                // their values.
                MessageBox.Show(StringClass.SETMAXOVER);
                return;
            }
            
            // 登録重複チェック
            for (int i = 0; i < sensorIPList.Count; i++)
            {
                // Addresses are compared by their text form; a shared address or a shared number
                // is enough to reject the entry.
                if (((SensorIPClass)sensorIPList[i]).SensorIP.ToString() == sensorIP.SensorIP.ToString() ||
                     ((SensorIPClass)sensorIPList[i]).SensorNo == sensorIP.SensorNo)
                {
                    overRapPointFlag = true;
                }
            }
            if (overRapPointFlag)
            {
                MessageBox.Show(StringClass.IPDATAOVERLAPMESSAGE);
                return;
            }

            //　リスト登録・リストボックス登録
            sensorIPList.Add(sensorIP);

            // The entry and its readSensorIPStr text are appended at the same index.
            sensorListBox.Items.Add(sensorIP.readSensorIPStr());

           //　センサ登録GUI更新
            dControl = ((int)this.sensorNoUpDown.Value + 1);
            // Advances the up-down by one for the next entry, capped at its maximum: 3 becomes 4,
            // while 253 and 254 both become 254.
            if (dControl + 1 > 254)
            {
                dControl = 254;
            }
            sensorNoUpDown.Value = dControl;
            try
            {
                // The fourth octet is then stepped down by one; text that does not parse counts as
                // 254 before the step.
                dControl = Convert.ToInt32(sensorIpDTextBox.Text);
            }
            catch
            {
                dControl = 254;
            }

            dControl--;

            // Below 1 the octet wraps to 254, so 1 becomes 254 while 5 becomes 4.
            if (dControl < 1)
            {
                dControl = 254;
            }

            sensorIpDTextBox.Text = dControl.ToString();


        }


        private void softLANSetForm_Load(object sender, EventArgs e)
        {
            // Each load starts from empty lists, so reopening the form does not stack entries.
            sensorIPList.Clear();
            sensorListBox.Items.Clear();

            if (sensorListC != null)
            {
                if (sensorListC.getEntrySensorCount() != 0)
                {

                    for (int i = 0; i < sensorListC.getEntrySensorCount(); i++)
                    {

                        int _sensorNo;
                        IPAddress _sensorIPAdd;
                        string _sensorName;
                        SensorIPClass sensorIP;

                        // Each existing sensor becomes an entry with its stored zero-based number,
                        // address and name, in the sensor list's order.
                        _sensorNo = ((SensorDataClass)sensorListC.SensorDataList[i]).SensorNo;
                        _sensorIPAdd = ((SensorDataClass)sensorListC.SensorDataList[i]).SensorIP;
                        _sensorName = ((SensorDataClass)sensorListC.SensorDataList[i]).SensorName;
                        sensorIP = new SensorIPClass(_sensorNo, _sensorIPAdd, _sensorName);

                        sensorIPList.Add(sensorIP);

                        sensorListBox.Items.Add(sensorIP.readSensorIPStr());

                    }



                    // Suggests the one-based number after the highest zero-based number in use:
                    // stored numbers 0 and 1 give maxNo 1 and an up-down value of 3; once maxNo +
                    // 1 reaches 254 the value stays at 254.
                    int maxNo = 0;
                    for (int i = 0; i < sensorListC.getEntrySensorCount(); i++)
                    {
                        maxNo = Math.Max(maxNo, ((SensorDataClass)sensorListC.SensorDataList[i]).SensorNo);
                    }

                    if (maxNo + 1 < 254)
                    {
                        sensorNoUpDown.Value = maxNo + 1 + 1;
                    }
                    else
                    {
                        sensorNoUpDown.Value = 254;
                    }

                  //　IP入力GUI更新
                    byte[] tempByte = ((SensorDataClass)sensorListC.SensorDataList[sensorListC.getEntrySensorCount() - 1]).SensorIP.GetAddressBytes();

                    if (tempByte[3] > 1)
                    {
                        sensorIpDTextBox.Text = (tempByte[3] - 1).ToString();
                    }
                    else
                    {
                        sensorIpDTextBox.Text = "1";
                    }
                }
            }

        }

        private void eraseButton_Click(object sender, EventArgs e)
        {
            // Selected items are copied out first because removing list box items changes
            // SelectedItems.
            object[] tempObj = new object[sensorListBox.SelectedItems.Count];

            sensorListBox.SelectedItems.CopyTo(tempObj, 0);
            // Walks selected indices from highest to lowest so each RemoveAt leaves the lower
            // indices pointing at the same entries.
            for (int i = sensorListBox.SelectedItems.Count - 1; i >= 0; i--)
            {
                sensorIPList.RemoveAt(sensorListBox.SelectedIndices[i]);

            }

            foreach (object tempStr in tempObj)
            {
                // Removes the copied strings from the list box, matching the removals from
                // sensorIPList and keeping both in the same order.
                sensorListBox.Items.Remove(tempStr);
            }
        }
    }
}
