// Stand-in for Microsoft.VisualBasic (Debian's Mono has no Microsoft.VisualBasic.dll): only the
// members the program calls, with VB's meaning where the program relies on it.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public enum CompareMethod { Binary = 0, Text = 1 }
    public enum MsgBoxStyle { OkOnly = 0, YesNo = 4 }
    public enum MsgBoxResult { Ok = 1, Cancel = 2, Yes = 6, No = 7 }

    public static class Strings
    {
        public static string Trim(string str) => (str ?? "").Trim(' ');

        public static string Replace(string expression, string find, string replacement, int start = 1, int count = -1, CompareMethod compare = CompareMethod.Binary)
        {
            if (expression == null) return null;
            string s = expression.Substring(start - 1);
            // The compare argument is ignored here, so CompareMethod.Text still matches
            // case-sensitively, unlike VB, where a Text compare ignores case.
            return count < 0 ? s.Replace(find, replacement) : new Regex(Regex.Escape(find)).Replace(s, replacement, count);
        }

        public static string Format(object expression, string style = "") =>
            expression is IFormattable f ? f.ToString(style, CultureInfo.CurrentCulture) : Convert.ToString(expression);
    }

    public static class Conversion
    {
        /// <summary>先頭の数値を読む（空白は読み飛ばす）。数値がなければ 0。</summary>
        public static double Val(string inputStr)
        {
            var m = Regex.Match((inputStr ?? "").Replace(" ", "").Replace("\t", ""), @"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
            return m.Success ? double.Parse(m.Value, CultureInfo.InvariantCulture) : 0;
        }

        public static double Val(object expression) => expression is string s ? Val(s) : Convert.ToDouble(expression);
    }

    public static class Interaction
    {
        public static MsgBoxResult MsgBox(object prompt, MsgBoxStyle buttons = MsgBoxStyle.OkOnly, object title = null) =>
            (MsgBoxResult)MessageBox.Show(Convert.ToString(prompt), title == null ? Application.ProductName : Convert.ToString(title),
                buttons == MsgBoxStyle.YesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK);
    }

    public static class DateAndTime
    {
        public static DateTime Now => DateTime.Now;
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    public static class Conversions
    {
        // VB は文字列を数値として読み（桁区切り可）、読めなければ InvalidCastException
        private static decimal FncParse(string value)
        {
            if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal dec)) return dec;
            throw new InvalidCastException("Conversion from string \"" + value + "\" is not valid.");
        }

        public static int ToInteger(object value) => value is string s ? (int)Math.Round(FncParse(s), MidpointRounding.ToEven) : Convert.ToInt32(value);
        public static long ToLong(object value) => value is string s ? (long)Math.Round(FncParse(s), MidpointRounding.ToEven) : Convert.ToInt64(value);
        public static decimal ToDecimal(object value) => value is string s ? FncParse(s) : Convert.ToDecimal(value);
        public static string ToString(long value) => value.ToString(CultureInfo.CurrentCulture);
    }

    public static class Operators
    {
        public static int CompareString(string left, string right, bool textCompare) =>
            Math.Sign(textCompare ? string.Compare(left ?? "", right ?? "", StringComparison.CurrentCultureIgnoreCase) : string.CompareOrdinal(left ?? "", right ?? ""));
    }

    public static class ProjectData
    {
        /// <summary>
        /// Does nothing in this stub, unlike VB, where SetProjectError records the exception in the
        /// Err object.
        /// </summary>
        public static void SetProjectError(Exception ex) { }
        public static void ClearProjectError() { }
    }

    public static class Utils
    {
        public static Array CopyArray(Array arySrc, Array aryDest)
        {
            if (arySrc != null) Array.Copy(arySrc, aryDest, Math.Min(arySrc.Length, aryDest.Length));
            return aryDest;
        }
    }
}
