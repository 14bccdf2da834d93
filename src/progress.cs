/*
 * A small tool window with a progress bar above a centred label that starts at "0 / 0"; it has no
 * control box and no taskbar entry, and it opens centred on the screen. InitializeComponent builds
 * the controls, which are exposed through ProgressBar1 and Label1.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SonoTekLite
{
    // Shown while Scan and Search run, actualizeprogress writes "value / maximum" in Label1
    [DesignerGenerated]
    public class progress : Form
    {
        [AccessedThroughProperty("ProgressBar1")]
        private ProgressBar _ProgressBar1;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        public progress()
        {
            this.InitializeComponent();
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.ProgressBar1 = new ProgressBar();
            this.Label1 = new Label();
            this.SuspendLayout();
            //
            // ProgressBar1
            //
            this.ProgressBar1.Location = new Point(12, 12);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new Size(360, 23);
            this.ProgressBar1.TabIndex = 0;
            //
            // Label1
            //
            this.Label1.Location = new Point(12, 41);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(360, 13);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "0 / 0";
            this.Label1.TextAlign = ContentAlignment.MiddleCenter;
            //
            // progress
            //
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(384, 66);
            this.ControlBox = false;
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "progress";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Please wait...";
            this.ResumeLayout(false);
        }

        internal virtual ProgressBar ProgressBar1
        {
            get { return _ProgressBar1; }
            // A synchronized instance setter locks on the form itself while the control is
            // replaced.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ProgressBar1 = value; }
        }

        internal virtual Label Label1
        {
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }
    }
}
