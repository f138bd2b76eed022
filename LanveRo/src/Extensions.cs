using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace LanveRo
{
    /// <summary>
    /// Converters the data layer uses on values read from rows and controls. A null, DBNull or
    /// text that does not parse gives the type's default instead of throwing.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Text made only of whitespace also counts as empty, so "  " gives the default in every
        /// converter that uses this check.
        /// </summary>
        private static bool IsEmpty(object value) => value == null || value == DBNull.Value || (value is string s && s.Trim() == "");

        public static int ToInt32(this object value)
        {
            if (IsEmpty(value)) return 0;
            if (value is string s) return int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out int i) ? i : (int)ToDouble(s);
            // Convert.ToInt32 rounds a double to the nearest even integer (2.5 gives 2), unlike
            // the text path, which truncates. Overflow and types that cannot be converted end in
            // the catch as 0.
            try { return Convert.ToInt32(value); } catch { return 0; }
        }

        public static long ToInt64(this object value)
        {
            if (IsEmpty(value)) return 0;
            if (value is string s) return long.TryParse(s.Trim(), out long l) ? l : (long)ToDouble(s);
            try { return Convert.ToInt64(value); } catch { return 0; }
        }

        /// <summary>
        /// Clamps instead of wrapping: 300 gives 255 and -5 gives 0.
        /// </summary>
        public static byte ToByte(this object value) => (byte)Math.Max(0, Math.Min(255, ToInt32(value)));

        /// <summary>Text is read in the current culture first, then in the invariant one ("12,5" and "12.5").</summary>
        public static double ToDouble(this object value)
        {
            if (IsEmpty(value)) return 0;
            if (value is string s)
            {
                // The currency sign and "TL" are removed first, so "1.250,50 TL" parses under a
                // Turkish culture as 1250.5.
                s = s.Replace("₺", "").Replace("TL", "").Trim();
                if (double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out double d)) return d;
                // Reached only when the current culture rejects the text; text that neither
                // culture accepts gives 0.
                return double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
            }
            try { return Convert.ToDouble(value); } catch { return 0; }
        }

        public static float ToSingle(this object value) => (float)ToDouble(value);

        /// <summary>
        /// A decimal passes through unchanged. Any other value goes through double, so it keeps
        /// only double's precision.
        /// </summary>
        public static decimal ToDecimal(this object value) => value is decimal m ? m : (decimal)ToDouble(value);

        public static bool ToBoolean(this object value)
        {
            if (IsEmpty(value)) return false;
            if (value is bool b) return b;
            // Only "1" and "true" (in any case) are true; "0", "yes" and any other text give
            // false.
            if (value is string s) return s.Trim() == "1" || s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
            try { return Convert.ToBoolean(value); } catch { return false; }
        }

        public static DateTime ToDateTime(this object value)
        {
            // DateTime.MinValue is the no-date result here and for any value that fails to parse
            // or convert.
            if (IsEmpty(value)) return DateTime.MinValue;
            if (value is DateTime dt) return dt;
            if (value is string s)
            {
                if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) return dt;
                return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) ? dt : DateTime.MinValue;
            }
            try { return Convert.ToDateTime(value); } catch { return DateTime.MinValue; }
        }

        public static TimeSpan ToTimeSpan(this object value)
        {
            if (IsEmpty(value)) return TimeSpan.Zero;
            if (value is TimeSpan ts) return ts;
            // Only the time of day is kept; the date part is dropped.
            if (value is DateTime dt) return dt.TimeOfDay;
            string s = value.ToString().Trim();
            // Invariant time text such as "14:30" is tried first. Any other text is read as a date
            // and its time of day is taken, so text that cannot be parsed gives zero.
            if (TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out ts)) return ts;
            return ToDateTime(s).TimeOfDay;
        }

        /// <summary>Day.Month.Year, as dates are written in Turkey; empty for no date.</summary>
        public static string ToShortDate(this object value) => IsEmpty(value) ? "" : ToDateTime(value).ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);

        /// <summary>
        /// N2 uses the current culture: 1250.5 gives "1.250,50" under a Turkish culture and
        /// "1,250.50" under en-US.
        /// </summary>
        public static string ToFormatMoney(this object value) => ToDouble(value).ToString("N2", CultureInfo.CurrentCulture);

        /// <summary>The value for a SqlParameter: DBNull for a null or empty text.</summary>
        public static object GetNullOrValue(this string value) => string.IsNullOrEmpty(value) ? DBNull.Value : (object)value;

        /// <summary>
        /// Because this is an extension method, it can be called on a null string and returns true.
        /// </summary>
        public static bool IsNullOrEmpty(this string value) => string.IsNullOrEmpty(value);

        /// <summary>A Turkish mobile or land line: 10 digits, optionally after 0 or +90, spaces and dashes allowed.</summary>
        public static bool IsPhoneNumber(this string value)
        {
            if (value == null) return false;
            // Whitespace, dashes and parentheses are removed before matching, so "0 (532)
            // 123-45-67" becomes "05321234567".
            string digits = Regex.Replace(value, @"[\s\-\(\)]", "");
            // Accepts an optional 0, 90, 0090 or +90 prefix followed by ten digits whose first
            // digit is 2 to 5. "05321234567" and "5321234567" match; "1234567890" fails on its
            // first digit.
            return Regex.IsMatch(digits, @"^(\+90|0090|90|0)?[2-5]\d{9}$");
        }

        public static bool IsEmail(string value) => value != null && Regex.IsMatch(value.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        public static string ToDescriptionFromEnumValue(this Enum value)
        {
            // A combined flags value or an undefined number has no field of that name, so field is
            // null and the plain ToString is returned.
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute?.Description ?? value.ToString();
        }

        /// <summary>Public properties become columns; nullable types become their underlying type.</summary>
        public static DataTable ListEntityToDataTable<T>(this IEnumerable<T> list)
        {
            DataTable table = new DataTable(typeof(T).Name);
            // Indexers are skipped because GetValue(item, null) cannot read them.
            var properties = typeof(T).GetProperties().Where(p => p.GetIndexParameters().Length == 0).ToArray();
            foreach (var p in properties)
            {
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // Nullable types are already unwrapped here. Any generic type that remains, or any
                // array other than byte[], gets an object column; byte[] keeps its own type.
                table.Columns.Add(p.Name, type.IsGenericType || type.IsArray && type != typeof(byte[]) ? typeof(object) : type);
            }
            // A null list still returns the empty table with all its columns.
            if (list == null) return table;
            foreach (T item in list)
                table.Rows.Add(properties.Select(p => p.GetValue(item, null) ?? DBNull.Value).ToArray());
            return table;
        }

        /// <summary>
        /// Index 0 is empty, so a zero digit adds nothing to the text.
        /// </summary>
        private static readonly string[] ones = { "", "Bir", "İki", "Üç", "Dört", "Beş", "Altı", "Yedi", "Sekiz", "Dokuz" };
        private static readonly string[] tens = { "", "On", "Yirmi", "Otuz", "Kırk", "Elli", "Altmış", "Yetmiş", "Seksen", "Doksan" };
        private static readonly string[] groups = { "", "Bin", "Milyon", "Milyar", "Trilyon" };

        private static string HundredsInWords(int n)
        {
            // A hundreds digit of 1 gives "Yüz", not "BirYüz". For example, 345 gives "ÜçYüz" +
            // "Kırk" + "Beş".
            string text = n / 100 == 0 ? "" : (n / 100 == 1 ? "" : ones[n / 100]) + "Yüz";
            return text + tens[n / 10 % 10] + ones[n % 10];
        }

        private static string NumberInWords(long n)
        {
            if (n == 0) return "Sıfır";
            string text = "";
            // Works through three-digit groups from the right, with g picking the group word. For
            // 1001000: group 0 is 000 and is skipped, group 1 gives "Bin", and group 2 gives
            // "BirMilyon", for "BirMilyonBin".
            for (int g = 0; n > 0; g++, n /= 1000)
            {
                int part = (int)(n % 1000);
                if (part == 0) continue;
                // "Bin" alone, not "BirBin".
                text = (g == 1 && part == 1 ? "" : HundredsInWords(part)) + groups[g] + text;
            }
            return text;
        }

        /// <summary>The amount in Turkish words as written on an invoice: "YALNIZ BinYüzTL OnKr".</summary>
        public static string MoneyConvertLetter(this double value)
        {
            // The sign is dropped and the amount is rounded to whole kuruş. For 25.5 this gives
            // 2550: 25 lira spelled "YirmiBeş" and 50 kuruş spelled "Elli", so the result is
            // "YALNIZ YirmiBeşTL ElliKr".
            long kurus = (long)Math.Round(Math.Abs(value) * 100, MidpointRounding.AwayFromZero);
            string text = "YALNIZ " + NumberInWords(kurus / 100) + "TL";
            // The kuruş part is left out when it is zero, so 100 gives "YALNIZ YüzTL"; zero lira
            // is spelled "Sıfır".
            if (kurus % 100 > 0) text += " " + NumberInWords(kurus % 100) + "Kr";
            return text;
        }
    }
}
