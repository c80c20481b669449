/*
 * Turns a raw byte buffer into a Bitmap: setBitmap builds a new image of the given size and copies
 * the bytes straight into its locked pixel memory, and Bmp exposes the result.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace TP_L
    {
    class SetGetBmpClass
        {
        Bitmap bmp;
        /// <summary>
        /// 表示画像プロパティ
        /// </summary>
        public Bitmap Bmp
            {
            get { return bmp; }
            set { bmp = value; }
            }

        /// <summary>
        /// 表示データをビットマップ化するメソッド
        /// </summary>
        /// <param name="inRgb"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void setBitmap(byte[] inRgb, int width, int height)
            {
            bmp = new Bitmap(width, height);
            BitmapData d = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, bmp.PixelFormat);
            IntPtr ptr = d.Scan0;
            int len = d.Stride * height;
            // inRgb must hold at least Stride*height bytes; with the default 32bpp ARGB format, a
            // 10x2 image has stride 40, so 80 bytes are copied.
            Marshal.Copy(inRgb, 0, ptr, len);



            // The bitmap stays locked until this call, so it must run before the image is drawn.
            bmp.UnlockBits(d);


            }

        }
    }
