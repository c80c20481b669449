using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace TP_L.Tests
{
    /// <summary>
    /// Issue 4, the image display. The jobs that run through SensorDataClass are tested once it
    /// builds; until then the palette job runs through SetTempClass, the alarm-image variant.
    /// </summary>
    public class DisplayTests
    {
        [Fact]
        public void FrameIsMappedOverTheRangeOntoEachPalette()
        {
            // Lines 1..47 are rows 0..46 in tenths of a degree: row 0 at the range top (40.0),
            // row 1 at the bottom (0.0), the rest in the middle (20.0). Line 0 is the black line.
            var setTemp = new SetTempClass(48, 47);
            setTemp.RangeMin = 0;
            setTemp.RangeMax = 40;
            for (int line = 0; line < 48; line++)
            {
                int[] data = new int[50];
                for (int i = 1; i < 49; i++)
                {
                    data[i] = line == 1 ? 400 : (line == 2 ? 0 : 200);
                }
                setTemp.setSensorTempData(line, data, false);
            }

            var middles = new HashSet<int>();
            int ironMiddle = 0;
            for (int colorNo = 0; colorNo <= 4; colorNo++)
            {
                setTemp.ColorNo = colorNo == 4 ? 9 : colorNo;
                setTemp.setBmp();
                Bitmap bmp = setTemp.SensorBmp;
                Assert.Equal(48, bmp.Width);
                Assert.Equal(47, bmp.Height);
                Assert.NotEqual(bmp.GetPixel(5, 0).ToArgb(), bmp.GetPixel(5, 1).ToArgb());
                if (colorNo == 0)
                {
                    // Gray: the top is white, the bottom black and 20.0 lies at index 128.
                    Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(5, 0).ToArgb());
                    Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(5, 1).ToArgb());
                    Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), bmp.GetPixel(5, 20).ToArgb());
                }
                if (colorNo == 1)
                {
                    ironMiddle = bmp.GetPixel(5, 20).ToArgb();
                }
                if (colorNo == 4)
                {
                    // An unknown palette number draws iron.
                    Assert.Equal(ironMiddle, bmp.GetPixel(5, 20).ToArgb());
                }
                else
                {
                    middles.Add(bmp.GetPixel(5, 20).ToArgb());
                }
            }
            Assert.Equal(4, middles.Count);
        }
    }
}
