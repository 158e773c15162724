// Stand-in for Microsoft SQL Server: T-SQL types, implicit conversions and the helper functions registered on SQLite.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

/// <summary>T-SQL type families, ordered by data type precedence (higher wins in a mixed expression).</summary>
enum K { Unknown = 0, Bin, Str, Guid, Bit, Int, BigInt, Dec, Float, Date }

static class Conv
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";

    public static bool IsNum(K k) => k >= K.Bit && k <= K.Float;

    public static (K, int) FromTypeName(string name)
    {
        if (string.IsNullOrEmpty(name)) return (K.Unknown, 0);
        var n = name.Trim().ToLowerInvariant();
        var m = Regex.Match(n, @"^(\w+)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+))?\s*\))?");
        string b = m.Groups[1].Value;
        return (FromBase(b), Scale(b, m.Groups[3].Success ? m.Groups[3].Value : null));
    }

    public static K FromBase(string b) => b.ToLowerInvariant() switch
    {
        "int" or "smallint" or "tinyint" => K.Int,
        "bigint" => K.BigInt,
        "bit" => K.Bit,
        "decimal" or "numeric" or "money" or "smallmoney" => K.Dec,
        "float" or "real" => K.Float,
        "datetime" or "smalldatetime" or "date" or "datetime2" or "datetimeoffset" or "time" => K.Date,
        "varbinary" or "binary" or "image" or "timestamp" or "rowversion" => K.Bin,
        "uniqueidentifier" => K.Guid,
        _ => K.Str,
    };

    public static (K, int) FromDataType(DataTypeReference d)
    {
        if (d is SqlDataTypeReference s)
        {
            var b = s.SqlDataTypeOption.ToString();
            return (FromBase(b), Scale(b, s.Parameters.Count > 1 ? s.Parameters[1].Value : null));
        }
        return (d?.Name?.BaseIdentifier?.Value is string n ? FromBase(n) : K.Str, -1);
    }

    /// <summary>Decimal places of a decimal/numeric/money type (-1 for other types).</summary>
    static int Scale(string b, string s) => FromBase(b) != K.Dec ? -1
        : b.ToLowerInvariant().Contains("money") ? 4 : int.TryParse(s, out var x) ? x : 0;

    public static K FromClr(object v) => v switch
    {
        null => K.Unknown, int or short or byte => K.Int, long => K.BigInt, bool => K.Bit, decimal => K.Dec,
        double or float => K.Float, DateTime => K.Date, byte[] => K.Bin, Guid => K.Guid, _ => K.Str,
    };

    public static Type ClrType(K k) => k switch
    {
        K.Int => typeof(int), K.BigInt => typeof(long), K.Bit => typeof(bool), K.Dec => typeof(decimal),
        K.Float => typeof(double), K.Date => typeof(DateTime), K.Bin => typeof(byte[]), K.Guid => typeof(Guid),
        _ => typeof(string),
    };

    public static string TypeName(K k) => k switch
    {
        K.Int => "int", K.BigInt => "bigint", K.Bit => "bit", K.Dec => "numeric", K.Float => "float",
        K.Date => "datetime", K.Bin => "varbinary", K.Guid => "uniqueidentifier", _ => "nvarchar",
    };

    /// <summary>A CLR value as SQLite stores it: long, double, string, byte[] or null.</summary>
    public static object ToStore(object v) => v switch
    {
        null or DBNull => null,
        bool b => b ? 1L : 0L,
        int i => (long)i, short s => (long)s, byte y => (long)y, long l => l,
        decimal d => (double)d, float f => (double)f, double dd => dd,
        DateTime t => t.ToString(DateFmt, Inv),
        Guid g => g.ToString(),
        byte[] bytes => bytes,
        _ => v.ToString(),
    };

    static TSqlError ConvErr(object v, K k) => k switch
    {
        K.Int or K.BigInt or K.Bit => new TSqlError($"Conversion failed when converting the nvarchar value '{v}' to data type {TypeName(k)}.", 245),
        K.Dec => new TSqlError("Error converting data type nvarchar to numeric.", 8114),
        K.Float => new TSqlError("Error converting data type nvarchar to float.", 8114),
        K.Date => new TSqlError("Conversion failed when converting date and/or time from character string.", 241),
        K.Guid => new TSqlError("Conversion failed when converting from a character string to uniqueidentifier.", 8169),
        _ => new TSqlError($"Conversion failed when converting the value '{v}' to data type {TypeName(k)}.", 245),
    };

    /// <summary>Converts a stored value to type k, with T-SQL's rules; the result is again a stored value.</summary>
    public static object To(object v, K k, string dateFormat = "mdy")
    {
        if (v == null || v is DBNull || k == K.Unknown) return v is DBNull ? null : v;
        switch (k)
        {
            case K.Str:
                return v switch
                {
                    string s => s,
                    double d => ((decimal)d).ToString(Inv),
                    byte[] b => Convert.ToHexString(b),
                    _ => Convert.ToString(v, Inv),
                };
            case K.Int: case K.BigInt: case K.Bit:
            {
                long r;
                if (v is long l) r = l;
                else if (v is double d) r = (long)Math.Truncate(d);
                else if (v is string s)
                {
                    var t = s.Trim();
                    if (t.Length == 0) r = 0;
                    else if (k == K.Bit && t.Equals("true", StringComparison.OrdinalIgnoreCase)) r = 1;
                    else if (k == K.Bit && t.Equals("false", StringComparison.OrdinalIgnoreCase)) r = 0;
                    else if (!long.TryParse(t, NumberStyles.AllowLeadingSign, Inv, out r)) throw ConvErr(s, k);
                }
                else throw ConvErr(v, k);
                if (k == K.Bit) return r != 0 ? 1L : 0L;
                if (k == K.Int && (r > int.MaxValue || r < int.MinValue))
                    throw new TSqlError("Arithmetic overflow error converting expression to data type int.", 8115);
                return r;
            }
            case K.Dec: case K.Float:
                // Decimals are carried as double here, so values beyond about 15 significant
                // digits lose precision, whereas SQL Server keeps decimal exact to 38 digits.
                if (v is long l2) return (double)l2;
                if (v is double) return v;
                if (v is string s2)
                {
                    var t = s2.Trim();
                    if (t.Length == 0) { if (k == K.Float) return 0.0; throw ConvErr(s2, k); }
                    if (double.TryParse(t, NumberStyles.Float, Inv, out var d)) return d;
                    throw ConvErr(s2, k);
                }
                throw ConvErr(v, k);
            case K.Date:
                if (v is string ds) return ParseDate(ds, dateFormat).ToString(DateFmt, Inv);
                if (v is long || v is double) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v)).ToString(DateFmt, Inv);
                throw ConvErr(v, k);
            case K.Guid:
                if (v is string gs && Guid.TryParse(gs.Trim(), out var g)) return g.ToString();
                if (v is byte[] gb && gb.Length == 16) return new Guid(gb).ToString();
                throw ConvErr(v, k);
            case K.Bin:
                if (v is byte[]) return v;
                if (v is string bs) return System.Text.Encoding.Unicode.GetBytes(bs);
                if (v is long bl) return BitConverter.GetBytes((int)bl).Reverse().ToArray();
                throw ConvErr(v, k);
        }
        return v;
    }

    static readonly Regex DateRx = new(@"^(\d{1,4})[./-](\d{1,2})[./-](\d{1,4})(?:[ T]+(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:[.,](\d{1,7}))?)?\s*([AaPp][Mm])?)?$");

    public static DateTime ParseDate(string s, string fmt)
    {
        var t = s.Trim();
        if (Regex.IsMatch(t, @"^\d{8}$")) return new DateTime(int.Parse(t[..4]), int.Parse(t[4..6]), int.Parse(t[6..]));
        var m = DateRx.Match(t);
        if (m.Success)
        {
            try
            {
                int a = int.Parse(m.Groups[1].Value), b = int.Parse(m.Groups[2].Value), c = int.Parse(m.Groups[3].Value);
                int y, mo, d;
                if (m.Groups[1].Value.Length == 4) { y = a; mo = b; d = c; }
                else
                {
                    var f = (fmt ?? "mdy").ToLowerInvariant();
                    int[] parts = { a, b, c };
                    y = parts[f.IndexOf('y')]; mo = parts[f.IndexOf('m')]; d = parts[f.IndexOf('d')];
                    if (y < 100) y += y < 50 ? 2000 : 1900;
                }
                var dt = new DateTime(y, mo, d);
                if (m.Groups[4].Success)
                {
                    int h = int.Parse(m.Groups[4].Value);
                    if (m.Groups[8].Success) { bool pm = char.ToLower(m.Groups[8].Value[0]) == 'p'; if (h == 12) h = 0; if (pm) h += 12; }
                    dt = dt.AddHours(h).AddMinutes(int.Parse(m.Groups[5].Value));
                    if (m.Groups[6].Success) dt = dt.AddSeconds(int.Parse(m.Groups[6].Value));
                    if (m.Groups[7].Success) dt = dt.AddTicks((long)(double.Parse("0." + m.Groups[7].Value, Inv) * TimeSpan.TicksPerSecond));
                }
                return dt;
            }
            catch (ArgumentOutOfRangeException) { }
        }
        else if (DateTime.TryParse(t, Inv, DateTimeStyles.AllowWhiteSpaces, out var any)) return any;
        throw ConvErr(s, K.Date);
    }

    /// <summary>A stored value as the CLR type of k (what a result set carries).</summary>
    public static object ToClr(object v, K k, int scale = -1)
    {
        if (v == null || v is DBNull) return null;
        switch (k)
        {
            case K.Int: return (int)(long)To(v, K.Int);
            case K.BigInt: return (long)To(v, K.BigInt);
            case K.Bit: return (long)To(v, K.Bit) != 0;
            case K.Dec:
            {
                var d = (decimal)(double)To(v, K.Dec);
                // decimal.Round rounds a midpoint to even (2.5 at scale 0 gives 2), whereas SQL
                // Server rounds it away from zero (2.5 gives 3).
                return scale < 0 ? d : decimal.Round(d, scale) + new decimal(0, 0, 0, false, (byte)scale);
            }
            case K.Float: return (double)To(v, K.Float);
            case K.Date:
            {
                var s = v as string ?? (string)To(v, K.Date);
                return DateTime.TryParseExact(s, DateFmt, Inv, DateTimeStyles.None, out var dt) ? dt : ParseDate(s, "ymd");
            }
            case K.Guid: return Guid.Parse((string)To(v, K.Guid));
            case K.Bin: return (byte[])To(v, K.Bin);
            default: return (string)To(v, K.Str);
        }
    }

    /// <summary>Kind of a result column whose type could not be told, from its values.</summary>
    public static K Guess(IEnumerable<object> vals)
    {
        K k = K.Unknown;
        foreach (var v in vals)
        {
            K x = v switch
            {
                long l => l > int.MaxValue || l < int.MinValue ? K.BigInt : K.Int,
                double => K.Dec, string => K.Str, byte[] => K.Bin, _ => K.Unknown,
            };
            if (x == K.Str || x == K.Bin) return x;
            if (x > k) k = x;
        }
        return k == K.Unknown ? K.Int : k;
    }

    /// <summary>Case-insensitive comparison that also folds the Turkish dotted/dotless i and ignores trailing blanks.</summary>
    public static string Fold(string s)
    {
        var t = s.TrimEnd(' ');
        var ch = new char[t.Length];
        for (int i = 0; i < t.Length; i++)
        {
            char c = t[i];
            ch[i] = c is 'I' or 'İ' or 'ı' ? 'i' : char.ToLowerInvariant(c);
        }
        return new string(ch);
    }

    public static int CompareCi(string a, string b) => string.CompareOrdinal(Fold(a), Fold(b));

    static string DatePart(string p) => p.ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year", "mm" or "m" or "month" => "month", "dd" or "d" or "day" or "dy" or "y" or "dayofyear" => "day",
        "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute", "ss" or "s" or "second" => "second",
        "ms" or "millisecond" => "millisecond", "wk" or "ww" or "week" => "week", "qq" or "q" or "quarter" => "quarter",
        "dw" or "weekday" => "weekday", _ => throw new TSqlError($"'{p}' is not a recognized datepart option.", 155),
    };

    static DateTime D(object v) => (DateTime)ToClr(v, K.Date);

    public static void Register(SqliteConnection c)
    {
        c.CreateCollation("TRCI", (a, b) => CompareCi(a, b));
        c.CreateFunction("tconv", (object v, long k, string f) => Wrap(() => To(v, (K)k, f)), isDeterministic: true);
        c.CreateFunction("tgetdate", () => DateTime.Now.ToString(DateFmt, Inv), isDeterministic: false);
        c.CreateFunction("tnewid", () => Guid.NewGuid().ToString(), isDeterministic: false);
        c.CreateFunction("tupper", (string s) => s?.ToUpperInvariant(), isDeterministic: true);
        c.CreateFunction("tlower", (string s) => s?.ToLowerInvariant(), isDeterministic: true);
        c.CreateFunction("tfloor", (object v) => v is long ? v : v is double d ? Math.Floor(d) : (object)null, isDeterministic: true);
        c.CreateFunction("tceiling", (object v) => v is long ? v : v is double d ? Math.Ceiling(d) : (object)null, isDeterministic: true);
        // Strings such as "$", "+", "-" or "." give 0 here, whereas SQL Server's ISNUMERIC returns
        // 1 for them.
        c.CreateFunction("tisnumeric", (object v) => v is long or double ? 1L : v is string s && double.TryParse(s.Trim(), NumberStyles.Float, Inv, out _) ? 1L : 0L, isDeterministic: true);
        c.CreateFunction("tdateadd", (string p, object n, object d) => Wrap(() =>
        {
            if (n == null || d == null) return null;
            var t = D(d); double x = Convert.ToDouble(n, Inv); int i = (int)x;
            // Day units add the fraction of n (1.5 adds 36 hours), whereas SQL Server's DATEADD
            // truncates n to an integer first.
            t = DatePart(p) switch
            {
                "year" => t.AddYears(i), "month" => t.AddMonths(i), "quarter" => t.AddMonths(3 * i), "week" => t.AddDays(7 * i),
                "hour" => t.AddHours(i), "minute" => t.AddMinutes(i), "second" => t.AddSeconds(i), "millisecond" => t.AddMilliseconds(i),
                _ => t.AddDays(x),
            };
            return t.ToString(DateFmt, Inv);
        }), isDeterministic: true);
        c.CreateFunction("tdatediff", (string p, object a, object b) => Wrap(() =>
        {
            if (a == null || b == null) return null;
            DateTime x = D(a), y = D(b);
            // Hour, minute, second and week give floored elapsed time here, whereas SQL Server's
            // DATEDIFF counts boundaries crossed: 10:59 to 11:01 gives 0 hours here and 1 there.
            return DatePart(p) switch
            {
                "year" => (long)(y.Year - x.Year), "month" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month),
                "quarter" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
                "week" => (long)Math.Floor((y.Date - x.Date).TotalDays / 7),
                "hour" => (long)Math.Floor((y - x).TotalHours), "minute" => (long)Math.Floor((y - x).TotalMinutes),
                "second" => (long)Math.Floor((y - x).TotalSeconds), "millisecond" => (long)(y - x).TotalMilliseconds,
                _ => (long)(y.Date - x.Date).TotalDays,
            };
        }), isDeterministic: true);
        c.CreateFunction("tdatepart", (string p, object d) => Wrap(() =>
        {
            if (d == null) return null;
            var t = D(d);
            // Weekday always counts Sunday as 1, whereas SQL Server follows the session's SET
            // DATEFIRST.
            return (long)(DatePart(p) switch
            {
                "year" => t.Year, "month" => t.Month, "quarter" => (t.Month - 1) / 3 + 1, "hour" => t.Hour, "minute" => t.Minute,
                "second" => t.Second, "millisecond" => t.Millisecond, "weekday" => (int)t.DayOfWeek + 1,
                "week" => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(t, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
                _ => p.ToLowerInvariant() is "dy" or "y" or "dayofyear" ? t.DayOfYear : t.Day,
            });
        }), isDeterministic: true);
        c.CreateFunction("tstyle", (object v, long style) => Wrap(() =>
        {
            if (v == null) return null;
            if (v is string s && !Regex.IsMatch(s, @"^\d{4}-\d{2}-\d{2} ")) return s;
            if (v is long or double) return To(v, K.Str);
            var t = D(v);
            return style switch
            {
                103 => t.ToString("dd/MM/yyyy", Inv), 104 => t.ToString("dd.MM.yyyy", Inv), 101 => t.ToString("MM/dd/yyyy", Inv),
                105 => t.ToString("dd-MM-yyyy", Inv), 112 => t.ToString("yyyyMMdd", Inv), 108 => t.ToString("HH:mm:ss", Inv),
                111 => t.ToString("yyyy/MM/dd", Inv), 102 => t.ToString("yyyy.MM.dd", Inv), 23 => t.ToString("yyyy-MM-dd", Inv),
                120 => t.ToString("yyyy-MM-dd HH:mm:ss", Inv), 121 or 126 => t.ToString(DateFmt, Inv),
                _ => $"{t.ToString("MMM", Inv)} {t.Day,2} {t.Year} {(t.Hour % 12 == 0 ? 12 : t.Hour % 12),2}:{t:mm}{(t.Hour < 12 ? "AM" : "PM")}",
            };
        }), isDeterministic: true);
    }

    /// <summary>Errors raised inside SQLite functions travel in the SQLite message; Engine turns them back into TSqlError.</summary>
    static object Wrap(Func<object> f)
    {
        try { return f(); }
        catch (TSqlError e) { throw new Exception($"TSQLERR[{e.Number}]{e.Message}[/TSQLERR]"); }
    }

    public static TSqlError FromSqlite(Exception ex)
    {
        var msg = ex.Message;
        var m = Regex.Match(msg, @"TSQLERR\[(\d+)\](.*?)\[/TSQLERR\]", RegexOptions.Singleline);
        if (m.Success) return new TSqlError(m.Groups[2].Value, int.Parse(m.Groups[1].Value));
        m = Regex.Match(msg, @"NOT NULL constraint failed: (\w+)\.(\w+)");
        if (m.Success) return new TSqlError($"Cannot insert the value NULL into column '{m.Groups[2].Value}', table '{m.Groups[1].Value}'; column does not allow nulls. INSERT fails.", 515);
        m = Regex.Match(msg, @"UNIQUE constraint failed: (\w+)\.");
        if (m.Success) return new TSqlError($"Violation of PRIMARY KEY constraint 'PK_{m.Groups[1].Value}'. Cannot insert duplicate key in object 'dbo.{m.Groups[1].Value}'.", 2627);
        return new TSqlError(msg, 50000);
    }
}
