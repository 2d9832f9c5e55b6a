// Stand-in for Microsoft.VisualBasic: Debian's Mono ships only reference assemblies of it.
// Holds just the members this program calls, with Visual Basic's results for the inputs the form gives them.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic
{
    public enum CompareMethod { Binary = 0, Text = 1 }

    public static class Constants
    {
        public const CompareMethod vbBinaryCompare = CompareMethod.Binary;
    }

    public static class Strings
    {
        public static string Trim(string str)
        {
            return str == null ? "" : str.Trim(' ');
        }

        /// <summary>Start から後の文字列で Find を Replacement に置き換える（Count = -1 は全部）。空文字は Nothing を返す</summary>
        public static string Replace(string Expression, string Find, string Replacement, int Start = 1, int Count = -1, CompareMethod Compare = CompareMethod.Binary)
        {
            if (string.IsNullOrEmpty(Expression) || Start > Expression.Length) return null;
            string strRest = Expression.Substring(Start - 1);
            if (string.IsNullOrEmpty(Find) || Count == 0) return strRest;
            StringComparison cmp = Compare == CompareMethod.Text ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            var sb = new System.Text.StringBuilder();
            int pos = 0, done = 0, hit;
            while ((Count < 0 || done < Count) && (hit = strRest.IndexOf(Find, pos, cmp)) >= 0)
            {
                sb.Append(strRest, pos, hit - pos).Append(Replacement);
                pos = hit + Find.Length;
                done++;
            }
            return sb.Append(strRest.Substring(pos)).ToString();
        }

        public static string Format(object Expression, string Style = "")
        {
            if (Expression == null) return "";
            IFormattable f = Expression as IFormattable;
            return f == null ? Expression.ToString() : f.ToString(Style, CultureInfo.CurrentCulture);
        }
    }

    public static class Conversion
    {
        /// <summary>先頭の数字部分を読む（空白は読み飛ばす）。数字が無ければ 0</summary>
        public static double Val(string InputStr)
        {
            if (InputStr == null) return 0;
            var sb = new System.Text.StringBuilder();
            bool blnDot = false;
            foreach (char c in InputStr)
            {
                if (c == ' ' || c == '\t') continue;
                if ((c == '-' || c == '+') && sb.Length == 0) sb.Append(c);
                else if (c >= '0' && c <= '9') sb.Append(c);
                else if (c == '.' && !blnDot) { blnDot = true; sb.Append(c); }
                else break;
            }
            double dbl;
            return double.TryParse(sb.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out dbl) ? dbl : 0;
        }

        public static decimal Int(decimal Number)
        {
            return Math.Floor(Number);
        }
    }

    public static class DateAndTime
    {
        public static DateTime Today { get { return DateTime.Today; } }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute { }

    public static class Conversions
    {
        private static decimal ParseDecimal(string Value)
        {
            decimal dec;
            if (Value != null && decimal.TryParse(Value.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out dec)) return dec;
            throw new InvalidCastException("Conversion from string \"" + Value + "\" to a number is not valid.");
        }

        public static int ToInteger(string Value)
        {
            return checked((int)Math.Round(ParseDecimal(Value)));
        }

        public static long ToLong(string Value)
        {
            return checked((long)Math.Round(ParseDecimal(Value)));
        }

        public static decimal ToDecimal(object Value)
        {
            if (Value == null) return 0m;
            if (Value is string) return ParseDecimal((string)Value);
            if (Value is bool) return (bool)Value ? -1m : 0m;
            return Convert.ToDecimal(Value, CultureInfo.CurrentCulture);
        }

        public static string ToString(object Value)
        {
            return Value == null ? null : Convert.ToString(Value, CultureInfo.CurrentCulture);
        }

        public static bool ToBoolean(string Value)
        {
            bool bln;
            if (bool.TryParse(Value == null ? "" : Value.Trim(), out bln)) return bln;
            return ParseDecimal(Value) != 0;
        }
    }
}
