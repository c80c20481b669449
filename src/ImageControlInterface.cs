using System;
using System.Windows.Forms;
using System.Drawing;

namespace TP_L {
    /// <summary>
    /// サーモ画像表示コントロールのインターフェース.
    /// One sensor's image view: the large control of a sensor tab (ThermoImageControlV1_00) and the
    /// tile of the four-sensor view (MiniSensorControl). Methods may be called from worker threads;
    /// implementations marshal to their UI thread themselves.
    /// </summary>
    public interface ImageControlInterface {
        // Last click in picture-box client pixels, set before the click event is raised.
        int MouseX { get; set; }
        int MouseY { get; set; }

        void setImage(Bitmap inBitmap);
        int getPictureBoxWidth();
        int getPictureBoxHeight();
        void setButtonText(string inStr);
        void setMaxRangeStatus(double inMax, double inMin);
        void setMinRangeStatus(double inMax, double inMin);
        void setMaxRange(double inMaxData);
        void setMinRange(double inMinData);
        double getMaxRange();
        double getMinRange();
        void setXBox(string inXStr);
        void setYBox(string inYStr);
        void setTempBox(string inTempStr);
        void setPictureBoxClickEvent(EventHandler inEventHandler);
        void setColorButtonClickEvent(EventHandler inEventHandler);
        void setMaxRangeChangeEvent(EventHandler inEventHandler);
        void setMinRangeChangeEvent(EventHandler inEventHandler);
        void setControlButtonClickEvent(EventHandler inEventHandler);
        // The displayed control itself (the SafelyOperated context of the sensor's tab).
        Control getForm();
        void setFormWidth(int inWidth);
        void setFormHeight(int inHeight);
        void colorButtonImageChange(Bitmap inBitmap);
        void rangeLabel1Text(string inStr);
        void rangeLabel2Text(string inStr);
        void rangeLabel3Text(string inStr);
        void firstSetMaxMin(double inMax, double inMin);
    }
}
