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
                program.Do(() => program.Form.ListView1.Items[0].Selected = true);

                string shown = null;
                program.WhenDialogOpens(dialog =>
                {
                    shown = ((results)dialog).TextBox1.Text;
                    dialog.Close();
                }, () => program.Form.ShowPathToolStripMenuItem.PerformClick());

                string folders = string.Join("\r\n", library.Split(Path.DirectorySeparatorChar).Concat(new[] { "Sea", "Waves", "Big Wave.wav" }));
                Assert.StartsWith("Big Wave is in : \r\n" + folders + "\r\n", shown);
            }
        }

        [Fact]
        public void CopyToCopiesEverySelectedFileIntoTheFolderChosen()
        {
            string library = RunningProgram.Library("Birds/Rain crow.wav", "Sea/Rain sea.wav");
            File.WriteAllText(Path.Combine(library, "Birds", "Rain crow.wav"), "crow");
            string target = RunningProgram.NewFolder();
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

                program.ChooseFolder(target, () => program.Form.CopyToToolStripMenuItem.PerformClick());

                Assert.Equal(new[] { "Rain crow.wav", "Rain sea.wav" }, Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(f => f));
                Assert.Equal("crow", File.ReadAllText(Path.Combine(target, "Rain crow.wav")));
            }
        }
    }
}
