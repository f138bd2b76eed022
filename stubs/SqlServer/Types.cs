// Stands in for SQL Server's data types and built-in functions, over SQLite values (long, double, string, byte[]).
using System.Globalization;
using Microsoft.Data.Sqlite;

class SqlError : Exception
{
    public int Number, Class = 16, State = 1, Line = 1; public string Proc;
    public SqlError(string msg, int number = 50000) : base(msg) { Number = number; Session.LastFnError = this; }
}

class TType
{
    public string Name; public int Len; public byte Prec, Scale;
    public TType(string n, int len = 0) { Name = n.ToLowerInvariant(); Len = len; }
    public override string ToString() => Name + (Len != 0 ? "(" + (Len < 0 ? "max" : Len) + ")" : Prec != 0 ? $"({Prec},{Scale})" : "");
}
class Col
{
    public string Name; public TType Type;
    public Col(string n, TType t) { Name = n; Type = t; }
}

static class Types
{
    static readonly string[] Prec = { "datetimeoffset", "datetime2", "datetime", "smalldatetime", "date", "time", "float", "real", "decimal", "numeric", "money", "smallmoney", "bigint", "int", "smallint", "tinyint", "bit", "ntext", "text", "image", "uniqueidentifier", "nvarchar", "nchar", "varchar", "char", "varbinary", "binary" };
    public static int Rank(TType t) { int i = t == null ? -1 : Array.IndexOf(Prec, t.Name); return i < 0 ? 99 : i; }
    public static TType Higher(TType a, TType b)
    {
        if (a == null) return b; if (b == null) return a;
        if (IsString(a) && IsString(b)) return new TType(Rank(a) <= Rank(b) ? a.Name : b.Name, a.Len < 0 || b.Len < 0 ? -1 : a.Len == 0 || b.Len == 0 ? 0 : Math.Max(a.Len, b.Len));
        return Rank(a) <= Rank(b) ? a : b;
    }
    public static bool IsString(TType t) => t != null && t.Name is "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text" or "xml" or "sysname";
    public static bool IsBinary(TType t) => t != null && t.Name is "varbinary" or "binary" or "image" or "timestamp" or "rowversion";
    public static bool IsInt(TType t) => t != null && t.Name is "int" or "bigint" or "smallint" or "tinyint" or "bit";
    public static bool IsNum(TType t) => t != null && (IsInt(t) || t.Name is "float" or "real" or "money" or "smallmoney" or "decimal" or "numeric");
    public static bool IsDate(TType t) => t != null && t.Name is "datetime" or "datetime2" or "smalldatetime" or "date" or "datetimeoffset";
    public static TType Int = new("int"), Str = new("nvarchar", 4000), Float = new("float"), Bit = new("bit"), DateTimeT = new("datetime"), BigInt = new("bigint");

    // SQLite column declaration keeping the T-SQL type name (read back through decltype) with a fitting affinity.
    public static string Decl(TType t)
    {
        string aff = t.Name switch
        {
            "money" or "smallmoney" or "decimal" or "numeric" => " REAL",
            "datetime" or "datetime2" or "smalldatetime" or "date" or "time" or "datetimeoffset" or "uniqueidentifier" or "xml" or "sysname" => " TEXT",
            _ => ""
        };
        string args = t.Len != 0 ? $"({t.Len})" : t.Prec != 0 ? $"({t.Prec},{t.Scale})" : "";
        return t.Name + aff + args + (IsString(t) ? " COLLATE CI" : "");
    }
    public static TType FromDecl(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        decl = decl.Trim().ToLowerInvariant();
        int sp = decl.IndexOfAny(new[] { ' ', '(' });
        string n = sp < 0 ? decl : decl.Substring(0, sp);
        if (n == "integer") return Int;
        if (n == "text" && !decl.Contains('(')) n = "text";
        if (n is "real" && decl == "real") return new TType("real");
        var t = new TType(n);
        int lp = decl.IndexOf('(');
        if (lp >= 0)
        {
            var parts = decl.Substring(lp + 1).TrimEnd(')').Split(',');
            if (t.Name is "decimal" or "numeric") { t.Prec = byte.Parse(parts[0]); t.Scale = parts.Length > 1 ? byte.Parse(parts[1]) : (byte)0; }
            else if (int.TryParse(parts[0], out var l)) t.Len = l;
        }
        return Array.IndexOf(Prec, t.Name) >= 0 || t.Name is "xml" or "sysname" or "timestamp" ? t : null;
    }

    public static string Fmt(DateTime d, string kind) => kind == "date" ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
    public static string FmtTime(TimeSpan t)
    {
        var s = new DateTime(t.Ticks % TimeSpan.TicksPerDay).ToString("HH:mm:ss.fffffff", CultureInfo.InvariantCulture).TrimEnd('0');
        return s.EndsWith('.') ? s.TrimEnd('.') : s;
    }
    static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd", "yyyyMMdd HH:mm:ss.FFF", "yyyy-MM-dd HH:mm", "yyyy-MM-ddTHH:mm", "HH:mm:ss.FFFFFFF", "HH:mm", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss.FFF", "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss.FFF", "M/d/yyyy h:mm:ss tt", "M/d/yyyy" };
    static readonly string[] TrFormats = { "dd.MM.yyyy", "d.M.yyyy", "dd.MM.yyyy HH:mm:ss", "d.M.yyyy HH:mm:ss", "dd.MM.yyyy HH:mm", "d.M.yyyy H:mm:ss", "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "dd-MM-yyyy", "dd-MM-yyyy HH:mm:ss", "dd.MM.yy" };
    public static bool TryDate(object v, int style, out DateTime d)
    {
        d = default;
        if (v is DateTime dt) { d = dt; return true; }
        if (v is long l) { d = new DateTime(1900, 1, 1).AddDays(l); return true; }
        if (v is double x) { d = new DateTime(1900, 1, 1).AddDays(x); return true; }
        if (v is not string s) return false;
        s = s.Trim();
        var inv = CultureInfo.InvariantCulture; var ds = DateTimeStyles.AllowWhiteSpaces;
        if (style is 103 or 104 or 105 or 3 or 4 or 5 && DateTime.TryParseExact(s, TrFormats, inv, ds, out d)) return true;
        if (DateTime.TryParseExact(s, DateFormats, inv, ds, out d)) return true;
        if (DateTime.TryParseExact(s, TrFormats, inv, ds, out d)) return true;
        if (DateTime.TryParse(s, inv, ds, out d)) return true;
        return DateTime.TryParse(s, Tr, ds, out d);
    }
    public static DateTime ToDate(object v) => TryDate(v, 0, out var d) ? d : throw new SqlError("Conversion failed when converting date and/or time from character string.", 241);
    public static TimeSpan ToTime(object v)
    {
        if (v is string s && TimeSpan.TryParse(s.Trim(), CultureInfo.InvariantCulture, out var ts) && ts.Ticks >= 0 && ts.Days == 0) return ts;
        return ToDate(v).TimeOfDay;
    }

    static double ToDouble(object v, TType t)
    {
        switch (v)
        {
            case long l: return l;
            case double d: return d;
            case string s:
                s = s.Trim();
                if (s == "") return 0;
                if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var r)) return r;
                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1;
                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0;
                break;
        }
        throw new SqlError($"Error converting data type nvarchar to {t.Name}.", 8114);
    }

    public static object Conv(object v, TType t, int style = 0)
    {
        if (v == null || v is DBNull) return null;
        if (t == null) return v;
        switch (t.Name)
        {
            case "bit":
                if (v is string sb)
                {
                    sb = sb.Trim();
                    if (sb.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                    if (sb.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                }
                return ToDouble(v, t) != 0 ? 1L : 0L;
            case "tinyint": case "smallint": case "int": case "bigint":
                {
                    if (v is long) return v;
                    if (v is string s && long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var li)) return li;
                    if (v is string s2 && s2.Contains('.') && !double.TryParse(s2, NumberStyles.Float, CultureInfo.InvariantCulture, out _)) throw new SqlError($"Conversion failed when converting the nvarchar value '{s2}' to data type {t.Name}.", 245);
                    if (v is string s3 && !double.TryParse(s3.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out _) && s3.Trim() != "") throw new SqlError($"Conversion failed when converting the nvarchar value '{s3}' to data type {t.Name}.", 245);
                    // A string with a fraction such as '1.5' passes both checks above and is
                    // truncated to 1 here, whereas SQL Server fails with error 245 when that
                    // string is cast to int.
                    return (long)Math.Truncate(ToDouble(v, t));
                }
            case "float": case "real": return ToDouble(v, t);
            // Money, decimal and numeric stay doubles rounded by Math.Round's default half-to-even
            // rule, so 0.125 into decimal(10,2) gives 0.12. SQL Server stores an exact decimal and
            // rounds that value to 0.13.
            case "money": case "smallmoney": return Math.Round(ToDouble(v, t), 4);
            case "decimal": case "numeric": return Math.Round(ToDouble(v, t), t.Prec == 0 ? 0 : t.Scale);
            case "date": case "datetime": case "datetime2": case "smalldatetime": case "datetimeoffset":
                {
                    if (v is string s && s.Trim() == "") return Fmt(new DateTime(1900, 1, 1), t.Name == "date" ? "date" : "datetime");
                    if (!TryDate(v, style, out var d)) throw new SqlError("Conversion failed when converting date and/or time from character string.", 241);
                    // Seconds are simply dropped, so 10:15:45 becomes 10:15:00. SQL Server rounds
                    // smalldatetime to the nearest minute, which gives 10:16:00.
                    if (t.Name == "smalldatetime") d = d.AddSeconds(-d.Second).AddMilliseconds(-d.Millisecond);
                    // Every date and time kind is written with exactly three fractional digits.
                    // SQL Server's datetime rounds to steps of .000, .003 or .007, and datetime2
                    // keeps up to seven digits.
                    return Fmt(d, t.Name == "date" ? "date" : "datetime");
                }
            case "time": return FmtTime(ToTime(v));
            case "uniqueidentifier":
                if (v is byte[] gb && gb.Length == 16) return new Guid(gb).ToString().ToUpperInvariant();
                if (Guid.TryParse(v.ToString(), out var g)) return g.ToString().ToUpperInvariant();
                throw new SqlError("Conversion failed when converting from a character string to uniqueidentifier.", 8169);
            case "varbinary": case "binary": case "image":
                // Every string becomes UTF-16 bytes, which is how SQL Server treats nvarchar. For
                // a varchar value SQL Server uses one byte per character instead.
                return v is byte[] ? v : v is string bs ? System.Text.Encoding.Unicode.GetBytes(bs) : BitConverter.GetBytes(Convert.ToInt64(v)).Reverse().ToArray();
            default:
                {
                    string s = v switch
                    {
                        double d => FmtDouble(d),
                        byte[] b => "0x" + Convert.ToHexString(b),
                        _ => v.ToString()
                    };
                    if (style != 0 && v is string ds && IsDateLike(ds)) s = FormatStyle(ds, style);
                    // A type with no length (Len 0), which ParseTypeName gives for a plain
                    // 'varchar', is never cut. SQL Server's CAST to varchar or nvarchar with no
                    // length cuts the value to 30 characters.
                    if (t.Len > 0 && s.Length > t.Len) s = s.Substring(0, t.Len);
                    if (t.Name is "char" or "nchar" && t.Len > 0) s = s.PadRight(t.Len);
                    return s;
                }
        }
    }
    static string FmtDouble(double d) => d == Math.Floor(d) && Math.Abs(d) < 1e15 ? d.ToString("0", CultureInfo.InvariantCulture) : d.ToString("0.############", CultureInfo.InvariantCulture);
    static bool IsDateLike(string s) => s.Length >= 8 && (s[4] == '-' && s.Length >= 10 || s[2] == ':');
    static string FormatStyle(string s, int style)
    {
        if (s[2] == ':') { var ts = ToTime(s); return style is 108 or 8 or 114 or 14 ? new DateTime(ts.Ticks).ToString(style is 114 or 14 ? "HH:mm:ss:fff" : "HH:mm:ss") : s; }
        var d = ToDate(s);
        string f = style switch
        {
            101 => "MM/dd/yyyy", 103 => "dd/MM/yyyy", 104 => "dd.MM.yyyy", 105 => "dd-MM-yyyy", 106 => "dd MMM yyyy", 108 => "HH:mm:ss", 110 => "MM-dd-yyyy",
            111 => "yyyy/MM/dd", 112 => "yyyyMMdd", 120 => "yyyy-MM-dd HH:mm:ss", 121 => "yyyy-MM-dd HH:mm:ss.fff", 126 => "yyyy-MM-ddTHH:mm:ss.fff", 23 => "yyyy-MM-dd",
            3 => "dd/MM/yy", 4 => "dd.MM.yy", 5 => "dd-MM-yy", 8 => "HH:mm:ss", 114 => "HH:mm:ss:fff", _ => "yyyy-MM-dd HH:mm:ss.fff"
        };
        return d.ToString(f, CultureInfo.InvariantCulture);
    }

    // Value as sent to the client for a column of type t.
    public static object Out(object v, TType t)
    {
        if (v == null || v is DBNull) return null;
        switch (t.Name)
        {
            case "tinyint": { long l = (long)Conv(v, t); if (l < 0 || l > 255) throw new FormatException(); return l; }
            case "smallint": { long l = (long)Conv(v, t); if (l < short.MinValue || l > short.MaxValue) throw new FormatException(); return l; }
            case "int": { long l = (long)Conv(v, t); if (l < int.MinValue || l > int.MaxValue) throw new FormatException(); return l; }
            default: return IsString(t) ? Conv(v, new TType("nvarchar")) : Conv(v, t);
        }
    }

    public static TType ValueType(object v) => v switch
    {
        long l => l >= int.MinValue && l <= int.MaxValue ? Int : BigInt,
        double => Float,
        byte[] => new TType("varbinary", -1),
        string s => Str,
        _ => null
    };

    // ---- built-in functions registered on every SQLite connection ----
    public static void Register(SqliteConnection c, Session ses)
    {
        c.CreateCollation("CI", (a, b) => Tr.CompareInfo.Compare(Fold(a), Fold(b), CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth));
        c.CreateFunction("tsql_conv", (object v, string t, long style) => Conv(N(v), ParseTypeName(t), (int)style));
        c.CreateFunction("tsql_tryconv", (object v, string t, long style) => { try { return Conv(N(v), ParseTypeName(t), (int)style); } catch (SqlError) { return null; } });
        c.CreateFunction("tsql_now", () => Fmt(DateTime.Now, "datetime"));
        c.CreateFunction("tsql_utcnow", () => Fmt(DateTime.UtcNow, "datetime"));
        c.CreateFunction("tsql_newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
        c.CreateFunction("tsql_add", (object a, object b) =>
        {
            a = N(a); b = N(b);
            if (a == null || b == null) return null;
            if (a is string sa && b is string sb) return sa + sb;
            // A non-numeric string plus a number concatenates, so 'a' + 1 gives 'a1'. SQL Server
            // converts the string to the number's type instead and fails with error 245.
            if (a is string x && !double.TryParse(x, NumberStyles.Float, CultureInfo.InvariantCulture, out _)) return x + Conv(b, Str);
            if (b is string y && !double.TryParse(y, NumberStyles.Float, CultureInfo.InvariantCulture, out _)) return Conv(a, Str) + y;
            if (a is long la && b is long lb) return (object)(la + lb);
            if (a is long || a is double) if (b is long || b is double) return ToDouble(a, Float) + ToDouble(b, Float);
            var da = ToDouble(a, Float) + ToDouble(b, Float);
            return da == Math.Floor(da) && a is not double && b is not double ? (object)(long)da : da;
        });
        c.CreateFunction("tsql_datepart", (string p, object d) => { d = N(d); if (d == null) return null; return (object)DatePart(p, d); });
        c.CreateFunction("tsql_dateadd", (string p, double n, object d) => { d = N(d); if (d == null) return null; return DateAdd(p, (long)n, d); });
        c.CreateFunction("tsql_datediff", (string p, object a, object b) => { a = N(a); b = N(b); if (a == null || b == null) return null; return (object)DateDiff(p, ToDate(a), ToDate(b)); });
        c.CreateFunction("tsql_eomonth", (object d) => { d = N(d); if (d == null) return null; var x = ToDate(d); return Fmt(new DateTime(x.Year, x.Month, DateTime.DaysInMonth(x.Year, x.Month)), "date"); });
        c.CreateFunction("tsql_datefromparts", (long y, long m, long d) => Fmt(new DateTime((int)y, (int)m, (int)d), "date"));
        c.CreateFunction("tsql_format", (object[] a) => Format(N(a[0]), a.Length > 1 ? N(a[1]) as string : null, a.Length > 2 ? N(a[2]) as string : null));
        // A negative length gives an empty string here and in tsql_left. SQL Server's RIGHT and
        // LEFT raise an invalid length error instead.
        c.CreateFunction("tsql_right", (object s, long n) => { s = N(s); if (s == null) return null; var t = Conv(s, Str) as string; return n <= 0 ? "" : n >= t.Length ? t : t.Substring(t.Length - (int)n); });
        c.CreateFunction("tsql_left", (object s, long n) => { s = N(s); if (s == null) return null; var t = Conv(s, Str) as string; return n <= 0 ? "" : n >= t.Length ? t : t.Substring(0, (int)n); });
        c.CreateFunction("tsql_replicate", (object s, long n) => { s = N(s); return s == null || n < 0 ? null : string.Concat(Enumerable.Repeat(Conv(s, Str) as string, (int)n)); });
        c.CreateFunction("tsql_charindex", (object[] a) =>
        {
            if (N(a[0]) == null || N(a[1]) == null) return null;
            string f = Conv(a[0], Str) as string, s = Conv(a[1], Str) as string; int st = a.Length > 2 && N(a[2]) != null ? Math.Max(1, Convert.ToInt32(a[2])) : 1;
            if (st > s.Length) return 0L;
            return (object)(long)(CultureInfo.InvariantCulture.CompareInfo.IndexOf(s, f, st - 1, CompareOptions.IgnoreCase) + 1);
        });
        c.CreateFunction("tsql_reverse", (object s) => N(s) == null ? null : new string((Conv(s, Str) as string).Reverse().ToArray()));
        c.CreateFunction("tsql_concat", (object[] a) => string.Concat(a.Select(x => N(x) == null ? "" : Conv(x, Str) as string)));
        c.CreateFunction("tsql_upper", (object s) => N(s) == null ? null : (Conv(s, Str) as string).ToUpper(Tr));
        c.CreateFunction("tsql_lower", (object s) => N(s) == null ? null : (Conv(s, Str) as string).ToLower(Tr));
        c.CreateFunction("tsql_floor", (object x) => N(x) is null ? null : N(x) is long ? x : Math.Floor(ToDouble(x, Float)));
        c.CreateFunction("tsql_ceiling", (object x) => N(x) is null ? null : N(x) is long ? x : Math.Ceiling(ToDouble(x, Float)));
        // Integers come back unchanged and n is clamped to 0..15, so ROUND(155, -1) gives 155. SQL
        // Server rounds to the left of the point for a negative n and returns 160.
        c.CreateFunction("tsql_round", (object x, long n) => N(x) is null ? null : N(x) is long ? x : Math.Round(ToDouble(x, Float), (int)Math.Max(0, Math.Min(15, n)), MidpointRounding.AwayFromZero));
        c.CreateFunction("tsql_power", (object x, double y) => N(x) is null ? null : (object)Math.Pow(ToDouble(x, Float), y));
        c.CreateFunction("tsql_sqrt", (object x) => N(x) is null ? null : (object)Math.Sqrt(ToDouble(x, Float)));
        // Only strings that parse as an invariant float count. SQL Server's ISNUMERIC also returns
        // 1 for a currency symbol such as '$' or for a lone sign.
        c.CreateFunction("tsql_isnumeric", (object x) => N(x) switch { null => 0L, long or double => 1L, string s => double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? 1L : 0L, _ => 0L });
        // The fraction is kept, so 123.45 comes back as 123.45 right-aligned in 10 characters. SQL
        // Server's STR defaults to zero decimals and gives 123.
        c.CreateFunction("tsql_str", (object x) => N(x) is null ? null : FmtDouble(ToDouble(x, Float)).PadLeft(10));
        c.CreateFunction("tsql_like", (object v, object p, object e) => N(v) == null || N(p) == null ? null : (object)(Like(Conv(v, Str) as string, Conv(p, Str) as string, N(e) as string) ? 1L : 0L));
        c.CreateFunction("tsql_object_id", (object[] a) => ses.ObjectId(N(a[0]) as string));
        c.CreateFunction("tsql_udf", (object[] a) => ses.CallScalar((string)a[0], a.Skip(1).Select(N).ToArray()));
        c.CreateFunction("tsql_error", (string m) => ses.ErrorInfo(m));
        c.CreateFunction<string, object>("tsql_raise", m => throw new SqlError(m));
    }
    static object N(object v) => v is DBNull ? null : v;
    static readonly System.Collections.Concurrent.ConcurrentDictionary<string, System.Text.RegularExpressions.Regex> likes = new();
    // T-SQL LIKE: % _ [abc] [a-z] [^x], case-insensitive as the collation.
    static bool Like(string v, string p, string esc)
    {
        var re = likes.GetOrAdd(p + "\0" + esc, _ =>
        {
            var sb = new System.Text.StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];
                if (esc != null && esc.Length == 1 && c == esc[0] && i + 1 < p.Length) sb.Append(System.Text.RegularExpressions.Regex.Escape(Fold(p[++i].ToString())));
                else if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[' && p.IndexOf(']', i + 1) > i + 1)
                {
                    int j = p.IndexOf(']', i + 1); var set = p.Substring(i + 1, j - i - 1); i = j;
                    bool neg = set.StartsWith('^'); if (neg) set = set.Substring(1);
                    sb.Append('[').Append(neg ? "^" : "").Append(Fold(set).Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                }
                else sb.Append(System.Text.RegularExpressions.Regex.Escape(Fold(c.ToString())));
            }
            return new System.Text.RegularExpressions.Regex(sb.Append('$').ToString(), System.Text.RegularExpressions.RegexOptions.Singleline);
        });
        return re.IsMatch(Fold(v));
    }
    static readonly CultureInfo Tr = new("tr-TR");
    // Case folding for the Turkish case-insensitive collation; I, ı, İ and i all count as the same letter.
    static string Fold(string s) => s.Replace('I', 'i').Replace('İ', 'i').Replace('ı', 'i').ToLower(Tr);
    public static TType ParseTypeName(string s) => FromDecl(s.Replace("max", "-1")) ?? new TType(s);

    static long DatePart(string p, object v)
    {
        if (p is "hour" or "hh" or "minute" or "mi" or "n" or "second" or "ss" or "s" && v is string s && s.Length >= 5 && s[2] == ':')
        { var ts = ToTime(v); return p[0] == 'h' ? ts.Hours : p[0] == 'm' || p == "n" ? ts.Minutes : ts.Seconds; }
        var d = ToDate(v);
        // weekday always counts Sunday as 1, while SQL Server numbers weekdays from the session's
        // DATEFIRST setting.
        return p switch
        {
            "year" or "yy" or "yyyy" => d.Year, "month" or "mm" or "m" => d.Month, "day" or "dd" or "d" => d.Day,
            "quarter" or "qq" or "q" => (d.Month - 1) / 3 + 1, "dayofyear" or "dy" or "y" => d.DayOfYear,
            "weekday" or "dw" or "w" => (int)d.DayOfWeek + 1, "week" or "wk" or "ww" => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
            "iso_week" or "isowk" or "isoww" => ISOWeek.GetWeekOfYear(d),
            "hour" or "hh" => d.Hour, "minute" or "mi" or "n" => d.Minute, "second" or "ss" or "s" => d.Second, "millisecond" or "ms" => d.Millisecond,
            _ => throw new SqlError($"'{p}' is not a recognized datepart option.", 155)
        };
    }
    static object DateAdd(string p, long n, object v)
    {
        bool isTime = v is string s && s.Length >= 5 && s[2] == ':';
        DateTime d = isTime ? new DateTime(ToTime(v).Ticks) : ToDate(v);
        bool dateOnly = v is string s2 && s2.Length == 10;
        d = p switch
        {
            "year" or "yy" or "yyyy" => d.AddYears((int)n), "quarter" or "qq" or "q" => d.AddMonths(3 * (int)n), "month" or "mm" or "m" => d.AddMonths((int)n),
            "day" or "dd" or "d" or "dayofyear" or "dy" or "y" or "weekday" or "dw" => d.AddDays(n), "week" or "wk" or "ww" => d.AddDays(7 * n),
            "hour" or "hh" => d.AddHours(n), "minute" or "mi" or "n" => d.AddMinutes(n), "second" or "ss" or "s" => d.AddSeconds(n), "millisecond" or "ms" => d.AddMilliseconds(n),
            _ => throw new SqlError($"'{p}' is not a recognized dateadd option.", 155)
        };
        return isTime ? FmtTime(d.TimeOfDay) : Fmt(d, dateOnly ? "date" : "datetime");
    }
    static long DateDiff(string p, DateTime a, DateTime b) => p switch
    {
        "year" or "yy" or "yyyy" => b.Year - a.Year, "quarter" or "qq" or "q" => (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3,
        "month" or "mm" or "m" => (b.Year - a.Year) * 12 + b.Month - a.Month, "day" or "dd" or "d" or "dayofyear" or "dy" or "y" => (long)(b.Date - a.Date).TotalDays,
        "week" or "wk" or "ww" => ((long)(b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays) / 7,
        "hour" or "hh" => (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour,
        "minute" or "mi" or "n" => (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute,
        "second" or "ss" or "s" => (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond,
        "millisecond" or "ms" => (long)(b - a).TotalMilliseconds,
        _ => throw new SqlError($"'{p}' is not a recognized datediff option.", 155)
    };
    static long Trunc(DateTime d, long unit) => d.Ticks - d.Ticks % unit;
    static string Format(object v, string fmt, string culture)
    {
        if (v == null) return null;
        var ci = culture != null ? new CultureInfo(culture) : CultureInfo.InvariantCulture;
        if (v is string s)
        {
            if (s.Length >= 5 && s[2] == ':' && TimeSpan.TryParse(s, out var ts)) return new DateTime(ts.Ticks).ToString(fmt?.Replace("\\:", ":").Replace("hh", "HH"), ci);
            if (TryDate(s, 0, out var d) && IsDateLike(s)) return d.ToString(fmt, ci);
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var x)) return x.ToString(fmt, ci);
            return s;
        }
        if (v is long l) return l.ToString(fmt, ci);
        if (v is double dd) return dd.ToString(fmt, ci);
        return v.ToString();
    }
}
