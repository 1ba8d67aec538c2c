// A stand-in for Microsoft SQL Server, for tests and local runs only; it is not part of the product.
// It listens on 127.0.0.1:PORT and speaks the part of the TDS protocol (7.4, with MARS over SMP) that
// the managed System.Data.SqlClient uses: prelogin (no encryption), SQL login (any user and password),
// SQL batches, RPCs (sp_executesql and procedures by name, with OUTPUT parameters and return status),
// transaction manager requests and pooled-connection resets. The SQL goes to SQLite (Sql.cs): one
// file per database in DATADIR. Usage: SqlServerStandIn PORT DATADIR
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

/// <summary>
/// Main accepts loopback connections and gives each one a TdsConn on its own background thread,
/// with a server process id counted up from 51. TdsConn reads plain TDS packets until login
/// succeeds. After that, if MARS was agreed at prelogin, it unwraps SMP frames into per-session
/// channels. Feed gathers packets into whole messages and hands them to one worker thread, so an
/// attention can call Session.Cancel on the request the worker is running. Handle dispatches by
/// message type to Session, which writes its tokens through TW, and Send cuts each reply into
/// packets, wrapping them in SMP data frames for MARS channels.
/// </summary>
static class Program
{
    static void Main(string[] a)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        int port = a.Length > 0 ? int.Parse(a[0]) : 14330;
        Db.Dir = Path.GetFullPath(a.Length > 1 ? a[1] : "standin-data");
        Directory.CreateDirectory(Db.Dir);
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + port + ", data in " + Db.Dir);
        for (int n = 0; ; n++)
        {
            var c = new TdsConn(l.AcceptTcpClient(), 51 + n % 30000);
            new Thread(c.Run) { IsBackground = true }.Start();
        }
    }
}

/// <summary>Writes TDS tokens into a buffer.</summary>
class TW
{
    public MemoryStream M = new MemoryStream();
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    public void B(int v) => M.WriteByte((byte)v);
    public void U16(int v) { B(v); B(v >> 8); }
    public void I32(int v) { U16(v); U16(v >> 16); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Bytes(byte[] b) => M.Write(b, 0, b.Length);
    public void BVar(string s) { B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void USVar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public byte[] ToArray() => M.ToArray();
    void Sized(int token, Action<TW> body) { var t = new TW(); body(t); B(token); U16((int)t.M.Length); Bytes(t.ToArray()); }

    public void Done(int token, int status, int cmd, long count) { B(token); U16(status); U16(cmd); I64(count); }
    public void Env(int type, string nv, string ov) => Sized(0xE3, t => { t.B(type); t.BVar(nv); t.BVar(ov); });
    public void EnvBytes(int type, byte[] nv, byte[] ov) =>
        Sized(0xE3, t => { t.B(type); t.B(nv.Length); t.Bytes(nv); t.B(ov.Length); t.Bytes(ov); });
    /// <summary>ERROR (0xAA) or INFO (0xAB) token.</summary>
    public void Msg(int token, int number, int cls, string text, string proc) =>
        Sized(token, t => { t.I32(number); t.B(1); t.B(cls); t.USVar(text); t.BVar("STANDIN"); t.BVar(proc ?? ""); t.I32(1); });
    /// <summary>
    /// The acknowledgement always reports TDS 7.4 and one fixed server version, whatever TDS
    /// version the client's login asked for, whereas SQL Server answers with its own version and
    /// the version it agreed on.
    /// </summary>
    public void LoginAck() => Sized(0xAD, t =>
    {
        t.B(1); t.Bytes(new byte[] { 0x74, 0, 0, 4 }); t.BVar("SQL Server stand-in"); t.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
    });

    public void ColMeta(List<Col> cols)
    {
        B(0x81); U16(cols.Count);
        foreach (var c in cols) { I32(0); U16(1); TypeInfo(c.T); BVar(c.Name); }
    }
    public void Row(List<Col> cols, object[] row)
    {
        B(0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i].T, row[i]);
    }
    public void ReturnValue(int ordinal, string name, TType t, object v)
    {
        B(0xAC); U16(ordinal); BVar(name); B(1); I32(0); U16(1); TypeInfo(t); Value(t, v);
    }

    static int DecLen(int p) => p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17;
    static int TimeLen(int s) => s <= 2 ? 3 : s <= 4 ? 4 : 5;
    static bool IsMax(TType t) => t.Len < 0 || t.Len > (t.K == K.Str ? 4000 : 8000);

    public void TypeInfo(TType t)
    {
        switch (t.K)
        {
            case K.Int: B(0x26); B(t.Len); break;
            case K.Bit: B(0x68); B(1); break;
            case K.Float: B(0x6D); B(8); break;
            case K.Dec: B(0x6A); B(DecLen(t.Prec)); B(t.Prec); B(t.Scale); break;
            case K.DateTime: B(0x6F); B(8); break;
            case K.Date: B(0x28); break;
            case K.Time: B(0x29); B(t.Scale); break;
            case K.DateTime2: B(0x2A); B(t.Scale); break;
            case K.Str: B(0xE7); U16(IsMax(t) ? 0xFFFF : Math.Max(t.Len, 1) * 2); Bytes(Collation); break;
            default: B(0xA5); U16(IsMax(t) ? 0xFFFF : Math.Max(t.Len, 1)); break;
        }
    }

    public void Value(TType t, object v)
    {
        v = Conv.To(t, v);
        if (v == null)
        {
            if (t.K == K.Str || t.K == K.Bin) { if (IsMax(t)) I64(-1); else U16(0xFFFF); } else B(0);
            return;
        }
        switch (t.K)
        {
            case K.Int: B(t.Len); long l = Convert.ToInt64(v); for (int i = 0; i < t.Len; i++) B((int)(l >> (8 * i))); break;
            case K.Bit: B(1); B((bool)v ? 1 : 0); break;
            case K.Float: B(8); I64(BitConverter.DoubleToInt64Bits((double)v)); break;
            case K.Dec:
                {
                    decimal d = (decimal)v; int n = DecLen(t.Prec);
                    var mag = System.Numerics.BigInteger.Abs(new System.Numerics.BigInteger(Math.Round(d * Pow10(t.Scale))));
                    var mb = mag.ToByteArray(); B(n); B(d < 0 ? 0 : 1);
                    for (int i = 0; i < n - 1; i++) B(i < mb.Length ? mb[i] : 0);
                    break;
                }
            case K.DateTime:
                {
                    var d = (DateTime)v; int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 3 / 100000.0);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    B(8); I32(days); I32((int)ticks); break;
                }
            case K.Date: B(3); Date3((DateTime)v); break;
            case K.Time: B(TimeLen(t.Scale)); Time((TimeSpan)v, t.Scale); break;
            case K.DateTime2: { var d = (DateTime)v; B(TimeLen(t.Scale) + 3); Time(d.TimeOfDay, t.Scale); Date3(d); break; }
            default:
                {
                    byte[] b = t.K == K.Str ? Encoding.Unicode.GetBytes((string)v) : (byte[])v;
                    if (IsMax(t)) { I64(b.Length); if (b.Length > 0) { I32(b.Length); Bytes(b); } I32(0); }
                    else { U16(b.Length); Bytes(b); }
                    break;
                }
        }
    }
    static decimal Pow10(int n) { decimal r = 1; while (n-- > 0) r *= 10; return r; }
    void Date3(DateTime d) { int days = (d.Date - DateTime.MinValue).Days; B(days); B(days >> 8); B(days >> 16); }
    void Time(TimeSpan ts, int scale)
    {
        long v = ts.Ticks; for (int i = scale; i < 7; i++) v /= 10;
        for (int i = 0; i < TimeLen(scale); i++) B((int)(v >> (8 * i)));
    }
}

/// <summary>Reads the values of a request.</summary>
class TR
{
    public byte[] D; public int P;
    public TR(byte[] d, int p) { D = d; P = p; }
    public bool More => P < D.Length;
    public int B() => D[P++];
    public int U16() { int v = D[P] | D[P + 1] << 8; P += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(D, P); P += 4; return v; }
    public long I64() { long v = BitConverter.ToInt64(D, P); P += 8; return v; }
    public byte[] Take(int n) { var r = new byte[n]; Array.Copy(D, P, r, 0, n); P += n; return r; }
    public string Uni(int chars) { var s = Encoding.Unicode.GetString(D, P, chars * 2); P += chars * 2; return s; }
    public string BVar() => Uni(B());
    /// <summary>
    /// The ALL_HEADERS block, with its transaction descriptor, is skipped without being read.
    /// Transactions here follow the session's own counter, while SQL Server checks the descriptor
    /// the client sends.
    /// </summary>
    public void SkipAllHeaders() { if (P + 4 <= D.Length && BitConverter.ToInt32(D, P) <= D.Length - P) P += BitConverter.ToInt32(D, P); }
    byte[] Plp()
    {
        long len = I64(); if (len == -1) return null;
        var m = new MemoryStream();
        for (int n; (n = I32()) != 0;) m.Write(Take(n), 0, n);
        return m.ToArray();
    }

    /// <summary>Reads one RPC parameter's TYPE_INFO and value; returns the value and a type for output.</summary>
    public object TypedValue(out TType t)
    {
        int type = B(); t = null;
        switch (type)
        {
            case 0x1F: t = new TType(K.Int, 4); return null;
            case 0x30: t = new TType(K.Int, 1); return (byte)B();
            case 0x34: t = new TType(K.Int, 2); return (short)U16();
            case 0x38: t = new TType(K.Int, 4); return I32();
            case 0x7F: t = new TType(K.Int, 8); return I64();
            case 0x32: t = new TType(K.Bit, 1); return B() != 0;
            case 0x3E: t = new TType(K.Float, 8); return BitConverter.Int64BitsToDouble(I64());
            case 0x3B: t = new TType(K.Float, 8); return (double)BitConverter.ToSingle(Take(4), 0);
            case 0x3D: t = new TType(K.DateTime, 8); return DateTime8();
            case 0x3A: t = new TType(K.DateTime, 8); return new DateTime(1900, 1, 1).AddDays(U16()).AddMinutes(U16());
            case 0x3C: t = new TType(K.Dec, 19, 19, 4); return Money(8);
            case 0x7A: t = new TType(K.Dec, 10, 10, 4); return Money(4);
        }
        if (type == 0x26 || type == 0x68 || type == 0x6D || type == 0x6F || type == 0x6E || type == 0x24)
        {
            int max = B(); int n = B();
            switch (type)
            {
                case 0x26: t = new TType(K.Int, max); break;
                case 0x68: t = new TType(K.Bit, 1); break;
                case 0x6D: t = new TType(K.Float, 8); break;
                case 0x6F: t = new TType(K.DateTime, 8); break;
                case 0x6E: t = new TType(K.Dec, 19, 19, 4); break;
                // A uniqueidentifier parameter becomes an upper-case string typed as a
                // 36-character string, so an OUTPUT value comes back as nvarchar rather than as a
                // uniqueidentifier as in SQL Server.
                default: t = new TType(K.Str, 36); break;
            }
            if (n == 0) return null;
            switch (type)
            {
                case 0x26: return n == 1 ? (object)(byte)B() : n == 2 ? (short)U16() : n == 4 ? I32() : (object)I64();
                case 0x68: return B() != 0;
                case 0x6D: return n == 4 ? BitConverter.ToSingle(Take(4), 0) : BitConverter.Int64BitsToDouble(I64());
                case 0x6F: return n == 4 ? new DateTime(1900, 1, 1).AddDays(U16()).AddMinutes(U16()) : DateTime8();
                case 0x6E: return Money(n);
                default: return new Guid(Take(16)).ToString().ToUpperInvariant();
            }
        }
        if (type == 0x6A || type == 0x6C)
        {
            B(); int prec = B(), scale = B(); t = new TType(K.Dec, prec, prec, scale);
            int n = B(); if (n == 0) return null;
            int sign = B(); var mag = new System.Numerics.BigInteger(Take(n - 1), isUnsigned: true);
            decimal d = (decimal)mag; for (int i = 0; i < scale; i++) d /= 10;
            return sign == 0 ? -d : d;
        }
        if (type == 0x28) { t = new TType(K.Date, 3); int n = B(); return n == 0 ? null : (object)Date3(); }
        if (type == 0x29 || type == 0x2A || type == 0x2B)
        {
            int scale = B(); int n = B();
            t = new TType(type == 0x29 ? K.Time : K.DateTime2, 0, 0, scale);
            if (n == 0) return null;
            int tl = type == 0x29 ? n : type == 0x2A ? n - 3 : n - 5;
            long v = 0; for (int i = 0; i < tl; i++) v |= (long)B() << (8 * i);
            for (int i = scale; i < 7; i++) v *= 10;
            if (type == 0x29) return new TimeSpan(v);
            var d = Date3().AddTicks(v);
            if (type == 0x2B) d = d.AddMinutes((short)U16());
            return d;
        }
        if (type == 0xA7 || type == 0xAF || type == 0xE7 || type == 0xEF || type == 0xA5 || type == 0xAD)
        {
            int max = U16(); bool chars = type != 0xA5 && type != 0xAD; bool uni = type == 0xE7 || type == 0xEF;
            if (chars) P += 5;
            t = new TType(chars ? K.Str : K.Bin, max == 0xFFFF ? -1 : uni ? max / 2 : max);
            byte[] b;
            if (max == 0xFFFF) b = Plp();
            else { int n = U16(); b = n == 0xFFFF ? null : Take(n); }
            if (b == null) return null;
            if (!chars) return b;
            // The five skipped bytes are the parameter's collation, so varchar and char values are
            // always decoded as code page 1252, whereas SQL Server decodes them by the collation
            // sent.
            return uni ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
        }
        if (type == 0x23 || type == 0x63 || type == 0x22)
        {
            // text, ntext, image: a 4-byte maximum (and a collation for text), then a 4-byte length (-1 for NULL).
            I32(); bool chars = type != 0x22; if (chars) P += 5;
            t = new TType(chars ? K.Str : K.Bin, -1);
            int n = I32(); if (n == -1) return null;
            byte[] b = Take(n);
            if (!chars) return b;
            return type == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
        }
        throw new SqlErr(8016, "The stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + ".");
    }
    DateTime DateTime8() { int days = I32(); long t300 = (uint)I32(); return new DateTime(1900, 1, 1).AddDays(days).AddTicks(t300 * 100000 / 3); }
    DateTime Date3() { int d = B() | B() << 8 | B() << 16; return DateTime.MinValue.AddDays(d); }
    decimal Money(int n) { long v = n == 4 ? I32() : ((long)I32() << 32) | (uint)I32(); return v / 10000m; }
}

/// <summary>One client connection: TDS packets, optionally inside SMP sessions (MARS).</summary>
class TdsConn
{
    readonly TcpClient tcp; readonly NetworkStream ns; readonly int spid;
    readonly Session ses = new Session();
    bool mars; int packetSize = 4096;
    class Chan { public bool Smp; public ushort Sid; public uint SendSeq, RecvSeq; public MemoryStream Msg; public int Type, Status; public byte Pid; }
    readonly Dictionary<ushort, Chan> chans = new Dictionary<ushort, Chan>();
    // After login, a worker thread runs the requests while this thread reads, so that an attention
    // message can interrupt a running request.
    readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();
    readonly object writeLock = new object();
    volatile Chan busy; bool threaded;

    public TdsConn(TcpClient c, int spid) { tcp = c; ns = c.GetStream(); this.spid = spid; tcp.NoDelay = true; }

    public void Run()
    {
        Thread worker = null;
        try
        {
            var plain = new Chan();
            while (!ses.LoggedIn) ReadPacket(plain, ReadExact(8));
            threaded = true;
            worker = new Thread(() =>
            {
                foreach (var a in work.GetConsumingEnumerable())
                    try { a(); }
                    catch (Exception e) when (e is IOException || e is ObjectDisposedException) { }
                    catch (Exception e) { Console.Error.WriteLine("stand-in connection " + spid + ": " + e); }
            }) { IsBackground = true };
            worker.Start();
            if (!mars) while (true) ReadPacket(plain, ReadExact(8));
            while (true)
            {
                byte[] h = ReadExact(16);
                int flags = h[1]; ushort sid = BitConverter.ToUInt16(h, 2);
                int len = BitConverter.ToInt32(h, 4); uint seq = BitConverter.ToUInt32(h, 8);
                byte[] payload = ReadExact(len - 16);
                if (flags == 0x01) chans[sid] = new Chan { Sid = sid, Smp = true };
                else if (flags == 0x04) { if (chans.TryGetValue(sid, out var f)) SendSmp(f, 0x04, null); chans.Remove(sid); }
                else if (flags == 0x08 && chans.TryGetValue(sid, out var c))
                {
                    c.RecvSeq = seq;
                    for (int p = 0; p + 8 <= payload.Length;)
                    {
                        int plen = payload[p + 2] << 8 | payload[p + 3];
                        bool eom = Feed(c, payload, p, plen); p += plen;
                        if (!eom) SendSmp(c, 0x02, null);
                    }
                }
            }
        }
        catch (Exception e) when (e is IOException || e is EndOfStreamException || e is ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("stand-in connection " + spid + ": " + e); }
        finally { work.CompleteAdding(); worker?.Join(); ses.Close(); tcp.Close(); }
    }

    byte[] ReadExact(int n)
    {
        var b = new byte[n];
        for (int got = 0; got < n;) { int r = ns.Read(b, got, n - got); if (r <= 0) throw new EndOfStreamException(); got += r; }
        return b;
    }

    void ReadPacket(Chan c, byte[] h)
    {
        int len = h[2] << 8 | h[3];
        var p = new byte[len]; Array.Copy(h, p, 8);
        Array.Copy(ReadExact(len - 8), 0, p, 8, len - 8);
        Feed(c, p, 0, len);
    }

    /// <summary>Adds one TDS packet to the channel's message; handles the message when complete.</summary>
    bool Feed(Chan c, byte[] b, int off, int len)
    {
        if (c.Msg == null) { c.Msg = new MemoryStream(); c.Type = b[off]; c.Status = b[off + 1]; }
        c.Msg.Write(b, off + 8, len - 8);
        if ((b[off + 1] & 1) == 0) return false;
        byte[] body = c.Msg.ToArray(); c.Msg = null; int type = c.Type, status = c.Status;
        if (!threaded) { Send(c, Handle(type, status, body)); return true; }
        if (type == 0x06 && busy == c) ses.Cancel();
        work.Add(() => { busy = c; try { Send(c, Handle(type, status, body)); } finally { busy = null; } });
        return true;
    }

    byte[] Handle(int type, int status, byte[] body)
    {
        var w = new TW();
        try
        {
            switch (type)
            {
                case 0x12: return Prelogin(body);
                case 0x10: return Login(body);
                case 0x06: ses.Attention(); w.Done(0xFD, 0x20, 0, 0); return w.ToArray();
            }
            // A reset here only rolls back, clears NOCOUNT and returns to the login database. SQL
            // Server's connection reset also drops temporary tables and restores the other SET
            // options.
            if ((status & 0x18) != 0) ses.Reset(w, (status & 0x10) != 0);
            var r = new TR(body, 0); r.SkipAllHeaders();
            if (type == 0x01) ses.Batch(w, Encoding.Unicode.GetString(body, r.P, body.Length - r.P));
            else if (type == 0x03) ses.Rpc(w, r);
            else if (type == 0x0E) ses.Tm(w, r);
            else throw new SqlErr(50000, "The stand-in does not take TDS messages of type " + type + ".");
        }
        catch (SqlErr e) { w.Msg(0xAA, e.Num, e.Cls, e.Message, null); w.Done(0xFD, 2, 0, 0); }
        catch (Exception e) { Console.Error.WriteLine(e); w.Msg(0xAA, 50000, 16, "stand-in: " + e.Message, null); w.Done(0xFD, 2, 0, 0); }
        return w.ToArray();
    }

    byte[] Prelogin(byte[] b)
    {
        int marsAsked = 0;
        for (int p = 0; b[p] != 0xFF; p += 5)
            if (b[p] == 4) marsAsked = b[b[p + 1] << 8 | b[p + 2]];
        mars = marsAsked == 1;
        var opts = new List<(int, byte[])> { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { (byte)marsAsked }) };
        var w = new TW(); int off = opts.Count * 5 + 1;
        foreach (var (tok, data) in opts) { w.B(tok); w.B(off >> 8); w.B(off); w.B(data.Length >> 8); w.B(data.Length); off += data.Length; }
        w.B(0xFF);
        foreach (var (_, data) in opts) w.Bytes(data);
        return w.ToArray();
    }

    byte[] Login(byte[] b)
    {
        int size = BitConverter.ToInt32(b, 8);
        string Str(int at) => Encoding.Unicode.GetString(b, BitConverter.ToUInt16(b, at), BitConverter.ToUInt16(b, at + 2) * 2);
        var w = new TW();
        try { ses.Login(w, Str(68)); }
        catch (SqlErr e)
        {
            w.Msg(0xAA, e.Num, 11, e.Message, null);
            w.Msg(0xAA, 18456, 14, "Login failed for user '" + Str(40) + "'.", null);
            w.Done(0xFD, 2, 0, 0); mars = false; return w.ToArray();
        }
        w.LoginAck();
        if (size >= 512 && size <= 32767) { w.Env(4, size.ToString(), packetSize.ToString()); }
        w.Done(0xFD, 0, 0, 0);
        var r = w.ToArray();
        if (size >= 512 && size <= 32767) nextPacketSize = size;
        return r;
    }
    int nextPacketSize;

    void Send(Chan c, byte[] data)
    {
        int max = packetSize - 8; var o = new MemoryStream();
        lock (writeLock)
        {
            for (int p = 0; p < data.Length || p == 0; p += max)
            {
                int n = Math.Min(max, data.Length - p); bool last = p + n >= data.Length;
                var pkt = new byte[n + 8];
                pkt[0] = 4; pkt[1] = (byte)(last ? 1 : 0); pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
                pkt[4] = (byte)(spid >> 8); pkt[5] = (byte)spid; pkt[6] = ++c.Pid;
                Array.Copy(data, p, pkt, 8, n);
                o.Write(c.Smp ? Smp(c, 0x08, pkt) : pkt);
                if (last) break;
            }
            ns.Write(o.ToArray()); ns.Flush();
        }
        if (nextPacketSize > 0) { packetSize = nextPacketSize; nextPacketSize = 0; }
    }

    byte[] Smp(Chan c, int flags, byte[] payload)
    {
        int n = 16 + (payload?.Length ?? 0); var h = new byte[n];
        h[0] = 0x53; h[1] = (byte)flags; BitConverter.GetBytes(c.Sid).CopyTo(h, 2); BitConverter.GetBytes(n).CopyTo(h, 4);
        BitConverter.GetBytes(flags == 0x08 ? ++c.SendSeq : c.SendSeq).CopyTo(h, 8);
        BitConverter.GetBytes(c.RecvSeq + 4).CopyTo(h, 12);
        payload?.CopyTo(h, 16);
        return h;
    }
    void SendSmp(Chan c, int flags, byte[] payload) { lock (writeLock) { ns.Write(Smp(c, flags, payload)); ns.Flush(); } }
}
