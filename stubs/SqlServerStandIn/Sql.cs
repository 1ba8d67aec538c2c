// Part of the SQL Server stand-in (see Tds.cs): a small T-SQL interpreter over SQLite. Batches and
// stored procedures (kept as the CREATE PROCEDURE text the client sent, in table __procs) are parsed
// into statements; control flow, variables and procedure calls run here, and each SQL statement is
// translated to SQLite's dialect and run on the session's database file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;

/// <summary>
/// Client requests enter through Batch, Rpc and Tm, and each first stores the response writer so
/// that nested steps can add tokens to it. Batch text and stored procedure text go through Lex and
/// then ParseList and ParseOne. These cut the token list into statements with FindEnd, because no
/// semicolons are required, and nest BEGIN…END, IF, WHILE and TRY blocks. Call binds positional and
/// named arguments to the declared parameters through Bind, runs the body with a fresh Ctx, and
/// reads OUTPUT values back by parameter name. The counter tran nests BEGIN TRANSACTION, so only
/// the outermost begin and the final commit reach SQLite.
/// </summary>
enum T { Word, QId, Str, Num, Var, Op, LP, RP, Comma, Semi, Dot }
class Tok
{
    public T T; public string S; public int Pos;
    public string U => T == T.Word ? S.ToUpperInvariant() : "";
    public override string ToString() => S;
}

abstract class St { }
class Blk : St { public List<St> L; }
class IfSt : St { public List<Tok> Cond; public St Then, Else; public bool While; }
class TrySt : St { public St Try, Catch; }
class Stmt : St { public List<Tok> T; }

class Var { public TType T; public object V; }
class Ctx
{
    public Dictionary<string, Var> V = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
    public bool InProc, Stop; public string Proc; public int? Ret; public int Loop, Try, Error; public long RowCount; public SqlErr Caught;
}
class PParam { public string Name; public TType T; public List<Tok> Def; public bool Out; }
class Proc { public string Name; public List<PParam> P = new List<PParam>(); public St Body; }
class Arg { public string Name, Target, From; public object Value; public bool Out, Default; public int Ordinal; }
class Abort : Exception { }

partial class Session
{
    public bool LoggedIn;
    string loginDb, db; SqliteConnection cx; int tran; long txid; bool nocount; TW w;
    static readonly Dictionary<string, Proc> procCache = new Dictionary<string, Proc>();

    // ---------- connection state ----------
    public void Login(TW w, string database)
    {
        this.w = w; loginDb = string.IsNullOrEmpty(database) ? "master" : database;
        if (!Db.Exists(loginDb)) throw new SqlErr(4060, "Cannot open database \"" + loginDb + "\" requested by the login. The login failed.");
        Use(loginDb);
        w.EnvBytes(7, TW.Collation, new byte[0]);
        w.Env(2, "us_english", "");
        LoggedIn = true;
    }

    void Use(string name)
    {
        if (!Db.Exists(name)) throw new SqlErr(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.", true);
        // SQL Server lets USE switch databases inside an open transaction, but this stub refuses
        // while tran is above zero.
        if (tran > 0) throw new SqlErr(3902, "The stand-in cannot change database inside a transaction.", true);
        var c = Db.Open(name, () => db);
        cx?.Dispose(); Db.Use(db, name);
        string old = db; db = name; cx = c;
        w.Env(1, name, old ?? "master");
    }

    public void Reset(TW w, bool skipTran)
    {
        this.w = w;
        w.EnvBytes(18, new byte[0], new byte[0]);
        if (!skipTran && tran > 0) { Exec("ROLLBACK"); tran = 0; }
        nocount = false;
        if (!string.Equals(db, loginDb, StringComparison.OrdinalIgnoreCase)) Use(loginDb);
    }

    volatile bool cancel;
    /// <summary>Attention from the client: stops the running statement and the request.</summary>
    public void Cancel() { cancel = true; try { if (cx != null) SQLitePCL.raw.sqlite3_interrupt(cx.Handle); } catch (Exception) { } }
    public void Attention()
    {
        cancel = false;
        if (cx != null && tran > 0 && SQLitePCL.raw.sqlite3_get_autocommit(cx.Handle) != 0) tran = 0;
    }

    public void Close()
    {
        try { if (tran > 0) Exec("ROLLBACK"); } catch (Exception) { }
        cx?.Dispose(); if (db != null) Db.Use(db, null); db = null;
    }

    byte[] TxId() => BitConverter.GetBytes(txid);
    void BeginTran()
    {
        if (tran++ > 0) return;
        Exec("BEGIN IMMEDIATE"); txid++;
        w.EnvBytes(8, TxId(), new byte[0]);
    }
    void Commit()
    {
        if (tran == 0) throw new SqlErr(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--tran > 0) return;
        Exec("COMMIT"); w.EnvBytes(9, new byte[0], TxId());
    }
    void Rollback()
    {
        if (tran == 0) throw new SqlErr(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        tran = 0; Exec("ROLLBACK"); w.EnvBytes(10, new byte[0], TxId());
    }

    // ---------- requests ----------
    public void Batch(TW w, string sql)
    {
        this.w = w;
        var c = new Ctx();
        // Any SqlErr ends the whole batch here. SQL Server instead carries on with the next
        // statement after many statement-level errors, such as a constraint violation.
        try { Run(ParseBatch(sql), c); }
        catch (Abort) { }
        catch (SqlErr e) { w.Msg(0xAA, e.Num, e.Cls, e.Message, null); w.Done(0xFD, 3, 0, 0); }
        w.Done(0xFD, tran > 0 ? 4 : 0, 0, 0);
    }

    /// <summary>Transaction manager request: 5 begin, 7 commit, 8 rollback, 9 save.</summary>
    public void Tm(TW w, TR r)
    {
        this.w = w;
        int type = r.U16();
        // The isolation level byte and the transaction name of a begin request are read and then
        // ignored, whereas SQL Server applies the requested isolation level.
        if (type == 5) { r.B(); r.BVar(); BeginTran(); }
        else if (type == 7 || type == 8)
        {
            r.BVar(); int again = r.More ? r.B() : 0;
            if (type == 7) Commit(); else Rollback();
            if (again == 1) { r.B(); r.BVar(); BeginTran(); }
        }
        else if (type != 9) throw new SqlErr(50000, "The stand-in does not take transaction requests of type " + type + ".");
        w.Done(0xFD, 0, 0, 0);
    }

    public void Rpc(TW w, TR r)
    {
        this.w = w;
        while (r.More)
        {
            int nl = r.U16(); string name = nl == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Uni(nl);
            r.U16();
            var args = new List<Arg>();
            while (r.More && r.D[r.P] != 0xFF && r.D[r.P] != 0x80 && r.D[r.P] != 0xFE)
            {
                string pn = r.BVar(); int st = r.B(); object v = r.TypedValue(out _);
                args.Add(new Arg { Name = pn == "" ? null : pn, Value = v, Out = (st & 1) != 0, Default = (st & 2) != 0, Ordinal = args.Count });
            }
            if (r.More) r.P++;
            var c = new Ctx();
            try
            {
                var outs = Call(name, args, c, out int status);
                w.B(0x79); w.I32(status);
                foreach (var (a, t, v) in outs) w.ReturnValue(a.Ordinal, a.Name, t, v);
                w.Done(0xFE, r.More ? 1 : 0, 0, 0);
            }
            catch (Abort) { w.Done(0xFE, 2 | (r.More ? 1 : 0), 0, 0); }
            catch (SqlErr e) { w.Msg(0xAA, e.Num, e.Cls, e.Message, name); w.Done(0xFE, 2 | (r.More ? 1 : 0), 0, 0); }
        }
    }

    /// <summary>Runs a procedure (or sp_executesql) with the given arguments; returns the OUTPUT values.</summary>
    List<(Arg, TType, object)> Call(string name, List<Arg> args, Ctx caller, out int status)
    {
        var outs = new List<(Arg, TType, object)>();
        var c = new Ctx { InProc = true, Proc = name, Try = caller.Try };
        St body;
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            if (args.Count == 0 || !(args[0].Value is string text)) throw new SqlErr(8144, "Procedure or function sp_executesql has too many arguments specified.");
            int skip = 1; var decl = new List<PParam>();
            if (args.Count > 1 && (args[1].Name == null || args[1].Name.Equals("@params", StringComparison.OrdinalIgnoreCase)))
            { decl = ParseParams(Lex(args[1].Value as string ?? ""), 0, false, out _); skip = 2; }
            Bind(name, decl, args.Skip(skip).ToList(), c, outs);
            body = ParseBatch(text);
        }
        else
        {
            var p = LoadProc(name);
            Bind(p.Name, p.P, args, c, outs);
            body = p.Body;
        }
        bool saved = nocount;
        try { Run(body, c); } finally { nocount = saved; }
        status = c.Ret ?? 0;
        for (int i = 0; i < outs.Count; i++) outs[i] = (outs[i].Item1, outs[i].Item2, c.V[outs[i].Item1.Target].V);
        return outs;
    }

    void Bind(string proc, List<PParam> ps, List<Arg> args, Ctx c, List<(Arg, TType, object)> outs)
    {
        int pos = 0;
        foreach (var a in args)
        {
            var p = a.Name == null ? (pos < ps.Count ? ps[pos++] : null) : ps.FirstOrDefault(x => x.Name.Equals(a.Name, StringComparison.OrdinalIgnoreCase));
            if (p == null) throw a.Name == null ? new SqlErr(8144, "Procedure or function " + proc + " has too many arguments specified.")
                    : new SqlErr(8145, a.Name + " is not a parameter for procedure " + proc + ".");
            if (c.V.ContainsKey(p.Name)) throw new SqlErr(8143, "Parameter '" + p.Name + "' was supplied multiple times.");
            if (a.Out && !p.Out) throw new SqlErr(8162, "The formal parameter \"" + p.Name + "\" was not declared as an OUTPUT parameter, but the actual parameter passed in requested output.");
            if (a.Default && p.Def == null) throw new SqlErr(201, "Procedure or function '" + proc + "' expects parameter '" + p.Name + "', which was not supplied.");
            c.V[p.Name] = new Var { T = p.T, V = Conv.To(p.T, a.Default ? Scalar(p.Def, new Ctx()) : a.Value) };
            if (a.Out) { a.Target = p.Name; outs.Add((a, p.T, null)); }
        }
        foreach (var p in ps.Where(x => !c.V.ContainsKey(x.Name)))
        {
            if (p.Def == null) throw new SqlErr(201, "Procedure or function '" + proc + "' expects parameter '" + p.Name + "', which was not supplied.");
            c.V[p.Name] = new Var { T = p.T, V = Conv.To(p.T, Scalar(p.Def, new Ctx())) };
        }
    }

    Proc LoadProc(string name)
    {
        string text;
        using (var cmd = cx.CreateCommand())
        {
            cmd.CommandText = "SELECT text FROM __procs WHERE name = @n"; cmd.Parameters.AddWithValue("@n", name);
            text = cmd.ExecuteScalar() as string;
        }
        if (text == null) throw new SqlErr(2812, "Could not find stored procedure '" + name + "'.");
        lock (procCache)
        {
            if (!procCache.TryGetValue(text, out var p)) procCache[text] = p = ParseProc(text);
            return p;
        }
    }

    // ---------- lexer and parser ----------
    static readonly HashSet<string> Kw = new HashSet<string> { "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "WHILE",
        "BEGIN", "END", "RETURN", "PRINT", "EXEC", "EXECUTE", "CREATE", "DROP", "ALTER", "TRUNCATE", "USE", "COMMIT", "ROLLBACK", "RAISERROR",
        "THROW", "BREAK", "CONTINUE", "GO", "SAVE", "MERGE" };

    static SqlErr Syntax(string near) => new SqlErr(102, "Incorrect syntax near '" + near + "'.", true);

    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>(); int i = 0, n = s.Length;
        void Add(T t, string v, int pos) => r.Add(new Tok { T = t, S = v, Pos = pos });
        bool IdChar(char ch) => char.IsLetterOrDigit(ch) || ch == '_' || ch == '#' || ch == '$' || ch == '@';
        while (i < n)
        {
            char c = s[i]; int st = i;
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'' || c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : c; var sb = new StringBuilder(); i++;
                while (true)
                {
                    if (i >= n) throw new SqlErr(105, "Unclosed quotation mark after the character string '" + sb + "'.", true);
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                Add(c == '\'' ? T.Str : T.QId, sb.ToString(), st); continue;
            }
            if (c == '@') { i++; while (i < n && IdChar(s[i])) i++; Add(T.Var, s.Substring(st, i - st), st); continue; }
            if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(s[i + 1]))
            {
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++;
                Add(T.Num, s.Substring(st, i - st), st); continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#') { while (i < n && IdChar(s[i])) i++; Add(T.Word, s.Substring(st, i - st), st); continue; }
            i++;
            switch (c)
            {
                case '(': Add(T.LP, "(", st); continue;
                case ')': Add(T.RP, ")", st); continue;
                case ',': Add(T.Comma, ",", st); continue;
                case ';': Add(T.Semi, ";", st); continue;
                case '.': Add(T.Dot, ".", st); continue;
            }
            if (i < n && "<>!=|+-*/%".IndexOf(c) >= 0 && (s[i] == '=' || c == '<' && s[i] == '>' || c == '|' && s[i] == '|' || c == '!' && (s[i] == '<' || s[i] == '>'))) i++;
            Add(T.Op, s.Substring(st, i - st), st);
        }
        return r;
    }

    static int Match(List<Tok> t, int lp)
    {
        for (int d = 0, j = lp; j < t.Count; j++)
        {
            if (t[j].T == T.LP) d++;
            else if (t[j].T == T.RP && --d == 0) return j;
        }
        throw Syntax(t[lp].S);
    }

    /// <summary>The end (exclusive) of the statement starting at i: T-SQL needs no semicolons, so a
    /// statement ends where the next statement keyword starts at parenthesis depth 0.</summary>
    static int FindEnd(List<Tok> t, int i)
    {
        string k = t[i].U; int d = 0, cs = 0; bool sawSet = false, sawSel = false, sawValues = false;
        for (int j = i + 1; j < t.Count; j++)
        {
            var x = t[j];
            if (x.T == T.LP) { d++; continue; }
            if (x.T == T.RP) { d--; continue; }
            if (d > 0) continue;
            if (x.T == T.Semi) return j;
            if (x.T != T.Word) continue;
            string u = x.U, p = t[j - 1].U;
            if (u == "CASE") { cs++; continue; }
            if (u == "END") { if (cs > 0) { cs--; continue; } return j; }
            if (cs > 0) continue;
            if (u == "VALUES") sawValues = true;
            if (!Kw.Contains(u)) continue;
            if (u == "SELECT" && (p == "UNION" || p == "ALL" || p == "EXCEPT" || p == "INTERSECT" || p == "AS" || p == "FOR"
                || (k == "INSERT" || k == "WITH") && !sawSel && !sawValues)) { sawSel = true; continue; }
            if ((u == "INSERT" || u == "UPDATE" || u == "DELETE") && k == "WITH" && !sawSel) { sawSel = true; continue; }
            if (u == "SET" && (k == "UPDATE" && !sawSet || p == "DELETE" || p == "UPDATE")) { sawSet = true; continue; }
            if ((u == "DELETE" || u == "UPDATE") && p == "ON") continue;
            if (u == "IF" && (p == "TABLE" || p == "PROCEDURE" || p == "PROC" || p == "VIEW" || p == "DATABASE" || p == "INDEX")) continue;
            if ((u == "EXEC" || u == "EXECUTE") && k == "INSERT" && !sawSel && !sawValues) continue;
            return j;
        }
        return t.Count;
    }

    static bool IsProcDdl(List<Tok> t, int i) =>
        (t[i].U == "CREATE" || t[i].U == "ALTER") && i + 1 < t.Count &&
        (t[i + 1].U == "PROC" || t[i + 1].U == "PROCEDURE" || t[i + 1].U == "OR" && i + 3 < t.Count && (t[i + 3].U == "PROC" || t[i + 3].U == "PROCEDURE"));

    St ParseBatch(string sql)
    {
        var t = Lex(sql); int i = 0;
        while (i < t.Count && t[i].T == T.Semi) i++;
        if (i < t.Count && IsProcDdl(t, i))
            return new Stmt { T = new List<Tok> { t[i], new Tok { T = T.Str, S = sql.Substring(t[i].Pos) } } };
        return new Blk { L = ParseList(t, ref i, false) };
    }

    static List<St> ParseList(List<Tok> t, ref int i, bool block)
    {
        var l = new List<St>();
        while (i < t.Count)
        {
            // GO is skipped here like a semicolon, whereas SQL Server rejects GO as a syntax error
            // because only client tools treat it as a batch separator.
            if (t[i].T == T.Semi || t[i].U == "GO") { i++; continue; }
            if (block && t[i].U == "END") { i++; return l; }
            l.Add(ParseOne(t, ref i));
        }
        if (block) throw Syntax("END");
        return l;
    }

    static St ParseOne(List<Tok> t, ref int i)
    {
        string u = t[i].U, next = i + 1 < t.Count ? t[i + 1].U : "";
        if (u == "BEGIN" && next == "TRY")
        {
            i += 2; var tr = ParseList(t, ref i, true);
            if (i + 2 >= t.Count || t[i].U != "TRY" || t[i + 1].U != "BEGIN" || t[i + 2].U != "CATCH") throw Syntax("END TRY");
            i += 3; var ca = ParseList(t, ref i, true);
            if (i >= t.Count || t[i].U != "CATCH") throw Syntax("END CATCH");
            i++; return new TrySt { Try = new Blk { L = tr }, Catch = new Blk { L = ca } };
        }
        if (u == "BEGIN" && next != "TRAN" && next != "TRANSACTION" && next != "DISTRIBUTED") { i++; return new Blk { L = ParseList(t, ref i, true) }; }
        if (u == "IF" || u == "WHILE")
        {
            int s = ++i; i = FindEnd(t, s - 1);
            if (i == s || i >= t.Count) throw Syntax(u);
            var f = new IfSt { Cond = t.GetRange(s, i - s), Then = ParseOne(t, ref i), While = u == "WHILE" };
            int k = i; while (k < t.Count && t[k].T == T.Semi) k++;
            if (u == "IF" && k < t.Count && t[k].U == "ELSE") { i = k + 1; f.Else = ParseOne(t, ref i); }
            return f;
        }
        if (u == "ELSE" || u == "END") throw new SqlErr(156, "Incorrect syntax near the keyword '" + u + "'.", true);
        if (IsProcDdl(t, i)) throw new SqlErr(111, "'CREATE/ALTER PROCEDURE' must be the first statement in a query batch.", true);
        int e = FindEnd(t, i);
        var st = new Stmt { T = t.GetRange(i, e - i) }; i = e;
        return st;
    }

    static string ReadType(List<Tok> t, ref int i)
    {
        if (i >= t.Count || t[i].T != T.Word && t[i].T != T.QId) throw Syntax(i < t.Count ? t[i].S : "");
        string s = t[i++].S;
        if (i < t.Count && t[i].T == T.LP) { int e = Match(t, i); s += string.Concat(t.GetRange(i, e - i + 1).Select(x => x.S)); i = e + 1; }
        return s;
    }

    /// <summary>A (possibly schema-qualified, bracketed) object name at t[i]; skips it.</summary>
    static string NameAt(List<Tok> t, ref int i)
    {
        if (i >= t.Count) throw Syntax("");
        string n = t[i++].S;
        while (i + 1 < t.Count && t[i].T == T.Dot) { n = t[i + 1].S; i += 2; }
        return n;
    }

    static List<PParam> ParseParams(List<Tok> t, int i, bool paren, out int end)
    {
        var l = new List<PParam>();
        while (i < t.Count && t[i].T == T.Var)
        {
            var p = new PParam { Name = t[i++].S };
            if (i < t.Count && t[i].U == "AS") i++;
            string type = ReadType(t, ref i);
            p.T = TType.Parse(type) ?? throw new SqlErr(2715, "Column, parameter, or variable: cannot find data type " + type + ".", true);
            if (i < t.Count && t[i].U == "VARYING") i++;
            if (i < t.Count && t[i].S == "=")
            {
                int s = ++i;
                while (i < t.Count && t[i].T != T.Comma && t[i].T != T.RP && !(t[i].U is "OUT" or "OUTPUT" or "READONLY" or "AS" or "WITH")) i++;
                p.Def = t.GetRange(s, i - s);
            }
            while (i < t.Count && t[i].U is "OUT" or "OUTPUT" or "READONLY") { p.Out |= t[i].U != "READONLY"; i++; }
            l.Add(p);
            if (i < t.Count && t[i].T == T.Comma) i++;
        }
        end = i;
        return l;
    }

    static Proc ParseProc(string text)
    {
        var t = Lex(text); int i = t[1].U == "OR" ? 4 : 2;
        var p = new Proc { Name = NameAt(t, ref i) };
        bool paren = i < t.Count && t[i].T == T.LP;
        p.P = ParseParams(t, paren ? i + 1 : i, paren, out i);
        if (paren) { if (i >= t.Count || t[i].T != T.RP) throw Syntax(i < t.Count ? t[i].S : p.Name); i++; }
        if (i < t.Count && t[i].U == "WITH") while (i < t.Count && t[i].U != "AS") i++;
        if (i >= t.Count || t[i].U != "AS") throw Syntax(i < t.Count ? t[i].S : p.Name);
        i++;
        p.Body = new Blk { L = ParseList(t, ref i, false) };
        return p;
    }
}
