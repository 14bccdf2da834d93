/*
 * Checks Form1's search on a six-file library: which names match under each option of the search
 * menu, what the rows and the count label show, and the question asked when a search finds a
 * thousand files or more. Each option is clicked on, searched and clicked back, so each assertion
 * sees one change from the defaults; only the last, list clearing, is left off, so old results
 * stay in the list.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SonoTekLite.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// Four names hold "sea" in some case, Big Wave only in its folder, Crow nowhere; Sea bird
        /// is the only mp3.
        /// </summary>
        private static readonly string[] Sounds =
        {
            "Sea/Waves/Big Wave.wav", "Birds/Seagull cry.wav", "Birds/Sea bird.mp3",
            "Birds/Bird over the sea.wav", "Birds/Crow.wav", "Shore/sea shell.wav"
        };

        [Fact]
        public void SearchFindsFilesByTheirNameAlone()
        {
            string library = RunningProgram.Library(Sounds);
            using (var program = new RunningProgram())
            {
                program.Scan(library);
                program.Do(() =>
                {
                    program.Form.TextBox1.Text = "sea";
                    // Enter in the query box starts the search as a button would.
                    RunningProgram.Press(program.Form.TextBox1, Keys.Return);
                });

                ListViewItem[] items = program.Get(() => program.Form.ListView1.Items.Cast<ListViewItem>().ToArray());
                // Text is the name without folder or extension.
                Assert.Equal(new[] { "Bird over the sea", "Sea bird", "Seagull cry", "sea shell" }, items.Select(i => i.Text).OrderBy(t => t, StringComparer.Ordinal));
                // The second column holds the full path with its extension.
                Assert.Equal(Path.Combine(library, "Birds", "Sea bird.mp3"), items.Single(i => i.Text == "Sea bird").SubItems[1].Text);
                // 4 of 6 is 66.666...%, shown as 66.666, not rounded to 66.667, with the decimal
                // sign of the current culture.
                Assert.Equal("4 Files / 6 discovered (" + 66.666.ToString(CultureInfo.CurrentCulture) + "%)", program.Get(() => program.Form.Label3.Text));
            }
        }

        [Fact]
        public void SearchOptionsChangeWhatMatches()
        {
            string library = RunningProgram.Library(Sounds);
            using (var program = new RunningProgram())
            {
                program.Scan(library);
                Form1 form = program.Form;
                // By default case is ignored and a match may sit inside a word.
                Assert.Equal(new[] { "Bird over the sea", "Sea bird", "Seagull cry", "sea shell" }, program.Search("Sea"));

                program.Do(() => form.CaseSensitiveToolStripMenuItem.PerformClick());
                // Case-sensitive keeps only the capital "Sea".
                Assert.Equal(new[] { "Sea bird", "Seagull cry" }, program.Search("Sea"));
                program.Do(() => form.CaseSensitiveToolStripMenuItem.PerformClick());

                program.Do(() => form.WholeWordToolStripMenuItem.PerformClick());
                // Whole word drops Seagull cry, where sea is only the start of a word.
                Assert.Equal(new[] { "Bird over the sea", "Sea bird", "sea shell" }, program.Search("sea"));
                program.Do(() => form.WholeWordToolStripMenuItem.PerformClick());

                // Both words must appear, in any order: Bird over the sea is kept, Seagull cry is
                // not.
                Assert.Equal(new[] { "Bird over the sea", "Sea bird" }, program.Search("sea bird"));
                program.Do(() => form.ExactSentenceToolStripMenuItem.PerformClick());
                // The words must then appear together, in that order.
                Assert.Equal(new[] { "Sea bird" }, program.Search("sea bird"));
                program.Do(() => form.ExactSentenceToolStripMenuItem.PerformClick());

                // Folder names are not searched by default.
                Assert.Empty(program.Search("waves"));
                program.Do(() => form.SearchInFullPathToolStripMenuItem.PerformClick());
                Assert.Equal(new[] { "Big Wave" }, program.Search("waves"));
                program.Do(() => form.SearchInFullPathToolStripMenuItem.PerformClick());

                // The extension is not searched by default.
                Assert.Empty(program.Search("mp3"));
                program.Do(() => form.IncludeExtensionInSearchToolStripMenuItem.PerformClick());
                Assert.Equal(new[] { "Sea bird" }, program.Search("mp3"));
                program.Do(() => form.IncludeExtensionInSearchToolStripMenuItem.PerformClick());

                Assert.Empty(program.Search("shell crow"));
                program.Do(() => form.AllWordsPresentToolStripMenuItem.PerformClick());
                // After this click a name holding any one of the words is kept.
                Assert.Equal(new[] { "Crow", "sea shell" }, program.Search("shell crow"));
                program.Do(() => form.AllWordsPresentToolStripMenuItem.PerformClick());

                // Clearing stays off from here on.
                program.Do(() => form.ClearTheListBeforeSearchingToolStripMenuItem.PerformClick());
                // Crow and sea shell remain from the previous search, with Seagull cry added.
                Assert.Equal(new[] { "Crow", "Seagull cry", "sea shell" }, program.Search("seagull"));
            }
        }

        [Fact]
        public void AThousandResultsOrMoreAskFirst()
        {
            // 1200 files in one folder, all matching "loop".
            string[] files = Enumerable.Range(0, 1200).Select(n => "Loops/loop " + n + ".wav").ToArray();
            string library = RunningProgram.Library(files);
            using (var program = new RunningProgram())
            {
                program.Scan(library);
                program.Do(() => program.Form.TextBox1.Text = "loop");

                // Return on Button5 starts the search; the question opens with the count found.
                string question = program.Answer(DialogResult.No, () => RunningProgram.Press(program.Form.Button5, Keys.Return));
                Assert.StartsWith("1200 files are corresponding.", question);
                string[] shown = program.Get(() => program.Form.ListView1.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray());
                // Answering No still shows rows, 1000 different ones.
                Assert.Equal(1000, shown.Distinct().Count());
                // Each shown path, without the library folder, is one of the files created.
                Assert.All(shown, path => Assert.Contains(path.Substring(library.Length + 1), files.Select(f => f.Replace('/', Path.DirectorySeparatorChar))));

                program.Do(() => program.Form.ClearTheListBeforeSearchingToolStripMenuItem.PerformClick());
                program.Answer(DialogResult.Cancel, () => program.Form.Button3.PerformClick());
                // Cancel added no rows: with clearing off the list still has the 1000 from before.
                Assert.Equal(1000, program.Get(() => program.Form.ListView1.Items.Count));
            }
        }
    }
}
