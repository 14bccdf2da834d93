/*
 * Runs the real program inside the test process and gives tests a hold on it: the constructor
 * starts Program.Main on an STA thread and waits until Form1 has a handle and has loaded. Do and
 * Get carry every UI read or write onto that thread through Invoke. Modal dialogs are answered
 * from inside the call that opens them: WhenDialogOpens starts a WinForms timer whose ticks keep
 * arriving in the dialog's modal loop, and Answer, ChooseFolder and Scan build on it. The assembly
 * attribute runs tests one at a time, since they share Application.OpenForms and the saved
 * settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SonoTekLite.Tests
{
    // The program started as Program.Main starts it, on a thread of its own, and worked from the tests
    internal sealed class RunningProgram : IDisposable
    {
        /// <summary>
        /// The program's UI thread; it lives until Main returns after the form closes.
        /// </summary>
        private readonly Thread thread;
        internal readonly Form1 Form;

        /// <summary>
        /// Runs before the class is first used, so before any settings are read or the program
        /// starts.
        /// </summary>
        static RunningProgram()
        {
            // Mono keeps user settings under XDG_DATA_HOME: the settings the tests write stay out of the user's own
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", NewFolder());
        }

        internal RunningProgram()
        {
            thread = new Thread(Program.Main);
            // Windows Forms expects its UI thread in a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            WaitUntil(() => Application.OpenForms.OfType<Form1>().Any());
            Form = Application.OpenForms.OfType<Form1>().First();
            WaitUntil(() => Form.InvokeRequired);   // Mono lists the window before it has a handle, and Invoke runs on the caller's thread until then
            Do(() => { });   // Load has run once the window answers
        }

        /// <summary>
        /// The same instance the program uses, as both run in one process.
        /// </summary>
        internal static My.MySettings Settings
        {
            get { return My.MySettings.Default; }
        }

        internal void Do(Action action)
        {
            // Invoke blocks the test until the action has run on the UI thread.
            Form.Invoke(action);
        }

        internal T Get<T>(Func<T> value)
        {
            return (T)Form.Invoke(value);
        }

        // Does the action and handles the modal dialog it opens with answer; with kind, only a dialog of that type
        internal void WhenDialogOpens(Action<Form> answer, Action action, string kind = null)
        {
            Do(() =>
            {
                // A WinForms timer ticks on the UI thread, and its ticks still run while action
                // below is blocked in the dialog's modal loop.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // kind keeps a nested call from taking an outer modal window: in the save case
                    // the save dialog is still modal when the confirmation box is looked for.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && (kind == null || f.GetType().Name == kind));
                    if (dialog != null)
                    {
                        // Stopped first, since answer may itself open a nested modal loop where
                        // further ticks would find the same dialog again.
                        timer.Stop();
                        answer(dialog);
                    }
                };
                timer.Start();
                // Returns only once the dialog has closed; if none opens, answer is never called
                // and the timer is thrown away below.
                action();
                timer.Dispose();
            });
        }

        // Does the action, answers the message box it shows, and gives back the message
        internal string Answer(DialogResult result, Action action)
        {
            string message = null;
            WhenDialogOpens(dialog =>
            {
                // The text is read from a private field of the message box form.
                message = (string)Field(dialog, "msgbox_text");
                // Setting DialogResult on a modal form closes it, and the call that showed it
                // returns that result.
                dialog.DialogResult = result;
            }, action, "MessageBoxForm");
            return message;
        }

        // Does the action, chooses the folder in the folder dialog it opens, then OK
        internal void ChooseFolder(string folder, Action action)
        {
            WhenDialogOpens(dialog =>
            {
                var browser = (FolderBrowserDialog)Field(dialog, "owner");
                // Sets the path, then clicks the dialog's own OK button, as a user would.
                browser.SelectedPath = folder;
                ((Button)Field(browser, "okButton")).PerformClick();
            }, action);
        }

        // Types the folder in the Master Folder box and scans it
        internal string Scan(string folder)
        {
            Do(() => Form.ComboBox1.Text = folder);
            // The scan reports with a message box, whose text is returned.
            return Answer(DialogResult.OK, () => Form.Button2.PerformClick());
        }

        // Types the query and clicks Search, gives back the File column
        internal List<string> Search(string query)
        {
            // One Get, so the list is read straight after the search; the ordinal sort puts
            // capitals first, "Sea bird" ahead of "sea shell".
            return Get(() =>
            {
                Form.TextBox1.Text = query;
                Form.Button3.PerformClick();
                return Form.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t, StringComparer.Ordinal).ToList();
            });
        }

        internal void WaitForExit()
        {
            // Ten seconds for Main to return.
            Assert.True(thread.Join(10000), "the program did not end");
        }

        public void Dispose()
        {
            if (thread.IsAlive)
            {
                Do(() =>
                {
                    // With confirmation unchecked the close skips the quit question, which nothing
                    // would answer here.
                    Form.ExitConfirmationToolStripMenuItem.Checked = false;
                    Form.Close();
                });
                WaitForExit();
            }
        }

        internal static void Press(Control control, Keys key)
        {
            // OnKeyDown is protected, so it is called through reflection to raise KeyDown without
            // focus or real input.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        internal static object Field(object owner, string name, Type type = null)
        {
            // type reaches a private field declared on a base class, such as FileDialog's through
            // a SaveFileDialog, which GetType alone would not find.
            return (type ?? owner.GetType()).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        internal static void WaitUntil(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                // Fails the test once the time is up, checking every 50 ms.
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        internal static string NewFolder()
        {
            // A unique folder under the temp folder for each call.
            string folder = Path.Combine(Path.GetTempPath(), "SonoTekLite.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // A sound library with the files named, as empty files
        internal static string Library(params string[] files)
        {
            string folder = NewFolder();
            foreach (string file in files)
            {
                string path = Path.Combine(folder, file);
                // Creates the folders in a relative name such as "Sea/Waves/Big Wave.wav".
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, new byte[0]);
            }
            return folder;
        }
    }
}
