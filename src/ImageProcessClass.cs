using System;

namespace TP_L {
    /// <summary>
    /// 画像処理クラス.
    /// Filters work in place on a [x, y] temperature array; max/min report the value and its
    /// (x, y). The 3×3 filters repeat the edge pixels beyond the border.
    /// </summary>
    public static class ImageProcessClass {
        /// <summary>
        /// フレーム平均: outData = mean of the newest inAverageCount frames of inData (slot 0 is
        /// the newest), the count kept within 1..the number of kept frames.
        /// </summary>
        public static void averageFpaData(int inAverageCount, double[,,] inData, double[,] outData) {
            int count = Math.Min(Math.Max(inAverageCount, 1), inData.GetLength(2));
            for (int y = 0; y < outData.GetLength(1); y++) {
                for (int x = 0; x < outData.GetLength(0); x++) {
                    double sum = 0;
                    for (int i = 0; i < count; i++) {
                        sum += inData[x, y, i];
                    }
                    outData[x, y] = sum / count;
                }
            }
        }

        /// <summary>
        /// メディアンフィルタ (3×3).
        /// </summary>
        public static void median(double[,] inData) {
            filter3x3(inData, true);
        }

        /// <summary>
        /// スムージング (3×3 average).
        /// </summary>
        public static void smooth(double[,] inData) {
            filter3x3(inData, false);
        }

        private static void filter3x3(double[,] inData, bool medianFlag) {
            // Reads a copy so that already filtered pixels are not read again.
            double[,] src = (double[,])inData.Clone();
            int xMax = inData.GetLength(0);
            int yMax = inData.GetLength(1);
            double[] work = new double[9];
            for (int y = 0; y < yMax; y++) {
                for (int x = 0; x < xMax; x++) {
                    int n = 0;
                    for (int dy = -1; dy <= 1; dy++) {
                        for (int dx = -1; dx <= 1; dx++) {
                            work[n++] = src[Math.Min(xMax - 1, Math.Max(0, x + dx)), Math.Min(yMax - 1, Math.Max(0, y + dy))];
                        }
                    }
                    if (medianFlag) {
                        Array.Sort(work);
                        inData[x, y] = work[4];
                    }
                    else {
                        double sum = 0;
                        foreach (double d in work) {
                            sum += d;
                        }
                        inData[x, y] = sum / 9;
                    }
                }
            }
        }

        /// <summary>
        /// 画像全体の最高温度とその位置.
        /// </summary>
        public static void maxfanc(double[,] inData, ref double outValue, ref int outX, ref int outY) {
            searchMaxMin(inData, ref outValue, ref outX, ref outY, 0, 0, inData.GetLength(0) - 1, inData.GetLength(1) - 1, true);
        }

        /// <summary>
        /// 画像全体の最低温度とその位置.
        /// </summary>
        public static void minfanc(double[,] inData, ref double outValue, ref int outX, ref int outY) {
            searchMaxMin(inData, ref outValue, ref outX, ref outY, 0, 0, inData.GetLength(0) - 1, inData.GetLength(1) - 1, false);
        }

        /// <summary>
        /// エリア内 (start..end, both included) の最高温度とその位置.
        /// </summary>
        public static void ex_maxfanc(double[,] inData, ref double outValue, ref int outX, ref int outY, byte inStartX, byte inStartY, byte inEndX, byte inEndY) {
            searchMaxMin(inData, ref outValue, ref outX, ref outY, inStartX, inStartY, inEndX, inEndY, true);
        }

        /// <summary>
        /// エリア内 (start..end, both included) の最低温度とその位置.
        /// </summary>
        public static void ex_minfanc(double[,] inData, ref double outValue, ref int outX, ref int outY, byte inStartX, byte inStartY, byte inEndX, byte inEndY) {
            searchMaxMin(inData, ref outValue, ref outX, ref outY, inStartX, inStartY, inEndX, inEndY, false);
        }

        private static void searchMaxMin(double[,] inData, ref double outValue, ref int outX, ref int outY, int inStartX, int inStartY, int inEndX, int inEndY, bool maxFlag) {
            // An area beyond the image is cut at its edge. Ties keep the first pixel in row
            // order.
            inEndX = Math.Min(inEndX, inData.GetLength(0) - 1);
            inEndY = Math.Min(inEndY, inData.GetLength(1) - 1);
            inStartX = Math.Min(inStartX, inEndX);
            inStartY = Math.Min(inStartY, inEndY);
            outValue = inData[inStartX, inStartY];
            outX = inStartX;
            outY = inStartY;
            for (int y = inStartY; y <= inEndY; y++) {
                for (int x = inStartX; x <= inEndX; x++) {
                    if (maxFlag ? inData[x, y] > outValue : inData[x, y] < outValue) {
                        outValue = inData[x, y];
                        outX = x;
                        outY = y;
                    }
                }
            }
        }
    }
}
