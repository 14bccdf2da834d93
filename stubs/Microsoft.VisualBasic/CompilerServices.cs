// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono lacks:
// the conversions SonoTek Lite calls, with VB's rule of the current culture, and DesignerGenerated.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }

    public static class Conversions
    {
        public static string ToString(int Value)
        {
            return Value.ToString(CultureInfo.CurrentCulture);
        }

        public static string ToString(double Value)
        {
            return Value.ToString(CultureInfo.CurrentCulture);
        }

        public static string ToString(object Value)
        {
            return Value == null ? null : Value as string ?? Convert.ToString(Value, CultureInfo.CurrentCulture);
        }

        public static double ToDouble(string Value)
        {
            return double.Parse(Value, NumberStyles.Any, CultureInfo.CurrentCulture);
        }
    }
}
