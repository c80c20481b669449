/*
 * Persists the application's state in Properties.Settings.Default and restores it: software
 * details, the registered sensors, the save options and the graph layout. Sensor and graph lists
 * are stored as flat ArrayLists, with a leading count followed by a fixed run of fourteen values
 * per item, so each write method and its read method must add and read fields in exactly the same
 * order. The write methods end with Save when they change anything. The read methods only fill
 * objects or ref parameters and may replace missing settings in memory without saving them.
 * readSensor reports problems by throwing, while readGraphData falls back to defaults.
 */
using System;
using System.Collections;
using System.IO;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace TP_L
{
	/// <summary>
	/// 設定ファイルを扱う。
	/// 保存先：
	/// Windows 2000			ドライブ名:\Documents and Settings\ユーザ名\Application Data\Company名\本体Assembly名\本体Assembly名.exe_Url_xxxxxxxx\バージョン\user.config
	/// Windows Server 2003		ドライブ名:\Documents and Settings\ユーザ名\Local Settings\Application Data\Company名\本体Assembly名\本体Assembly名.exe_Url_xxxxxxxx\バージョン\user.config
	/// Windows XP				ドライブ名:\Documents and Settings\ユーザ名\Local Settings\Application Data\Company名\本体Assembly名\本体Assembly名.exe_Url_xxxxxxxx\バージョン\user.config
	/// Windows Vista			ドライブ名:\Users\ユーザ名\AppData\Local\Company名\本体Assembly名\本体Assembly名.exe_Url_xxxxxxxx\バージョン\user.config
	/// 
	/// 注意！！
	/// ・Resetするとクリアされます
	/// ・保存要領に制限があります。
	/// </summary>
	public class SetupFileClass
	{
		// **** ソフト情報を保存
		public static void writeSoftData(int inInterfaceFlag,int inUnit)
		{
			// The unit stored here is the softUnit that readGraphData later checks before applying
			// its 40-degree default.
			Properties.Settings.Default.softVersion = StringClass.VERSION;
			Properties.Settings.Default.interfaceFlag = inInterfaceFlag;						// インターフェイス情報
			Properties.Settings.Default.softCulture = StringClass.ci;							// カルチャー情報
			Properties.Settings.Default.softUnit = inUnit;										// 絶対温度フラグ
			Properties.Settings.Default.Save();
		}

		// **** センサ情報を保存
		// ****	登録したセンサ情報を保存
		public static void writeSensor(SensorListClass inSensorList)
		{
			// Nothing is written when either list is null. The stored list is not created here, so
			// a null sensorListData setting leaves the saved settings untouched.
			if((inSensorList.SensorDataList != null) && Properties.Settings.Default.sensorListData != null)
			{
				Properties.Settings.Default.sensorListData.Clear();
				// Index 0 holds the sensor count, followed by fourteen values per sensor starting
				// at 14*i+1. readSensor reads them back with the same offsets, so a field added
				// here needs a matching read and a larger stride there.
				Properties.Settings.Default.sensorListData.Add(inSensorList.SensorDataList.Count);
				for(int i=0; i<inSensorList.SensorDataList.Count;i++)
				{
					Properties.Settings.Default.sensorListData.Add(((SensorDataClass)inSensorList.SensorDataList[i]).SensorNo);
					// The address is stored as its string form and parsed back with
					// IPAddress.Parse.
					Properties.Settings.Default.sensorListData.Add(((SensorDataClass)inSensorList.SensorDataList[i]).SensorIP.ToString());
					Properties.Settings.Default.sensorListData.Add(((SensorDataClass)inSensorList.SensorDataList[i]).SensorName);
					Properties.Settings.Default.sensorListData.Add(((SensorDataClass)inSensorList.SensorDataList[i]).AutoRangeFlag);
					Properties.Settings.Default.sensorListData.Add(((SensorDataClass)inSensorList.SensorDataList[i]).RangeMax);
					Properties.Settings.Default.sensorListData.Add(((SensorDataClass)inSensorList.SensorDataList[i]).RangeMin);
					Properties.Settings.Default.sensorListData.Add(((SensorDataClass)inSensorList.SensorDataList[i]).ColorNo);
					Properties.Settings.Default.sensorListData.Add(((SensorDataClass)inSensorList.SensorDataList[i]).SaveFlag);
					Properties.Settings.Default.sensorListData.Add(((SensorDataClass)inSensorList.SensorDataList[i]).RotNo);
					Properties.Settings.Default.sensorListData.Add(((SensorDataClass)inSensorList.SensorDataList[i]).FrameAveFlag);	// Object型に変換してくれる
					Properties.Settings.Default.sensorListData.Add(((SensorDataClass)inSensorList.SensorDataList[i]).AverageCount);
					Properties.Settings.Default.sensorListData.Add(((SensorDataClass)inSensorList.SensorDataList[i]).SmoothFlag);
					Properties.Settings.Default.sensorListData.Add(((SensorDataClass)inSensorList.SensorDataList[i]).MedianFlag);

					Properties.Settings.Default.sensorListData.Add(((SensorDataClass)inSensorList.SensorDataList[i]).SelfResetTimer_interval);
				}
				Properties.Settings.Default.Save();
			}
		}

		// ****	保存したセンサ情報を読み込む
		public static void readSensor(SensorListClass inSensorList,ArrayList inAlarmArrayList)
		{
			if(Properties.Settings.Default.sensorListData != null)								// プロパティのoverwrite
			{
				// An empty stored list makes this index read throw before the try block, so that
				// exception reaches the caller unwrapped. A count of zero throws the no-sensors
				// exception instead.
				if((int)(Properties.Settings.Default.sensorListData[0]) != 0)
				{
					try
					{
						// This is the stride of each sensor record; for sensor 1, SensorNo is at
						// 15 and SelfResetTimer_interval at 28.
						int setcount = 14;
						SensorDataClass sensor;
						for(int i = 0;i<(int)(Properties.Settings.Default.sensorListData[0]);i++)
						{
							// Every restored sensor is created with the image size XSIZE and
							// YSIZE, whatever was saved.
							sensor = new SensorDataClass(ConstClass.XSIZE,ConstClass.YSIZE,inAlarmArrayList);
							sensor.SensorNo = (int)(Properties.Settings.Default.sensorListData[setcount*i+1]);
							sensor.SensorIP = System.Net.IPAddress.Parse((String)Properties.Settings.Default.sensorListData[setcount*i+2]);
							sensor.SensorName = (String)Properties.Settings.Default.sensorListData[setcount*i+3];
							sensor.AutoRangeFlag = (bool)Properties.Settings.Default.sensorListData[setcount*i+4];
							sensor.RangeMax = (double)Properties.Settings.Default.sensorListData[setcount*i+5];
							sensor.RangeMin = (double)Properties.Settings.Default.sensorListData[setcount*i+6];
							sensor.ColorNo = (int)Properties.Settings.Default.sensorListData[setcount*i+7];
							sensor.SaveFlag = (bool)Properties.Settings.Default.sensorListData[setcount*i+8];
							sensor.RotNo =(int)Properties.Settings.Default.sensorListData[setcount*i+9];
							sensor.FrameAveFlag =(bool)Properties.Settings.Default.sensorListData[setcount*i+10];
							sensor.AverageCount =(int)Properties.Settings.Default.sensorListData[setcount*i+11];
							sensor.SmoothFlag =(bool)Properties.Settings.Default.sensorListData[setcount*i+12];
							sensor.MedianFlag =(bool)Properties.Settings.Default.sensorListData[setcount*i+13];

							sensor.SelfResetTimer_interval = (int)Properties.Settings.Default.sensorListData[setcount*i+14];

							// The F_ range properties start out equal to the restored range.
							sensor.F_MaxRange = sensor.RangeMax;
							sensor.F_MinRange = sensor.RangeMin;

							// Each sensor is added as soon as it is read, so if a later record
							// fails, the earlier ones stay in inSensorList.
							inSensorList.setSensorData(sensor);
						}
					}
					catch
					{
						// Any cast, parse or index failure, such as a value stored as another
						// type, becomes this single message, and the original exception is not
						// passed on as the inner exception.
						throw new Exception("登録中にエラーがありました");
					}
				}
				else
				{
					throw new Exception("登録センサがありません");
				}
			}
			else
			{
				throw new Exception("登録センサがNULLです");
			}
		}

		// ****	保存情報を読み込む
		public static void readSaveFormData(ref int interval, ref int saveMode, ref int saveTime, ref bool csvFlag, ref bool bmpFlag, ref bool saveTxt, ref string saveFolder)
		{
			interval = Properties.Settings.Default.saveIntervalData;
			saveMode = Properties.Settings.Default.saveModeData;
			saveTime = Properties.Settings.Default.saveTimeData;
			csvFlag = Properties.Settings.Default.saveCsvFlagData;
			bmpFlag = Properties.Settings.Default.saveBmpFlagData;
			saveTxt = Properties.Settings.Default.saveTxtFlagData;


			// A folder that is null or no longer exists is replaced by TP_L02 under the user's
			// Personal folder. The new path is put into the settings but not saved here, and the
			// directory itself is not created.
			if(Properties.Settings.Default.saveFolderData != null)
			{
				// フォルダが存在しているか確認
				if(System.IO.Directory.Exists(Properties.Settings.Default.saveFolderData))
				{
					saveFolder = Properties.Settings.Default.saveFolderData;
				}
				else
				{
					Properties.Settings.Default.saveFolderData = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\TP_L02";		// ユーザのマイドキュメントフォルダーにする
					saveFolder = Properties.Settings.Default.saveFolderData;
				}
			}
			else
			{
				Properties.Settings.Default.saveFolderData = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\TP_L02";			// ユーザのマイドキュメントフォルダーにする
				saveFolder = Properties.Settings.Default.saveFolderData;
			}
		}

		// ****	保存情報を保存
		public static void writeSaveFormData(int interval,int saveMode, int saveTime, bool csvFlag, bool bmpFlag, bool saveTxt, string saveFolder)
		{
			Properties.Settings.Default.saveIntervalData = interval;				// 保存間隔
			Properties.Settings.Default.saveModeData = saveMode;					// 保存モード
			Properties.Settings.Default.saveTimeData = saveTime;					// 保存時間
			Properties.Settings.Default.saveCsvFlagData = csvFlag;					// csvフラグ
			Properties.Settings.Default.saveBmpFlagData = bmpFlag;					// bmpフラグ
			Properties.Settings.Default.saveTxtFlagData = saveTxt;					// テキストフラグ
			Properties.Settings.Default.saveFolderData = saveFolder;				// 保存先フォルダ

			Properties.Settings.Default.Save();
		}

		public static void writeGraphData(System.Collections.ArrayList inGraphList, double rangeMax, double rangeMin, int inInterval)
		{
			// An empty graph list clears any stored layout and saves; readGraphData then fails on
			// the empty list at index 0 and falls back to its defaults.
			if(inGraphList.Count == 0)
			{
				if(Properties.Settings.Default.sensorGraphListData != null)
				{
					Properties.Settings.Default.sensorGraphListData.Clear();	// Resetするとクリアされる
					Properties.Settings.Default.Save();
				}
					
				return;
			}

			// Unlike writeSensor, a missing list is created here so the layout is still saved.
			if(Properties.Settings.Default.sensorGraphListData == null)
			{
				Properties.Settings.Default.sensorGraphListData = new ArrayList();
			}

			Properties.Settings.Default.sensorGraphListData.Clear();
			// A header of four values (count, range max, range min, interval) comes first, then
			// fourteen values per graph starting at 14*i+4, matching the offsets in readGraphData.
			Properties.Settings.Default.sensorGraphListData.Add(inGraphList.Count);
			Properties.Settings.Default.sensorGraphListData.Add(rangeMax);
			Properties.Settings.Default.sensorGraphListData.Add(rangeMin);
			Properties.Settings.Default.sensorGraphListData.Add(inInterval);
			
			for(int i=0; i<inGraphList.Count; i++)
			{
				Properties.Settings.Default.sensorGraphListData.Add(((GraphDataClass)inGraphList[i]).GraphRect.X);
				Properties.Settings.Default.sensorGraphListData.Add(((GraphDataClass)inGraphList[i]).GraphRect.Y);
				Properties.Settings.Default.sensorGraphListData.Add(((GraphDataClass)inGraphList[i]).GraphRect.Width);
				Properties.Settings.Default.sensorGraphListData.Add(((GraphDataClass)inGraphList[i]).GraphRect.Height);
				Properties.Settings.Default.sensorGraphListData.Add(((GraphDataClass)inGraphList[i]).AlarmFlag);
				Properties.Settings.Default.sensorGraphListData.Add(((GraphDataClass)inGraphList[i]).AlarmValue);
				Properties.Settings.Default.sensorGraphListData.Add(((GraphDataClass)inGraphList[i]).HighLowFlag);
				Properties.Settings.Default.sensorGraphListData.Add(((GraphDataClass)inGraphList[i]).SelectFunction);
				// The color is stored by its Name and rebuilt with Color.FromName on reading.
				Properties.Settings.Default.sensorGraphListData.Add(((GraphDataClass)inGraphList[i]).GraphColor.Name);
				Properties.Settings.Default.sensorGraphListData.Add(((GraphDataClass)inGraphList[i]).SensorNo);

				Properties.Settings.Default.sensorGraphListData.Add(((GraphDataClass)inGraphList[i]).Visible);
				Properties.Settings.Default.sensorGraphListData.Add(((GraphDataClass)inGraphList[i]).TimeDeltaData);
				Properties.Settings.Default.sensorGraphListData.Add(((GraphDataClass)inGraphList[i]).SubSelectFunction);
				Properties.Settings.Default.sensorGraphListData.Add(((GraphDataClass)inGraphList[i]).AreaDeltaData);
			}
			Properties.Settings.Default.Save();
		}

		// Graph用の読み込み
		public static void readGraphData(ArrayList inGraphList,ref double inGraphRangeMax,ref double inGraphRangeMin,ref int inInterval)
		{		
			int graphCnt = 0;
			GraphDataClass graph;
			// The caller's list is emptied first, so it holds only what this call restores.
			inGraphList.Clear();

			try
			{
				if(Properties.Settings.Default.sensorGraphListData != null)
				{
					graphCnt = (int)Properties.Settings.Default.sensorGraphListData[0];
					inGraphRangeMax = (double)Properties.Settings.Default.sensorGraphListData[1];
					inGraphRangeMin = (double)Properties.Settings.Default.sensorGraphListData[2];
					inInterval = (int)Properties.Settings.Default.sensorGraphListData[3];
					for(int i=0; i<graphCnt; i++)
					{
						// Graph 0 occupies indexes 4 to 17, and graph 1 starts at 18.
						int x = (int)Properties.Settings.Default.sensorGraphListData[14*i+4];
						int y = (int)Properties.Settings.Default.sensorGraphListData[14*i+5];
						int width = (int)Properties.Settings.Default.sensorGraphListData[14*i+6];
						int height = (int)Properties.Settings.Default.sensorGraphListData[14*i+7];
						bool alarmFlag = (bool)Properties.Settings.Default.sensorGraphListData[14*i+8];
						double alarmValue = (double)Properties.Settings.Default.sensorGraphListData[14*i+9];
						bool HighLowFlag = (bool)Properties.Settings.Default.sensorGraphListData[14*i+10];
						int selectFunction = (int)Properties.Settings.Default.sensorGraphListData[14*i+11];
						Color graphColor = Color.FromName((String)Properties.Settings.Default.sensorGraphListData[14*i+12]);
						int sensorno = (int)Properties.Settings.Default.sensorGraphListData[14*i+13];

						bool visible = (bool)Properties.Settings.Default.sensorGraphListData[14*i+14];
						int timeDeltaData = (int)Properties.Settings.Default.sensorGraphListData[14*i+15];
						int subSelectFunction = (int)Properties.Settings.Default.sensorGraphListData[14*i+16];
						int areaDeltaData = (int)Properties.Settings.Default.sensorGraphListData[14*i+17];

						// The constructor takes the first ten values; the four later fields are
						// set afterwards through properties.
						graph = new GraphDataClass(sensorno,x,y,width,height,alarmFlag,alarmValue,HighLowFlag,selectFunction,graphColor);
						graph.Visible = visible;
						graph.TimeDeltaData = timeDeltaData;
						graph.SubSelectFunction = subSelectFunction;
						graph.AreaDeltaData = areaDeltaData;
						inGraphList.Add(graph);
					}
				}
				else
				{
					// With no stored layout, an empty list is put in the settings, unsaved, and
					// defaults are applied. The maximum of 40 is used only when softUnit is 0;
					// otherwise the caller's maximum is left as passed in.
					Properties.Settings.Default.sensorGraphListData = new ArrayList();			// Nullだった場合
					if(Properties.Settings.Default.softUnit == 0)
					{
						inGraphRangeMax = 40;
					}
					inGraphRangeMin = 00;
					inInterval = 1;
				}
				
			}
			catch
			{
				// エラーの場合もゼロで上書きする
				Properties.Settings.Default.sensorGraphListData = new ArrayList();
				// On any read error, the stored layout is replaced in memory by an empty list and
				// the defaults are set regardless of unit. Graphs read before the failure remain
				// in inGraphList.
				inGraphRangeMax = 40;
				inGraphRangeMin = 0;
				inInterval = 1;
			}
		}
	}
}
