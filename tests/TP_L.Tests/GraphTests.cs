/*
 * Tests the trend graph as the program joins it. GraphControlClass.Instance reads values from each
 * sensor's frame, plots them in GraphImageForm on its timer, raises alarms, saves data and keeps
 * graphs in the settings, and GraphSetForm edits its list. Frames come from SensorView, imported
 * statically for Feed, Find and Pump, and are filled from a linear temperature field so every
 * expected value is exact. Each test works inside a using block of a view made by start. show then
 * lists the graphs, opens the window and feeds one more frame to start the graph timer. Dialogs
 * opened from the window's menu are driven by inDialog.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TP_L.Properties;
using Xunit;
using static TP_L.Tests.SensorView;

namespace TP_L.Tests
{
    /// <summary>
    /// The trend graph: GraphControlClass over the sensors' frames, with its window and
    /// its setting dialog, as the program joins them.
    /// </summary>
    [Collection("View")]
    public class GraphTests
    {
        /// <summary>
        /// One control shared by every test here, so lists, range and save folder set on it are
        /// seen by later code unless reset.
        /// </summary>
        static readonly GraphControlClass g = GraphControlClass.Instance;

        // T(x, y) = 20 + x + 0.1·y: the area 2..6 × 3..8 has max 26.8 at (6, 8), min 22.3, mean 24.55.
        static double field(int x, int y)
        {
            // At (5, 6) this gives 20 + 5 + 0.6 = 25.6, the spot value the first test expects;
            // sensor 1 is fed 10 higher and gives 35.6.
            return 20 + x + 0.1 * y;
        }

        static SensorView start(params int[] sensorNos)
        {
            SensorView v = new SensorView(sensorNos);
            // The control must read the same list the view fills, or the graph functions would
            // find no sensors.
            g.SensorList = SensorListClass.Instance.SensorDataList;
            // One frame for the first sensor, so values exist before any graph is read.
            v.Feed(v[0], field);
            return v;
        }

        // Lists the graphs and shows the graph window; the next frame starts the graph timer.
        static GraphImageForm show(SensorView v, params GraphDataClass[] graphs)
        {
            g.GraphList.AddRange(graphs);
            g.setList();
            g.Show();
            v.Feed(v[0], field);
            // Single fails unless exactly one graph window is open.
            return Application.OpenForms.OfType<GraphImageForm>().Single();
        }

        static GraphDataClass areaMax(Color color)
        {
            // Sensor 0 and Rectangle(2, 3, 4, 5), which covers 2..6 × 3..8 of the field, so its
            // area maximum is 26.8. The alarm is off at value 0 and set to alarm over its value.
            return new GraphDataClass(0, 2, 3, 4, 5, false, 0, true, GraphDataClass.AREAMAX, color);
        }

        static ToolStripMenuItem menu(Form form, string name)
        {
            // Looks through the items of every top-level menu; Single throws if the name is
            // missing or appears twice.
            return form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripMenuItem>()).Single(i => i.Name == name);
        }

        /// <summary>
        /// Counts the message boxes the closer timer shut during the last inDialog call; tests read
        /// it after the call returns.
        /// </summary>
        static int messages;

        // Clicks a menu item of the window and does in the dialog it opens what the user would;
        // message boxes are closed and counted, and all is closed after 10 s.
        static void inDialog(Form window, string menuItem, Action<Form> userAction)
        {
            Exception failure = null;
            Form dialog = null;
            Stopwatch watch = Stopwatch.StartNew();
            messages = 0;
            // Ticks once, inside the modal loop the menu click opens, and acts on the dialog then
            // up.
            Timer user = new Timer { Interval = 50, Enabled = true };
            user.Tick += delegate
            {
                user.Stop();
                // Assumes exactly one modal form is open at the first tick.
                dialog = Application.OpenForms.Cast<Form>().Single(f => f.Modal);
                try
                {
                    userAction(dialog);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    dialog.Close();
                }
            };
            // Keeps ticking. It closes and counts every other modal form, such as a message box
            // over the dialog. After 10 s it closes every modal form, the dialog too, and records
            // a TimeoutException unless a failure is already set.
            Timer closer = new Timer { Interval = 50, Enabled = true };
            closer.Tick += delegate
            {
                bool late = watch.ElapsedMilliseconds > 10000;
                // ToArray copies the matches before any is closed, since closing changes
                // OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && (late || (dialog != null && f != dialog))).ToArray())
                {
                    box.Close();
                    messages++;
                    failure = failure ?? (late ? new TimeoutException(menuItem) : null);
                }
            };
            // Returns only when the modal dialog started by the click has closed.
            menu(window, menuItem).PerformClick();
            user.Dispose();
            closer.Dispose();
            if (failure != null)
            {
                throw failure;
            }
        }

        [Fact]
        public void SpotAndAreaValuesAreTakenFromEachSensorsFrame()
        {
            using (SensorView v = start(0, 1))
            {
                v.Feed(v[1], (a, b) => field(a, b) + 10);
                g.GraphList.Add(new GraphDataClass(0, 5, 6, 0, 0, false, 0, true, GraphDataClass.SPOT, Color.Red));
                // graphSpot takes sensor, x and y: sensor 0 at (5, 6) is 25.6, sensor 1 is 35.6.
                Assert.Equal(25.6, g.graphSpot(0, 5, 6), 6);
                Assert.Equal(35.6, g.graphSpot(1, 5, 6), 6);
                // The corners may come in either order: (6, 8)-(2, 3) and (2, 3)-(6, 8) cover the
                // same area.
                Assert.Equal(26.8, g.graphMax(0, 6, 8, 2, 3), 6);
                Assert.Equal(22.3, g.graphMin(0, 2, 3, 6, 8), 6);
                // The mean over x 2..6 and y 3..8 is 20 + 4 + 0.55 = 24.55. The area delta below
                // is 26.8 less the spot graph's 25.6, giving 1.2.
                Assert.Equal(24.55, g.graphAve(0, 6, 8, 2, 3), 6);
                // Area max less graph 1 (the spot).
                Assert.Equal(1.2, g.graphAreaDelta(0, 2, 3, 6, 8, GraphDataClass.AREAMAX, 0), 6);
                int x = 0, y = 0, x2 = 0, y2 = 0;
                // The ref overloads return positions: the maximum at (6, 8) and the minimum at (2,
                // 3), since the field rises with x and y.
                g.graphMax(0, 2, 3, 6, 8, ref x, ref y);
                g.graphMin(0, 2, 3, 6, 8, ref x2, ref y2);
                Assert.Equal(new[] { 6, 8, 2, 3 }, new[] { x, y, x2, y2 });
            }
        }

        [Fact]
        public void GraphTimerPlotsEachGraphInTheWindow()
        {
            using (SensorView v = start(0))
            {
                GraphDataClass graph = areaMax(Color.Red);
                GraphImageForm w = show(v, graph);
                // The legend comes last in a sample.
                Pump(() => Find<PictureBox>(w, "nowDataPictureBox").Image != null);
                // The first sample taken by the graph timer holds the area maximum.
                Assert.Equal(26.8, graph.GraphData[0], 6);
                Assert.NotEqual("", Find<Label>(w, "timeLabel5").Text);
                Assert.Equal(new Size(512, 256), Find<PictureBox>(w, "graphPictureBox").Image.Size);
                ListViewItem row = w.GraphListView.Items.Cast<ListViewItem>().Single();
                // The row shows the tick, the graph color as its background and the function name
                // in subitem 6.
                Assert.Equal(new object[] { true, Color.Red, StringClass.AREAMAX }, new object[] { row.Checked, row.BackColor, row.SubItems[6].Text });
                // Unticking the row hides the graph.
                row.Checked = false;
                Assert.False(graph.Visible);
                // A window the user closed comes back, listing the graphs and plotting on.
                w.Close();
                // Closing disposed the old window, so Show opens a new one and it is looked up
                // again.
                g.Show();
                w = Application.OpenForms.OfType<GraphImageForm>().Single();
                Assert.Single(w.GraphListView.Items);
                // The label filling again shows the timer still samples into the new window.
                Pump(() => Find<Label>(w, "timeLabel5").Text != "");
            }
        }

        [Fact]
        public void TimeDeltaAlarmsOverOrBelowItsValue()
        {
            using (SensorView v = start(0))
            {
                // Follows the change of the spot (5, 6) over TimeDeltaData samples, with the alarm
                // on and set to alarm over 1.
                GraphDataClass delta = new GraphDataClass(0, 5, 6, 0, 0, true, 1, true, GraphDataClass.TIMEDELTA, Color.Blue);
                delta.SubSelectFunction = GraphDataClass.SPOT;
                delta.TimeDeltaData = 1;
                GraphImageForm w = show(v, delta);
                Pump(() => Find<Label>(w, "timeLabel5").Text != "");
                // The first sample fills the history: no change yet.
                Assert.Equal(0, delta.GraphData[0]);
                Assert.False(delta.AlarmRunFlag);
                // Raises the spot by 2 to 27.6, so the delta becomes +2, over the alarm value 1.
                v.Feed(v[0], (x, y) => field(x, y) + (x == 5 && y == 6 ? 2 : 0));
                Pump(() => Math.Abs(delta.GraphData[0] - 2) < 1e-9 && delta.AlarmRunFlag);
                // No new frame comes, so the timer samples the same frame again: the delta falls
                // back to 0 and the alarm clears.
                Pump(() => delta.GraphData[0] == 0 && !delta.AlarmRunFlag);
                // Now the alarm is for below -1. Returning to the plain field drops the spot by 2,
                // giving a delta of -2.
                delta.HighLowFlag = false;
                delta.AlarmValue = -1;
                v.Feed(v[0], field);
                Pump(() => Math.Abs(delta.GraphData[0] + 2) < 1e-9 && delta.AlarmRunFlag);
            }
        }

        [Fact]
        public void AreaAlarmTakesFourFramesInARowToRiseAndToClear()
        {
            using (SensorView v = start(0))
            {
                GraphDataClass graph = areaMax(Color.Blue);
                graph.AlarmFlag = true;
                graph.AlarmValue = 25;
                g.GraphList.Add(graph);
                // Reads a pixel of the area outline drawn on sensor 0's thermal image, which shows
                // the graph color or the alarm colors.
                Func<int> edge = () => ((Bitmap)Find<PictureBox>(v[0].SensorControl.getForm(), "thermoImageBox").Image).GetPixel(16, 56).ToArgb();
                // The frame fed by start came before the graph was listed. Three frames over 25
                // after listing are not enough; the fourth raises the alarm.
                for (int i = 0; i < 3; i++)
                {
                    v.Feed(v[0], field);
                }
                Assert.False(graph.AlarmRunFlag);
                Assert.Equal(Color.Blue.ToArgb(), edge());
                // While it alarms the area blinks red and yellow.
                v.Feed(v[0], field);
                Assert.True(graph.AlarmRunFlag);
                Assert.Equal(Color.Red.ToArgb(), edge());
                v.Feed(v[0], field);
                Assert.Equal(Color.Yellow.ToArgb(), edge());
                // Four frames at 20, under 25: the alarm holds through the first three and clears
                // on the fourth.
                for (int i = 0; i < 4; i++)
                {
                    Assert.True(graph.AlarmRunFlag);
                    v.Feed(v[0], (x, y) => 20);
                }
                Assert.False(graph.AlarmRunFlag);
            }
        }

        [Fact]
        public void GraphRangeFollowsTheUnitAndScalesThePlot()
        {
            using (SensorView v = start(0))
            {
                // With softUnit 1 the range boxes take the limits 572 and -4, while the values set
                // on the control show as they were.
                Settings.Default.softUnit = 1;
                g.MaxRangeData = 104;
                g.MinRangeData = -4;
                GraphDataClass graph = areaMax(Color.Red);
                GraphImageForm w = show(v, graph);
                NumericUpDown max = Find<NumericUpDown>(w, "maxRangeUpDown");
                NumericUpDown min = Find<NumericUpDown>(w, "minRangeUpDown");
                Assert.Equal(new decimal[] { 104, 572, -4, -4 }, new[] { max.Value, max.Maximum, min.Value, min.Minimum });
                max.Value = 50;
                Assert.Equal(50, g.MaxRangeData);
                // The range is now -4..50, a span of 54. A sample of 26.8 maps to 255 - (int)(256
                // × 30.8 / 54) = 255 - 146 = 109.
                Pump(() => graph.GraphDataPoint[0].Y == 255 - (int)(256 * (26.8 + 4) / 54));
            }
        }

        // Saves into an empty folder (SensorView removes it); the lines of the one file saved.
        static string[] saved(string pattern)
        {
            // The first call in a test creates a fresh temp folder and later calls reuse it.
            // Anything but exactly one match gives a single empty line, so a Pump polling it
            // simply waits.
            if (g.SaveFolder == null)
            {
                g.SaveFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tp_l_" + Guid.NewGuid().ToString("N"))).FullName;
            }
            string[] files = Directory.GetFiles(g.SaveFolder, pattern);
            return files.Length == 1 ? File.ReadAllLines(files[0], Encoding.Default).DefaultIfEmpty("").ToArray() : new[] { "" };
        }

        [Fact]
        public void GraphDataIsSavedWhereTheUserChooses()
        {
            using (SensorView v = start(0))
            {
                saved("*");
                GraphImageForm w = show(v, areaMax(Color.Red));
                Pump(() => Find<Label>(w, "timeLabel5").Text != "");
                // The dialog opens in the save folder with the name graphData.
                inDialog(w, "graphSaveMenuItem", d => ((Button)d.AcceptButton).PerformClick());
                string[] lines = saved("graphData.csv");
                // The CSV opens with the unit line, a blank line and the graph label. Its last row
                // ends with the sampled 26.8.
                Assert.Equal(new[] { StringClass.TEMPERATURE_UNIT + ":" + StringClass.CELSIUS_C, "", StringClass.NoLabel + "1" }, lines.Take(3));
                Assert.Contains("Time," + StringClass.NoLabel + "1,", lines);
                Assert.EndsWith(",26.8", lines.Last());

                // A TXT file that cannot be written (a folder of that name) shows why.
                Settings.Default.softDecimal = 1;
                // With softDecimal 1 the file is TXT, like the tab-separated autosave files. A
                // folder named graphData.txt makes the write fail, and exactly one message box is
                // closed.
                Directory.CreateDirectory(Path.Combine(g.SaveFolder, "graphData.txt"));
                inDialog(w, "graphSaveMenuItem", d => ((Button)d.AcceptButton).PerformClick());
                Assert.Equal(1, messages);
            }
        }

        [Fact]
        public void AutoSaveWritesAFileEvery4096Samples()
        {
            using (SensorView v = start(0))
            {
                Settings.Default.softDecimal = 1;
                saved("*");
                GraphImageForm w = show(v, areaMax(Color.Red));
                // The menu item toggles autosave, and its check mark shows the state.
                menu(w, "graphAutoSaveMenuItem").PerformClick();
                Assert.True(menu(w, "graphAutoSaveMenuItem").Checked);
                // 4095 samples counted (a private count): the next one saves.
                typeof(GraphControlClass).GetField("saveCount", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(g, 4095);
                // Polls until the autosaved file, whose name has a prefix before _graphData.txt,
                // ends with a tab and 26.8.
                Pump(() => saved("*_graphData.txt").Last().EndsWith("\t26.8"));
                string[] lines = saved("*_graphData.txt");
                Assert.Equal(new[] { StringClass.TEMPERATURE_UNIT + ":" + StringClass.CELSIUS_C, StringClass.NoLabel + "1" }, lines.Take(2));
                Assert.Contains("Time\t\t\t" + StringClass.NoLabel + "1\t", lines);
                menu(w, "graphAutoSaveMenuItem").PerformClick();
                Assert.False(menu(w, "graphAutoSaveMenuItem").Checked);
            }
        }

        static void set(Form f, string upDown, decimal value)
        {
            Find<NumericUpDown>(f, upDown).Value = value;
        }

        static void click(Form f, string button)
        {
            Find<Button>(f, button).PerformClick();
        }

        [Fact]
        public void GraphSetFormAddsAndErasesUpToEightGraphs()
        {
            using (SensorView v = start(0))
            {
                GraphImageForm w = show(v);
                // No sensor, nothing to add a graph to.
                g.SensorList = new ArrayList();
                inDialog(w, "graphSetMenuItem", f =>
                {
                    click(f, "areaSetButton");
                    click(f, "graphCancelButton");
                });
                Assert.Empty(g.GraphList);
                g.SensorList = SensorListClass.Instance.SensorDataList;
                // Corners given as (6, 8)-(2, 3) are stored normalized as Rectangle(2, 3, 4, 5),
                // as checked below.
                inDialog(w, "graphSetMenuItem", f =>
                {
                    // Nothing to take an area delta against yet.
                    Assert.False(Find<RadioButton>(f, "areaDeltaRadioButton").Enabled);
                    set(f, "startXUpDown", 6);
                    set(f, "startYUpDown", 8);
                    set(f, "endXUpDown", 2);
                    set(f, "endYUpDown", 3);
                    Find<RadioButton>(f, "maxRadioButton").Checked = true;
                    Find<RadioButton>(f, "alarmOnRadioButton").Checked = true;
                    set(f, "alarmValueUpDown", 25.5m);
                    Find<RadioButton>(f, "belowRadioButton").Checked = true;
                    Find<ComboBox>(f, "colorComboBox").SelectedItem = "Green";
                    click(f, "areaSetButton");
                    // Seven area deltas against graph 1; the ninth graph is refused with a message.
                    Find<RadioButton>(f, "areaDeltaRadioButton").Checked = true;
                    for (int i = 0; i < 7; i++)
                    {
                        click(f, "areaSetButton");
                    }
                    // The ninth press hits the limit of eight graphs; the closer timer shuts its
                    // message box and counts it.
                    click(f, "areaSetButton");
                    Assert.Equal(1, messages);
                    set(f, "intervalUpDown", 2);
                    // An interval of 2 becomes a graph timer of 2000 ms.
                    click(f, "graphSetButton");
                });
                GraphDataClass first = (GraphDataClass)g.GraphList[0];
                Assert.Equal(new object[] { 8, new Rectangle(2, 3, 4, 5), GraphDataClass.AREAMAX, true, 25.5, false, "Green" },
                    new object[] { g.GraphList.Count, first.GraphRect, first.SelectFunction, first.AlarmFlag, first.AlarmValue, first.HighLowFlag, first.GraphColor.Name });
                // Area deltas refer to graph 1 by its index 0.
                Assert.Equal(new[] { GraphDataClass.AREADELTA, 0 }, new[] { ((GraphDataClass)g.GraphList[7]).SelectFunction, ((GraphDataClass)g.GraphList[7]).AreaDeltaData });
                Assert.Equal(2000, g.GraphTimer.Interval);
                Assert.Equal(8, w.GraphListView.Items.Count);

                // Erasing graph 1 erases the area deltas against it; Cancel puts them all back.
                inDialog(w, "graphSetMenuItem", f =>
                {
                    Find<ListView>(f, "setListView").Items[0].Selected = true;
                    click(f, "areaEraseButton");
                    // Erasing changes g.GraphList at once, while the dialog is still open.
                    Assert.Empty(g.GraphList);
                    click(f, "graphCancelButton");
                });
                Assert.Equal(8, g.GraphList.Count);
                // Cancel restores the very same objects, not copies of them.
                Assert.Same(first, g.GraphList[0]);
            }
        }

        [Fact]
        public void GraphsAreKeptInTheSettings()
        {
            // Copies the stored list so the finally block can put the settings back as they were.
            ArrayList saved = Settings.Default.sensorGraphListData == null ? null : new ArrayList(Settings.Default.sensorGraphListData);
            try
            {
                GraphDataClass delta = new GraphDataClass(1, 2, 3, 4, 5, true, 1.5, false, GraphDataClass.TIMEDELTA, Color.Orange);
                delta.SubSelectFunction = GraphDataClass.AREAMIN;
                delta.TimeDeltaData = 7;
                delta.AreaDeltaData = 1;
                delta.Visible = false;
                ArrayList list = new ArrayList { delta, areaMax(Color.Red) };
                // Joins every stored field into one string, so the round trip is compared by value
                // rather than by reference.
                Func<object, string> text = o =>
                {
                    GraphDataClass d = (GraphDataClass)o;
                    return string.Join(",", d.SensorNo, d.GraphRect, d.AlarmFlag, d.AlarmValue, d.HighLowFlag, d.SelectFunction,
                        d.GraphColor.Name, d.Visible, d.TimeDeltaData, d.SubSelectFunction, d.AreaDeltaData);
                };
                string[] written = list.Cast<object>().Select(text).ToArray();
                // Stores the graphs with the range 104..-4 and interval 3. Reload drops the values
                // held in memory, so the read below sees what was stored.
                SetupFileClass.writeGraphData(list, 104, -4, 3);
                Settings.Default.Reload();
                double max = 0, min = 0;
                int interval = 0;
                // Refills the same list, so the comparison below shows the values read back and
                // not the originals.
                SetupFileClass.readGraphData(list, ref max, ref min, ref interval);
                Assert.Equal(written, list.Cast<object>().Select(text));
                Assert.Equal(new object[] { 104.0, -4.0, 3 }, new object[] { max, min, interval });

                // No graphs: the stored ones are cleared and reading gives the defaults.
                SetupFileClass.writeGraphData(new ArrayList(), 104, -4, 3);
                SetupFileClass.readGraphData(list, ref max, ref min, ref interval);
                // With nothing stored the list comes back empty, with a range of 40 to 0 and an
                // interval of 1.
                Assert.Equal(new object[] { 0, 40.0, 0.0, 1 }, new object[] { list.Count, max, min, interval });
            }
            finally
            {
                Settings.Default.sensorGraphListData = saved;
                Settings.Default.Save();
            }
        }
    }
}
