/*
 * Drives Form1's export commands end to end through RunningProgram: a temporary sound library is
 * built, scanned and searched as a user would, rows are selected on the program's thread, and menu
 * items are clicked while a timer answers the modal dialogs they raise. One test reads the folder
 * report of Show Path; the other copies several rows into a chosen folder, declining one name
 * clash, then saves a single row through a save dialog over an existing file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SonoTekLite.Tests
{
    public class ExportTests
    {
        [Fact]
        public void ShowPathBreaksThePathIntoItsFolders()
        {
            string library = RunningProgram.Library("Sea/Waves/Big Wave.wav");
            using (var program = new RunningProgram())
            {
                program.Scan(library);
                program.Search("wave");
                // The ListView belongs to the program's thread, so the selection is changed
                // through Do.
                program.Do(() => program.Form.ListView1.Items[0].Selected = true);

                string shown = null;
                // The click returns only once the modal dialog has closed, so shown is set before
                // the assertion below reads it.
                program.WhenDialogOpens(dialog =>
                {
                    shown = ((results)dialog).TextBox1.Text;
                    dialog.Close();
                }, () => program.Form.ShowPathToolStripMenuItem.PerformClick());

                // The expected lines are each segment of the library path, then Sea, Waves and the
                // file name; a path from the temp folder starts with the separator, so splitting
                // it gives an empty first segment and an empty line after the heading.
                string folders = string.Join("\r\n", library.Split(Path.DirectorySeparatorChar).Concat(new[] { "Sea", "Waves", "Big Wave.wav" }));
                // StartsWith leaves any text after the last folder line unchecked.
                Assert.StartsWith("Big Wave is in : \r\n" + folders + "\r\n", shown);
            }
        }

        [Fact]
        public void CopyToCopiesEverySelectedFileIntoTheFolderChosen()
        {
            string library = RunningProgram.Library("Birds/Rain crow.wav", "Sea/Rain sea.wav");
            // Distinct contents let the later checks tell which file ended up where.
            File.WriteAllText(Path.Combine(library, "Birds", "Rain crow.wav"), "crow");
            string target = RunningProgram.NewFolder();
            // This file forces the replace question for one of the two selected rows.
            File.WriteAllText(Path.Combine(target, "Rain sea.wav"), "kept");
            using (var program = new RunningProgram())
            {
                program.Scan(library);
                program.Search("rain");
                program.Do(() =>
                {
                    foreach (ListViewItem item in program.Form.ListView1.Items)
                    {
                        item.Selected = true;
                    }
                });

                // a file of that name is there already: the user keeps it, the others are copied all the same
                string question = program.Answer(DialogResult.No, () => program.ChooseFolder(target, () => program.Form.CopyToToolStripMenuItem.PerformClick()));

                // The question names the full path of the clashing file in the target folder.
                Assert.Equal(Path.Combine(target, "Rain sea.wav") + " already exists. Do you want to replace it ?", question);
                // Sorted so the order GetFiles returns doesn't matter; the declined clash did not
                // stop the other copy.
                Assert.Equal(new[] { "Rain crow.wav", "Rain sea.wav" }, Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(f => f));
                Assert.Equal("crow", File.ReadAllText(Path.Combine(target, "Rain crow.wav")));
                Assert.Equal("kept", File.ReadAllText(Path.Combine(target, "Rain sea.wav")));

                // one file, saved over a file the user agrees to replace
                program.Do(() => program.Form.ListView1.Items.Cast<ListViewItem>().First(i => i.Text == "Rain sea").Selected = false);
                // With one row selected the command opens a save dialog; the modal form found is
                // its window, and its private owner field holds the SaveFileDialog.
                program.WhenDialogOpens(dialog =>
                {
                    var save = (SaveFileDialog)RunningProgram.Field(dialog, "owner");
                    ((ComboBox)RunningProgram.Field(save, "fileNameComboBox", typeof(FileDialog))).Text = Path.Combine(target, "Rain sea.wav");
                    // Saving over an existing name raises a confirmation message box, which this
                    // nested Answer accepts.
                    program.Answer(DialogResult.OK, () => ((Button)RunningProgram.Field(save, "openSaveButton", typeof(FileDialog))).PerformClick());
                }, () => program.Form.CopyToToolStripMenuItem.PerformClick());

                // The old file now holds the Rain crow contents, saved under the chosen name.
                Assert.Equal("crow", File.ReadAllText(Path.Combine(target, "Rain sea.wav")));
            }
        }
    }
}
