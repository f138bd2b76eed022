// Stands in for SQL Server's network side: the TDS 7.4 protocol that System.Data.SqlClient speaks.
using System.Net.Sockets;
using System.Text;

class TdsOut
{
    public MemoryStream Buf = new MemoryStream();
    public BinaryWriter W;
    public bool InTran;
    public TdsOut() { W = new BinaryWriter(Buf, Encoding.Unicode); }
    public void U8(int v) => W.Write((byte)v);
    public void U16(int v) => W.Write((ushort)v);
    public void I32(int v) => W.Write(v);
    public void I64(long v) => W.Write(v);
    public void BVar(string s) { s ??= ""; U8(s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
    public void UsVar(string s) { s ??= ""; U16(s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
    static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 }; // Turkish_CI_AS

    public void Done(int token, int status, long count, int curcmd = 0xC1) { U8(token); U16(status | (InTran ? 4 : 0)); U16(curcmd); I64(count); }
    public void Error(int number, int cls, string msg, string proc, int line)
    {
        var m = new TdsOut(); m.I32(number); m.U8(1); m.U8(cls); m.UsVar(msg); m.BVar("ERP"); m.BVar(proc ?? ""); m.I32(line);
        U8(cls > 10 ? 0xAA : 0xAB); U16((int)m.Buf.Length); W.Write(m.Buf.ToArray());
    }
    public void EnvChange(int type, byte[] nv, byte[] ov)
    {
        U8(0xE3); U16(3 + nv.Length + ov.Length); U8(type); U8(nv.Length); W.Write(nv); U8(ov.Length); W.Write(ov);
    }
    public void EnvChangeStr(int type, string nv, string ov)
    {
        var m = new TdsOut(); m.U8(type); m.BVar(nv); m.BVar(ov);
        U8(0xE3); U16((int)m.Buf.Length); W.Write(m.Buf.ToArray());
    }
    public void ReturnStatus(int v) { U8(0x79); I32(v); }

    // TYPE_INFO as sent in COLMETADATA / RETURNVALUE
    public void TypeInfo(TType t, bool big)
    {
        switch (t.Name)
        {
            case "tinyint": U8(0x26); U8(1); break;
            case "smallint": U8(0x26); U8(2); break;
            case "int": U8(0x26); U8(4); break;
            case "bigint": U8(0x26); U8(8); break;
            case "bit": U8(0x68); U8(1); break;
            case "float": U8(0x6D); U8(8); break;
            case "real": U8(0x6D); U8(4); break;
            case "money": U8(0x6E); U8(8); break;
            case "smallmoney": U8(0x6E); U8(4); break;
            case "decimal": case "numeric": U8(0x6A); U8(17); U8(t.Prec == 0 ? 18 : t.Prec); U8(t.Scale); break;
            case "datetime": case "smalldatetime": U8(0x6F); U8(8); break;
            // datetimeoffset columns go out with the datetime2 type and no offset bytes, so the
            // client reads them as plain datetime2 values, unlike SQL Server, which sends
            // datetimeoffset with its own type and the offset.
            case "datetime2": case "datetimeoffset": U8(0x2A); U8(7); break;
            case "date": U8(0x28); break;
            case "time": U8(0x29); U8(7); break;
            case "uniqueidentifier": U8(0x24); U8(16); break;
            case "varbinary": case "binary": case "image": case "timestamp": U8(0xA5); U16(big ? 0xFFFF : 8000); break;
            default: U8(0xE7); U16(big ? 0xFFFF : 8000); W.Write(Collation); break;
        }
    }
    public static bool Big(TType t, IEnumerable<object> vals)
    {
        if (t.Len == -1 || t.Name is "ntext" or "text" or "xml" or "image") return true;
        if (!(Types.IsString(t) || Types.IsBinary(t))) return false;
        foreach (var v in vals) if (v is string s && s.Length > 4000 || v is byte[] b && b.Length > 8000) return true;
        return false;
    }
    public void Value(TType t, bool big, object v)
    {
        if (big)
        {
            if (v == null) { I64(-1); return; }
            var b = v is byte[] bb ? bb : Encoding.Unicode.GetBytes(v.ToString());
            I64(b.Length); if (b.Length > 0) { I32(b.Length); W.Write(b); }
            I32(0); return;
        }
        switch (t.Name)
        {
            case "tinyint": case "smallint": case "int": case "bigint":
                if (v == null) { U8(0); return; }
                long l = Convert.ToInt64(v);
                switch (t.Name) { case "tinyint": U8(1); U8((byte)l); break; case "smallint": U8(2); W.Write((short)l); break; case "int": U8(4); W.Write((int)l); break; default: U8(8); W.Write(l); break; }
                return;
            case "bit": if (v == null) U8(0); else { U8(1); U8(Convert.ToInt64(v) != 0 ? 1 : 0); } return;
            case "float": if (v == null) U8(0); else { U8(8); W.Write(Convert.ToDouble(v)); } return;
            case "real": if (v == null) U8(0); else { U8(4); W.Write((float)Convert.ToDouble(v)); } return;
            case "money": case "smallmoney":
                if (v == null) { U8(0); return; }
                long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                if (t.Name == "money") { U8(8); W.Write((int)(m >> 32)); W.Write((uint)m); } else { U8(4); W.Write((int)m); }
                return;
            case "decimal": case "numeric":
                {
                    if (v == null) { U8(0); return; }
                    decimal d = Math.Round(Convert.ToDecimal(v), t.Scale);
                    for (int i = 0; i < t.Scale; i++) d *= 10;
                    d = Math.Truncate(d);
                    var bits = decimal.GetBits(d);
                    U8(17); U8(d < 0 ? 0 : 1); W.Write(bits[0]); W.Write(bits[1]); W.Write(bits[2]); W.Write(0);
                    return;
                }
            case "datetime": case "smalldatetime":
                {
                    if (v == null) { U8(0); return; }
                    var dt = Types.ToDate(v);
                    U8(8); W.Write((int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays);
                    W.Write((uint)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0)));
                    return;
                }
            case "datetime2": case "datetimeoffset":
                {
                    if (v == null) { U8(0); return; }
                    var dt = Types.ToDate(v); U8(8); Time5(dt.TimeOfDay.Ticks); Date3(dt); return;
                }
            case "date": if (v == null) U8(0); else { U8(3); Date3(Types.ToDate(v)); } return;
            case "time": if (v == null) U8(0); else { U8(5); Time5(Types.ToTime(v).Ticks); } return;
            case "uniqueidentifier": if (v == null) U8(0); else { U8(16); W.Write(Guid.Parse(v.ToString()).ToByteArray()); } return;
            case "varbinary": case "binary": case "image": case "timestamp":
                if (v == null) U16(0xFFFF); else { var b = (byte[])v; U16(b.Length); W.Write(b); }
                return;
            default:
                if (v == null) { U16(0xFFFF); return; }
                var bs = Encoding.Unicode.GetBytes(v is byte[] bb2 ? Convert.ToHexString(bb2) : v.ToString());
                U16(bs.Length); W.Write(bs); return;
        }
    }
    void Date3(DateTime d) { int days = (int)(d.Date - DateTime.MinValue).TotalDays; U8(days); U8(days >> 8); U8(days >> 16); }
    void Time5(long ticks) { for (int i = 0; i < 5; i++) U8((int)(ticks >> (8 * i))); }

    public void ResultSet(List<Col> cols, List<object[]> rows)
    {
        var bigs = new bool[cols.Count];
        U8(0x81); U16(cols.Count);
        for (int i = 0; i < cols.Count; i++)
        {
            int ci = i;
            bigs[i] = Big(cols[i].Type, rows.Select(r => r[ci]));
            I32(0); U16(0x09); TypeInfo(cols[i].Type, bigs[i]); BVar(cols[i].Name ?? "");
        }
        foreach (var r in rows)
        {
            U8(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i].Type, bigs[i], r[i]);
        }
    }
    public void ReturnValue(int ordinal, string name, TType t, object v)
    {
        bool big = Big(t, new[] { v });
        U8(0xAC); U16(ordinal); BVar(name); U8(1); I32(0); U16(0x09); TypeInfo(t, big); Value(t, big, v);
    }
}

class RpcParam { public string Name; public TType Type; public object Value; public bool Output, Default; public Tvp Tvp; }
class Tvp { public string TypeName; public List<Col> Cols = new(); public List<object[]> Rows = new(); }

class TdsConn
{
    readonly Socket sock; readonly NetworkStream ns; int packetSize = 4096; Session ses;
    public static bool Trace = Environment.GetEnvironmentVariable("TDS_TRACE") == "1";
    public TdsConn(Socket s) { sock = s; ns = new NetworkStream(s); }

    byte[] ReadFull(int n)
    {
        var b = new byte[n]; int o = 0;
        while (o < n) { int r = ns.Read(b, o, n - o); if (r <= 0) return null; o += r; }
        return b;
    }
    (int type, int status, byte[] data) ReadMessage()
    {
        var ms = new MemoryStream(); int type = -1, status0 = -1;
        while (true)
        {
            var h = ReadFull(8); if (h == null) return (-1, 0, null);
            int len = (h[2] << 8) | h[3];
            var body = ReadFull(len - 8); if (body == null) return (-1, 0, null);
            if (type < 0) { type = h[0]; status0 = h[1]; }
            ms.Write(body);
            if ((h[1] & 1) != 0) break;
        }
        return (type, status0, ms.ToArray());
    }
    void Send(int type, byte[] data)
    {
        int max = packetSize - 8, o = 0, id = 1;
        do
        {
            int n = Math.Min(max, data.Length - o); bool last = o + n >= data.Length;
            var p = new byte[n + 8];
            p[0] = (byte)type; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = (byte)id++;
            Array.Copy(data, o, p, 8, n); ns.Write(p, 0, p.Length); o += n;
        } while (o < data.Length);
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, data) = ReadMessage();
                if (data == null) break;
                if (Trace) Console.Error.WriteLine($"<< type {type:X2} status {status:X2} len {data.Length}: {Convert.ToHexString(data, 0, Math.Min(data.Length, 600))}");
                var o = new TdsOut();
                if (ses != null) { o.InTran = ses.InTran; ses.Out = o; if ((status & 0x08) != 0) ses.Reset(); }
                switch (type)
                {
                    case 0x12: PreLogin(o); break;
                    case 0x10: Login(data, o); break;
                    case 0x01: { int hl = BitConverter.ToInt32(data, 0); ses.Batch(Encoding.Unicode.GetString(data, hl, data.Length - hl)); break; }
                    case 0x03: Rpc(data, o); break;
                    case 0x0E: Tm(data, o); break;
                    // An attention gets only the DONE token with the attention-acknowledged bit.
                    // Each request is handled to its end before the next message is read, so no
                    // running batch is cancelled, as it would be on SQL Server.
                    case 0x06: o.Done(0xFD, 0x20, 0); break;
                    default: o.Error(40000, 16, "Unsupported TDS message type " + type, null, 1); o.Done(0xFD, 2, 0); break;
                }
                var outb = o.Buf.ToArray();
                if (Trace) Console.Error.WriteLine($">> {outb.Length}: {Convert.ToHexString(outb, 0, Math.Min(outb.Length, 400))}");
                Send(0x04, outb);
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine("connection error: " + e); }
        finally { try { ses?.Close(); } catch { } try { sock.Close(); } catch { } }
    }

    void PreLogin(TdsOut o)
    {
        // VERSION, ENCRYPTION = NOT_SUP (0x02), INSTOPT, THREADID, MARS
        var opts = new (int tok, byte[] v)[] { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
        int off = opts.Length * 5 + 1;
        foreach (var (tok, v) in opts) { o.U8(tok); o.U8(off >> 8); o.U8(off); o.U8(v.Length >> 8); o.U8(v.Length); off += v.Length; }
        o.U8(0xFF);
        foreach (var (_, v) in opts) o.W.Write(v);
    }

    void Login(byte[] d, TdsOut o)
    {
        int ps = BitConverter.ToInt32(d, 8);
        string Str(int at) { int off = BitConverter.ToUInt16(d, at), len = BitConverter.ToUInt16(d, at + 2); return Encoding.Unicode.GetString(d, off, len * 2); }
        string user = Str(36 + 4), db = Str(36 + 32);
        if (ps >= 512 && ps <= 32767) packetSize = ps;
        // Any login is accepted and the password is never read, unlike SQL Server, which refuses a
        // login with bad credentials.
        ses = new Session(Server.Instance, user) { Out = o };
        if (string.IsNullOrEmpty(db)) db = "ERP";
        var ack = new TdsOut(); ack.U8(1); ack.W.Write(new byte[] { 0x74, 0, 0, 4 }); ack.BVar("Microsoft SQL Server"); ack.W.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        o.U8(0xAD); o.U16((int)ack.Buf.Length); o.W.Write(ack.Buf.ToArray());
        // The database change is reported for whatever name the client asked for, without checking
        // that it exists, where SQL Server fails the login for an unknown database.
        o.EnvChangeStr(1, db, "master");
        o.EnvChange(7, new byte[] { 0x1F, 0x04, 0xD0, 0x00, 0x00 }, new byte[0]);
        o.EnvChangeStr(2, "us_english", "");
        o.EnvChangeStr(4, packetSize.ToString(), "4096");
        o.Done(0xFD, 0, 0);
    }

    void Tm(byte[] d, TdsOut o)
    {
        int p = BitConverter.ToInt32(d, 0); int req = BitConverter.ToUInt16(d, p);
        var desc = BitConverter.GetBytes(ses.Spid * 1000L + 1);
        try
        {
            switch (req)
            {
                case 5: ses.Begin(); o.InTran = true; o.EnvChange(8, desc, new byte[0]); break;
                case 7: case 8:
                    {
                        int nl = d[p + 2]; int flags = d[p + 3 + nl * 2];
                        if (req == 7) ses.Commit(); else ses.Rollback();
                        o.InTran = false; o.EnvChange(req == 7 ? 9 : 10, new byte[0], desc);
                        if ((flags & 1) != 0) { ses.Begin(); o.InTran = true; o.EnvChange(8, desc, new byte[0]); }
                        break;
                    }
                // A save-transaction request (type 9) is answered with DONE but sets no savepoint,
                // unlike SQL Server, which records one that a later rollback can return to.
                case 9: break;
                default: o.Error(40001, 16, "Unsupported transaction request " + req, null, 1); o.Done(0xFD, 2, 0); return;
            }
            o.Done(0xFD, 0, 0);
        }
        catch (Exception e) { o.Error((e as SqlError)?.Number ?? 1222, 16, e.Message, null, 1); o.Done(0xFD, 2, 0); }
    }

    // ---- RPC parsing ----
    class Rd
    {
        public byte[] D; public int P;
        public int U8() => D[P++];
        public int U16() { int v = BitConverter.ToUInt16(D, P); P += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(D, P); P += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(D, P); P += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(D, P, b, 0, n); P += n; return b; }
        public string BVar() { int n = U8(); var s = Encoding.Unicode.GetString(D, P, n * 2); P += n * 2; return s; }
    }
    class TI { public int Tok, MaxLen, Scale, Prec, CodePage; public TType T; public bool Plp; }

    static Encoding CodePage(byte[] coll)
    {
        int lcid = (coll[0] | coll[1] << 8 | (coll[2] & 0x0F) << 16);
        int cp = 1254;
        try { cp = coll[4] != 0 ? 1252 : new System.Globalization.CultureInfo(lcid).TextInfo.ANSICodePage; } catch { }
        try { return Encoding.GetEncoding(cp); } catch { return Encoding.Latin1; }
    }

    TI ReadTypeInfo(Rd r)
    {
        var t = new TI { Tok = r.U8() };
        switch (t.Tok)
        {
            case 0x30: t.T = new TType("tinyint"); t.MaxLen = 1; break;
            case 0x32: t.T = new TType("bit"); t.MaxLen = 1; break;
            case 0x34: t.T = new TType("smallint"); t.MaxLen = 2; break;
            case 0x38: t.T = new TType("int"); t.MaxLen = 4; break;
            case 0x7F: t.T = new TType("bigint"); t.MaxLen = 8; break;
            case 0x3B: t.T = new TType("real"); t.MaxLen = 4; break;
            case 0x3E: t.T = new TType("float"); t.MaxLen = 8; break;
            case 0x3C: t.T = new TType("money"); t.MaxLen = 8; break;
            case 0x7A: t.T = new TType("smallmoney"); t.MaxLen = 4; break;
            case 0x3D: t.T = new TType("datetime"); t.MaxLen = 8; break;
            case 0x3A: t.T = new TType("smalldatetime"); t.MaxLen = 4; break;
            case 0x26: t.MaxLen = r.U8(); t.T = new TType(t.MaxLen switch { 1 => "tinyint", 2 => "smallint", 8 => "bigint", _ => "int" }); break;
            case 0x68: t.MaxLen = r.U8(); t.T = new TType("bit"); break;
            case 0x6D: t.MaxLen = r.U8(); t.T = new TType(t.MaxLen == 4 ? "real" : "float"); break;
            case 0x6E: t.MaxLen = r.U8(); t.T = new TType(t.MaxLen == 4 ? "smallmoney" : "money"); break;
            case 0x6F: t.MaxLen = r.U8(); t.T = new TType(t.MaxLen == 4 ? "smalldatetime" : "datetime"); break;
            case 0x24: t.MaxLen = r.U8(); t.T = new TType("uniqueidentifier"); break;
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
                t.MaxLen = r.U8(); t.Prec = r.U8(); t.Scale = r.U8(); t.T = new TType("decimal") { Prec = (byte)t.Prec, Scale = (byte)t.Scale }; break;
            case 0x28: t.T = new TType("date"); break;
            case 0x29: t.Scale = r.U8(); t.T = new TType("time"); break;
            case 0x2A: t.Scale = r.U8(); t.T = new TType("datetime2"); break;
            case 0x2B: t.Scale = r.U8(); t.T = new TType("datetimeoffset"); break;
            case 0xA5: case 0xAD: t.MaxLen = r.U16(); t.Plp = t.MaxLen == 0xFFFF; t.T = new TType(t.Tok == 0xA5 ? "varbinary" : "binary", t.Plp ? -1 : t.MaxLen); break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    t.MaxLen = r.U16(); var coll = r.Bytes(5); t.Plp = t.MaxLen == 0xFFFF;
                    bool uni = t.Tok == 0xE7 || t.Tok == 0xEF;
                    if (!uni) t.CodePage = CodePage(coll).CodePage;
                    t.T = new TType(t.Tok switch { 0xA7 => "varchar", 0xAF => "char", 0xE7 => "nvarchar", _ => "nchar" }, t.Plp ? -1 : (uni ? t.MaxLen / 2 : t.MaxLen));
                    break;
                }
            case 0x22: case 0x23: case 0x63:
                t.MaxLen = r.I32(); if (t.Tok != 0x22) { var c = r.Bytes(5); if (t.Tok == 0x23) t.CodePage = CodePage(c).CodePage; }
                t.T = new TType(t.Tok == 0x22 ? "image" : t.Tok == 0x23 ? "text" : "ntext", -1); break;
            case 0xF1: { int sp = r.U8(); if (sp != 0) { r.BVar(); r.BVar(); r.P += r.U16() * 2; } t.Plp = true; t.T = new TType("xml", -1); break; }
            case 0x1F: t.T = new TType("int"); break;
            default: throw new Exception("unsupported TDS type 0x" + t.Tok.ToString("X2"));
        }
        return t;
    }

    object ReadValue(Rd r, TI t)
    {
        byte[] raw;
        if (t.Plp)
        {
            long total = r.I64(); if (total == -1) return null;
            var ms = new MemoryStream();
            while (true) { int n = r.I32(); if (n == 0) break; ms.Write(r.D, r.P, n); r.P += n; }
            raw = ms.ToArray();
        }
        else
        {
            switch (t.Tok)
            {
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3B: case 0x3E: case 0x3C: case 0x7A: case 0x3D: case 0x3A:
                    raw = r.Bytes(t.MaxLen); break;
                case 0x1F: return null;
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    { int n = r.U16(); if (n == 0xFFFF) return null; raw = r.Bytes(n); break; }
                case 0x22: case 0x23: case 0x63:
                    { int n = r.I32(); if (n == -1) return null; raw = r.Bytes(n); break; }
                default: { int n = r.U8(); if (n == 0) return null; raw = r.Bytes(n); break; }
            }
        }
        return Decode(t, raw);
    }

    static object Decode(TI t, byte[] b)
    {
        switch (t.T.Name)
        {
            case "tinyint": return (long)b[0];
            case "smallint": return (long)BitConverter.ToInt16(b);
            case "int": return (long)BitConverter.ToInt32(b);
            case "bigint": return BitConverter.ToInt64(b);
            case "bit": return (long)(b[0] != 0 ? 1 : 0);
            case "real": return (double)BitConverter.ToSingle(b);
            case "float": return BitConverter.ToDouble(b);
            // Money, smallmoney and decimal parameters arrive here as double, so digits beyond
            // double precision are lost, where SQL Server keeps them exact.
            case "money": return (double)(((long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m);
            case "smallmoney": return (double)(BitConverter.ToInt32(b) / 10000m);
            case "decimal":
                {
                    var mag = new System.Numerics.BigInteger(b.AsSpan(1), true, false);
                    var d = (decimal)mag; for (int i = 0; i < t.Scale; i++) d /= 10;
                    return (double)(b[0] == 0 ? -d : d);
                }
            case "datetime": return Types.Fmt(new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0))), "datetime");
            case "smalldatetime": return Types.Fmt(new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2)), "datetime");
            case "date": return Types.Fmt(DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16), "date");
            case "time": return Types.FmtTime(new TimeSpan(TimeTicks(b, b.Length, t.Scale)));
            case "datetime2": case "datetimeoffset":
                {
                    int tl = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
                    var dt = DateTime.MinValue.AddDays(b[tl] | b[tl + 1] << 8 | b[tl + 2] << 16).AddTicks(TimeTicks(b, tl, t.Scale));
                    // The offset is folded into the time and then dropped, while SQL Server keeps
                    // the offset alongside the UTC value.
                    if (t.T.Name == "datetimeoffset") dt = dt.AddMinutes(BitConverter.ToInt16(b, tl + 3));
                    return Types.Fmt(dt, "datetime");
                }
            case "uniqueidentifier": return new Guid(b).ToString().ToUpperInvariant();
            case "varbinary": case "binary": case "image": return b;
            case "nvarchar": case "nchar": case "ntext": case "xml": return Encoding.Unicode.GetString(b);
            default: return Encoding.GetEncoding(t.CodePage == 0 ? 1254 : t.CodePage).GetString(b);
        }
    }
    static long TimeTicks(byte[] b, int len, int scale)
    {
        long v = 0; for (int i = len - 1; i >= 0; i--) v = v << 8 | b[i];
        for (int i = scale; i < 7; i++) v *= 10;
        return v;
    }

    void Rpc(byte[] d, TdsOut o)
    {
        var r = new Rd { D = d, P = BitConverter.ToInt32(d, 0) };
        int nl = r.U16(); string name;
        // Only the well-known procedure ids for sp_executesql and sp_prepexec get names; other ids
        // go on as '#' plus the number, where SQL Server would run the matching system procedure
        // such as sp_prepare or sp_cursoropen.
        if (nl == 0xFFFF) { int id = r.U16(); name = id == 10 ? "sp_executesql" : id == 13 ? "sp_prepexec" : "#" + id; }
        else { name = Encoding.Unicode.GetString(d, r.P, nl * 2); r.P += nl * 2; }
        // The option flags of the call are read and ignored, so options such as recompile or
        // no-metadata have no effect here, unlike on SQL Server.
        r.U16();
        var ps = new List<RpcParam>();
        try
        {
            while (r.P < d.Length)
            {
                // Reading stops at the first batch separator, so further RPC calls packed into the
                // same request are never run, whereas SQL Server executes each of them in turn.
                if (d[r.P] == 0xFF || d[r.P] == 0x80) break;
                var p = new RpcParam { Name = r.BVar() }; int st = r.U8();
                p.Output = (st & 1) != 0; p.Default = (st & 2) != 0;
                if (d[r.P] == 0xF3) { r.P++; p.Tvp = ReadTvp(r); p.Type = new TType("table"); }
                else { var ti = ReadTypeInfo(r); p.Type = ti.T; p.Value = ReadValue(r, ti); }
                ps.Add(p);
            }
        }
        catch (Exception e)
        {
            o.Error(8009, 16, "The incoming RPC request is malformed: " + e.Message, null, 1); o.Done(0xFD, 2, 0); return;
        }
        if (Trace) foreach (var p in ps) Console.Error.WriteLine($"   param {p.Name} {p.Type} out={p.Output} def={p.Default} = {p.Value ?? "NULL"} {(p.Tvp != null ? p.Tvp.Rows.Count + " rows" : "")}");
        ses.Rpc(name, ps);
    }

    Tvp ReadTvp(Rd r)
    {
        var tv = new Tvp(); r.BVar(); r.BVar(); tv.TypeName = r.BVar();
        int n = r.U16(); var tis = new List<TI>(); var defs = new List<bool>();
        if (n != 0xFFFF)
            for (int i = 0; i < n; i++)
            {
                r.I32(); int flags = r.U16(); var ti = ReadTypeInfo(r); var cn = r.BVar();
                tis.Add(ti); defs.Add((flags & 0x200) != 0); tv.Cols.Add(new Col(cn, ti.T));
            }
        while (true)
        {
            int tok = r.U8(); if (tok == 0) break;
            if (tok == 0x10) { int c = r.U16(); r.P += c * 3; }
            else if (tok == 0x11) { int c = r.U16(); r.P += c * 2; }
        }
        while (true)
        {
            int tok = r.U8(); if (tok == 0) break;
            var row = new object[tis.Count];
            for (int i = 0; i < tis.Count; i++) if (!defs[i]) row[i] = ReadValue(r, tis[i]);
            tv.Rows.Add(row);
        }
        return tv;
    }
}
