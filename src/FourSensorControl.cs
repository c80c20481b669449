using System;
using System.Windows.Forms;
using System.Drawing;

namespace TP_L {
    /// <summary>
    /// 4画面表示コントロール.
    /// Holds one MiniSensorControl per registered sensor, in list order, and nothing else: the
    /// four-sensor tab lays out Controls[i] on a 2×2 grid. The tiles' buttons, range boxes and
    /// image clicks go to their sensor's handlers; the sensor sends its state back through
    /// setControls. Kinds: 0 Run/Stop text, 1 colour bar, 2 max range, 3 min range, 4 status text,
    /// 5 image; for 0 and 1 a null value, and for 2 and 3 always, the sensor's current state is
    /// shown.
    /// </summary>
    public class FourSensorControl : UserControl {
        private SensorListClass sensorListC;
        // True while a tile is being set from here, so its change events are not sent back.
        private bool tileSetFlag;

        /**
         * 4画面表示コンストラクタ.
         */
        public FourSensorControl(SensorListClass inSensorList) {
            sensorListC = inSensorList;
            for (int i = 0; i < sensorListC.SensorDataList.Count; i++) {
                SensorDataClass sdc = (SensorDataClass)sensorListC.SensorDataList[i];
                MiniSensorControl tile = new MiniSensorControl(sdc.SensorNo, i);
                // The tile keeps the values it is sent; the sensor's own control holds the
                // unit's limits.
                tile.setMaxRangeStatus(65535, -65535);
                tile.setMinRangeStatus(65535, -65535);
                string caption = StringClass.SENSOR + (sdc.SensorNo + 1).ToString();
                // setXBox writes the tile's caption once the tile has a handle; the sensor's
                // state (kinds 0 to 3), which a tile drops before it has one, is sent again then.
                tile.HandleCreated += delegate {
                    tile.setXBox(caption);
                    for (int kind = 0; kind < 4; kind++) {
                        setControls(sdc.SensorNo, kind, null);
                    }
                };
                tile.setPictureBoxClickEvent(new EventHandler(tilePictureBoxClick));
                tile.setColorButtonClickEvent(new EventHandler(tileColorButtonClick));
                tile.setMaxRangeChangeEvent(new EventHandler(tileMaxRangeChange));
                tile.setMinRangeChangeEvent(new EventHandler(tileMinRangeChange));
                tile.setControlButtonClickEvent(new EventHandler(tileControlButtonClick));
                Controls.Add(tile);
            }
        }

        private MiniSensorControl getTile(int inSensorNo) {
            foreach (MiniSensorControl tile in Controls) {
                if (tile.SensorNo == inSensorNo) {
                    return tile;
                }
            }
            return null;
        }

        /**
         * 4画面の各コントロールの設定メソッド.
         */
        public void setControls(int inSensorNo, int inKind, object inValue) {
            MiniSensorControl tile = getTile(inSensorNo);
            SensorDataClass sdc = sensorListC.getSensorData(inSensorNo);
            if (tile == null || sdc == null || Disposing || IsDisposed) {
                return;
            }
            MethodInvoker m = delegate {
                tileSetFlag = true;
                switch (inKind) {
                    case 0:
                        tile.setButtonText(inValue as string
                            ?? (sdc.RunButtonFlag ? StringClass.CAMERABUTTON_STOP : StringClass.CAMERABUTTON_RUN));
                        break;
                    case 1:
                        tile.colorButtonImageChange(inValue as Bitmap ?? sdc.CurrentColorBar);
                        break;
                    case 2:
                        tile.setMaxRange(sdc.RangeMax);
                        break;
                    case 3:
                        tile.setMinRange(sdc.RangeMin);
                        break;
                    case 4:
                        tile.setTempBox((string)inValue);
                        break;
                    case 5:
                        tile.setImage((Bitmap)inValue);
                        break;
                }
                tileSetFlag = false;
            };
            // Like the sensor's own control: marshalled once there is a handle, direct before.
            if (IsHandleCreated) {
                ControlUtilClass.SafelyOperated(this, m);
            }
            else {
                m();
            }
        }

        /**
         * 4画面の制御ボタンの文字列セットメソッド.
         */
        public void setButtonControls(int inSensorNo, string inText) {
            setControls(inSensorNo, 0, inText);
        }

        private void tilePictureBoxClick(object sender, EventArgs e) {
            // The sensor maps the click through its own control's picture box, so the tile's
            // position is scaled to that box.
            MiniSensorControl tile = (MiniSensorControl)sender;
            SensorDataClass sdc = sensorListC.getSensorData(tile.SensorNo);
            ImageControlInterface sensorControl = sdc.SensorControl;
            sensorControl.MouseX = tile.MouseX * sensorControl.getPictureBoxWidth() / tile.getPictureBoxWidth();
            sensorControl.MouseY = tile.MouseY * sensorControl.getPictureBoxHeight() / tile.getPictureBoxHeight();
            sdc.pictureBoxClickMethod(sender, e);
        }

        private void tileColorButtonClick(object sender, EventArgs e) {
            SensorDataClass sdc = sensorListC.getSensorData(((MiniSensorControl)sender).SensorNo);
            sdc.colorButtonClickMethod(sender, e);
            // ColorNo only updates the sensor's own control.
            setControls(sdc.SensorNo, 1, null);
        }

        private void tileMaxRangeChange(object sender, EventArgs e) {
            if (tileSetFlag) {
                return;
            }
            // The sensor's own control clamps the value to the unit's limits and raises its
            // change event, which sets the sensor's range and sends it back here (kind 2).
            SensorDataClass sdc = sensorListC.getSensorData(((MiniSensorControl)sender).SensorNo);
            sdc.SensorControl.setMaxRange(((MiniSensorControl)sender).getMaxRange());
            setControls(sdc.SensorNo, 2, null);
        }

        private void tileMinRangeChange(object sender, EventArgs e) {
            if (tileSetFlag) {
                return;
            }
            SensorDataClass sdc = sensorListC.getSensorData(((MiniSensorControl)sender).SensorNo);
            sdc.SensorControl.setMinRange(((MiniSensorControl)sender).getMinRange());
            setControls(sdc.SensorNo, 3, null);
        }

        private void tileControlButtonClick(object sender, EventArgs e) {
            SensorDataClass sdc = sensorListC.getSensorData(((MiniSensorControl)sender).SensorNo);
            sdc.controlButtonClickMethod(sender, e);
        }
    }
}
