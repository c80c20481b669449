using System;
using System.Drawing;

namespace TP_L {
    /// <summary>
    /// カラーパレットクラス.
    /// Four 256-entry palettes (0 gray, 1 iron, 2 rainbow, 3 gradation); index 0 is the bottom of
    /// the temperature range (cold), 255 the top (hot). Any other palette number reads iron, as the
    /// ColorNo setter does. Each palette also has a colour bar for the colour button: a vertical
    /// bar with hot at the top, shared and never disposed.
    /// </summary>
    public static class ColorClass {
        // パレットの折れ点 {index, R, G, B}, linear in between.
        private static readonly int[][,] paletteKeys = {
            new int[,] { { 0, 0, 0, 0 }, { 255, 255, 255, 255 } },
            new int[,] { { 0, 0, 0, 0 }, { 40, 40, 0, 110 }, { 90, 140, 0, 140 }, { 140, 220, 50, 40 }, { 190, 250, 140, 0 }, { 230, 255, 220, 60 }, { 255, 255, 255, 255 } },
            new int[,] { { 0, 0, 0, 255 }, { 64, 0, 255, 255 }, { 128, 0, 255, 0 }, { 192, 255, 255, 0 }, { 255, 255, 0, 0 } },
            new int[,] { { 0, 0, 0, 255 }, { 128, 255, 255, 255 }, { 255, 255, 0, 0 } },
        };
        // [palette, index, 0 R / 1 G / 2 B]
        private static readonly byte[,,] colorTable = new byte[4, 256, 3];
        private static readonly Bitmap[] colorBar = new Bitmap[4];

        static ColorClass() {
            for (int p = 0; p < 4; p++) {
                int[,] key = paletteKeys[p];
                for (int k = 0; k < key.GetLength(0) - 1; k++) {
                    for (int i = key[k, 0]; i <= key[k + 1, 0]; i++) {
                        double rate = (double)(i - key[k, 0]) / (key[k + 1, 0] - key[k, 0]);
                        for (int c = 0; c < 3; c++) {
                            colorTable[p, i, c] = (byte)Math.Round(key[k, c + 1] + (key[k + 1, c + 1] - key[k, c + 1]) * rate);
                        }
                    }
                }
                // カラーバー 16×256、上が高温
                colorBar[p] = new Bitmap(16, 256);
                for (int y = 0; y < 256; y++) {
                    Color color = Color.FromArgb(colorTable[p, 255 - y, 0], colorTable[p, 255 - y, 1], colorTable[p, 255 - y, 2]);
                    for (int x = 0; x < 16; x++) {
                        colorBar[p].SetPixel(x, y, color);
                    }
                }
            }
        }

        public static Bitmap GrayBitmap {
            get { return colorBar[0]; }
        }

        public static Bitmap IronBitmap {
            get { return colorBar[1]; }
        }

        public static Bitmap RainbowBitmap {
            get { return colorBar[2]; }
        }

        public static Bitmap GradationBitmap {
            get { return colorBar[3]; }
        }

        public static int readColorR(int inColorNo, int inIndex) {
            return readColor(inColorNo, inIndex, 0);
        }

        public static int readColorG(int inColorNo, int inIndex) {
            return readColor(inColorNo, inIndex, 1);
        }

        public static int readColorB(int inColorNo, int inIndex) {
            return readColor(inColorNo, inIndex, 2);
        }

        private static int readColor(int inColorNo, int inIndex, int inRgb) {
            // A range with max == min gives an index cast from NaN or infinity; it is clamped
            // into the table like any other.
            if (inColorNo < 0 || inColorNo > 3) {
                inColorNo = 1;
            }
            return colorTable[inColorNo, Math.Min(255, Math.Max(0, inIndex)), inRgb];
        }
    }
}
