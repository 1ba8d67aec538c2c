// Part of the SQL Server stand-in (see Tds.cs): runs parsed statements, and translates T-SQL to SQLite.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

partial class Session
{
    string verb = "";
    static readonly TType StrT = new TType(K.Str, -1), IntT = new TType(K.Int, 4);

    void Run(St s, Ctx c)
    {
        if (c.Stop || c.Loop != 0) return;
        if (cancel) throw new Abort();
        switch (s)
        {
            case Blk b:
                foreach (var x in b.L) { Run(x, c); if (c.Stop || c.Loop != 0) return; }
                break;
            case IfSt f when !f.While:
                var v = Guard(c, () => Truth(f.Cond, c));
                if (v == true) Run(f.Then, c); else if (v == false && f.Else != null) Run(f.Else, c);
                break;
            case IfSt f:
                while (!c.Stop && Guard(c, () => Truth(f.Cond, c)) == true) { Run(f.Then, c); if (c.Loop == 1) { c.Loop = 0; break; } c.Loop = 0; }
                break;
            case TrySt ts:
                c.Try++;
                try { Run(ts.Try, c); c.Try--; }
                catch (SqlErr e) { c.Try--; c.Caught = e; c.Error = e.Num; Run(ts.Catch, c); }
                break;
            case Stmt st:
                if (Guard(c, () => { One(st.T, c); return true; }) == true) c.Error = 0;
                break;
        }
    }

    bool? Guard(Ctx c, Func<bool> f)
    {
        try { return f(); }
        catch (SqliteException e) { Fail(Map(e), c); }
        catch (SqlErr e) { Fail(e, c); }
        return null;
    }

    void Fail(SqlErr e, Ctx c)
    {
        if (c.Try > 0) throw e;
        c.Error = e.Num;
        w.Msg(0xAA, e.Num, e.Cls, e.Message, c.Proc);
        w.Done(c.InProc ? 0xFF : 0xFD, 3, 0, 0);
        if (e.Abort) throw new Abort();
    }

    /// <summary>SQLite's errors as SQL Server's numbers (547 foreign key, 2627 duplicate key, 515 null, 208 table...).</summary>
    SqlErr Map(SqliteException e)
    {
        string m = e.Message; int q = m.IndexOf('\''); if (q >= 0 && m.EndsWith("'.")) m = m.Substring(q + 1, m.Length - q - 3);
        string after = m.Contains(": ") ? m.Substring(m.IndexOf(": ") + 2) : "";
        string table = after.Contains('.') ? after.Substring(0, after.IndexOf('.')) : after, column = after.Substring(after.IndexOf('.') + 1);
        string v = verb == "WITH" ? "INSERT" : verb;
        switch (e.SqliteExtendedErrorCode)
        {
            case 787:
                return v == "DROP" ? new SqlErr(3726, "Could not drop object because it is referenced by a FOREIGN KEY constraint.")
                    : new SqlErr(547, "The " + v + " statement conflicted with the " + (v == "DELETE" ? "REFERENCE" : "FOREIGN KEY")
                        + " constraint. The conflict occurred in database \"" + db + "\".");
            case 275 when m.Contains("__len_"): return new SqlErr(8152, "String or binary data would be truncated.");
            case 275 when m.Contains("__rng_"):
                return new SqlErr(220, "Arithmetic overflow error for data type " + Regex.Match(m, "__rng_([a-z]+)").Groups[1].Value + ".");
            case 275: return new SqlErr(547, "The " + v + " statement conflicted with the CHECK constraint. The conflict occurred in database \"" + db + "\".");
            case 1555: case 2067: return new SqlErr(2627, "Violation of PRIMARY KEY or UNIQUE constraint. Cannot insert duplicate key in object 'dbo." + table + "'.");
            case 1299: return new SqlErr(515, "Cannot insert the value NULL into column '" + column + "', table '" + db + ".dbo." + table + "'; column does not allow nulls. " + v + " fails.");
        }
        if (e.SqliteErrorCode == 5 || e.SqliteErrorCode == 6) return new SqlErr(1222, "Lock request time out period exceeded.", true);
        if (m.StartsWith("no such table: ")) return v == "DROP" ? new SqlErr(3701, "Cannot drop the table '" + after + "', because it does not exist or you do not have permission.") : new SqlErr(208, "Invalid object name '" + after + "'.", true);
        if (m.StartsWith("no such column: ")) return new SqlErr(207, "Invalid column name '" + after + "'.", true);
        if (m.StartsWith("no such function: ")) return new SqlErr(195, "'" + after + "' is not a recognized built-in function name.", true);
        var x = Regex.Match(m, "^(?:table|index|view) \"?([^\" ]+)\"? already exists");
        if (x.Success) return new SqlErr(2714, "There is already an object named '" + x.Groups[1].Value + "' in the database.");
        x = Regex.Match(m, "near \"(.*)\": syntax error");
        if (x.Success) return new SqlErr(102, "Incorrect syntax near '" + x.Groups[1].Value + "'.", true);
        return new SqlErr(50000, "stand-in (SQLite): " + m, true);
    }

    void Done(Ctx c, int cmd, long n) =>
        w.Done(c.InProc ? 0xFF : 0xFD, 1 | (n >= 0 && !nocount ? 0x10 : 0) | (tran > 0 ? 4 : 0), cmd, Math.Max(n, 0));

    /// <summary>One simple statement.</summary>
    void One(List<Tok> t, Ctx c)
    {
        string u = t[0].U, u1 = t.Count > 1 ? t[1].U : ""; int i;
        verb = u;
        switch (u)
        {
            case "DECLARE": Declare(t, c); return;
            case "SET": SetStmt(t, c); return;
            case "RETURN": c.Ret = t.Count > 1 ? (int?)Conv.To(IntT, Scalar(t.GetRange(1, t.Count - 1), c)) ?? 0 : 0; c.Stop = true; return;
            case "BREAK": c.Loop = 1; return;
            case "CONTINUE": c.Loop = 2; return;
            case "PRINT": w.Msg(0xAB, 0, 0, (string)Conv.To(StrT, Scalar(t.GetRange(1, t.Count - 1), c)) ?? "", c.Proc); return;
            case "RAISERROR": Raise(t, c); return;
            case "THROW":
                if (t.Count == 1) throw c.Caught ?? new SqlErr(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.", true);
                var a = Args(t, 0, t.Count).Select(x => Scalar(x, c)).ToList();
                throw new SqlErr((int)Conv.To(IntT, a[0]), (string)Conv.To(StrT, a[1]), true);
            case "BEGIN": BeginTran(); Done(c, 0, -1); return;
            case "COMMIT": Commit(); Done(c, 0, -1); return;
            case "ROLLBACK": Rollback(); Done(c, 0, -1); return;
            case "SAVE": return;
            case "USE":
                i = 1; string dbName = NameAt(t, ref i); Use(dbName);
                w.Msg(0xAB, 5701, 0, "Changed database context to '" + dbName + "'.", null); Done(c, 0, -1); return;
            case "EXEC": case "EXECUTE": ExecStmt(t, c); return;
            case "TRUNCATE":
                i = 2; string tt = NameAt(t, ref i);
                Exec("DELETE FROM " + Q(tt));
                if (Scalar("SELECT count(*) FROM sqlite_master WHERE name = 'sqlite_sequence'") is long seqs && seqs > 0) Exec("DELETE FROM sqlite_sequence WHERE name = '" + tt.Replace("'", "''") + "'");
                Done(c, 0, -1); return;
            case "CREATE": case "ALTER":
                if (t.Count == 2 && t[1].T == T.Str) { StoreProc(u, t[1].S); Done(c, 0, -1); return; }
                if (u == "CREATE" && u1 == "DATABASE") { i = 2; Db.Create(NameAt(t, ref i)); Done(c, 0, -1); return; }
                if (u == "CREATE" && u1 == "TABLE") { CreateTable(t, c); return; }
                if (u == "ALTER" && u1 == "TABLE") { AlterTable(t, c); return; }
                if (u == "ALTER" || !(u1 is "INDEX" or "UNIQUE" or "CLUSTERED" or "NONCLUSTERED" or "VIEW"))
                    throw new SqlErr(50000, "The stand-in does not support " + u + " " + u1 + ".", true);
                break;
            case "DROP":
                i = 2; bool ifExists = i + 1 < t.Count && t[i].U == "IF" && t[i + 1].U == "EXISTS"; if (ifExists) i += 2;
                if (u1 == "DATABASE")
                {
                    for (; i < t.Count; i++) { string n = NameAt(t, ref i); if (!ifExists || Db.Exists(n)) Db.Drop(n); }
                    Done(c, 0, -1); return;
                }
                if (u1 is "PROC" or "PROCEDURE")
                {
                    string n = NameAt(t, ref i);
                    using var cmd = cx.CreateCommand(); cmd.CommandText = "DELETE FROM __procs WHERE name = @n"; cmd.Parameters.AddWithValue("@n", n);
                    if (cmd.ExecuteNonQuery() == 0 && !ifExists) throw new SqlErr(3701, "Cannot drop the procedure '" + n + "', because it does not exist or you do not have permission.");
                    Done(c, 0, -1); return;
                }
                if (u1 == "INDEX") { string n = NameAt(t, ref i); Exec("DROP INDEX " + (ifExists ? "IF EXISTS " : "") + Q(n)); Done(c, 0, -1); return; }
                break;
            case "SELECT":
                if (AssignSelect(t, c)) return;
                break;
        }
        var ps = new HashSet<string>();
        string sql = Tr(t, c, ps);
        if (u == "WITH") verb = t.FirstOrDefault(x => x.U is "INSERT" or "UPDATE" or "DELETE" or "SELECT")?.U ?? "SELECT";
        var (cols, rows, affected) = Q(sql, ps, c);
        if (cols != null) { w.ColMeta(cols); foreach (var r in rows) w.Row(cols, r); Done(c, 0xC1, rows.Count); c.RowCount = rows.Count; return; }
        int cmdTok = verb == "INSERT" ? 0xC3 : verb == "DELETE" ? 0xC4 : verb == "UPDATE" ? 0xC5 : 0;
        c.RowCount = cmdTok != 0 ? affected : 0;
        Done(c, cmdTok, cmdTok != 0 ? affected : -1);
    }

    // ---------- running SQL on SQLite ----------
    void Exec(string sql) { using var c = cx.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery(); }
    object Scalar(string sql) { using var c = cx.CreateCommand(); c.CommandText = sql; return c.ExecuteScalar(); }

    object Val(string p, Ctx c) => p switch
    {
        "@__rowcount" => c.RowCount, "@__error" => (long)c.Error, "@__trancount" => (long)tran,
        "@__errnum" => (object)(long?)c.Caught?.Num, "@__errmsg" => c.Caught?.Message,
        _ => c.V.TryGetValue(p, out var v) ? Conv.ToDb(v.V) : throw new SqlErr(137, "Must declare the scalar variable \"" + p + "\".", true)
    };

    /// <summary>Runs one SQLite statement. Result rows come back converted to the columns' declared types.</summary>
    (List<Col>, List<object[]>, long) Q(string sql, HashSet<string> ps, Ctx c)
    {
        using var cmd = cx.CreateCommand();
        cmd.CommandText = sql;
        foreach (var p in ps) cmd.Parameters.AddWithValue(p, Val(p, c) ?? DBNull.Value);
        using var r = cmd.ExecuteReader();
        int n = r.FieldCount;
        if (n == 0) { r.Close(); return (null, null, r.RecordsAffected); }
        var decl = new string[n]; var cols = new List<Col>();
        for (int i = 0; i < n; i++)
        {
            try { decl[i] = r.GetDataTypeName(i); } catch (Exception) { }
            cols.Add(new Col { Name = r.GetName(i) });
        }
        var rows = new List<object[]>();
        while (r.Read()) { var o = new object[n]; for (int i = 0; i < n; i++) o[i] = r.IsDBNull(i) ? null : r.GetValue(i); rows.Add(o); }
        for (int i = 0; i < n; i++)
        {
            var t = decl[i] is null or "INTEGER" or "REAL" or "TEXT" or "BLOB" ? null : TType.Parse(decl[i]);
            t ??= Conv.Infer(rows, i);
            if (t.K == K.Dec && !decl[i].Contains('(')) // the reader drops "(p,s)": take the scale from the values
                t = new TType(K.Dec, 0, 38, Math.Min(10, rows.Select(o => o[i] == null ? 0 : decimal.GetBits(Convert.ToDecimal(o[i]))[3] >> 16 & 0xFF).DefaultIfEmpty(0).Max()));
            foreach (var o in rows) o[i] = Conv.To(t, o[i]);
            if (t.K == K.Str && t.Len >= 0)
            {
                int m = rows.Select(o => (o[i] as string)?.Length ?? 0).DefaultIfEmpty(0).Max();
                if (m > t.Len) t = new TType(K.Str, m <= 4000 ? 4000 : -1);
            }
            cols[i].T = t;
        }
        return (cols, rows, -1);
    }

    object Scalar(List<Tok> expr, Ctx c)
    {
        var ps = new HashSet<string>();
        var (_, rows, _) = Q("SELECT " + Tr(expr, c, ps), ps, c);
        return rows.Count > 0 ? rows[0][0] : null;
    }

    bool Truth(List<Tok> cond, Ctx c)
    {
        var ps = new HashSet<string>();
        var (_, rows, _) = Q("SELECT CASE WHEN " + Tr(cond, c, ps) + " THEN 1 ELSE 0 END", ps, c);
        return Convert.ToInt64(rows[0][0]) == 1;
    }

    // ---------- statements run here ----------
    static int CommaEnd(List<Tok> t, int i, int end)
    {
        for (int d = 0; i < end; i++)
        {
            if (t[i].T == T.LP) d++;
            else if (t[i].T == T.RP) { if (--d < 0) break; }
            else if (d == 0 && t[i].T == T.Comma) break;
        }
        return i;
    }

    /// <summary>The comma-separated arguments of RAISERROR(...) or THROW a, b, c.</summary>
    static List<List<Tok>> Args(List<Tok> t, int i, int end)
    {
        if (i + 1 < t.Count && t[i + 1].T == T.LP) { end = Match(t, i + 1); i += 2; } else i++;
        var l = new List<List<Tok>>();
        while (i < end) { int e = CommaEnd(t, i, end); l.Add(t.GetRange(i, e - i)); i = e + 1; }
        return l;
    }

    void Declare(List<Tok> t, Ctx c)
    {
        for (int i = 1; i < t.Count;)
        {
            if (t[i].T != T.Var) throw Syntax(t[i].S);
            string name = t[i++].S;
            if (i < t.Count && t[i].U == "AS") i++;
            // Table and cursor variables are refused here with error 50000, although SQL Server
            // accepts both in DECLARE.
            if (i < t.Count && t[i].U is "TABLE" or "CURSOR") throw new SqlErr(50000, "The stand-in does not support " + t[i].U + " variables.", true);
            string type = ReadType(t, ref i);
            var tt = TType.Parse(type) ?? throw new SqlErr(2715, "Column, parameter, or variable #1: Cannot find data type " + type + ".", true);
            object v = null;
            if (i < t.Count && t[i].S == "=") { int s = ++i; i = CommaEnd(t, i, t.Count); v = Scalar(t.GetRange(s, i - s), c); }
            c.V[name] = new Var { T = tt, V = Conv.To(tt, v) };
            if (i < t.Count && t[i].T == T.Comma) i++;
        }
    }

    Var VarOf(string name, Ctx c) =>
        c.V.TryGetValue(name, out var v) ? v : throw new SqlErr(137, "Must declare the scalar variable \"" + name + "\".", true);

    void SetStmt(List<Tok> t, Ctx c)
    {
        if (t.Count > 2 && t[1].T == T.Var)
        {
            var v = VarOf(t[1].S, c); string op = t[2].S;
            var expr = t.GetRange(3, t.Count - 3);
            if (op.Length == 2 && op[1] == '=' && op != "!=")
                expr = new List<Tok> { t[1], new Tok { T = T.Op, S = op.Substring(0, 1) }, new Tok { T = T.LP, S = "(" } }
                    .Concat(expr).Append(new Tok { T = T.RP, S = ")" }).ToList();
            else if (op != "=") throw Syntax(op);
            v.V = Conv.To(v.T, Scalar(expr, c));
            return;
        }
        if (t.Count > 2 && t[1].U == "NOCOUNT") nocount = t[2].U == "ON";
    }

    /// <summary>SELECT @a = expr, @b = expr [FROM ...]: assigns from the last row.</summary>
    bool AssignSelect(List<Tok> t, Ctx c)
    {
        int i = 1;
        while (i < t.Count && t[i].U is "TOP" or "DISTINCT" or "ALL") i += t[i].U != "TOP" ? 1 : t[i + 1].T == T.LP ? Match(t, i + 1) - i + 1 : 2;
        if (i + 1 >= t.Count || t[i].T != T.Var || t[i + 1].S != "=") return false;
        var body = t.GetRange(0, i); var targets = new List<string>();
        while (true)
        {
            targets.Add(t[i].S); i += 2;
            int e = i;
            for (int d = 0; e < t.Count; e++)
            {
                if (t[e].T == T.LP) d++; else if (t[e].T == T.RP) d--;
                else if (d == 0 && (t[e].T == T.Comma || t[e].U is "FROM" or "WHERE" or "GROUP" or "ORDER" or "UNION" or "HAVING")) break;
            }
            body.AddRange(t.GetRange(i, e - i)); i = e;
            if (i + 2 < t.Count && t[i].T == T.Comma && t[i + 1].T == T.Var && t[i + 2].S == "=") { body.Add(t[i]); i++; continue; }
            break;
        }
        body.AddRange(t.GetRange(i, t.Count - i));
        var ps = new HashSet<string>();
        var (_, rows, _) = Q(Tr(body, c, ps), ps, c);
        foreach (var r in rows) for (int k = 0; k < targets.Count; k++) { var v = VarOf(targets[k], c); v.V = Conv.To(v.T, r[k]); }
        c.RowCount = rows.Count;
        return true;
    }

    void Raise(List<Tok> t, Ctx c)
    {
        var a = Args(t, 0, t.Count).Select(x => Scalar(x, c)).ToList();
        if (a.Count < 3) throw Syntax("RAISERROR");
        int k = 3, sev = (int)Conv.To(IntT, a[1]);
        // Only the %s, %d, %i, %u, %x and %X markers, with optional flags and width, are filled
        // from the arguments here; SQL Server's RAISERROR also accepts %o and precision, and such
        // markers stay in the text unchanged.
        string msg = Regex.Replace((string)Conv.To(StrT, a[0]), "%[-+ 0#]*\\d*[sdiuxX]", m => k < a.Count ? (string)Conv.To(StrT, a[k++]) : m.Value);
        if (sev <= 10) { w.Msg(0xAB, 50000, sev, msg, c.Proc); return; }
        // Severities above 16 are reported as 16 here, whereas SQL Server keeps severities 17 and
        // 18 as given.
        throw new SqlErr(a[0] is long n ? (int)n : 50000, msg) { Cls = Math.Min(sev, 16) };
    }

    /// <summary>EXEC [@ret =] proc [@p =] value [OUTPUT], ... ; also EXEC ('sql').</summary>
    void ExecStmt(List<Tok> t, Ctx c)
    {
        int i = 1; string ret = null;
        if (i + 1 < t.Count && t[i].T == T.Var && t[i + 1].S == "=") { ret = t[i].S; i += 2; }
        if (i < t.Count && t[i].T == T.LP)
        {
            string sql = (string)Conv.To(StrT, Scalar(t.GetRange(i, Match(t, i) - i + 1), c));
            Run(ParseBatch(sql), new Ctx { Try = c.Try, InProc = c.InProc, Proc = c.Proc });
            return;
        }
        string name = NameAt(t, ref i);
        var args = new List<Arg>();
        while (i < t.Count)
        {
            int e = CommaEnd(t, i, t.Count); var seg = t.GetRange(i, e - i); var a = new Arg { Ordinal = args.Count };
            if (seg.Count > 1 && seg[0].T == T.Var && seg[1].S == "=") { a.Name = seg[0].S; seg = seg.GetRange(2, seg.Count - 2); }
            if (seg.Count > 1 && seg[^1].U is "OUT" or "OUTPUT") { a.Out = true; seg = seg.GetRange(0, seg.Count - 1); a.From = seg[0].S; }
            if (seg.Count == 1 && seg[0].U == "DEFAULT") a.Default = true;
            else a.Value = seg.Count == 1 && seg[0].T == T.Var && !seg[0].S.StartsWith("@@") ? VarOf(seg[0].S, c).V : Scalar(seg, c);
            args.Add(a); i = e + 1;
        }
        var outs = Call(name, args, c, out int status);
        foreach (var (a, _, v) in outs) if (a.From != null) { var x = VarOf(a.From, c); x.V = Conv.To(x.T, v); }
        if (ret != null) VarOf(ret, c).V = Conv.To(VarOf(ret, c).T, status);
    }

    void StoreProc(string kind, string text)
    {
        var p = ParseProc(text);
        bool orAlter = Lex(text)[1].U == "OR";
        bool exists = Scalar("SELECT count(*) FROM __objects WHERE name = '" + p.Name.Replace("'", "''") + "' COLLATE NOCASE") is long n && n > 0;
        if (kind == "CREATE" && !orAlter && exists) throw new SqlErr(2714, "There is already an object named '" + p.Name + "' in the database.");
        if (kind == "ALTER" && !exists) throw new SqlErr(208, "Invalid object name '" + p.Name + "'.");
        using var cmd = cx.CreateCommand();
        cmd.CommandText = "INSERT OR REPLACE INTO __procs(name, text) VALUES(@n, @t)";
        cmd.Parameters.AddWithValue("@n", p.Name); cmd.Parameters.AddWithValue("@t", text);
        cmd.ExecuteNonQuery();
    }

    // ---------- tables ----------
    static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
    static bool IsConstraint(List<Tok> s) => s[0].U is "CONSTRAINT" or "PRIMARY" or "FOREIGN" or "UNIQUE" or "CHECK";
    static List<string> Names(List<Tok> t, int lp, int rp) =>
        t.GetRange(lp + 1, rp - lp - 1).Where(x => (x.T == T.Word || x.T == T.QId) && !(x.U is "ASC" or "DESC")).Select(x => x.S).ToList();

    /// <summary>CREATE TABLE: IDENTITY becomes INTEGER PRIMARY KEY AUTOINCREMENT; strings get collation CI_AS.</summary>
    void CreateTable(List<Tok> t, Ctx c)
    {
        int i = 2; string name = NameAt(t, ref i);
        if (i >= t.Count || t[i].T != T.LP) throw Syntax(name);
        int q = Match(t, i);
        var segs = new List<List<Tok>>();
        for (int s = i + 1; s < q;) { int e = CommaEnd(t, s, q); segs.Add(t.GetRange(s, e - s)); s = e + 1; }
        string idCol = segs.Where(s => !IsConstraint(s) && s.Any(x => x.U == "IDENTITY")).Select(s => s[0].S).FirstOrDefault();
        var parts = new List<string>(); long seed = 1;
        foreach (var s in segs)
        {
            if (!IsConstraint(s)) { parts.Add(ColumnDef(s, c, ref seed)); continue; }
            int pk = s.FindIndex(x => x.U == "PRIMARY"); var s2 = s;
            if (pk >= 0 && idCol != null)
            {
                int lp = s.FindIndex(pk, x => x.T == T.LP);
                var cols = Names(s, lp, Match(s, lp));
                if (cols.Count == 1 && cols[0].Equals(idCol, StringComparison.OrdinalIgnoreCase)) continue;
                s2 = new List<Tok>(s); s2[pk] = new Tok { T = T.Word, S = "UNIQUE" }; s2.RemoveAt(pk + 1);
            }
            parts.Add(Tr(s2, c, null));
        }
        Exec("CREATE " + (name.StartsWith("#") ? "TEMP " : "") + "TABLE " + Q(name) + " (" + string.Join(", ", parts) + ")");
        if (seed != 1) Exec("INSERT INTO sqlite_sequence(name, seq) VALUES('" + name.Replace("'", "''") + "', " + (seed - 1) + ")");
        Done(c, 0, -1);
    }

    string ColumnDef(List<Tok> s, Ctx c, ref long seed)
    {
        int i = 1; string type = ReadType(s, ref i);
        var rest = s.GetRange(i, s.Count - i);
        int id = rest.FindIndex(x => x.U == "IDENTITY");
        if (id >= 0)
        {
            int e = id + 1 < rest.Count && rest[id + 1].T == T.LP ? Match(rest, id + 1) : id;
            if (e > id + 2) seed = long.Parse(rest[id + 2].S);
            rest.RemoveRange(id, e - id + 1);
            rest.RemoveAll(x => x.U is "PRIMARY" or "KEY" or "NOT" or "NULL");
            return Q(s[0].S) + " INTEGER PRIMARY KEY AUTOINCREMENT " + Tr(rest, c, null);
        }
        string coll = "", col = Q(s[0].S); var tt = TType.Parse(type);
        // SQL Server refuses too long strings and out-of-range small integers; SQLite needs checks for that.
        if (tt?.K == K.Str && tt.Len > 0) coll = " CONSTRAINT " + Q("__len_" + s[0].S) + " CHECK (length(" + col + ") <= " + tt.Len + ")";
        if (tt?.K == K.Int && tt.Len < 4)
            coll = " CONSTRAINT " + Q("__rng_" + tt.Name + "_" + s[0].S) + " CHECK (" + col + " BETWEEN " + (tt.Len == 1 ? "0 AND 255" : "-32768 AND 32767") + ")";
        if (tt?.K == K.Str)
        {
            int ci = rest.FindIndex(x => x.U == "COLLATE");
            if (ci >= 0) rest[ci + 1] = new Tok { T = T.Word, S = rest[ci + 1].S.Contains("_CS_", StringComparison.OrdinalIgnoreCase) ? "BINARY" : "CI_AS" };
            else coll += " COLLATE CI_AS";
        }
        return Q(s[0].S) + " " + Regex.Replace(type, "(?i)\\bmax\\b", "-1") + coll + " " + Tr(rest, c, null);
    }

    void AlterTable(List<Tok> t, Ctx c)
    {
        int i = 2; string table = NameAt(t, ref i);
        if (i < t.Count && t[i].U == "WITH") i += 2;
        string op = i < t.Count ? t[i].U : "";
        // WITH CHECK or NOCHECK CONSTRAINT only reports completion here; SQL Server enables or
        // disables the named constraints, so here they stay as they were.
        if (op is "CHECK" or "NOCHECK") { Done(c, 0, -1); return; }
        if (op != "ADD") { var ps = new HashSet<string>(); Q(Tr(t, c, ps), ps, c); Done(c, 0, -1); return; }
        i++; string cname = null;
        if (i + 1 < t.Count && t[i].U == "CONSTRAINT") { cname = t[i + 1].S; i += 2; }
        string k = i < t.Count ? t[i].U : "";
        if (k == "FOREIGN") AddFk(table, cname, t, i, c);
        else if (k is "PRIMARY" or "UNIQUE")
        {
            int lp = t.FindIndex(i, x => x.T == T.LP), rp = Match(t, lp);
            // ADD PRIMARY KEY becomes only a unique index here; SQL Server also requires the key
            // columns to be NOT NULL and makes them the table's primary key, so nulls are not
            // refused and the table's primary key stays the same.
            Exec("CREATE UNIQUE INDEX " + Q(cname ?? "UQ_" + table + "_" + string.Join("_", Names(t, lp, rp))) + " ON " + Q(table) + " (" + string.Join(", ", Names(t, lp, rp).Select(Q)) + ")");
        }
        else if (cname == null) { long seed = 1; Exec("ALTER TABLE " + Q(table) + " ADD COLUMN " + ColumnDef(t.GetRange(i, t.Count - i), c, ref seed)); }
        else throw new SqlErr(50000, "The stand-in cannot add this kind of constraint with ALTER TABLE.", true);
        Done(c, 0, -1);
    }

    List<(string Name, string Type, long Pk)> ColInfo(string table)
    {
        var l = new List<(string, string, long)>();
        using var cmd = cx.CreateCommand(); cmd.CommandText = "PRAGMA table_info(" + Q(table) + ")";
        using var r = cmd.ExecuteReader();
        while (r.Read()) l.Add((r.GetString(1), r.GetString(2), r.GetInt64(5)));
        return l.Count == 0 ? null : l;
    }

    static string BaseType(string decl)
    {
        string b = Regex.Replace(decl.ToLowerInvariant(), "\\(.*", "").Trim();
        return b == "integer" ? "int" : b;
    }

    bool IsKey(string table, List<string> cols, List<(string Name, string Type, long Pk)> info)
    {
        var set = new HashSet<string>(cols, StringComparer.OrdinalIgnoreCase);
        if (set.SetEquals(info.Where(x => x.Pk > 0).Select(x => x.Name))) return true;
        var idx = new List<string>();
        using (var cmd = cx.CreateCommand())
        {
            cmd.CommandText = "PRAGMA index_list(" + Q(table) + ")";
            using var r = cmd.ExecuteReader();
            while (r.Read()) if (r.GetInt64(2) == 1) idx.Add(r.GetString(1));
        }
        foreach (var ix in idx)
        {
            var names = new List<string>();
            using var cmd = cx.CreateCommand(); cmd.CommandText = "PRAGMA index_info(" + Q(ix) + ")";
            using var r = cmd.ExecuteReader();
            while (r.Read()) names.Add(r.GetString(2));
            if (set.SetEquals(names)) return true;
        }
        return false;
    }

    /// <summary>ALTER TABLE ... ADD CONSTRAINT ... FOREIGN KEY: SQLite cannot add one afterwards, so the
    /// table's stored definition is rewritten, after the checks SQL Server makes.</summary>
    void AddFk(string table, string cname, List<Tok> t, int i, Ctx c)
    {
        int lp = t.FindIndex(i, x => x.T == T.LP), rp = Match(t, lp);
        var cols = Names(t, lp, rp);
        int j = rp + 1;
        if (j >= t.Count || t[j].U != "REFERENCES") throw Syntax(j < t.Count ? t[j].S : ")");
        j++; string parent = NameAt(t, ref j);
        List<string> pcols = null;
        if (j < t.Count && t[j].T == T.LP) { int e = Match(t, j); pcols = Names(t, j, e); j = e + 1; }
        string tail = Tr(t.GetRange(j, t.Count - j), c, null);
        cname ??= "FK_" + table + "_" + parent;
        var ci = ColInfo(table) ?? throw new SqlErr(4902, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
        var pi = ColInfo(parent) ?? throw new SqlErr(1767, "Foreign key '" + cname + "' references invalid table '" + parent + "'.");
        pcols ??= pi.Where(x => x.Pk > 0).OrderBy(x => x.Pk).Select(x => x.Name).ToList();
        if (pcols.Count != cols.Count) throw new SqlErr(8139, "Number of referencing columns in foreign key differs from number of referenced columns, table '" + table + "'.");
        for (int k = 0; k < cols.Count; k++)
        {
            var a = ci.FirstOrDefault(x => x.Name.Equals(cols[k], StringComparison.OrdinalIgnoreCase));
            var b = pi.FirstOrDefault(x => x.Name.Equals(pcols[k], StringComparison.OrdinalIgnoreCase));
            if (a.Name == null) throw new SqlErr(1769, "Foreign key '" + cname + "' references invalid column '" + cols[k] + "' in referencing table '" + table + "'.");
            if (b.Name == null) throw new SqlErr(1770, "Foreign key '" + cname + "' references invalid column '" + pcols[k] + "' in referenced table '" + parent + "'.");
            if (BaseType(a.Type) != BaseType(b.Type))
                throw new SqlErr(1778, "Column '" + parent + "." + b.Name + "' is not the same data type as referencing column '" + table + "." + a.Name + "' in foreign key '" + cname + "'.");
        }
        if (!IsKey(parent, pcols, pi))
            throw new SqlErr(1776, "There are no primary or candidate keys in the referenced table '" + parent + "' that match the referencing column list in the foreign key '" + cname + "'.");
        string old = (string)Scalar("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = '" + table.Replace("'", "''") + "' COLLATE NOCASE");
        string nw = old.Substring(0, old.LastIndexOf(')')) + ", CONSTRAINT " + Q(cname) + " FOREIGN KEY (" + string.Join(", ", cols.Select(Q))
            + ") REFERENCES " + Q(parent) + " (" + string.Join(", ", pcols.Select(Q)) + ") " + tail + ")";
        SetSchema(table, nw);
        if (Scalar("PRAGMA foreign_key_check(" + Q(table) + ")") != null)
        {
            SetSchema(table, old);
            throw new SqlErr(547, "The ALTER TABLE statement conflicted with the FOREIGN KEY constraint \"" + cname + "\". The conflict occurred in database \"" + db + "\", table \"dbo." + parent + "\".");
        }
    }

    void SetSchema(string table, string sql)
    {
        long v = (long)Scalar("PRAGMA schema_version");
        Exec("PRAGMA writable_schema=ON");
        using (var cmd = cx.CreateCommand())
        {
            cmd.CommandText = "UPDATE sqlite_master SET sql = @s WHERE type = 'table' AND name = @n COLLATE NOCASE";
            cmd.Parameters.AddWithValue("@s", sql); cmd.Parameters.AddWithValue("@n", table);
            cmd.ExecuteNonQuery();
        }
        Exec("PRAGMA schema_version=" + (v + 1));
        Exec("PRAGMA writable_schema=OFF");
    }

    // ---------- T-SQL to SQLite ----------
    static bool IsStr(List<Tok> t, int j, Ctx c) =>
        j >= 0 && j < t.Count && (t[j].T == T.Str || t[j].T == T.Var && c.V.TryGetValue(t[j].S, out var v) && v.T.K == K.Str);

    static string VarRef(string v, HashSet<string> ps)
    {
        if (v.StartsWith("@@"))
            switch (v.ToUpperInvariant())
            {
                case "@@IDENTITY": return "last_insert_rowid()";
                case "@@ROWCOUNT": ps.Add("@__rowcount"); return "@__rowcount";
                case "@@ERROR": ps.Add("@__error"); return "@__error";
                case "@@TRANCOUNT": ps.Add("@__trancount"); return "@__trancount";
                // These two return fixed text, unlike SQL Server, which reports its own version
                // and instance name.
                case "@@VERSION": return "'SQL Server stand-in over SQLite'";
                case "@@SERVERNAME": return "'STANDIN'";
                default: throw new SqlErr(137, "Must declare the scalar variable \"" + v + "\".", true);
            }
        string n = v.ToLowerInvariant(); ps.Add(n); return n;
    }

    /// <summary>Translates one statement's tokens: TOP n to LIMIT n, dbo. prefixes, [names], N'' literals,
    /// ISNULL, SCOPE_IDENTITY, CAST/CONVERT, date functions' units, OBJECT_ID and catalog views, string +.</summary>
    string Tr(List<Tok> t, Ctx c, HashSet<string> ps)
    {
        ps ??= new HashSet<string>();
        var o = new List<string>(); var lim = new Dictionary<int, string>();
        for (int i = 0; i < t.Count; i++)
        {
            if (lim.TryGetValue(i, out var l)) o.Add(l);
            var k = t[i]; string u = k.U; bool call = i + 1 < t.Count && t[i + 1].T == T.LP;
            switch (k.T)
            {
                case T.Str: o.Add("'" + k.S.Replace("'", "''") + "'"); continue;
                case T.QId: o.Add(Q(k.S)); continue;
                case T.Var: o.Add(VarRef(k.S, ps)); continue;
                case T.Op:
                    if (k.S == "?") throw Syntax("?");
                    o.Add(k.S == "+" && (IsStr(t, i - 1, c) || IsStr(t, i + 1, c)) ? "||" : k.S); continue;
                case T.Word: break;
                default: o.Add(k.S); continue;
            }
            if (u == "DBO" && i + 1 < t.Count && t[i + 1].T == T.Dot) { i++; continue; }
            if (k.S.StartsWith("#")) { o.Add(Q(k.S)); continue; }
            if (u is "CLUSTERED" or "NONCLUSTERED") continue;
            if (u == "TOP" && i > 0 && t[i - 1].U is "SELECT" or "DISTINCT" or "ALL")
            {
                int j = i + 1; string n;
                if (t[j].T == T.LP) { int e = Match(t, j); n = Tr(t.GetRange(j + 1, e - j - 1), c, ps); j = e + 1; }
                else { n = t[j].T == T.Var ? VarRef(t[j].S, ps) : t[j].S; j++; }
                // TOP n PERCENT is refused here with error 50000, though SQL Server supports it.
                if (j < t.Count && t[j].U == "PERCENT") throw new SqlErr(50000, "The stand-in does not support TOP PERCENT.", true);
                int end = j;
                for (int d = 0; end < t.Count; end++)
                {
                    if (t[end].T == T.LP) d++;
                    else if (t[end].T == T.RP) { if (d == 0) break; d--; }
                    else if (d == 0 && t[end].T == T.Semi) break;
                }
                lim[end] = " LIMIT " + n + (lim.TryGetValue(end, out var pl) ? pl : "");
                i = j - 1; continue;
            }
            if (call)
                switch (u)
                {
                    case "ISNULL": o.Add("ifnull"); continue;
                    case "SCOPE_IDENTITY": o.Add("last_insert_rowid"); continue;
                    case "ERROR_NUMBER": case "ERROR_MESSAGE":
                        string p = u == "ERROR_NUMBER" ? "@__errnum" : "@__errmsg"; ps.Add(p); o.Add(p); i = Match(t, i + 1); continue;
                    case "CAST":
                        {
                            int e = Match(t, i + 1), a = -1;
                            for (int j = i + 2, d = 0; j < e; j++) { if (t[j].T == T.LP) d++; else if (t[j].T == T.RP) d--; else if (d == 0 && t[j].U == "AS") a = j; }
                            if (a < 0) throw Syntax("CAST");
                            o.Add("__conv('" + string.Concat(t.GetRange(a + 1, e - a - 1).Select(x => x.S)) + "', " + Tr(t.GetRange(i + 2, a - i - 2), c, ps) + ")");
                            i = e; continue;
                        }
                    case "CONVERT":
                        {
                            int e = Match(t, i + 1), c1 = CommaEnd(t, i + 2, e), c2 = CommaEnd(t, c1 + 1, e);
                            o.Add("__conv('" + string.Concat(t.GetRange(i + 2, c1 - i - 2).Select(x => x.S)) + "', " + Tr(t.GetRange(c1 + 1, c2 - c1 - 1), c, ps)
                                + (c2 < e ? ", " + Tr(t.GetRange(c2 + 1, e - c2 - 1), c, ps) : "") + ")");
                            i = e; continue;
                        }
                    case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                        // For DATENAME this emits a call to datepart, so the same unit name is
                        // passed to the function that DATEPART also uses, whereas SQL Server's
                        // DATENAME returns the part as text, such as a month's name.
                        if (i + 2 < t.Count && t[i + 2].T == T.Word)
                        { o.Add(u == "DATENAME" ? "datepart" : u.ToLowerInvariant()); o.Add("("); o.Add("'" + t[i + 2].S + "'"); i += 2; continue; }
                        break;
                    case "OBJECT_ID":
                        if (i + 2 < t.Count && t[i + 2].T == T.Str)
                        {
                            string n = t[i + 2].S; n = n.Substring(n.LastIndexOf('.') + 1).Trim('[', ']');
                            o.Add("(SELECT object_id FROM __objects WHERE name = '" + n.Replace("'", "''") + "' COLLATE NOCASE LIMIT 1)");
                            i = Match(t, i + 1); continue;
                        }
                        break;
                }
            if (u == "CURRENT_TIMESTAMP") { o.Add("getdate()"); continue; }
            if (u is "SYS" or "INFORMATION_SCHEMA" && i + 2 < t.Count && t[i + 1].T == T.Dot) { o.Add(u == "SYS" ? "__objects" : "__tables"); i += 2; continue; }
            if (u == "SYSOBJECTS") { o.Add("__objects"); continue; }
            // Table hints such as NOLOCK are dropped without effect; SQL Server uses them to
            // change locking for that table.
            if (u == "WITH" && i > 0 && call && i + 2 < t.Count && t[i + 2].U is "NOLOCK" or "ROWLOCK" or "UPDLOCK" or "HOLDLOCK" or "READUNCOMMITTED" or "READPAST" or "TABLOCK" or "TABLOCKX" or "XLOCK")
            { i = Match(t, i + 1); continue; }
            if (u == "MAX" && i > 0 && t[i - 1].T == T.LP && i + 1 < t.Count && t[i + 1].T == T.RP) { o.Add("-1"); continue; }
            o.Add(k.S);
        }
        if (lim.TryGetValue(t.Count, out var last)) o.Add(last);
        return string.Join(" ", o);
    }
}
