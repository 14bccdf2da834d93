// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono lacks:
// Interaction.MsgBox, IIf and Shell, with the enums they take, as SonoTek Lite calls them.
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    [Flags]
    public enum MsgBoxStyle
    {
        OkOnly = 0,
        YesNoCancel = 3,
        YesNo = 4,
        Question = 32,
        Exclamation = 48,
        Information = 64
    }

    public enum MsgBoxResult
    {
        Ok = 1,
        Cancel = 2,
        Abort = 3,
        Retry = 4,
        Ignore = 5,
        Yes = 6,
        No = 7
    }

    public enum AppWinStyle
    {
        NormalFocus = 1
    }

    public static class Interaction
    {
        // Shows a message box: the low bits of Buttons pick the buttons, 16/32/48/64 the icon
        public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
        {
            string caption = Title == null ? Application.ProductName : Convert.ToString(Title);
            MessageBoxButtons buttons = (MessageBoxButtons)((int)Buttons & 0xF);
            MessageBoxIcon icon = (MessageBoxIcon)((int)Buttons & 0x70);
            return (MsgBoxResult)MessageBox.Show(Convert.ToString(Prompt), caption, buttons, icon);
        }

        public static object IIf(bool Expression, object TruePart, object FalsePart)
        {
            return Expression ? TruePart : FalsePart;
        }

        // Starts the program named by the first word of PathName, the rest being its arguments
        public static int Shell(string PathName, AppWinStyle Style)
        {
            // Style is ignored in this stub, unlike Visual Basic's Shell, which opens the started
            // program's window in the style given, here with focus.
            string[] parts = PathName.Split(new[] { ' ' }, 2);
            var info = new ProcessStartInfo(parts[0], parts.Length > 1 ? parts[1] : "");
            info.UseShellExecute = false;
            return Process.Start(info).Id;
        }
    }
}
