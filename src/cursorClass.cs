/*
 * Draws marker overlays onto image bitmaps. setCursor pastes a labelled cursor image, taken from
 * one of four resource images chosen by the quadrant the point lies in. Both setTriangleCursor
 * overloads draw triangle markers onto a clone of the input and return that clone, leaving the
 * input unchanged. crossDrow and setCursor draw straight onto the bitmap passed in. Every font
 * uses StringClass.langStr as its family, except in the outlined-triangle overload.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TP_L
{
    public class CursorClass
    {

        static Font drawFont = new Font(StringClass.langStr, 11, FontStyle.Bold);
        static SolidBrush drawBrush = new SolidBrush(Color.White);


        /// <summary>
        /// Quadrant example: on a 200×100 bitmap the halves split at 100 and 50, so (30, 20) uses
        /// cursorA and (150, 70) uses cursorD.
        /// </summary>
        public static void setCursor(string inStr, int inX, int inY, Bitmap inBmp, int inFontSize)
        {
            Bitmap bmpPicture = null;
            Graphics picGraphics = null;
            int newX = 0;
            int newY = 0;

            // The font is rebuilt on every call so inFontSize takes effect; the one before is
            // disposed.
            drawFont.Dispose();
            drawFont = new Font(StringClass.langStr, inFontSize, FontStyle.Bold);

            // It returns only when inX is greater than Width or inY is greater than Height; points
            // on the edge go on, and pixels outside the bitmap are dropped later.
            if ((inBmp.Width < inX) || (inBmp.Height < inY))
            {
                return;
            }

            if (inX < inBmp.Width / 2 && inY < inBmp.Height / 2)
            {
                // Upper-left quadrant: the image's top-left corner sits 8 px up and left of the
                // point, so the image extends toward the centre, and the label is drawn at (32, 8)
                // inside the image.
                bmpPicture = Properties.Resources.cursorA;
                picGraphics = Graphics.FromImage(bmpPicture);
                picGraphics.DrawString(inStr, drawFont, drawBrush, 32, 8);

                for (int i = 0; i < bmpPicture.Height; i++)
                {
                    for (int j = 0; j < bmpPicture.Width; j++)
                    {
                        // Only pixels with a nonzero red channel are copied, so zero-red pixels
                        // act as transparent; the white label qualifies because its red is 255.
                        if (bmpPicture.GetPixel(j, i).R != 0)
                        {
                            // Example: with the point at (30, 20), image pixel (5, 3) lands at
                            // (27, 15).
                            newX = inX - 8 + j;
                            newY = inY - 8 + i;
                            // The strict 0 < checks also skip column 0 and row 0 of the target.
                            if ((newX < inBmp.Width) && (0 < newX) && (newY < inBmp.Height) && (0 < newY))
                            {
                                inBmp.SetPixel(newX, newY, bmpPicture.GetPixel(j, i));
                            }
                        }
                    }
                }

            }
            else if (inX >= inBmp.Width / 2 && inY < inBmp.Height / 2)
            {
                bmpPicture = Properties.Resources.cursorB;
                picGraphics = Graphics.FromImage(bmpPicture);
                // The label starts at x 0 because this image extends to the left of the point.
                picGraphics.DrawString(inStr, drawFont, drawBrush, 0, 8);


                for (int i = 0; i < bmpPicture.Height; i++)
                {
                    for (int j = 0; j < bmpPicture.Width; j++)
                    {
                        if (bmpPicture.GetPixel(j, i).R != 0)
                        {
                            // The image's right edge sits 8 px right of the point: for a 64 px
                            // wide image at x 150, the columns are 94 to 157.
                            newX = inX + 8 - bmpPicture.Width + j;
                            newY = inY - 8 + i;
                            if ((newX < inBmp.Width) && (0 < newX) && (newY < inBmp.Height) && (0 < newY))
                            {
                                inBmp.SetPixel(newX, newY, bmpPicture.GetPixel(j, i));
                            }
                        }
                    }
                }


            }
            else if (inX < inBmp.Width / 2 && inY >= inBmp.Height/2)
            {
                bmpPicture = Properties.Resources.cursorC;
                picGraphics = Graphics.FromImage(bmpPicture);
                picGraphics.DrawString(inStr, drawFont, drawBrush, 32, 8);


                for (int i = 0; i < bmpPicture.Height; i++)
                {
                    for (int j = 0; j < bmpPicture.Width; j++)
                    {
                        if (bmpPicture.GetPixel(j, i).R != 0)
                        {
                            newX = inX - 8 + j;
                            // Lower half: the image's bottom edge sits 8 px below the point, so
                            // the image extends upward.
                            newY = inY + 8 - bmpPicture.Height + i;
                            if ((newX < inBmp.Width) && (0 < newX) && (newY < inBmp.Height) && (0 < newY))
                            {
                                inBmp.SetPixel(newX, newY, bmpPicture.GetPixel(j, i));
                            }
                        }
                    }
                }
            }
            else if (inX >= inBmp.Width / 2 && inY >= inBmp.Height / 2)
            {
                bmpPicture = Properties.Resources.cursorD;
                picGraphics = Graphics.FromImage(bmpPicture);
                picGraphics.DrawString(inStr, drawFont, drawBrush, 0, 8);

                for (int i = 0; i < bmpPicture.Height; i++)
                {
                    for (int j = 0; j < bmpPicture.Width; j++)
                    {
                        if (bmpPicture.GetPixel(j, i).R != 0)
                        {
                            newX = inX + 8 - bmpPicture.Width + j;
                            newY = inY + 8 - bmpPicture.Height + i;
                            if ((newX < inBmp.Width) && (0 < newX) && (newY < inBmp.Height) && (0 < newY))
                            {
                                inBmp.SetPixel(newX, newY, bmpPicture.GetPixel(j, i));
                            }
                        }
                    }
                }
            }
            // The resource bitmap and its Graphics are released on each call; drawFont stays alive
            // until the next call replaces it.
            bmpPicture.Dispose();
            picGraphics.Dispose();

        }

        /// <summary>
        /// Draws a 15 px triangle at the point on the copy. It also writes a "Max : " or "Min : "
        /// label in the top-left corner, followed by the value and StringClass.RANGEUNIT; the
        /// caller owns the returned copy.
        /// </summary>
        public static Bitmap setTriangleCursor(string inStr, int inX, int inY, Bitmap inBmp, int inFontSize, bool upDownFlag,bool doubleFlag)
        {
            Bitmap bmpPicture = (Bitmap)inBmp.Clone();
            Graphics picGraphics = Graphics.FromImage(bmpPicture);
            Font myFont = new Font(StringClass.langStr, inFontSize, FontStyle.Bold);
            SolidBrush sb = new SolidBrush(Color.White);
            Point[] myPoints = new Point[3];

            string measurementStr = null;
            float ydouble = 0;

            if(doubleFlag)
            {
                // Moves the Min label down by 1.5 × the font size so it can sit below a Max label;
                // font size 12 gives y 18.
                ydouble = myFont.Size * 1.5f;
            }else
            {
                ydouble = 0;
            }

            if(upDownFlag)
            {
                // Up-pointing: the apex is 7 px above the point and the base 8 px below it,
                // spanning inX-7 to inX+8.
                myPoints[0].X = inX;
                myPoints[0].Y = inY - 7;
                myPoints[1].X = inX + 8;
                myPoints[1].Y = inY + 8;
                myPoints[2].X = inX - 7;
                myPoints[2].Y = inY + 8;

                measurementStr = "Max";
                picGraphics.DrawString(measurementStr, myFont, sb, 0, 0);
                measurementStr = " : ";
                // The label columns scale with the font size: at size 12 the colon starts at x 36
                // and the value at x 60.
                picGraphics.DrawString(measurementStr, myFont, sb, myFont.Size * 3, 0);
                measurementStr = inStr + StringClass.RANGEUNIT;
                picGraphics.DrawString(measurementStr, myFont, sb, myFont.Size * 5, 0);

            }else
            {

                // Down-pointing mirror of the Max triangle; the apex is below the point.
                myPoints[0].X = inX;
                myPoints[0].Y = inY + 7;
                myPoints[1].X = inX + 8;
                myPoints[1].Y = inY - 8;
                myPoints[2].X = inX - 7;
                myPoints[2].Y = inY - 8;

                measurementStr = "Min";
                picGraphics.DrawString(measurementStr, myFont, sb, 0, ydouble);
                measurementStr = " : ";
                picGraphics.DrawString(measurementStr, myFont, sb, myFont.Size * 3, ydouble);
                measurementStr = inStr + StringClass.RANGEUNIT;
                picGraphics.DrawString(measurementStr, myFont, sb, myFont.Size * 5, ydouble);

            }


            picGraphics.FillPolygon(sb, myPoints);

            picGraphics.Dispose();
            sb.Dispose();
            myFont.Dispose();

            return bmpPicture;

        }


        /// <summary>
        /// Draws a two-colour triangle on a copy of inBmp: first a white triangle, then a smaller
        /// one in inPolygonColor on top, which leaves a white border. maxminFlag true points it up,
        /// false points it down.
        /// </summary>
        public static Bitmap setTriangleCursor(string inStr, int inX, int inY, Bitmap inBmp, int inFontSize, int inStrX, int inStrY,int inGraphNo,Color inPolygonColor,bool maxminFlag)
        {
            Bitmap bmpPicture = (Bitmap)inBmp.Clone();
            Graphics picGraphics = Graphics.FromImage(bmpPicture);
            Font myFont = new Font("MS UI Gothic", inFontSize, FontStyle.Bold);
            SolidBrush sb = new SolidBrush(Color.White);
            Point[] myPoints = new Point[3];


            if (maxminFlag)
            {
                myPoints[0].X = inX;
                myPoints[0].Y = inY - 7;
                myPoints[1].X = inX + 8;
                myPoints[1].Y = inY + 8;
                myPoints[2].X = inX - 7;
                myPoints[2].Y = inY + 8;

                picGraphics.FillPolygon(sb, myPoints);

                sb.Dispose();
                // The white brush is released and the variable reused for the inner colour; the
                // final Dispose releases this second brush.
                sb = new SolidBrush(inPolygonColor);

                // Inner triangle: its apex is 4 px inside the outer apex and its base 2 px inside,
                // with a half-width of 4 instead of 7 or 8.
                myPoints[0].X = inX;
                myPoints[0].Y = inY - 3;
                myPoints[1].X = inX + 4;
                myPoints[1].Y = inY + 6;
                myPoints[2].X = inX - 4;
                myPoints[2].Y = inY + 6;

            }else
            {

                myPoints[0].X = inX;
                myPoints[0].Y = inY + 7;
                myPoints[1].X = inX + 8;
                myPoints[1].Y = inY - 8;
                myPoints[2].X = inX - 7;
                myPoints[2].Y = inY - 8;

                picGraphics.FillPolygon(sb, myPoints);

                sb.Dispose();
                sb = new SolidBrush(inPolygonColor);

                myPoints[0].X = inX;
                myPoints[0].Y = inY + 3;
                myPoints[1].X = inX + 4;
                myPoints[1].Y = inY - 6;
                myPoints[2].X = inX - 4;
                myPoints[2].Y = inY - 6;


            }
            picGraphics.FillPolygon(sb, myPoints);

            picGraphics.Dispose();
            sb.Dispose();
            myFont.Dispose();

            return bmpPicture;

        }


        public static Bitmap crossDrow(Bitmap inBmp, int inX, int inY)
        {

            // No copy is made: the lines are drawn straight onto inBmp and the same object is
            // returned.
            Bitmap bmpPicture = inBmp;
            Point point1;
            Point point2;
            Point point3;
            Point point4;

            // Each arm reaches 12 px from the point, so the cross spans 25 px, drawn with a 4 px
            // white pen.
            point1 = new Point(inX, inY - 12);
            point2 = new Point(inX, inY + 12);
            point3 = new Point(inX - 12, inY);
            point4 = new Point(inX + 12, inY);

            Pen myPen = new Pen(Color.White, 4);

            Graphics picGraphics = Graphics.FromImage(bmpPicture);
            picGraphics.DrawLine(myPen, point1, point2);
            picGraphics.DrawLine(myPen, point3, point4);

            picGraphics.Dispose();
            myPen.Dispose();

            return bmpPicture;
        }

    }
}
