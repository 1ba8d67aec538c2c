// Part of the SQL Server stand-in (see Tds.cs): column types, value conversions, and the database files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

/// <summary>
/// Maps declared SQL Server types to wire types, converts values between SQLite storage forms and
/// .NET types, and manages one SQLite file per database name. Db.Open registers T-SQL functions, a
/// case-insensitive collation and catalog views on the connection it opens. Use keeps a
/// per-database session count, which lets Drop refuse a database that is in use. Failed conversions
/// surface as SqlErr carrying SQL Server error numbers.
/// </summary>
enum K { Int, Bit, Float, Dec, DateTime, Date, Time, DateTime2, Str, Bin }

/// <summary>A SQL Server type as sent on the wire. Len: bytes for Int, characters for Str, -1 for (max).</summary>
class TType
{
    public K K; public int Len; public byte Prec, Scale; public string Name;
    public TType(K k, int len, int prec = 0, int scale = 0) { K = k; Len = len; Prec = (byte)prec; Scale = (byte)scale; Name = k.ToString().ToLowerInvariant(); }

    /// <summary>Maps a declared type ("varchar(15)", "tinyint", "time(7)", "decimal(10,2)") to a wire type; null if unknown.</summary>
    public static TType Parse(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        string d = decl.Trim().ToLowerInvariant(); int p = d.IndexOf('(');
        string b = (p < 0 ? d : d.Substring(0, p)).Trim();
        var args = p < 0 ? new string[0] : d.Substring(p + 1).TrimEnd(')', ' ').Split(',').Select(x => x.Trim()).ToArray();
        int A(int i, int def) => args.Length > i ? (args[i] == "max" ? -1 : int.TryParse(args[i], out var v) ? v : def) : def;
        TType t;
        switch (b)
        {
            case "int": case "integer": t = new TType(K.Int, 4); break;
            case "smallint": t = new TType(K.Int, 2); break;
            case "tinyint": t = new TType(K.Int, 1); break;
            case "bigint": t = new TType(K.Int, 8); break;
            case "bit": t = new TType(K.Bit, 1); break;
            // real is mapped to an 8-byte float here, while SQL Server's real is a 4-byte float.
            case "float": case "real": case "double": case "double precision": t = new TType(K.Float, 8); break;
            case "decimal": case "numeric": case "dec": t = new TType(K.Dec, 0, A(0, 18), A(1, 0)); break;
            case "money": t = new TType(K.Dec, 0, 19, 4); break;
            case "smallmoney": t = new TType(K.Dec, 0, 10, 4); break;
            case "datetime": case "smalldatetime": t = new TType(K.DateTime, 8); break;
            case "date": t = new TType(K.Date, 3); break;
            case "time": t = new TType(K.Time, 0, 0, A(0, 7)); break;
            // datetimeoffset is handled as datetime2, so its time zone offset is not kept, unlike
            // SQL Server.
            case "datetime2": case "datetimeoffset": t = new TType(K.DateTime2, 0, 0, A(0, 7)); break;
            case "char": case "varchar": case "nchar": case "nvarchar": case "sysname": case "uniqueidentifier": case "character":
                t = new TType(K.Str, A(0, b == "sysname" ? 128 : b == "uniqueidentifier" ? 36 : -1)); break;
            case "text": case "ntext": case "xml": t = new TType(K.Str, -1); break;
            case "binary": case "varbinary": t = new TType(K.Bin, A(0, -1)); break;
            case "image": case "rowversion": case "timestamp": t = new TType(K.Bin, -1); break;
            default: return null;
        }
        t.Name = d; return t;
    }
}

class Col { public string Name; public TType T; }

class SqlErr : Exception
{
    public int Num, Cls = 16; public bool Abort;
    public SqlErr(int num, string msg, bool abort = false) : base(msg) { Num = num; Abort = abort; }
}

static class Conv
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public const string DtFmt = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly string[] DtFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd", "yyyyMMdd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm" };

    /// <summary>A value as SQLite stores it: long, double, string, byte[] or null. Dates are sortable text.</summary>
    public static object ToDb(object v) => v switch
    {
        null => null, DBNull _ => null, bool b => b ? 1L : 0L, byte x => (long)x, short x => (long)x, int x => (long)x, long x => x,
        float f => (double)f, double d => d, decimal m => (double)m, DateTime d => d.ToString(DtFmt, Inv),
        TimeSpan ts => ts.ToString(@"hh\:mm\:ss\.fffffff", Inv), string s => s, byte[] b => b, _ => Convert.ToString(v, Inv)
    };

    public static DateTime Date(object v)
    {
        if (v is DateTime d) return d;
        if (v is string s)
        {
            s = s.Trim();
            if (DateTime.TryParseExact(s, DtFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (TimeSpan.TryParse(s, Inv, out var ts)) return new DateTime(1900, 1, 1).Add(ts);
            return DateTime.Parse(s, Inv);
        }
        if (v is TimeSpan t) return new DateTime(1900, 1, 1).Add(t);
        return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, Inv));
    }

    /// <summary>Converts a value to the .NET type that goes with t; throws error 245 when it cannot.</summary>
    public static object To(TType t, object v)
    {
        if (v == null || v is DBNull) return null;
        try
        {
            switch (t.K)
            {
                case K.Int:
                    {
                        long l = v switch
                        {
                            bool b => b ? 1 : 0, double d => (long)Math.Truncate(d), decimal m => (long)decimal.Truncate(m), float f => (long)f,
                            string s => s.Trim().Contains('.') ? (long)Math.Truncate(decimal.Parse(s, Inv)) : long.Parse(s.Trim(), Inv),
                            _ => Convert.ToInt64(v, Inv)
                        };
                        if (t.Len == 1 && (l < 0 || l > 255) || t.Len == 2 && (l < short.MinValue || l > short.MaxValue) || t.Len == 4 && (l < int.MinValue || l > int.MaxValue))
                            throw new SqlErr(8115, "Arithmetic overflow error converting expression to data type " + t.Name + ".", true);
                        return t.Len == 1 ? (byte)l : t.Len == 2 ? (short)l : t.Len == 4 ? (object)(int)l : l;
                    }
                case K.Bit:
                    if (v is string bs) return bs.Trim() == "1" || bs.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? true
                        : bs.Trim() == "0" || bs.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) ? false : throw new FormatException();
                    return v is bool bb ? bb : Convert.ToDouble(v, Inv) != 0;
                case K.Float: return v is string fs ? double.Parse(fs, Inv) : Convert.ToDouble(v, Inv);
                case K.Dec: return Math.Round(v is string ds ? decimal.Parse(ds, NumberStyles.Float, Inv) : Convert.ToDecimal(v, Inv), t.Scale);
                case K.DateTime: case K.DateTime2: return Date(v);
                case K.Date: return Date(v).Date;
                case K.Time:
                    if (v is TimeSpan ts) return ts;
                    if (v is string tss && TimeSpan.TryParse(tss.Trim(), Inv, out ts)) return ts;
                    return Date(v).TimeOfDay;
                case K.Str:
                    {
                        string s = v switch
                        {
                            string x => x, DateTime d => d.ToString(DtFmt, Inv), double d => d.ToString("R", Inv), bool b => b ? "1" : "0",
                            byte[] b => BitConverter.ToString(b).Replace("-", ""), _ => Convert.ToString(ToDb(v), Inv)
                        };
                        return s;
                    }
                default: return v is byte[] bin ? bin : v is string bstr ? System.Text.Encoding.UTF8.GetBytes(bstr) : BitConverter.GetBytes(Convert.ToInt64(v, Inv));
            }
        }
        catch (SqlErr) { throw; }
        catch (Exception)
        {
            throw new SqlErr(t.K == K.DateTime || t.K == K.Date || t.K == K.Time || t.K == K.DateTime2 ? 241 : 245,
                t.K >= K.DateTime && t.K <= K.DateTime2 ? "Conversion failed when converting date and/or time from character string."
                : "Conversion failed when converting the value '" + v + "' to data type " + t.Name + ".", true);
        }
    }

    /// <summary>The type of a result column that has no declared type, from its values.</summary>
    public static TType Infer(List<object[]> rows, int i)
    {
        bool s = false, f = false, b = false, big = false;
        foreach (var r in rows)
            switch (r[i]) { case string _: s = true; break; case double _: f = true; break; case byte[] _: b = true; break; case long l: big |= l < int.MinValue || l > int.MaxValue; break; }
        // Dates are stored as text in one fixed format: an untyped column holding only such text is datetime.
        if (s && rows.All(r => r[i] == null || r[i] is string x && x.Length == 23 && DateTime.TryParseExact(x, DtFmt, Inv, DateTimeStyles.None, out _)))
            return new TType(K.DateTime, 8);
        return s ? new TType(K.Str, 4000) : f ? new TType(K.Float, 8) : b ? new TType(K.Bin, 8000) : new TType(K.Int, big ? 8 : 4);
    }
}

/// <summary>The database files: one SQLite file per database name, and which sessions use each.</summary>
static class Db
{
    public static string Dir;
    static readonly Dictionary<string, int> inUse = new Dictionary<string, int>();
    static readonly object gate = new object();

    public static string Key(string name)
    {
        string n = name.Trim().Trim('[', ']', '"').ToLowerInvariant();
        if (n.Length == 0 || n.Any(ch => !char.IsLetterOrDigit(ch) && ch != '_' && ch != '-' && ch != '.' && ch != ' '))
            throw new SqlErr(102, "Incorrect syntax near '" + name + "'.", true);
        return n;
    }
    static string FileOf(string key) => Path.Combine(Dir, key + ".sqlite");
    public static bool Exists(string name) => Key(name) == "master" || File.Exists(FileOf(Key(name)));

    public static void Create(string name)
    {
        lock (gate)
        {
            if (Exists(name)) throw new SqlErr(1801, "Database '" + name + "' already exists. Choose a different database name.");
            using var c = new SqliteConnection("Data Source=" + FileOf(Key(name)) + ";Pooling=False");
            c.Open();
            using var cmd = c.CreateCommand(); cmd.CommandText = "PRAGMA journal_mode=WAL"; cmd.ExecuteNonQuery();
        }
    }

    public static void Drop(string name)
    {
        lock (gate)
        {
            string k = Key(name);
            if (k == "master" || !File.Exists(FileOf(k))) throw new SqlErr(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
            // Drop waits up to about two seconds for sessions on the database to close before
            // giving error 3702; SQL Server fails at once.
            for (int tries = 0; inUse.TryGetValue(k, out int u) && u > 0 && tries < 20; tries++) Monitor.Wait(gate, 100); // closing sessions
            if (inUse.TryGetValue(k, out int n) && n > 0) throw new SqlErr(3702, "Cannot drop database \"" + name + "\" because it is currently in use.");
            foreach (var suffix in new[] { "", "-wal", "-shm" }) File.Delete(FileOf(k) + suffix);
        }
    }

    public static void Use(string oldName, string newName)
    {
        lock (gate)
        {
            if (oldName != null) { inUse[Key(oldName)]--; Monitor.PulseAll(gate); }
            if (newName != null) { string k = Key(newName); inUse[k] = (inUse.TryGetValue(k, out int n) ? n : 0) + 1; }
        }
    }

    /// <summary>Opens a database file with foreign keys on, the procedure table, catalog views and T-SQL functions.</summary>
    public static SqliteConnection Open(string name, Func<string> dbName)
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder
        { DataSource = FileOf(Key(name)), ForeignKeys = true, Pooling = false, DefaultTimeout = 30 }.ToString());
        c.Open();
        Func<string> now = () => DateTime.Now.ToString(Conv.DtFmt, CultureInfo.InvariantCulture);
        c.CreateFunction("getdate", now, false);
        // sysdatetime gives the same millisecond text as getdate, though SQL Server's SYSDATETIME
        // returns datetime2 with finer precision.
        c.CreateFunction("sysdatetime", now, false);
        c.CreateFunction("getutcdate", () => DateTime.UtcNow.ToString(Conv.DtFmt, CultureInfo.InvariantCulture), false);
        c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        c.CreateFunction("db_name", () => dbName(), false);
        // db_id needs a name here and derives the number from a hash of it; SQL Server's DB_ID
        // also accepts no argument, for the current database, and returns its stored id.
        c.CreateFunction("db_id", (object n) => N(n) == null ? null : Exists((string)n) ? (object)(long)(Math.Abs(Key((string)n).GetHashCode()) % 30000 + 5) : null, false);
        c.CreateFunction("len", (object s) => N(s) == null ? null : (object)(long)Convert.ToString(Conv.ToDb(s), CultureInfo.InvariantCulture).TrimEnd(' ').Length, true);
        c.CreateFunction("__conv", (object t, object v) => ConvertTo((string)t, N(v), null), true);
        c.CreateFunction("__conv", (object t, object v, object style) => ConvertTo((string)t, N(v), N(style)), true);
        c.CreateFunction("dateadd", (object u, object n, object d) => N(d) == null || N(n) == null ? null : Conv.ToDb(DateAdd((string)u, Convert.ToInt64(n), Conv.Date(d))), true);
        c.CreateFunction("datediff", (object u, object a, object b) => N(a) == null || N(b) == null ? null : (object)DateDiff((string)u, Conv.Date(a), Conv.Date(b)), true);
        c.CreateFunction("datepart", (object u, object d) => N(d) == null ? null : (object)DatePart((string)u, Conv.Date(d)), true);
        c.CreateFunction("year", (object d) => N(d) == null ? null : (object)(long)Conv.Date(d).Year, true);
        c.CreateFunction("month", (object d) => N(d) == null ? null : (object)(long)Conv.Date(d).Month, true);
        c.CreateFunction("day", (object d) => N(d) == null ? null : (object)(long)Conv.Date(d).Day, true);
        c.CreateFunction("charindex", (object f, object s) => N(f) == null || N(s) == null ? null : (object)(long)(((string)Conv.To(new TType(K.Str, -1), s)).IndexOf((string)Conv.To(new TType(K.Str, -1), f), StringComparison.OrdinalIgnoreCase) + 1), true);
        c.CreateFunction("left", (object s, object n) => N(s) == null ? null : Sub((string)Conv.To(new TType(K.Str, -1), s), 0, Convert.ToInt32(n)), true);
        c.CreateFunction("right", (object s, object n) => { if (N(s) == null) return null; var x = (string)Conv.To(new TType(K.Str, -1), s); int k = Math.Min(x.Length, Convert.ToInt32(n)); return x.Substring(x.Length - k); }, true);
        // SQL Server's default collation: case-insensitive for every letter, trailing spaces ignored; LIKE the same, with [a-z] classes.
        c.CreateCollation("CI_AS", (x, y) => string.Compare(x.TrimEnd(' '), y.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
        c.CreateFunction("like", (object pat, object v) => Like(pat, v, null), true);
        c.CreateFunction("like", (object pat, object v, object esc) => Like(pat, v, esc), true);
        // ceiling and floor always return a double, whereas SQL Server returns the type of the
        // argument.
        c.CreateFunction("ceiling", (object x) => N(x) == null ? null : (object)Math.Ceiling(Convert.ToDouble(x)), true);
        c.CreateFunction("floor", (object x) => N(x) == null ? null : (object)Math.Floor(Convert.ToDouble(x)), true);
        using (var cmd = c.CreateCommand())
        {
            cmd.CommandText = "CREATE TABLE IF NOT EXISTS __procs(name TEXT PRIMARY KEY COLLATE NOCASE, text TEXT NOT NULL);"
                + "CREATE TEMP VIEW __objects AS SELECT name, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'X' END AS type,"
                + " CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'X' END AS xtype, rowid AS object_id, rowid AS id"
                + " FROM sqlite_master WHERE name NOT LIKE 'sqlite_%' AND name <> '__procs'"
                + " UNION ALL SELECT name, 'P', 'P', -rowid, -rowid FROM __procs;"
                + "CREATE TEMP VIEW __tables AS SELECT 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME,"
                + " CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM sqlite_master"
                + " WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%' AND name <> '__procs';";
            cmd.ExecuteNonQuery();
        }
        return c;
    }
    /// <summary>CAST/CONVERT: strings are cut to the target length; dates to strings follow CONVERT's style.</summary>
    static object ConvertTo(string type, object v, object style)
    {
        var t = TType.Parse(type) ?? throw new SqlErr(243, "Type " + type + " is not a defined system type.", true);
        if (t.K != K.Str || v == null) return Conv.ToDb(Conv.To(t, v));
        string s = (string)Conv.To(t, v);
        if (style != null && (v is string || v is long || v is double))
        {
            string f = Convert.ToInt32(style) switch
            {
                101 => "MM/dd/yyyy", 103 => "dd/MM/yyyy", 104 => "dd.MM.yyyy", 105 => "dd-MM-yyyy", 108 => "HH:mm:ss", 112 => "yyyyMMdd",
                120 => "yyyy-MM-dd HH:mm:ss", 121 => "yyyy-MM-dd HH:mm:ss.fff", 23 => "yyyy-MM-dd", 126 => "yyyy-MM-ddTHH:mm:ss.fff", _ => null
            };
            if (f != null) s = Conv.Date(v).ToString(f, CultureInfo.InvariantCulture);
        }
        // A varchar or nvarchar with no length has Len -1 and is not cut, while SQL Server's CAST
        // and CONVERT default that length to 30.
        return t.Len > 0 && s.Length > t.Len ? s.Substring(0, t.Len) : s;
    }
    static object Like(object pat, object v, object esc)
    {
        if (N(pat) == null || N(v) == null) return null;
        string p = Convert.ToString(pat, CultureInfo.InvariantCulture), e = N(esc) as string;
        var re = new System.Text.StringBuilder("^");
        for (int i = 0; i < p.Length; i++)
        {
            char ch = p[i];
            if (e != null && e.Length == 1 && ch == e[0] && i + 1 < p.Length) re.Append(Regex.Escape(p[++i].ToString()));
            else if (ch == '%') re.Append(".*");
            else if (ch == '_') re.Append('.');
            else if (ch == '[' && p.IndexOf(']', i + 1) > i + 1) { int j = p.IndexOf(']', i + 1); re.Append('[').Append(p.Substring(i + 1, j - i - 1).Replace("\\", "\\\\")).Append(']'); i = j; }
            else re.Append(Regex.Escape(ch.ToString()));
        }
        return Regex.IsMatch(Convert.ToString(Conv.ToDb(v), CultureInfo.InvariantCulture), re.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline) ? 1L : 0L;
    }
    static object N(object v) => v is DBNull ? null : v;
    static object Sub(string s, int a, int n) => s.Substring(a, Math.Max(0, Math.Min(n, s.Length - a)));

    static string Unit(string u) => u.ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year", "qq" or "q" or "quarter" => "quarter", "mm" or "m" or "month" => "month",
        "dy" or "y" or "dayofyear" => "dayofyear", "dd" or "d" or "day" => "day", "wk" or "ww" or "week" => "week",
        "dw" or "w" or "weekday" => "weekday", "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute",
        "ss" or "s" or "second" => "second", "ms" or "millisecond" => "millisecond",
        _ => throw new SqlErr(155, "'" + u + "' is not a recognized datepart option.", true)
    };
    static DateTime DateAdd(string u, long n, DateTime d) => Unit(u) switch
    {
        "year" => d.AddYears((int)n), "quarter" => d.AddMonths(3 * (int)n), "month" => d.AddMonths((int)n), "week" => d.AddDays(7 * n),
        "hour" => d.AddHours(n), "minute" => d.AddMinutes(n), "second" => d.AddSeconds(n), "millisecond" => d.AddMilliseconds(n), _ => d.AddDays(n)
    };
    static long DateDiff(string u, DateTime a, DateTime b) => Unit(u) switch
    {
        "year" => b.Year - a.Year, "quarter" => (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3,
        "month" => (b.Year - a.Year) * 12 + b.Month - a.Month,
        "week" => ((b.Date.AddDays(-(int)b.DayOfWeek)) - a.Date.AddDays(-(int)a.DayOfWeek)).Days / 7,
        "hour" => (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours,
        "minute" => (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes,
        "second" => (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds,
        "millisecond" => (long)(b - a).TotalMilliseconds, _ => (b.Date - a.Date).Days
    };
    static DateTime Trunc(DateTime d, long unit) => new DateTime(d.Ticks - d.Ticks % unit);
    /// <summary>
    /// weekday counts Sunday as 1 regardless of SET DATEFIRST, which SQL Server's DATEPART honors.
    /// </summary>
    static long DatePart(string u, DateTime d) => Unit(u) switch
    {
        "year" => d.Year, "quarter" => (d.Month - 1) / 3 + 1, "month" => d.Month, "dayofyear" => d.DayOfYear,
        "week" => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1, "weekday" => (int)d.DayOfWeek + 1,
        "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second, "millisecond" => d.Millisecond, _ => d.Day
    };
}
