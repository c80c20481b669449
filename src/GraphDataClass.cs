/*
 * Holds one sensor's graph state: a 4096-sample value history, a 512-point polyline scaled into a
 * 256-pixel-high box, alarm settings, and a second copy history used for time deltas. setGraphData
 * pushes the newest value to the front of the history. It then rebuilds the points from the newest
 * 512 samples against the caller's min/max range. setCopyGraphData fills the whole copy history
 * with the first value it receives and shifts later values in. getTimeDelta subtracts two
 * copy-history entries by index. Most other members are plain get/set properties whose values are
 * kept for callers.
 */
using System;


using System.Security.Principal;
using System.Runtime.CompilerServices;

using System.Drawing;

namespace TP_L {
	public class GraphDataClass {
		// データ幅（４０９６）
		private const int GRAPHDATAMAX = 4096;
		// グラフ高さ（２５６）
		private const int GRAPHMAXHEIGHT = 256;
		// グラフ幅（５１２）
		private const int GRAPHMAXWIDTH = 512;

		// 選択機能（SelectFunction、SubSelectFunctionの値）
		// スポット
		public const int SPOT = 0;
		// 領域平均値
		public const int AREAAVE = 1;
		// 領域最大値
		public const int AREAMAX = 2;
		// 領域最小値
		public const int AREAMIN = 3;
		// 領域温度差
		public const int AREADELTA = 4;
		// 温度変化（タイムデルタ）
		public const int TIMEDELTA = 5;

		/// <summary>
		/// The same SelectFunction values under the names of the setting dialog's radio buttons.
		/// RB_ICEMONITOR is the time delta.
		/// </summary>
		public enum selectFunctionID {
			RB_SPOT = SPOT,
			RB_AVE = AREAAVE,
			RB_MAX = AREAMAX,
			RB_MIN = AREAMIN,
			RB_AREA_DELTA = AREADELTA,
			RB_ICEMONITOR = TIMEDELTA
		}

		// グラフ表示範囲矩形
		private Rectangle graphRect;
		// グラフのアラームフラグ
		private Boolean alarmFlag;
		// グラフのアラーム値
		private double alarmValue;
		// グラフのアラーム条件
		// Trueの場合、アラーム値が小さい場合アラーム。
		// Falseの場合、大きい場合アラーム。
		private Boolean highLowFlag;
		// 選択機能
		private int selectFunction;
		// グラフ値の配列
		private double[] graphData = new double[GraphDataClass.GRAPHDATAMAX];
		// グラフの線の色
		private Color graphColor;
		// グラフを描くポイントの配列
		private Point[] graphDataPoint = new Point[GraphDataClass.GRAPHMAXWIDTH];
		// どのセンサか
		private int sensorNo;
		// 表示可能かフラグ
		private Boolean visible;

		// アラームの実行フラグ
		private Boolean alarmRunFlag;
		// アラーム色の実行フラグ
		private Boolean alarmRunColorFlag;

		// アラームの実行時カウントフラグ
		private bool[] alarmCountBool = new bool[4];

		// タイムデルタ1データ
		private int timeDeltaData;
		// タイムバック用メモリ
		private double[] copyGraphData = new double[GraphDataClass.GRAPHDATAMAX];
		// 選択機能（サブ機能の番号）
		private int subSelectFunction;
		// タイムデルタ初回フラグ
		private Boolean timeDeltaFirstFlag;

		// アラームの実行時カウントフラグ
		// 上位用
		private bool[] alarmCountBool_TIMEDELTA = new bool[1];

		// エリアデルタ選択データ
		private int areaDeltaData;
		private int alarmCount;

		// アラーム数文字用のX座標
		private int graphAlarmX;
		// アラーム数文字用のY座標
		private int graphAlarmY;

		// 計算結果データ
		private double calcData;

		public int GraphAlarmX {
			get { return graphAlarmX; }
			set { graphAlarmX = value; }
		}

		public int GraphAlarmY {
			get { return graphAlarmY; }
			set { graphAlarmY = value; }
		}

		public double CalcData {
			get { return calcData; }
			set { calcData = value; }
		}

		public Rectangle GraphRect {
			get { return graphRect; }
			set { graphRect = value; }
		}

		public bool AlarmFlag {
			get { return alarmFlag; }
			set { alarmFlag = value; }
		}

		public double AlarmValue {
			get { return alarmValue; }
			set { alarmValue = value; }
		}

		public bool HighLowFlag {
			get { return highLowFlag; }
			set { highLowFlag = value; }
		}

		public int SelectFunction {
			get { return selectFunction; }
			set { selectFunction = value; }
		}

		/// <summary>
		/// Any array assigned here must hold at least 512 entries, because setGraphData reads
		/// indexes 0 to 511 to build the points.
		/// </summary>
		public double[] GraphData {
			get { return graphData; }
			set { graphData = value; }
		}

		public Color GraphColor {
			get { return graphColor; }
			set { graphColor = value; }
		}

		/// <summary>
		/// setGraphData writes indexes 0 to 511, so any array assigned here needs at least 512
		/// points.
		/// </summary>
		public Point[] GraphDataPoint {
			get { return graphDataPoint; }
			set { graphDataPoint = value; }
		}


		public int SensorNo {
			get { return sensorNo; }
			set { sensorNo = value; }
		}

		public bool Visible {
			get { return visible; }
			set { visible = value; }
		}

		public bool AlarmRunFlag {
			get { return alarmRunFlag; }
			set { alarmRunFlag = value; }
		}

		/// <summary>
		/// Returns the array itself, so a caller that writes into it changes this object's flags.
		/// </summary>
		public bool[] AlarmCountBool {
			get { return alarmCountBool; }
			set { alarmCountBool = value; }
		}

		public int AlarmCount {
			get { return alarmCount; }
			set { alarmCount = value; }
		}

		public bool AlarmRunColorFlag {
			get { return alarmRunColorFlag; }
			set { alarmRunColorFlag = value; }
		}

		public int TimeDeltaData {
			get { return timeDeltaData; }
			set { timeDeltaData = value; }
		}

		public int SubSelectFunction {
			get { return subSelectFunction; }
			set { subSelectFunction = value; }
		}

		public int AreaDeltaData {
			get { return areaDeltaData; }
			set { areaDeltaData = value; }
		}

		public bool[] AlarmCountBool_TIMEDELTA {
			get { return alarmCountBool_TIMEDELTA; }
			set { alarmCountBool_TIMEDELTA = value; }
		}

		/// <summary>
		/// The rectangle, alarm settings and selected function are stored as given, with no range
		/// checks. The arrays are allocated fresh and the graph starts visible.
		/// </summary>
		public GraphDataClass(
			int inSensorNo,
			int startX,
			int startY,
			int width,
			int height,
			Boolean inAlarmFlag,
			double inAlarmValue,
			Boolean inHighLowFlag,
			int inSelectFunction,
			Color inGraphColor) {

			sensorNo = inSensorNo;
            graphRect = new Rectangle(startX, startY, width, height);

            alarmFlag = inAlarmFlag;
			alarmValue = inAlarmValue;
			highLowFlag = inHighLowFlag;
			selectFunction = inSelectFunction;
			graphColor = inGraphColor;

			graphData = new double[GraphDataClass.GRAPHDATAMAX];

			copyGraphData = new double[GraphDataClass.GRAPHDATAMAX];

			graphDataPoint = new Point[GraphDataClass.GRAPHMAXWIDTH];

			visible = true;

			// グラフデータポイントを初期化
			// 最大値を設定（Yについて）。
			for (int j = 0; j < graphDataPoint.GetLength(0); j++) {
				// Y grows downward on screen, so 255 is the bottom row. Every point starts at (0,
				// 255) until the first setGraphData call sets the X values.
				graphDataPoint[j].Y = GRAPHMAXHEIGHT-1;
			}
		}

		/// <summary>
		/// グラフ値データのセットを行う。
		/// 入力値と最大範囲、最小範囲を指定すると
		/// 値を取り込んで、値を１位置ずつずらす。
		/// よって値が入力されると、最大範囲、最小範囲に
		/// 基づいて、グラフの表示位置が変化する。
		/// </summary>
		/// <param name="inValue"></param>
		public void setGraphData(
			double inValue,
			double inMaxRange,
			double inMinRange) {

			double value = 0;

			// Shifting from the end moves each element before it is overwritten, so index 0 stays
			// newest. The value at 4095 is dropped.
			for (int i = (graphData.GetLength(0)-1); i > 0; i--) {
				graphData[i] = graphData[i - 1];
			}

			// 値を表示値配列にセットする。
			graphData[0] = inValue;

			// グラフを構成する各点を計算
				for (int i = 0; i < (GraphDataClass.GRAPHMAXWIDTH); i++) {

				// Index i maps to X = 511 - i, putting the newest sample at the right edge. Each
				// value is scaled by range and height, clamped to 0..255, and flipped. Example:
				// range 0 to 100 and value 25 gives 0.25, then 64, then Y = 191. A value of 150
				// gives 384, which clamps to 255, so Y = 0 at the top.
				value = (graphData[i]-inMinRange)/(inMaxRange-inMinRange);

				// 実際のセンサ値から得た グラフでの表示位置決定のための比率を設定する。
				value = (GraphDataClass.GRAPHMAXHEIGHT) * value;

				// 値の最大値
				if (value > 255) {value = 255;}
				// 値の最小値
				if (value < 0) {value = 0;}

				// 算出した値をグラフ配置位置データに配置
				graphDataPoint[i].X = (GraphDataClass.GRAPHMAXWIDTH-1) - i;
				// グラフで反転表示するため計算した値から引く。
				graphDataPoint[i].Y = (GraphDataClass.GRAPHMAXHEIGHT-1) - (int)value;
			}
		}

		/// <summary>
		/// データのコピーを行う。
		/// 時間デルタと、時間アベレージ用データ
		/// </summary>
		/// <param name="inValue"></param>
		public void setCopyGraphData(double inValue) {

			// After the first call, later values shift in exactly as in setGraphData, with index 0
			// newest.
			if (timeDeltaFirstFlag) {
				for (int i = (copyGraphData.GetLength(0)-1); i > 0; i--) {
					copyGraphData[i] = copyGraphData[i - 1];
				}
				// 値をコピー用値配列にセットする。
				copyGraphData[0] = inValue;
				// Returning here keeps the fill loop below from running on every later call.
				return;
			}
			// 初回フラグが立っていないとき（電源投入時など）
			for (int i = 0; i < (copyGraphData.GetLength(0)); i++) {
				// Filling every slot with the first value makes any time delta read 0 until real
				// history builds up.
				copyGraphData[i] = inValue;
			}
			// This flag is only ever set true, so the fill happens once per object.
			timeDeltaFirstFlag = true;	
		}

		/// <summary>
		/// 時限差分を返す。
		/// ２つの引数で時間幅を設定できる。
		/// </summary>
		/// <param name="inTimeA"></param>
		/// <param name="inTimeB"></param>
		public double getTimeDelta(int inTimeA,
			int inTimeB) {


			// Both indexes must lie in 0..4095. Anything else throws a plain System.Exception, not
			// an IndexOutOfRangeException.
			if (inTimeA >= copyGraphData.Length) {
				throw new System.Exception("配列範囲外");
			}
			if (inTimeB >= copyGraphData.Length) {
				throw new System.Exception("配列範囲外");
			}
			if (inTimeA < 0) {
				throw new System.Exception("配列範囲外");
			}
			if (inTimeB < 0) {
				throw new System.Exception("配列範囲外");
			}

			// Index 0 is the newest copy. For example, getTimeDelta(0, 10) with entries 20.5 and
			// 18.0 returns 2.5, the change over ten calls of setCopyGraphData. Before any such
			// call the array holds zeros, so the result is 0.
			return copyGraphData[inTimeA] - copyGraphData[inTimeB];
		}
	}
}
