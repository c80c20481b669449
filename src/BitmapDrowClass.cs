using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace TP_L {
    /// <summary>
    /// 画像描画クラス.
    /// The enlargement of the sensor image and the rectangles and texts drawn over it. The drawing
    /// methods draw on the bitmap they are given and return it.
    /// </summary>
    public static class BitmapDrowClass {
        /// <summary>
        /// 画像拡大: each pixel becomes an inRate×inRate block, so pixel (x, y) starts at
        /// (x·inRate, y·inRate) as every overlay expects.
        /// </summary>
        public static Bitmap expandBmp(Bitmap inBmp, int inRate) {
            int width = inBmp.Width;
            int height = inBmp.Height;
            Bitmap outBmp = new Bitmap(width * inRate, height * inRate, PixelFormat.Format32bppArgb);
            BitmapData inData = inBmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] inPixel = new int[width * height];
            for (int y = 0; y < height; y++) {
                Marshal.Copy(inData.Scan0 + y * inData.Stride, inPixel, y * width, width);
            }
            inBmp.UnlockBits(inData);

            BitmapData outData = outBmp.LockBits(new Rectangle(0, 0, outBmp.Width, outBmp.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            int[] line = new int[outBmp.Width];
            for (int y = 0; y < outBmp.Height; y++) {
                for (int x = 0; x < outBmp.Width; x++) {
                    line[x] = inPixel[(y / inRate) * width + x / inRate];
                }
                Marshal.Copy(line, 0, outData.Scan0 + y * outData.Stride, line.Length);
            }
            outBmp.UnlockBits(outData);
            return outBmp;
        }

        /// <summary>
        /// エリア枠描画: a 2 px frame in inColor with inStr inside its top-left corner, inTextPos
        /// pixels in from the frame, at font size inTextSize.
        /// </summary>
        public static Bitmap areaRectBmp(Bitmap inBmp, Color inColor, Rectangle inRect, string inStr, int inTextSize, int inTextPos) {
            using (Graphics g = Graphics.FromImage(inBmp))
            using (Pen pen = new Pen(inColor, 2))
            using (Font font = new Font(StringClass.langStr, inTextSize, FontStyle.Bold))
            using (SolidBrush brush = new SolidBrush(inColor)) {
                g.DrawRectangle(pen, inRect);
                g.DrawString(inStr, font, brush, inRect.X + inTextPos, inRect.Y + inTextPos);
            }
            return inBmp;
        }

        /// <summary>
        /// 文字描画: inStr at (inX, inY) in inColor, font size inSize.
        /// </summary>
        public static Bitmap addStringBmp(Bitmap inBmp, Color inColor, int inX, int inY, string inStr, int inSize) {
            return drawString(inBmp, inColor, inX, inY, inStr, inSize, false);
        }

        /// <summary>
        /// 文字描画 (縁取り): as addStringBmp with a black edge, for light colours that would
        /// vanish on a hot (light) image.
        /// </summary>
        public static Bitmap addStringBmp2(Bitmap inBmp, Color inColor, int inX, int inY, string inStr, int inSize) {
            return drawString(inBmp, inColor, inX, inY, inStr, inSize, true);
        }

        private static Bitmap drawString(Bitmap inBmp, Color inColor, int inX, int inY, string inStr, int inSize, bool edgeFlag) {
            using (Graphics g = Graphics.FromImage(inBmp))
            using (Font font = new Font(StringClass.langStr, inSize, FontStyle.Bold))
            using (SolidBrush brush = new SolidBrush(inColor)) {
                if (edgeFlag) {
                    // 上下左右に1 pxずらした黒文字で縁取り
                    int[] edgeX = { -1, 1, 0, 0 };
                    int[] edgeY = { 0, 0, -1, 1 };
                    for (int i = 0; i < 4; i++) {
                        g.DrawString(inStr, font, Brushes.Black, inX + edgeX[i], inY + edgeY[i]);
                    }
                }
                g.DrawString(inStr, font, brush, inX, inY);
            }
            return inBmp;
        }
    }
}
