/*
 * Checks the main window's recording features: interval saves, timed saves, saves between a start
 * and a stop time, saves on alarm onset, frame and thermistor saves, and the screening, alarm and
 * cumulative files written on an external trigger. Run takes a copy of every saved setting and of
 * the number culture, saves one sensor at the fixture's address marked for saving, and runs the
 * test body through MainWindowTests.RunMain. It always stops recording and then puts the settings,
 * the culture and the temporary folder back. SaveSettings calls the private saveDataSet by
 * reflection with the values the save dialog would pass, so no dialog opens. Status lines the
 * fixture cannot send are built by Plain, Screening and Alarm and handed to the sensor list by
 * Feed. Feed pumps messages so the window takes in each line before the next one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TP_L.Properties;
using Xunit;

namespace TP_L.Tests
{
    /// <summary>
    /// Recording from the File menu and the trigger saves, in the main window started as
    /// MainWindowTests starts it, against the sensor stand-in. Status lines the stand-in can't
    /// send (alarm onsets on demand, the external trigger) are handed to the sensor list as
    /// CommandClass hands them.
    /// </summary>
    [Collection("StandIn")]
    public class RecordingTests
    {
        /// <summary>
        /// Supplies the address of the sensor that Run saves as sensor 0.
        /// </summary>
        readonly StandInFixture standIn;

        public RecordingTests(StandInFixture standIn)
        {
            this.standIn = standIn;
        }

        static ToolStripMenuItem Menu(mainForm f, string name)
        {
            return MainWindowTests.Menu(f, name);
        }

        static SensorDataClass Sensor0
        {
            get { return (SensorDataClass)SensorListClass.Instance.SensorDataList[0]; }
        }

        // Starts the window with the stand-in as sensor 0 marked for saving, a fresh save folder
        // and the given settings; every saved setting (the window's closing writes some) and the
        // number culture are put back afterwards.
        void Run(Action<mainForm, string> drive, int tpuFlag = 0)
        {
            Dictionary<string, object> saved = new Dictionary<string, object>();
            foreach (SettingsProperty p in Settings.Default.Properties)
            {
                object v = Settings.Default[p.Name];
                // ArrayList values are copied, so that changes made in place to the live list
                // during the test cannot alter the copy that is put back.
                saved[p.Name] = v is ArrayList ? new ArrayList((ArrayList)v) : v;
            }
            // StringClass.ci is static and some tests replace it, so it is restored along with the
            // settings.
            CultureInfo ci = StringClass.ci;
            string folder = Path.Combine(Path.GetTempPath(), "tp_l_rec_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                SensorListClass.Instance.SensorDataList.Clear();
                Settings.Default.isOmittingPreferences = true;
                Settings.Default.interfaceFlag = 2;
                Settings.Default.tpuFlag = tpuFlag;
                // softDecimal 0 and softUnit 0 make saved numbers use a point and the default
                // unit. The first test switches to the comma later.
                Settings.Default.softDecimal = 0;
                Settings.Default.softUnit = 0;
                // Unlike MainWindowTests, the ninth entry is true. This is the entry the summary
                // calls marked for saving.
                Settings.Default.sensorListData = new ArrayList { 1, 0, standIn.Address.ToString(), "Line A", false, 40.0, 0.0, 1, true, 0, false, 2, false, false, 1 };
                Settings.Default.Save();
                // Cleared so that the first cumulative save of this test starts a new file.
                mainForm.Sc_Al_ruisekiSavePath = null;
                MainWindowTests.RunMain(f =>
                {
                    try { drive(f, folder); }
                    finally { Menu(f, "saveStopMenuItem").PerformClick(); }
                });
            }
            finally
            {
                foreach (KeyValuePair<string, object> p in saved)
                {
                    // Restores every setting, including those the window's closing wrote.
                    Settings.Default[p.Key] = p.Value;
                }
                Settings.Default.Save();
                StringClass.ci = ci;
                // Deletes the folder recursively, together with the timestamped subfolders the
                // saves created.
                Directory.Delete(folder, true);
            }
        }

        // What saveForm's set button hands back.
        static void SaveSettings(mainForm f, int interval, bool csv, bool bmp, storeType mode, int time, string folder, DateTime start = default(DateTime), DateTime stop = default(DateTime))
        {
            // The arguments go in saveDataSet's order: interval, CSV, BMP, a fourth flag that is
            // always false here, the mode as an int, the time, the folder, and the start and stop
            // times. An exception inside arrives wrapped in a TargetInvocationException.
            typeof(mainForm).GetMethod("saveDataSet", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { interval, csv, bmp, false, (int)mode, time, folder, start, stop });
        }

        static string[] Files(string folder, string pattern)
        {
            // Searches subfolders as well, since interval saves go into a timestamped subfolder.
            // The timestamped names make the sorted order the save order.
            return Directory.GetFiles(folder, pattern, SearchOption.AllDirectories).OrderBy(n => n).ToArray();
        }

        // Keeps the window's thread answering (the receive threads wait on it) while waiting.
        static void Until(Func<bool> done, int ms = 6000)
        {
            // Checks done against a deadline every 20 ms and pumps messages in between. On timeout
            // it returns without failing.
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); !done() && DateTime.Now < end; Thread.Sleep(20))
            {
                Application.DoEvents();
            }
        }

        static void Pump(int ms)
        {
            // Pumps for the full ms, since the condition never holds.
            Until(() => false, ms);
        }

        // A status line (line 48), given time to be taken in before the next.
        static void Feed(DataOutputEventArgs e)
        {
            // Hands the line to the sensor list as the command object would, with
            // CommandClass.Instance as the sender.
            SensorListClass.Instance.setTempData(CommandClass.Instance, e);
            Pump(300);
        }

        static DataOutputEventArgs Plain(int alarmInfo)
        {
            // A status line for sensor 0 with thermistor values 251, 249 and 253. The thermistor
            // save later writes these as 25.1, 24.9 and 25.3.
            return new DataOutputEventArgs(0, 48, 251, 249, 253, alarmInfo, false) { screeningOnOffFlg = 2 };
        }

        static DataOutputEventArgs Screening(byte trigger)
        {
            return new DataOutputEventArgs(0, 48, 251, 249, 253, 1, false, 1, 1, 5, 37.5, 36.5, 37.2, 36.8, 0, 1, trigger, new double[16], 5, 6, 0, 0, 47, 46, 0.5);
        }

        static DataOutputEventArgs Alarm(byte trigger)
        {
            return new DataOutputEventArgs(0, 48, 251, 249, 253, 0, false, 0, 0, 50.0, 37.2, trigger, 1, new double[16], 5, 6, 0, 0, 47, 46, 0.5);
        }

        // The message box a click opens, closed at once; null when none opened.
        static string MessageOf(ToolStripMenuItem item)
        {
            string shown = null;
            // Armed before the click, so the message box is caught inside the click's modal loop.
            // shown stays null when no form opens.
            MainWindowTests.WhenOpen<Form>(d => { shown = MainWindowTests.Field<string>(d, "msgbox_text"); d.Close(); });
            item.PerformClick();
            return shown;
        }

        static double[] Values(string line, char separator, CultureInfo ci)
        {
            // Parses every field in the given culture. A field that is not a number throws
            // FormatException.
            return line.Split(separator).Select(v => double.Parse(v, ci)).ToArray();
        }

        [Fact]
        public void IntervalRecordingSavesTheTemperaturesAndImageWithTheSaveMessageOnTheClock()
        {
            Run((f, folder) =>
            {
                TextBox clock = MainWindowTests.Field<TextBox>(f, "timeTextBox");
                // Frame streaming is turned on so that the sensor has an image before recording
                // starts.
                Menu(f, "frameDataEnableMenuItem").PerformClick();
                Until(() => Sensor0.SensorBmp != null);
                // Sets a 1 s interval with CSV and BMP and no end, into the test folder.
                SaveSettings(f, 1, true, true, storeType.noLimits, 0, folder);
                Menu(f, "saveStartMenuItem").PerformClick();
                // While recording, both the start menu and the save settings menu are disabled.
                Assert.False(Menu(f, "saveStartMenuItem").Enabled || Menu(f, "saveSetMenuItem").Enabled);
                // Waits until the clock shows the save message and at least two saves exist.
                Until(() => clock.Text == StringClass.SAVEMESSAGE && Files(folder, "*.csv").Length >= 2);
                Assert.Equal(StringClass.SAVEMESSAGE, clock.Text);
                Menu(f, "saveStopMenuItem").PerformClick();
                Assert.True(Menu(f, "saveStartMenuItem").Enabled && !Menu(f, "saveStopMenuItem").Enabled);

                // saveFolder\yyyyMMdd_HHmmss\TP_L_1_yyyyMMdd_HHmmss_fff.csv/.bmp
                string[] csv = Files(folder, "*.csv");
                Assert.Matches(@"[/\\]\d{8}_\d{6}[/\\]TP_L_1_\d{8}_\d{6}_\d{3}\.csv$", csv[0]);
                string[] lines = File.ReadAllLines(csv[0]);
                Assert.Equal(StringClass.TEMPERATURE_UNIT + ":" + StringClass.RANGEUNIT, lines[0]);
                // The file has one unit header line followed by 47 data rows of 48 values each.
                Assert.Equal(48, lines.Length);
                Assert.True(lines.Skip(1).All(l => Values(l, ',', CultureInfo.InvariantCulture).Length == 48));
                // Row 20 must hold a plausible temperature, between 15 and 50.
                Assert.InRange(Values(lines[20], ',', CultureInfo.InvariantCulture).Max(), 15, 50);
                using (Bitmap bmp = new Bitmap(Path.ChangeExtension(csv[0], ".bmp")))
                {
                    Assert.Equal(new Size(384, 376), bmp.Size);
                }

                // With the comma as decimal mark the data goes to TXT, tab-separated.
                Settings.Default.softDecimal = 1;
                // The culture whose decimal mark the test expects to be a comma. A start followed
                // at once by a stop still writes one file.
                StringClass.ci = CultureInfo.GetCultureInfo(1040);
                Menu(f, "saveStartMenuItem").PerformClick();
                Menu(f, "saveStopMenuItem").PerformClick();
                // Stops frame streaming.
                Menu(f, "frameDataEnableMenuItem").PerformClick();
                string[] txt = Files(folder, "*.txt");
                Assert.Single(txt);
                // A TXT file is written instead of a CSV file, not as well as one.
                Assert.False(File.Exists(Path.ChangeExtension(txt[0], ".csv")));
                string row = File.ReadAllLines(txt[0])[20];
                Assert.Contains(",", row);
                // The fields are separated by tabs and parsed in the comma culture.
                Assert.InRange(Values(row, '\t', StringClass.ci).Max(), 15, 50);
            });
        }

        [Fact]
        public void TimedAndStartStopRecordingsStopByThemselves()
        {
            Run((f, folder) =>
            {
                // timerSetting with a time of 2 and an interval of 1 s stops by itself after two
                // or three saves. No BMP is written, because BMP is off.
                SaveSettings(f, 1, true, false, storeType.timerSetting, 2, folder);
                Menu(f, "saveStartMenuItem").PerformClick();
                Until(() => Menu(f, "saveStartMenuItem").Enabled);
                Assert.True(Menu(f, "saveStartMenuItem").Enabled && !Menu(f, "saveStopMenuItem").Enabled);
                Assert.InRange(Files(folder, "*.csv").Length, 2, 3);
                Assert.Empty(Files(folder, "*.bmp"));

                string later = Path.Combine(folder, "later");
                Directory.CreateDirectory(later);
                // Start 1.5 s ahead and stop 1.2 s after the start.
                DateTime start = DateTime.Now.AddSeconds(1.5);
                SaveSettings(f, 1, true, false, storeType.manualSetting, 0, later, start, start.AddSeconds(1.2));
                Menu(f, "saveStartMenuItem").PerformClick();
                Pump(1000);
                // After 1 s, before the start time, nothing has been saved yet.
                Assert.Empty(Files(later, "*.csv"));
                Until(() => Menu(f, "saveStartMenuItem").Enabled);
                string[] saved = Files(later, "*.csv");
                Assert.InRange(saved.Length, 1, 2);
                // The first save is not earlier than the start time, allowing 100 ms.
                Assert.True(File.GetLastWriteTime(saved[0]) >= start.AddMilliseconds(-100));
            });
        }

        [Fact]
        public void AlarmOnsetsEveryFrameAndTheThermistorValuesAreSaved()
        {
            Run((f, folder) =>
            {
                SaveSettings(f, 1, true, true, storeType.alarm, 0, folder);
                Menu(f, "saveStartMenuItem").PerformClick();
                // Only onsets save. In 0, 1, 1, 0, 1 the alarm comes on at the second and the
                // fifth line, which gives two CSV/BMP pairs. The onset fed after the stop adds
                // nothing.
                foreach (int alarmInfo in new[] { 0, 1, 1, 0, 1 })
                {
                    Feed(Plain(alarmInfo));
                }
                Menu(f, "saveStopMenuItem").PerformClick();
                Feed(Plain(0));
                Feed(Plain(1));
                Assert.Equal(2, Files(folder, "TP_L_AL_1_*.csv").Length);
                Assert.Equal(2, Files(folder, "TP_L_AL_1_*.bmp").Length);

                // Frame mode saves every line fed while recording, so the two lines before the
                // stop give two files and the line after it gives none.
                SaveSettings(f, 1, true, false, storeType.frame, 0, folder);
                Menu(f, "saveStartMenuItem").PerformClick();
                Feed(Plain(0));
                Feed(Plain(0));
                Menu(f, "saveStopMenuItem").PerformClick();
                Feed(Plain(0));
                Assert.Equal(2, Files(folder, "TPsr_FrameSave_1_*.csv").Length);

                // Into a save folder that does not exist yet.
                string thermistorFolder = Path.Combine(folder, "new");
                // This folder does not exist yet, so the thermistor save must create it.
                SaveSettings(f, 1, true, false, storeType.frame, 0, thermistorFolder);
                // The thermistor menu is a toggle, so only the one line fed between the two clicks
                // is written.
                Menu(f, "saveThermistorMenuItem").PerformClick();
                Feed(Plain(0));
                Menu(f, "saveThermistorMenuItem").PerformClick();
                Feed(Plain(0));
                // One thermistor file per day, named by today's date.
                string[] lines = File.ReadAllLines(Path.Combine(thermistorFolder, "Thermistor_" + DateTime.Now.ToString("yyyyMMdd") + ".csv"));
                Assert.Single(lines);
                Assert.EndsWith(",No1,25.1,24.9,25.3", lines[0]);
            });
        }

        [Fact]
        public void ExternalTriggerSavesScreeningAndAlarmDataAndTheCumulativeFile()
        {
            Settings.Default.screeningSaveFlag = true;
            Settings.Default.screeningSaveFlg2 = true;
            Settings.Default.screeningSaveKind = 3;
            Run((f, folder) =>
            {
                SaveSettings(f, 1, true, true, storeType.noLimits, 0, folder);
                // An image turned upside down, 40.0 at the sensor's max position (5, 6), shown in row 40.
                Sensor0.RotNo = 1;
                for (int line = 0; line < 48; line++)
                {
                    int[] tenths = Enumerable.Repeat(250, 50).ToArray();
                    tenths[6] = line == 7 ? 400 : 250;
                    SensorListClass.Instance.setTempData(CommandClass.Instance, new DataOutputEventArgs(0, line, tenths, false, true));
                }
                // Two screening lines that both carry trigger 1 produce a single screening CSV and
                // BMP.
                Feed(Screening(1));
                Feed(Screening(1));
                // An alarm line with trigger 0 followed by one with trigger 1 gives one alarm
                // file.
                Feed(Alarm(0));
                Feed(Alarm(1));
                string[] screening = Files(folder, "No1_SC_*.csv");
                Assert.Single(screening);
                Assert.Single(Files(folder, "No1_SC_*.bmp"));
                Assert.Single(Files(folder, "No1_AL_*.csv"));
                string[] data = File.ReadAllLines(screening[0]);
                Assert.StartsWith(StringClass.SC_TIME + "," + StringClass.NoLabel + "," + StringClass.SC_TP_U + "," + StringClass.SC_ALARM, data[0]);
                // The data row ends with the sensor label, the correction mode, the values and the
                // max position 5:6, where 40.0 was placed.
                Assert.EndsWith(",No1," + StringClass.MENU_AUTOCORRECT + ",1,37.2,0.5,36.8,40.0,5:6", data[1]);
                // The file has 4 lines of header and data, then the 47 image rows.
                Assert.Equal(4 + 47, data.Length);

                string[] cumulative = Files(folder, "SC_AL_*.csv");
                Assert.Single(cumulative);
                string[] rows = File.ReadAllLines(cumulative[0]);
                Assert.StartsWith(StringClass.SC_SYOKISOKUTEI + StringClass.SC_SEMICORON, rows[0]);
                // The cumulative file repeats the screening header as its second row.
                Assert.Equal(data[0], rows[1]);
                Assert.Equal(4, rows.Length);
                // The alarm's row is tagged as manual correction, with the fields left empty after
                // 0.5.
                Assert.Contains(",No1," + StringClass.MENU_MANUALCORRECT + ",0,", rows[3]);
                Assert.Contains(",0.5,,", rows[3]);

                // A change of the measuring conditions starts a new cumulative file.
                mainForm.Sc_Al_ruisekiSavePath = null;
                Feed(Alarm(0));
                Feed(Alarm(1));
                cumulative = Files(folder, "SC_AL_*.csv");
                Assert.Equal(2, cumulative.Length);
                Assert.Equal(3, File.ReadAllLines(cumulative[1]).Length);
            }, 2);
        }

        [Fact]
        public void StartIsRefusedWithoutSensorSaveSettingOrFolder()
        {
            Run((f, folder) =>
            {
                ToolStripMenuItem start = Menu(f, "saveStartMenuItem");
                SaveSettings(f, 1, true, true, storeType.noLimits, 0, folder);
                ArrayList sensors = SensorListClass.Instance.SensorDataList;
                object sensor = sensors[0];
                // With no sensor registered, start is refused with IPENTRYERRORMESSAGE.
                sensors.Clear();
                Assert.Equal(StringClass.IPENTRYERRORMESSAGE, MessageOf(start));
                sensors.Add(sensor);
                // A sensor not marked for saving is refused with MESSAGE_A.
                Sensor0.SaveFlag = false;
                Assert.Equal(StringClass.MESSAGE_A, MessageOf(start));
                Sensor0.SaveFlag = true;
                // Neither CSV nor BMP chosen is refused with SAVENOSETUPMESSAGE.
                SaveSettings(f, 1, false, false, storeType.noLimits, 0, folder);
                Assert.Equal(StringClass.SAVENOSETUPMESSAGE, MessageOf(start));
                // A mode cast from the integer 5 gets the same refusal.
                SaveSettings(f, 1, true, true, (storeType)5, 0, folder);
                Assert.Equal(StringClass.SAVENOSETUPMESSAGE, MessageOf(start));
                // A folder that does not exist is refused with FOLDERERRORMESSAGE.
                SaveSettings(f, 1, true, true, storeType.noLimits, 0, Path.Combine(folder, "missing"));
                Assert.Equal(StringClass.FOLDERERRORMESSAGE, MessageOf(start));
                Assert.True(start.Enabled && !Menu(f, "saveStopMenuItem").Enabled);
                // None of the refused starts wrote anything to the folder.
                Assert.Empty(Directory.GetFileSystemEntries(folder));
            });
        }
    }
}
