using System;
using System.Collections;
using System.Windows.Forms;
using TP_L.Properties;
using Xunit;

namespace TP_L.Tests
{
    // Forms and Settings.Default are shared state, so these run on their own.
    [CollectionDefinition("Dialogs6", DisableParallelization = true)]
    public class Dialogs6Collection { }

    [Collection("Dialogs6")]
    public partial class DialogsIssue6Tests
    {
        private static T find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Opens a dialog and does what the user would do once it is up. A failure closes the
        /// dialog and is thrown after it returns.
        /// </summary>
        private static DialogResult userDoes(Func<DialogResult> showDialog, Action userAction)
        {
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                timer.Stop();
                try
                {
                    userAction();
                }
                catch (Exception ex)
                {
                    failure = ex;
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        if (form.Modal) form.Close();
                    }
                }
            };
            timer.Start();
            DialogResult result = showDialog();
            timer.Dispose();
            if (failure != null)
            {
                throw failure;
            }
            return result;
        }

        private static T openForm<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is T) return (T)form;
            }
            return null;
        }

        [Fact]
        public void LanguageChoiceAppliesTheLanguageAndKeepsTheUnit()
        {
            int savedLang = Settings.Default.langSelect;
            StringClass.selectedTemperatureScale = 1;
            StringClass.setStringClass(0);
            LanguageChoiceForm form = new LanguageChoiceForm();
            try
            {
                // OK applies and closes.
                Assert.Equal(DialogResult.OK, userDoes(form.ShowDialog, delegate
                {
                    find<ComboBox>(form, "LanguageBox").SelectedIndex = 1;
                    find<Button>(form, "okButton").PerformClick();
                }));
                Assert.Equal("Language", StringClass.LANGUAGECHOICECAPTION);
                Assert.Equal("°F", StringClass.RANGEUNIT);
                Assert.Equal(2057, StringClass.timeCi.LCID);
                Settings.Default.Reload();
                Assert.Equal(1, Settings.Default.langSelect);

                // The same instance opens again with the saved language selected; Set applies
                // without closing and the form takes the new texts.
                userDoes(form.ShowDialog, delegate
                {
                    Assert.Equal(1, find<ComboBox>(form, "LanguageBox").SelectedIndex);
                    find<ComboBox>(form, "LanguageBox").SelectedIndex = 0;
                    find<Button>(form, "setButton").PerformClick();
                    Assert.True(form.Visible);
                    Assert.Equal("言語設定", form.Text);
                    find<Button>(form, "cancelButton").PerformClick();
                });
                Assert.Equal(0, Settings.Default.langSelect);
                Assert.Equal("°F", StringClass.RANGEUNIT);
            }
            finally
            {
                Settings.Default.langSelect = savedLang;
                Settings.Default.Save();
                StringClass.selectedTemperatureScale = 0;
                StringClass.setStringClass(0);
            }
        }

        /// <summary>
        /// Writes the rows the way mainForm's self-reset tick does: remove row i, insert a new one
        /// that keeps column 0.
        /// </summary>
        private static void writeRows(selfresetTimerDraw form, int sensorCount)
        {
            form.SensorConuntChange(sensorCount);
            for (int i = 0; i < sensorCount; i++)
            {
                ListViewItem listitem = form.listView1.Items[i];
                string[] list = { listitem.SubItems[0].Text, "ON", "00:00:29" };
                form.listView1.Items.RemoveAt(i);
                form.listView1.Items.Insert(i, new ListViewItem(list));
            }
        }

        [Fact]
        public void SelfResetMonitorFollowsTheSensorCount()
        {
            selfresetTimerDraw form = new selfresetTimerDraw(1);
            Assert.Equal(0, form.show_flg);
            form.Show();
            Application.DoEvents();
            Assert.Equal(1, form.show_flg);

            // More sensors than rows: the tick resizes first, so row 2 exists.
            writeRows(form, 3);
            Assert.Equal(3, form.listView1.Items.Count);
            Assert.EndsWith("3", form.listView1.Items[2].SubItems[0].Text);
            Assert.Equal("ON", form.listView1.Items[2].SubItems[1].Text);

            // Fewer sensors: rows go from the end, the first row keeps what was written.
            writeRows(form, 1);
            Assert.Equal(1, form.listView1.Items.Count);
            Assert.EndsWith("1", form.listView1.Items[0].SubItems[0].Text);

            form.Close();
            Application.DoEvents();
            Assert.Equal(0, form.show_flg);
            // The closed instance still gets the tick's resize until the menu makes a new one.
            form.SensorConuntChange(4);
        }

        [Fact]
        public void CaptureSetFormReturnsOkWithTheValuesInRange()
        {
            CaptureSetForm form = new CaptureSetForm();
            // The capture timer rejects an interval of 0.
            Assert.Throws<ArgumentOutOfRangeException>(() => form.CaptureTiming = 0);
            form.CaptureTiming = 5000;
            form.Wait = 1000;
            form.VDataInterval = 30;
            Assert.Equal(DialogResult.OK, userDoes(form.ShowDialog, delegate
            {
                // A negative sleep typed in is held at 0.
                find<NumericUpDown>(form, "vDataIntervalUpDown").Text = "-1";
                find<Button>(form, "okButton").PerformClick();
            }));
            Assert.Equal(5000, form.CaptureTiming);
            Assert.Equal(1000, form.Wait);
            Assert.Equal(0, form.VDataInterval);
        }
    }
}
