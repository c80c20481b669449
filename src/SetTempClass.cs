/*
 * Keeps one sensor frame as a grid of temperatures indexed [x, y] and renders it as a color image.
 * Rows arrive one at a time through setSensorTempData, which places each value according to RotNo
 * and converts it to the unit chosen by CurrentTempScaleType, while a row numbered zero goes to a
 * separate buffer. setBmp then scales every cell against RangeMin and RangeMax, takes colors for
 * ColorNo from ColorClass and passes the pixel bytes to fastBitmap, which replaces SensorBmp.
 */
using System;
using System.Drawing;

namespace TP_L
{
	/// <summary>
	/// 温度と表示画像を管理するクラス
	/// </summary>
	public class SetTempClass
	{
		private double[,] sensorTemp;
		private double[] blackData;
		private int sensorXsize;
		private int sensorYsize;
		private Bitmap sensorBmp;
		/// <summary>
		/// With rangeMin starting at 0, a new instance maps temperatures from 0 to 40 onto the
		/// palette.
		/// </summary>
		private double rangeMax = 40;
		private double rangeMin;
		private int maxX;
		private int maxY;
		private int minX;
		private int minY;
		private int rotNo;
		private int colorNo = 1;
		private int currentTempScaleType;

		// **** 温度の取得
		public double[,] SensorTemp
		{
			get {return sensorTemp;}
		}

		// **** 画像の取得
		public Bitmap SensorBmp
		{
			get {return sensorBmp;}
			set {sensorBmp = value;}
		}

		// **** 基準温度の取得・設定
		public double RangeMax
		{
			get {return this.rangeMax;}
			set {this.rangeMax = value;}
		}
		public double RangeMin
		{
			get {return this.rangeMin;}
			set {this.rangeMin = value;}
		}
		// **** 最高温度点の座標を取得・設定
		public int MaxX
		{
			get {return this.maxX;}
			set {this.maxX = value;}
		}
		public int MaxY
		{
			get {return this.maxY;}
			set {this.maxY = value;}
		}
		// **** 最低温度点の座標を取得・設定
		public int MinX
		{
			get {return this.minX;}
			set {this.minX = value;}
		}
		public int MinY
		{
			get {return this.minY;}
			set {this.minY = value;}
		}
		public int RotNo
		{
			get { return this.rotNo;}
			set {this.rotNo = value;}
		}
		public int ColorNo
		{
			get { return this.colorNo;}
			set {this.colorNo = value;}
		}

		public int CurrentTempScaleType
		{			
			get { return this.currentTempScaleType;}
			set {this.currentTempScaleType = value;}
		}

		// **** 温度の初期化
		public SetTempClass(int xsize, int ysize)
		{
			// The grid size is fixed here, so incoming rows must fit the width and line numbers
			// must not exceed ysize.
			sensorTemp = new double[xsize,ysize];
			blackData = new double[xsize];
			sensorXsize = xsize;
			sensorYsize = ysize;
		}

		// **** 温度配列からビットマップを作成
		public void setBmp()
		{
			double	bwiteTemp = 0;
			byte[]	rgb;
			int		xsize = 0;
			int		ysize = 0;
			xsize = sensorTemp.GetLength(0);
			ysize = sensorTemp.GetLength(1);
			// Each pixel takes four bytes in blue, green, red, alpha order, with rows laid end to
			// end and no padding; alpha is always 255.
			rgb = new byte[xsize*4*ysize];

			for(int yi=0;yi<ysize;yi++)
			{
				for(int xi=0;xi<xsize;xi++)
				{
					// The cell is mapped linearly onto 256 steps. With RangeMin 0 and RangeMax 40,
					// 20 degrees gives 128 and 40 degrees gives 256, which the clamp below brings
					// to 255. Values below RangeMin come out negative and are clamped to 0.
					bwiteTemp = (sensorTemp[xi,yi]-this.rangeMin)/(this.rangeMax-this.rangeMin)*256;
					bwiteTemp = Math.Round(bwiteTemp,0);
					if(bwiteTemp > 255)
					{
						bwiteTemp = 255;
					}
					if(bwiteTemp < 0)
					{
						bwiteTemp = 0;
					}

					rgb[(4*(xi+yi*xsize))]   = (byte)ColorClass.readColorB(this.colorNo, (Int32)bwiteTemp);
					rgb[(4*(xi+yi*xsize))+1] = (byte)ColorClass.readColorG(this.colorNo, (Int32)bwiteTemp);
					rgb[(4*(xi+yi*xsize))+2] = (byte)ColorClass.readColorR(this.colorNo, (Int32)bwiteTemp);
					rgb[(4*(xi+yi*xsize))+3] = 255;
				}
			}
			fastBitmap(rgb,xsize,ysize);
		}

		// **** 画像データのビットマップを作成
		public void fastBitmap(byte[] inRgb,int width,int height)
		{
			// A new Bitmap(width,height) uses 32-bit ARGB, so Stride is width*4 and the
			// Stride*height bytes copied equal the width*4*height array that setBmp builds.
			sensorBmp = new Bitmap(width,height);
			System.Drawing.Imaging.BitmapData bitmapData1 = sensorBmp.LockBits(new Rectangle(0, 0, width, height), System.Drawing.Imaging.ImageLockMode.ReadWrite, sensorBmp.PixelFormat);
 
			IntPtr ptr1 = bitmapData1.Scan0;
			int bytes = (bitmapData1.Stride) * height;
 
			//カラーデータを配列にコピー
			System.Runtime.InteropServices.Marshal.Copy(inRgb , 0 , ptr1 , bytes);
			sensorBmp.UnlockBits(bitmapData1);
		}

		// **** データの解析と計算
		public void setSensorTempData(int inLineNo, Int32[] inData,Boolean inAdFlag)
		{
			double temp = 0;
			// Line number zero is the black row; data rows are numbered from 1 and stored at row
			// inLineNo-1.
			if(inLineNo != 0)
			{
				// The first and last elements of inData are skipped, so element xi lands in column
				// xi-1 and a row of n values fills n-2 columns.
				for(int xi=1; xi<(inData.Length-1); xi++)
				{
					if(!inAdFlag)
					{
						// The value is divided by ten, so 253 becomes 25.3 before unit conversion;
						// with inAdFlag set it is stored as received, neither scaled nor
						// converted.
						temp = (double)inData[xi]/10;
						switch (this.rotNo)
						{
							case 0:
								sensorTemp[xi-1,inLineNo-1] = CalculateTemp(temp);						
								break;
							case 1:				// 反転
								sensorTemp[xi-1,(sensorTemp.GetLength(1)-1)-(inLineNo-1)] = CalculateTemp(temp);	
								break;
							case 2:				// 180度
								sensorTemp[(sensorTemp.GetLength(0)-1)-(xi-1),inLineNo-1] = CalculateTemp(temp);
								break;
							case 3:				// 180度反転
								sensorTemp[(sensorTemp.GetLength(0)-1)-(xi-1),(sensorTemp.GetLength(1)-1)-(inLineNo-1)] = CalculateTemp(temp);
								break;
							default:			// CSV時に0が入る
								sensorTemp[xi-1,inLineNo-1] = CalculateTemp(temp);
								break;
						}
					}
					else
					{
						temp = (double)inData[xi];
						switch (rotNo)
						{
							case 0:
								sensorTemp[xi-1,inLineNo-1] = temp;						
								break;
							case 1:				// 反転
								sensorTemp[xi-1,(sensorTemp.GetLength(1)-1)-(inLineNo-1)] = temp;	
								break;
							case 2:				// 180度
								sensorTemp[(sensorTemp.GetLength(0)-1)-(xi-1),inLineNo-1] = temp;
								break;
							case 3:				// 180度反転
								sensorTemp[(sensorTemp.GetLength(0)-1)-(xi-1),(sensorTemp.GetLength(1)-1)-(inLineNo-1)] = temp;
								break;
							default:			// CSV時に0が入る
								sensorTemp[xi-1,inLineNo-1] = temp;
								break;
						}
					}

				}
			}
			else		// **** Black
			{
				for(int xi=1; xi<(inData.Length-1); xi++)
				{
					blackData[xi-1] = (double)inData[xi];
				}
			}
		}

		// **** 単位の計算
		private double CalculateTemp(double inTemp)
		{
			double returnValue = 0;
			switch(this.currentTempScaleType)
			{
				case 0:			// ℃
					returnValue = inTemp;
					break;
				case 1:			// ℉
					// For Fahrenheit, 25 becomes 25*1.8+32 = 77; for kelvin, 25 becomes 298.15.
					returnValue = ((inTemp*1.8)+32);
					break;				
				case 2:			// K
					returnValue = (inTemp+273.15);
					break;
				default:		// ℃
					returnValue = inTemp;
					break;
			}
			return returnValue;
		}
	}
}
