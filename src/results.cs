/*
 * A read-only multiline text box fills the window and scrolls both ways, so long lists can be read
 * but not edited. The window opens centred on its parent, and TextBox1 is its only control.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SonoTekLite
{
    // Show Path : each selected file and the folders of its path, one a line
    [DesignerGenerated]
    public class results : Form
    {
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        public results()
        {
            this.InitializeComponent();
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.TextBox1 = new TextBox();
            this.SuspendLayout();
            //
            // TextBox1
            //
            this.TextBox1.Dock = DockStyle.Fill;
            this.TextBox1.Location = new Point(0, 0);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.ScrollBars = ScrollBars.Both;
            this.TextBox1.Size = new Size(484, 361);
            this.TextBox1.TabIndex = 0;
            //
            // results
            //
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(484, 361);
            this.Controls.Add(this.TextBox1);
            this.Name = "results";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Show Path";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual TextBox TextBox1
        {
            get { return _TextBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _TextBox1 = value; }
        }
    }
}
