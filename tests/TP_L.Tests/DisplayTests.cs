using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TP_L.Properties;
using Xunit;
using static TP_L.Tests.SensorView;

namespace TP_L.Tests
{
    /// <summary>
    /// The image display: sensor tabs and the four-sensor tab fed frames through
    /// SensorListClass.setTempData; the palette also through SetTempClass, the alarm-image variant.
    /// </summary>
    [Collection("View")]
    public class DisplayTests
    {
        static readonly int Gray160 = Color.FromArgb(160, 160, 160).ToArgb();
        static readonly int White = Color.White.ToArgb();

        // 25.0 everywhere, 100.0 at (10, 20) and 5.0 at (30, 10).
        static double hot(int x, int y)
        {
            return x == 10 && y == 20 ? 100 : (x == 30 && y == 10 ? 5 : 25);
        }

        // A control of the sensor's tab (or of a tile).
        static T find<T>(object view, string name) where T : Control
        {
            return Find<T>(view as Control ?? ((SensorDataClass)view).SensorControl.getForm(), name);
        }

        static int pixel(object view, int x, int y)
        {
            return ((Bitmap)find<PictureBox>(view, "thermoImageBox").Image).GetPixel(x, y).ToArgb();
        }

        // The user clicks the image at the corner of pixel (x, y), where the cursor's cross goes.
        static void click(object view, int x, int y)
        {
            PictureBox box = find<PictureBox>(view, "thermoImageBox");
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box,
                new object[] { new MouseEventArgs(MouseButtons.Left, 1, x * box.ClientSize.Width / 48, y * box.ClientSize.Height / 47, 0) });
        }

        [Fact]
        public void LiveImageShowsTheFrameOverTheRange()
        {
            using (SensorView v = new SensorView(0))
            {
                // Frames over the serial line leave Run to the user, over LAN they switch it on.
                CommandClass.Instance.SerialFlag = true;
                v.Feed(v[0], hot);
                Assert.Equal(StringClass.CAMERABUTTON_RUN, find<Button>(v[0], "controlButton").Text);
                CommandClass.Instance.SerialFlag = false;
                v.Feed(v[0], hot);
                Assert.Equal(StringClass.CAMERABUTTON_STOP, find<Button>(v[0], "controlButton").Text);
                Assert.Equal(new Size(384, 376), find<PictureBox>(v[0], "thermoImageBox").Image.Size);
                // Gray over 0..40: 25.0 is index 160, 100.0 is above the top.
                Assert.Equal(new[] { Gray160, White }, new[] { pixel(v[0], 44, 44), pixel(v[0], 84, 164) });
                Assert.Equal("25.0" + StringClass.RANGEUNIT, find<TextBox>(v[0], "tempBox").Text);
                // Once the user stops, frames do not switch it on again.
                find<Button>(v[0], "controlButton").PerformClick();
                v.Feed(v[0], hot);
                Assert.Equal(StringClass.CAMERABUTTON_RUN, find<Button>(v[0], "controlButton").Text);
            }
        }

        [Fact]
        public void ColourButtonStepsThePaletteAndRedraws()
        {
            using (SensorView v = new SensorView(0))
            {
                v.Feed(v[0], hot);
                find<Button>(v[0], "colorButton").PerformClick();
                Assert.Equal(1, v[0].ColorNo);
                Assert.Same(ColorClass.IronBitmap, find<Button>(v[0], "colorButton").BackgroundImage);
                // Index 160 is row 95 of the bar, hot at the top.
                Assert.Equal(ColorClass.IronBitmap.GetPixel(0, 95).ToArgb(), pixel(v[0], 44, 44));
            }
        }

        [Fact]
        public void RangeIsSetByHandWithinTheUnitsLimitsOrFollowsTheFrame()
        {
            using (SensorView v = new SensorView(0))
            {
                SensorDataClass s = v[0];
                find<NumericUpDown>(s, "minRange").Value = 5;
                find<NumericUpDown>(s, "maxRange").Value = 80;
                Assert.Equal(new[] { 80.0, 5.0 }, new[] { s.RangeMax, s.RangeMin });
                Assert.Equal(new[] { "23.8", "42.5", "61.2" }, new[] { "rangeLabel1", "rangeLabel2", "rangeLabel3" }.Select(l => find<Label>(s, l).Text));
                s.RangeMax = 500;
                Assert.Equal(300, s.RangeMax);
                s.AutoRangeFlag = true;
                v.Feed(s, hot);
                Assert.Equal(new[] { 100.0, 5.0 }, new[] { s.RangeMax, s.RangeMin });
                // A flat scene gives an empty range, which still draws.
                v.Feed(s, (x, y) => 25);
                Assert.Equal(new[] { 25.0, 25.0 }, new[] { s.RangeMax, s.RangeMin });
                // In °F the frame is converted and the limit is 572.
                s.AutoRangeFlag = false;
                s.CurrentTempScaleType = 1;
                v.Feed(s, hot);
                Assert.StartsWith("77.0", find<TextBox>(s, "tempBox").Text);
                s.RangeMax = 600;
                Assert.Equal(572, s.RangeMax);
            }
        }

        [Fact]
        public void MaxAndMinMarkersPointAtTheHottestAndColdestPixels()
        {
            using (SensorView v = new SensorView(0))
            {
                v.Feed(v[0], hot);
                Assert.Equal(Gray160, pixel(v[0], 76, 166));
                v[0].MaxFlag = v[0].MinFlag = true;
                v.Feed(v[0], hot);
                // ▲ below (10, 20)·8 and ▼ above (30, 10)·8, over the 25.0 pixels beside them.
                Assert.Equal(new[] { White, White }, new[] { pixel(v[0], 76, 166), pixel(v[0], 236, 74) });
            }
        }

        [Theory]
        [InlineData("median", 10, 25.0)]
        [InlineData("smooth", 11, 33.33)]
        [InlineData("frame average", 10, 62.5)]
        [InlineData("rotation", 37, 100.0)]
        public void ImageProcessingWorksOnEachFrame(string job, int x, double expected)
        {
            using (SensorView v = new SensorView(0))
            {
                SensorDataClass s = v[0];
                s.MedianFlag = job == "median";
                s.SmoothFlag = job == "smooth";
                s.FrameAveFlag = job == "frame average";
                s.RotNo = job == "rotation" ? 2 : 0;
                if (s.FrameAveFlag)
                {
                    v.Feed(s, (a, b) => 25);
                }
                v.Feed(s, hot);
                Assert.Equal(expected, s.SensorTemp[x, 20], 2);
                Assert.True(!s.MedianFlag || s.SensorTemp[30, 10] == 25);
            }
        }

        [Fact]
        public void ClickOnTheImageShowsThatPixelsTemperature()
        {
            using (SensorView v = new SensorView(0))
            {
                v.Feed(v[0], hot);
                click(v[0], 10, 20);
                Assert.Equal(new[] { "X:10", "Y:20", "100.0" + StringClass.RANGEUNIT }, new[] { "xBox", "yBox", "tempBox" }.Select(b => find<TextBox>(v[0], b).Text));
                // The cross at (80, 160) reaches over the pixel beside it.
                Assert.Equal(White, pixel(v[0], 90, 160));
            }
        }

        [Fact]
        public void FourSensorTabShowsATilePerSensorAndDrivesItsSensor()
        {
            using (SensorView v = new SensorView(1, 0))
            {
                TabPage four = v.Tabs.TabPages[ConstClass.FOURTABPAGENAME];
                FourSensorControl fourControl = (FourSensorControl)four.Controls[0];
                Assert.Equal(new[] { 1, 0 }, fourControl.Controls.Cast<MiniSensorControl>().Select(t => t.SensorNo));
                // Started (a LAN frame switches Run on) and its range set on its own tab; on the
                // first visit mainForm sends each sensor's state to tiles that have no handle yet.
                SensorDataClass s = v[1];
                Control tile = fourControl.Controls[1];
                v.Feed(s, hot);
                s.SensorControl.setMaxRange(30);
                s.SensorControl.setMinRange(20);
                Assert.False(tile.IsHandleCreated);
                foreach (SensorDataClass each in SensorListClass.Instance.SensorDataList)
                {
                    each.FourTabFlag = true;
                    for (int kind = 0; kind < 4; kind++)
                    {
                        fourControl.setControls(each.SensorNo, kind, null);
                    }
                }
                v.Tabs.SelectedTab = four;
                Pump(() => tile.IsHandleCreated);
                Assert.Equal(StringClass.CAMERABUTTON_STOP, find<Button>(tile, "controlButton").Text);
                Assert.Equal(new[] { 30m, 20m }, new[] { find<NumericUpDown>(tile, "maxRange").Value, find<NumericUpDown>(tile, "minRange").Value });
                Assert.Same(s.CurrentColorBar, find<Button>(tile, "colorButton").BackgroundImage);
                v.Feed(s, hot);
                Assert.Equal(White, pixel(tile, 84, 164));
                // The frame shown before is released when the next one comes.
                Image shown = find<PictureBox>(tile, "thermoImageBox").Image;
                v.Feed(s, hot);
                Assert.Throws<ArgumentException>(() => shown.Width);
                Assert.Equal("X:0,Y:0 25.0" + StringClass.RANGEUNIT, find<TextBox>(tile, "messageTextBox").Text);
                click(tile, 40, 40);
                Assert.StartsWith("X:40,Y:40 ", find<TextBox>(tile, "messageTextBox").Text);
                find<NumericUpDown>(tile, "maxRange").Value = 60;
                Assert.Equal(60, s.RangeMax);
                find<NumericUpDown>(tile, "maxRange").Value = 400;
                Assert.Equal(new[] { 300.0, 300.0 }, new[] { s.RangeMax, (double)find<NumericUpDown>(tile, "maxRange").Value });
                find<Button>(tile, "colorButton").PerformClick();
                Assert.Equal(1, s.ColorNo);
                Assert.Same(ColorClass.IronBitmap, find<Button>(tile, "colorButton").BackgroundImage);
                find<Button>(tile, "controlButton").PerformClick();
                Assert.Equal(StringClass.CAMERABUTTON_RUN, find<Button>(tile, "controlButton").Text);
            }
        }

        [Fact]
        public void AreaMaxAndMinAreTakenInsideTheSensorsAlarmArea()
        {
            using (SensorView v = new SensorView(0))
            {
                SensorDataClass s = v[0];
                Settings.Default.tpuFlag = 2;
                s.MaxFlag = s.MinFlag = s.ExMaxFlag = s.ExMinFlag = s.SensorAlarmAreaDrawFlag = true;
                // The whole image's max (10, 20) and min (30, 10) lie outside the area 12..25 × 5..15.
                v.Feed(s, (x, y) => x == 20 && y == 8 ? 60 : (x == 14 && y == 12 ? 10 : hot(x, y)), 12, 5, 25, 15);
                Assert.Equal(new[] { 20, 8, 60, 14, 12, 10 }, new[] { s.ExMaxTempX, s.ExMaxTempY, (int)s.ExMaxTempValue, s.ExMinTempX, s.ExMinTempY, (int)s.ExMinTempValue });
            }
        }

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

    // SensorListClass, GraphControlClass, CommandClass and Settings.Default are shared: the
    // display and graph tests run on their own.
    [CollectionDefinition("View", DisableParallelization = true)]
    public class ViewCollection { }

    /// <summary>
    /// Sensors on the tabs of a shown window as SoftSetupClass.entrySensor builds them, fed the
    /// way CommandClass hands streamed lines on to SensorListClass.setTempData.
    /// </summary>
    internal sealed class SensorView : IDisposable
    {
        public readonly TabControl Tabs = new TabControl();
        readonly Form form = new Form();
        readonly CommunicationInterfaceClass savedInterface = CommandClass.Instance.CommunicationInterfaceC;
        int frames;

        static SensorView()
        {
            // Under Mono without a sound device each new SensorDataClass (its alarm sound played
            // and stopped) keeps a pool thread: frames must not wait for the pool to grow.
            ThreadPool.SetMinThreads(64, 64);
        }

        public SensorView(params int[] sensorNos)
        {
            StringClass.setStringClass(0);
            Settings.Default.softUnit = Settings.Default.softDecimal = Settings.Default.tpuFlag = 0;
            CommandClass.Instance.SerialFlag = false;
            CommandClass.Instance.CommunicationInterfaceC = null;
            SensorListClass.Instance.SensorDataList.Clear();
            GraphControlClass.Instance.GraphList.Clear();
            form.SetBounds(0, 0, 800, 560);
            Tabs.Dock = DockStyle.Fill;
            form.Controls.Add(Tabs);
            form.Show();
            foreach (int no in sensorNos)
            {
                SensorDataClass s = new SensorDataClass(48, 47, GraphControlClass.Instance.GraphList);
                s.SensorNo = no;
                s.RangeMax = 40;
                s.ColorNo = 0;
                // The frame-save hook runs once a frame is drawn.
                s.FrameSvaeDel = delegate { Interlocked.Increment(ref frames); };
                s.FrameDataSaveFlag = true;
                SensorListClass.Instance.setSensorData(s);
            }
            SoftSetupClass.Instance.setClass(Tabs, SensorListClass.Instance, GraphControlClass.Instance, delegate { });
            SoftSetupClass.Instance.entrySensor();
        }

        public SensorDataClass this[int index]
        {
            get { return (SensorDataClass)SensorListClass.Instance.SensorDataList[index]; }
        }

        public static T Find<T>(Control control, string name) where T : Control
        {
            return (T)control.Controls.Find(name, true)[0];
        }

        // Runs the UI thread's messages until done() holds (10 s at most).
        public static void Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Application.DoEvents();
        }

        static double sum(SensorDataClass s, int slot)
        {
            double result = 0;
            for (int i = 0; i < 48 * 47; i++)
            {
                result += s.SensorTempData[i % 48, i / 48, slot];
            }
            return result;
        }

        // One frame of T(x, y) °C: the black line, rows 0..46 in tenths (a stability value at each
        // end), then the status line with the alarm area (start x, y, end x, y); returns once the
        // frame is drawn and kept.
        public void Feed(SensorDataClass s, Func<int, int, double> t, params byte[] area)
        {
            double expected = 0;
            for (int line = 0; line < 48; line++)
            {
                int[] data = new int[50];
                for (int i = 0; line > 0 && i < 50; i++)
                {
                    data[i] = (int)Math.Round(t(Math.Min(Math.Max(i - 1, 0), 47), line - 1) * 10);
                    expected += i == 0 || i == 49 ? 0 : (s.CurrentTempScaleType == 1 ? data[i] * 0.18 + 32 : data[i] / 10.0);
                }
                SensorListClass.Instance.setTempData(CommandClass.Instance, new DataOutputEventArgs(s.SensorNo, line, data, false, true));
            }
            Pump(() => Math.Abs(sum(s, 0) - expected) < 1e-6);
            area = area.Length == 4 ? area : new byte[4];
            int drawn = frames;
            SensorListClass.Instance.setTempData(CommandClass.Instance, new DataOutputEventArgs(s.SensorNo, 48, 250, 250, 250, 0, false,
                0, 0, 0, 0, 0, 0, new double[16], 0, 0, area[0], area[1], area[2], area[3], 0));
            Pump(() => frames > drawn && Math.Abs(sum(s, 1) - expected) < 1e-6);
        }

        public void Dispose()
        {
            GraphControlClass g = GraphControlClass.Instance;
            foreach (GraphImageForm window in Application.OpenForms.OfType<GraphImageForm>().ToArray())
            {
                // Stopped, and a sample under way let finish, before the window goes.
                g.graphClear();
                Stopwatch watch = Stopwatch.StartNew();
                Pump(() => watch.ElapsedMilliseconds > 300);
                window.Dispose();
            }
            if (g.SaveFolder != null)
            {
                Directory.Delete(g.SaveFolder, true);
                g.SaveFolder = null;
            }
            g.MaxRangeData = 40;
            g.MinRangeData = 0;
            g.GraphTimerInterval = 1;
            foreach (SensorDataClass s in SensorListClass.Instance.SensorDataList)
            {
                s.FrameDataSaveFlag = false;
            }
            form.Dispose();
            SensorListClass.Instance.SensorDataList.Clear();
            g.GraphList.Clear();
            CommandClass.Instance.CommunicationInterfaceC = savedInterface;
            Settings.Default.softUnit = Settings.Default.softDecimal = Settings.Default.tpuFlag = 0;
        }
    }
}
