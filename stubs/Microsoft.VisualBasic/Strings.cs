// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono lacks:
// the Strings functions SonoTek Lite calls, with VB's 1-based positions.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic
{
    public enum CompareMethod
    {
        Binary = 0,
        Text = 1
    }

    public enum VbStrConv
    {
        Lowercase = 2
    }

    public static class Strings
    {
        private static CompareOptions Options(CompareMethod Compare)
        {
            return Compare == CompareMethod.Binary ? CompareOptions.Ordinal : CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth;
        }

        // 1-based position of String2 in String1, 0 when not found
        public static int InStr(string String1, string String2, CompareMethod Compare = CompareMethod.Binary)
        {
            if (string.IsNullOrEmpty(String1))
            {
                return 0;
            }
            if (string.IsNullOrEmpty(String2))
            {
                return 1;
            }
            return CultureInfo.CurrentCulture.CompareInfo.IndexOf(String1, String2, Options(Compare)) + 1;
        }

        // 1-based position of the last StringMatch in StringCheck that ends at or before Start (-1: the end), 0 when not found
        public static int InStrRev(string StringCheck, string StringMatch, int Start = -1, CompareMethod Compare = CompareMethod.Binary)
        {
            int length = StringCheck == null ? 0 : StringCheck.Length;
            if (Start == -1)
            {
                Start = length;
            }
            if (Start > length || length == 0)
            {
                return 0;
            }
            if (string.IsNullOrEmpty(StringMatch))
            {
                return Start;
            }
            return CultureInfo.CurrentCulture.CompareInfo.LastIndexOf(StringCheck, StringMatch, Start - 1, Start, Options(Compare)) + 1;
        }

        public static string Mid(string str, int Start)
        {
            return Mid(str, Start, int.MaxValue);
        }

        // Length characters of str from the 1-based Start, fewer at the end of str
        public static string Mid(string str, int Start, int Length)
        {
            if (str == null)
            {
                return null;
            }
            if (Start > str.Length)
            {
                return "";
            }
            return str.Substring(Start - 1, Math.Min(Length, str.Length - Start + 1));
        }

        public static string StrConv(string str, VbStrConv Conversion, int LocaleID = 0)
        {
            if (Conversion != VbStrConv.Lowercase)
            {
                throw new NotSupportedException("Only VbStrConv.Lowercase is supported.");
            }
            CultureInfo culture = LocaleID == 0 ? CultureInfo.CurrentCulture : new CultureInfo(LocaleID);
            return culture.TextInfo.ToLower(str);
        }
    }
}
