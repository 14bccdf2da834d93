/*
 * Checks playlist mode: two silent WAV files are written with NAudio, scanned and searched, Enter
 * on the first row starts it playing, and the test waits for playback to move to the second file
 * by itself and select that row alone.
 */
using System.IO;
using System.Windows.Forms;
using NAudio.Wave;
using Xunit;

namespace SonoTekLite.Tests
{
    public class ListenTests
    {
        [Fact]
        public void PlaylistModePlaysTheNextResultWhenOneEnds()
        {
            string library = RunningProgram.NewFolder();
            foreach (string name in new[] { "Rain 1.wav", "Rain 2.wav" })
            {
                using (var writer = new WaveFileWriter(Path.Combine(library, name), new WaveFormat(8000, 16, 1)))
                {
                    // 8000 samples of 2 bytes each make 16000 bytes a second.
                    writer.Write(new byte[9600], 0, 9600);   // 0.6 s
                }
            }
            using (var program = new RunningProgram())
            {
                Form1 form = program.Form;
                program.Scan(library);
                program.Search("rain");
                Assert.True(program.Get(() => form.PlaylistModeToolStripMenuItem.Checked));

                program.Do(() =>
                {
                    form.ListView1.Items[0].Selected = true;
                    RunningProgram.Press(form.ListView1, Keys.Return);
                });
                Assert.Equal("Rain 1", program.Get(() => form.Label4.Text));
                // 6 for the 0.6 s file, a step for each tenth of a second.
                Assert.Equal(6, program.Get(() => form.TrackBar1.Maximum));

                // Allows up to 5 s for the first file to end and the next to begin.
                RunningProgram.WaitUntil(() => program.Get(() => form.Label4.Text) == "Rain 2", 5000);
                Assert.Equal("Rain 2", program.Get(() => form.ListView1.SelectedItems[0].Text));
                Assert.Equal(1, program.Get(() => form.ListView1.SelectedItems.Count));
            }
        }
    }
}
