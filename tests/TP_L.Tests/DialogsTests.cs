/*
 * Holds helpers for the dialog tests and a test of the language dialog. userDoes shows a modal
 * dialog and performs the user's steps from a WinForms timer tick, which fires inside that
 * dialog's message loop. find and openForm locate controls by name and forms by type. The language
 * test checks three things: OK applies and stores the language and closes; the same instance
 * reopens with the stored choice; Set applies without closing. Afterwards it restores the saved
 * language, scale and strings.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TP_L.Properties;
using Xunit;

namespace TP_L.Tests
{
    // Forms and Settings.Default are shared state, so these run on their own.
    [CollectionDefinition("Dialogs", DisableParallelization = true)]
    public class DialogsCollection { }

    [Collection("Dialogs")]
    public partial class DialogsTests
    {
        /// <summary>
        /// Searches child controls at any depth and takes the first match. A missing name throws
        /// IndexOutOfRangeException and a wrong type throws InvalidCastException.
        /// </summary>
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
            // A WinForms timer ticks on the UI thread, so its tick runs inside the modal loop that
            // showDialog starts below, once the dialog is up.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Stopping first makes the action run only once, even though the modal loop keeps
                // pumping messages.
                timer.Stop();
                try
                {
                    userAction();
                }
                catch (Exception ex)
                {
                    failure = ex;
                    // Iterates over a copy because closing a form changes OpenForms. Only modal
                    // forms are closed, which lets showDialog return.
                    foreach (Form form in new ArrayList(Application.OpenForms))
                    {
                        if (form.Modal) form.Close();
                    }
                }
            };
            timer.Start();
            // Blocks until the dialog closes, normally through the user action itself.
            DialogResult result = showDialog();
            timer.Dispose();
            if (failure != null)
            {
                // Rethrowing after the dialog is gone turns an assertion inside the action into a
                // failure of the test.
                throw failure;
            }
            return result;
        }

        /// <summary>
        /// Returns the first open form of type T, or null when none is open.
        /// </summary>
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
            // Starting at scale 1 and language 0 lets the RANGEUNIT checks show that the unit
            // survives a change of language.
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
                // Reload rereads the stored settings, so this shows OK saved the choice and did
                // not only set it in memory.
                Settings.Default.Reload();
                Assert.Equal(1, Settings.Default.langSelect);

                // The same instance opens again with the saved language selected; Set applies
                // without closing and the form takes the new texts.
                userDoes(form.ShowDialog, delegate
                {
                    // Runs inside the reopened dialog: the same form instance shows the stored
                    // index 1 again.
                    Assert.Equal(1, find<ComboBox>(form, "LanguageBox").SelectedIndex);
                    find<ComboBox>(form, "LanguageBox").SelectedIndex = 0;
                    find<Button>(form, "setButton").PerformClick();
                    Assert.True(form.Visible);
                    Assert.Equal("言語設定", form.Text);
                    find<Button>(form, "cancelButton").PerformClick();
                });
                // Set already applied index 0, and the Cancel pressed afterwards did not undo it.
                Assert.Equal(0, Settings.Default.langSelect);
                Assert.Equal("°F", StringClass.RANGEUNIT);
            }
            finally
            {
                // Puts back the saved language, scale and strings whatever the outcome, since
                // Settings.Default and StringClass are shared by other tests.
                Settings.Default.langSelect = savedLang;
                Settings.Default.Save();
                StringClass.selectedTemperatureScale = 0;
                StringClass.setStringClass(0);
            }
        }
    }
}
