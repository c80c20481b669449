using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TP_L
{
    /// <summary>
    /// 警報画像確認画面: shows the alarm image fetched from a sensor (mainForm's alarmTempC,
    /// coloured over its own maximum and minimum) and saves it to the save folder as BMP and CSV,
    /// on request and, with Settings.autoSaveMode, at once. The image is copied when the window
    /// opens, because the next fetch fills the same SetTempClass.
    /// </summary>
    public partial class ImageCheckForm : Form
    {
        private const int EXPANDRATE = 8;
        private double[,] sensorTemp;
        private Bitmap sensorBmp;
        private string saveFolder;
        private DateTime imageTime = DateTime.Now;

        public ImageCheckForm(SetTempClass inTemp, string inSaveFolder)
        {
            InitializeComponent();
            stringSetMethod();
            saveFolder = inSaveFolder;
            sensorTemp = (double[,])inTemp.SensorTemp.Clone();

            double maxTemp = 0;
            double minTemp = 0;
            int maxX = 0;
            int maxY = 0;
            int minX = 0;
            int minY = 0;
            ImageProcessClass.maxfanc(sensorTemp, ref maxTemp, ref maxX, ref maxY);
            ImageProcessClass.minfanc(sensorTemp, ref minTemp, ref minX, ref minY);
            inTemp.MaxX = maxX;
            inTemp.MaxY = maxY;
            inTemp.MinX = minX;
            inTemp.MinY = minY;
            // The colours span the image itself; an even image still needs a span.
            inTemp.RangeMax = Math.Max(Math.Ceiling(maxTemp), Math.Floor(minTemp) + 1);
            inTemp.RangeMin = Math.Floor(minTemp);
            inTemp.setBmp();
            sensorBmp = BitmapDrowClass.expandBmp(inTemp.SensorBmp, EXPANDRATE);
            imagePictureBox.Image = sensorBmp;
            maxLabel.Text = StringClass.SC_MAXSTR + ": " + maxTemp.ToString("0.0", StringClass.ci) + StringClass.RANGEUNIT +
                "  " + StringClass.SC_MAXPOINTSTR + ": (" + maxX + ", " + maxY + ")";

            if (Properties.Settings.Default.autoSaveMode)
            {
                saveMethod();
            }
        }

        private void stringSetMethod()
        {
            Text = StringClass.ALARMIMAGEFORM;
            saveButton.Text = StringClass.GRAPHSAVEMENUITEM;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            saveMethod();
        }

        /// <summary>
        /// 保存: ALARM_yyyyMMdd_HHmmss.bmp (the image as shown) and .csv (47 rows of 48
        /// temperatures in the sensor's unit) in the save folder
        /// </summary>
        private void saveMethod()
        {
            string fileName = saveFolder + "\\ALARM_" + imageTime.ToString("yyyyMMdd_HHmmss");
            try
            {
                // Through a stream, so that the file name takes the same path as the CSV's.
                using (FileStream fs = new FileStream(fileName + ".bmp", FileMode.Create))
                {
                    sensorBmp.Save(fs, ImageFormat.Bmp);
                }
                using (StreamWriter sw = new StreamWriter(fileName + ".csv", false, Encoding.Default))
                {
                    mainForm.tempRowsWrite(sw, sensorTemp, ",", CultureInfo.InvariantCulture);
                }
                saveLabel.Text = StringClass.SAVEFOLDER_OK;
            }
            catch (Exception)
            {
                saveLabel.Text = StringClass.SAVEFOLDER_NG;
            }
        }
    }
}
