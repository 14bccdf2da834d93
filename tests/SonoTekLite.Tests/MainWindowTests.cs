/*
 * Exercises the main window's folder box, browse, scan, help and exit through RunningProgram.
 * Settings are saved before the program starts to check they load, folders are chosen in the
 * browse dialog or typed, a library with an unreadable folder is scanned, and the quit question is
 * answered both ways before the saved folder list is read back. The libc calls chmod and setfsuid
 * let the scan test refuse a folder even when the tests run as root.
 */
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace SonoTekLite.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Mode 0 clears every permission bit, so only root can still list the folder.
        /// </summary>
        [DllImport("libc")]
        private static extern int chmod(string path, int mode);

        /// <summary>
        /// On Linux the file-system user id belongs to the calling thread, so it is set through Do
        /// on the thread that scans.
        /// </summary>
        [DllImport("libc")]
        private static extern int setfsuid(int uid);

        [Fact]
        public void StartShowsTheFoldersSavedAtTheLastExitTheFirstSelected()
        {
            string first = RunningProgram.NewFolder();
            string second = RunningProgram.NewFolder();
            // Saved and reloaded before the program starts, so Form1 reads the list from disk,
            // under the XDG_DATA_HOME folder RunningProgram sets.
            RunningProgram.Settings.masterfolders = new StringCollection { first, second };
            RunningProgram.Settings.Save();
            RunningProgram.Settings.Reload();

            using (var program = new RunningProgram())
            {
                Assert.Equal(new[] { first, second }, program.Get(() => program.Form.ComboBox1.Items.Cast<string>().ToArray()));
                Assert.Equal(0, program.Get(() => program.Form.ComboBox1.SelectedIndex));
                Assert.Equal(first, program.Get(() => program.Form.ComboBox1.Text));
            }
        }

        [Fact]
        public void BrowseShowsTheFolderChosenWhenAFolderIsAlreadySelected()
        {
            string chosen = RunningProgram.NewFolder();
            using (var program = new RunningProgram())
            {
                // A first scan puts a folder in the box, so browsing covers the case where one is
                // already there.
                program.Scan(RunningProgram.NewFolder());
                program.ChooseFolder(chosen, () => program.Form.Button1.PerformClick());

                Assert.Equal(chosen, program.Get(() => program.Form.ComboBox1.Text));
                // The chosen folder goes in at index 0, ahead of the scanned one.
                Assert.Equal(chosen, program.Get(() => program.Form.ComboBox1.Items[0]));
                Assert.True(program.Get(() => program.Form.Button2.Enabled));
            }
        }

        [Fact]
        public void ScanIsEnabledOnlyForAFolderThatExists()
        {
            using (var program = new RunningProgram())
            {
                // A name under a fresh folder that is never created.
                program.Do(() => program.Form.ComboBox1.Text = Path.Combine(RunningProgram.NewFolder(), "missing"));
                Assert.False(program.Get(() => program.Form.Button2.Enabled));

                program.Do(() => program.Form.ComboBox1.Text = RunningProgram.NewFolder());
                Assert.True(program.Get(() => program.Form.Button2.Enabled));
            }
        }

        [Fact]
        public void ScanCountsEveryFileUnderTheFolderAndEnablesSearch()
        {
            string library = RunningProgram.Library("a.wav", "Sea/b.wav", "Sea/Waves/c.wav", "Locked/d.wav");
            // Locked/d.wav is the one file the count below must leave out.
            chmod(Path.Combine(library, "Locked"), 0);
            using (var program = new RunningProgram())
            {
                Assert.False(program.Get(() => program.Form.TextBox1.Enabled));

                // the folder the user may not open is left out; a root user scans as nobody to be refused it too
                program.Do(() => setfsuid(65534));
                try
                {
                    // 3 is a.wav, Sea/b.wav and Sea/Waves/c.wav.
                    Assert.Equal("Successfully scanned, 3 files discovered.", program.Scan(library));
                }
                finally
                {
                    // In finally so the thread's file access is set back even when the assertion
                    // fails.
                    program.Do(() => setfsuid(0));
                }
                Assert.True(program.Get(() => program.Form.TextBox1.Enabled));
                Assert.Equal("Scanned !", program.Get(() => program.Form.Button2.Text));
            }
        }

        [Fact]
        public void HelpShowsHowToUseTheProgram()
        {
            using (var program = new RunningProgram())
            {
                string message = program.Answer(DialogResult.OK, () => program.Form.HelpToolStripMenuItem.PerformClick());
                Assert.StartsWith("How to use SonoTek Lite :", message);
            }
        }

        [Fact]
        public void ExitAsksFirstThenSavesTheFolderList()
        {
            string library = RunningProgram.NewFolder();
            using (var program = new RunningProgram())
            {
                program.Scan(library);
                string[] folders = program.Get(() => program.Form.ComboBox1.Items.Cast<string>().ToArray());
                Assert.Equal(library, folders[0]);

                // No cancels the close: the window stays up.
                string question = program.Answer(DialogResult.No, () => program.Form.Close());
                Assert.Equal("Are you sure you want to quit ?", question);
                Assert.True(program.Get(() => program.Form.Visible));

                program.Answer(DialogResult.Yes, () => program.Form.Close());
                // Yes lets the close through, so Program.Main returns and the thread ends.
                program.WaitForExit();
                // Reload reads back from disk what the program saved on exit.
                RunningProgram.Settings.Reload();
                Assert.Equal(folders, RunningProgram.Settings.masterfolders.Cast<string>().ToArray());
            }
        }
    }
}
