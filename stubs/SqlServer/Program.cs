// Stand-in for Microsoft SQL Server: a TDS server on 127.0.0.1 (port = first argument, default 1433) that hands every statement on to MariaDB through MySqlConnector.
using System.Data;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
string maria = args.Length > 1 ? args[1] : "Server=127.0.0.1;Port=3306";
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, MariaDB: {maria}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new Session(client, maria).Run()) { IsBackground = true }.Start();
}

record Col(byte Type, int Len, byte Prec, byte Scale, string Name);

class Session(TcpClient client, string maria)
{
    public static readonly byte[] Collation = { 0x15, 0x04, 0xD0, 0x00, 0x00 }; // Polish_CI_AS, code page 1250
    static readonly Encoding Cp = Encoding.GetEncoding(1250);
    readonly NetworkStream net = client.GetStream();
    MySqlConnection db;
    string loginDb;
    int packetSize = 4096;

    public void Run()
    {
        try
        {
            for (byte[] m; (m = Read(out byte type, out byte status)) != null;)
            {
                var w = new Tds();
                try
                {
                    // The reset-connection flag only switches back to the login database. SQL
                    // Server also drops temporary tables and resets SET options and the rest of
                    // the session state.
                    if ((status & 0x08) != 0 && db != null) db.ChangeDatabase(loginDb);
                    switch (type)
                    {
                        case 0x12: w.Bytes(0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 11, 0, 0, 0, 0, 0, 2, 0, 0); break;
                        case 0x10: Login(m, w); break;
                        case 0x01: Exec(w, Tr(Encoding.Unicode.GetString(m, Headers(m), m.Length - Headers(m))), new(), false, false); w.Finish(); break;
                        case 0x03: Rpc(m, w); break;
                        // An attention request gets an immediate acknowledgement. Each statement
                        // has already run to completion before the next packet is read, so nothing
                        // is cancelled, unlike SQL Server, which stops the running batch.
                        case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                        // Transaction-manager requests, which SqlClient sends for
                        // BeginTransaction, Commit and Rollback, arrive here and come back as an
                        // error. Only transactions written as SQL text work.
                        default: throw new NotSupportedException($"TDS request type {type} is not supported");
                    }
                }
                catch (Exception e) when (e is not IOException)
                {
                    w = new Tds();
                    w.Error(50000, 16, e.Message);
                    w.Done(0xFD, 2, 0, 0);
                }
                Send(w.ToArray());
            }
        }
        catch (IOException) { }
        finally { db?.Dispose(); client.Dispose(); }
    }

    byte[] Read(out byte type, out byte status)
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        type = status = 0;
        do
        {
            if (!Fill(h)) return null;
            type = h[0];
            status |= h[1];
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            if (!Fill(body)) return null;
            ms.Write(body);
        } while ((h[1] & 1) == 0);
        return ms.ToArray();
    }

    bool Fill(byte[] b)
    {
        try { net.ReadExactly(b); return true; } catch (EndOfStreamException) { return false; }
    }

    void Send(byte[] data)
    {
        int max = packetSize - 8, id = 1;
        for (int off = 0; off == 0 || off < data.Length; off += max)
        {
            int n = Math.Min(max, data.Length - off);
            net.Write(new byte[] { 4, (byte)(off + n >= data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, (byte)id++, 0 });
            net.Write(data, off, n);
        }
    }

    static int U16(byte[] m, int p) => BitConverter.ToUInt16(m, p);
    static int Headers(byte[] m) => BitConverter.ToInt32(m, 0);

    void Login(byte[] m, Tds w)
    {
        uint tds = BitConverter.ToUInt32(m, 4);
        int size = BitConverter.ToInt32(m, 8);
        string S(int at) => Encoding.Unicode.GetString(m, U16(m, at), U16(m, at + 2) * 2);
        var pw = m.Skip(U16(m, 44)).Take(U16(m, 46) * 2).Select(b => (byte)(((b ^ 0xA5) << 4 | (b ^ 0xA5) >> 4) & 0xFF)).ToArray();
        loginDb = S(68);
        Console.WriteLine($"LOGIN7 TDS {tds:X8}, user {S(40)}, database {loginDb}");
        try
        {
            db = new MySqlConnection(new MySqlConnectionStringBuilder(maria)
            {
                UserID = S(40), Password = Encoding.Unicode.GetString(pw), Database = loginDb,
                Pooling = false, GuidFormat = MySqlGuidFormat.None, DefaultCommandTimeout = 0
            }.ConnectionString);
            db.Open();
            // Apart from this mode and the few rewrites in Tr, statements reach MariaDB as the
            // client wrote them, so T-SQL that MariaDB does not accept fails, where SQL Server
            // would run it.
            new MySqlCommand("SET sql_mode='MSSQL'", db).ExecuteNonQuery();
        }
        catch (MySqlException e)
        {
            db = null;
            w.Error(18456, 14, $"Login failed for user '{S(40)}'. {e.Message}");
            w.Done(0xFD, 2, 0, 0);
            return;
        }
        if (size >= 512 && size <= 32767) packetSize = size;
        w.EnvChange(1, Tds.B(loginDb), Tds.B("master"));
        w.EnvChange(7, new byte[] { 5 }.Concat(Collation).ToArray(), new byte[] { 0 });
        w.EnvChange(4, Tds.B(packetSize.ToString()), Tds.B("4096"));
        var ack = new Tds();
        ack.Bytes(1, (byte)(tds >> 24), (byte)(tds >> 16), (byte)(tds >> 8), (byte)tds);
        ack.BVarChar("SQL Server stand-in");
        ack.Bytes(11, 0, 0, 0);
        w.Token(0xAD, ack.ToArray());
        w.Done(0xFD, 0, 0, 0);
    }

    void Rpc(byte[] m, Tds w)
    {
        int p = Headers(m), nl = U16(m, p);
        string name;
        // Of the numbered system procedures SQL Server knows, only 10 (sp_executesql) is mapped.
        // Others, such as 13 for sp_prepexec, become a name like #13 that MariaDB is asked to
        // call, and the call fails.
        if (nl == 0xFFFF) { name = U16(m, p + 2) == 10 ? "sp_executesql" : "#" + U16(m, p + 2); p += 4; }
        else { name = Encoding.Unicode.GetString(m, p + 2, nl * 2); p += 2 + nl * 2; }
        p += 2;
        var ps = new List<(string Name, bool Out, object Value)>();
        while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF)
        {
            string pn = Encoding.Unicode.GetString(m, p + 1, m[p] * 2);
            p += 1 + m[p] * 2;
            bool output = (m[p++] & 1) != 0;
            ps.Add((pn, output, ReadValue(m, ref p)));
        }
        name = name.Replace("[", "").Replace("]", "");
        if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) name = name[4..];
        bool text = name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase);
        // A string parameter spelled true or false, in any case, is sent as 1 or 0 even when it is
        // meant as text. SQL Server keeps such a value as a string.
        var my = ps.Skip(text ? 2 : 0).Select(x => new MySqlParameter(x.Name, x.Value is string s && (s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("false", StringComparison.OrdinalIgnoreCase)) ? (s.Length == 4 ? 1 : 0) : x.Value ?? DBNull.Value)
        { Direction = x.Out ? ParameterDirection.Output : ParameterDirection.Input }).ToList();
        Exec(w, text ? Tr((string)ps[0].Value) : name, my, !text, true);
        w.Bytes(0x79, 0, 0, 0, 0);
        for (int i = 0; i < ps.Count; i++)
            if (ps[i].Out)
            {
                var v = my.First(x => x.ParameterName == ps[i].Name).Value;
                var c = ColFor(v is DBNull || v == null ? typeof(string) : v.GetType(), 4000, 38, v is decimal d ? (byte)((decimal.GetBits(d)[3] >> 16) & 0xFF) : (byte)0, ps[i].Name);
                w.U8(0xAC); w.U16(i); w.BVarChar(ps[i].Name); w.U8(1); w.U32(0); w.U16(0);
                w.TypeInfo(c); w.Value(c, v);
            }
        w.Done(0xFE, 0, 0, 0);
    }

    static object ReadValue(byte[] m, ref int p)
    {
        byte t = m[p++];
        int fixedLen = t switch { 0x30 or 0x32 => 1, 0x34 => 2, 0x38 or 0x3B or 0x7A or 0x3A => 4, 0x7F or 0x3E or 0x3D or 0x3C => 8, _ => 0 };
        int n;
        byte[] b = null;
        if (fixedLen > 0) { p += fixedLen; return Fixed(t, m, p - fixedLen, fixedLen); }
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                n = m[p + 1];
                p += 2 + n;
                return n == 0 ? null : Fixed(t, m, p - n, n);
            case 0x6A: case 0x6C:
                byte scale = m[p + 2];
                n = m[p + 3];
                p += 4 + n;
                if (n == 0) return null;
                var mag = new byte[16];
                Array.Copy(m, p - n + 1, mag, 0, n - 1);
                return new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), m[p - n] == 0, scale);
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                int max = U16(m, p);
                p += t is 0xA5 or 0xAD ? 2 : 7;
                if (max == 0xFFFF)
                {
                    if (BitConverter.ToUInt64(m, p) == ulong.MaxValue) { p += 8; break; }
                    var ms = new MemoryStream();
                    for (p += 8; (n = BitConverter.ToInt32(m, p)) != 0; p += 4 + n) ms.Write(m, p + 4, n);
                    p += 4;
                    b = ms.ToArray();
                }
                else if ((n = U16(m, p)) != 0xFFFF) { b = m[(p + 2)..(p + 2 + n)]; p += 2 + n; }
                else p += 2;
                break;
            case 0x22: case 0x23: case 0x63:
                p += t == 0x22 ? 4 : 9;
                n = BitConverter.ToInt32(m, p);
                p += 4;
                if (n != -1) { b = m[p..(p + n)]; p += n; }
                break;
            default: throw new NotSupportedException($"TDS type 0x{t:X2} is not supported");
        }
        // varchar and text values are always decoded as code page 1250, whatever collation the
        // client sent. SQL Server uses the collation given with the parameter.
        return b == null ? null : t is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode.GetString(b) : t is 0xA7 or 0xAF or 0x23 ? Cp.GetString(b) : b;
    }

    static object Fixed(byte t, byte[] m, int p, int n)
    {
        var day0 = new DateTime(1900, 1, 1);
        switch (t)
        {
            case 0x68: case 0x32: return m[p] != 0;
            case 0x6D: case 0x3E: case 0x3B: return n == 4 ? BitConverter.ToSingle(m, p) : BitConverter.ToDouble(m, p);
            case 0x6E: case 0x3C: case 0x7A: return (n == 4 ? BitConverter.ToInt32(m, p) : (long)BitConverter.ToInt32(m, p) << 32 | BitConverter.ToUInt32(m, p + 4)) / 10000m;
            case 0x6F: case 0x3D: case 0x3A:
                return n == 4 ? day0.AddDays(U16(m, p)).AddMinutes(U16(m, p + 2)) : day0.AddDays(BitConverter.ToInt32(m, p)).AddTicks(BitConverter.ToUInt32(m, p + 4) * 100000L / 3);
            case 0x24: return new Guid(m.AsSpan(p, 16));
        }
        return n switch { 1 => m[p], 2 => BitConverter.ToInt16(m, p), 4 => BitConverter.ToInt32(m, p), _ => (object)BitConverter.ToInt64(m, p) };
    }

    // T-SQL to MariaDB (session sql_mode MSSQL): outside string literals, drop the dbo schema, map IsNull/getdate/DATALENGTH, and '+' next to a string literal becomes '||'.
    static string Tr(string s)
    {
        var o = new StringBuilder();
        int code = 0;
        void Flush(int end) => o.Append(Regex.Replace(Regex.Replace(Regex.Replace(Regex.Replace(s[code..end],
            @"(\[dbo\]|\bdbo)\s*\.", "", RegexOptions.IgnoreCase), @"\bIsNull\s*\(", "IFNULL(", RegexOptions.IgnoreCase),
            @"\bgetdate\s*\(\s*\)", "NOW()", RegexOptions.IgnoreCase), @"\bDATALENGTH\s*\(", "LENGTH(", RegexOptions.IgnoreCase));
        for (int i = 0; i < s.Length; i++)
        {
            if (s[i] == '\'')
            {
                int e = i + 1;
                while (e < s.Length && (s[e] != '\'' || (e + 1 < s.Length && s[e + 1] == '\''))) e += s[e] == '\'' ? 2 : 1;
                Flush(i);
                o.Append(s, i, Math.Min(e + 1, s.Length) - i);
                code = e + 1;
                i = e;
            }
            else if (s[i] == '+')
            {
                string before = s[..i].TrimEnd(), after = s[(i + 1)..].TrimStart();
                if (before.EndsWith('\'') || after.StartsWith('\'') || after.StartsWith("N'", StringComparison.OrdinalIgnoreCase))
                {
                    Flush(i);
                    o.Append("||");
                    code = i + 1;
                }
            }
        }
        if (code < s.Length) Flush(s.Length);
        return o.ToString();
    }

    void Exec(Tds w, string sql, List<MySqlParameter> ps, bool proc, bool inProc)
    {
        byte tok = inProc ? (byte)0xFF : (byte)0xFD;
        try
        {
            using var cmd = new MySqlCommand(sql, db) { CommandType = proc ? CommandType.StoredProcedure : CommandType.Text, CommandTimeout = 0 };
            cmd.Parameters.AddRange(ps.ToArray());
            int affected;
            using (var r = cmd.ExecuteReader())
            {
                do
                {
                    if (r.FieldCount == 0) continue;
                    var cols = r.GetColumnSchema().Select(c => ColFor(c.DataType, c.ColumnSize ?? -1, c.NumericPrecision ?? 38, (byte)(c.NumericScale ?? 0), c.ColumnName)).ToList();
                    w.U8(0x81);
                    w.U16(cols.Count);
                    foreach (var c in cols) { w.U32(0); w.U16(1); w.TypeInfo(c); w.BVarChar(c.Name); }
                    long rows = 0;
                    for (; r.Read(); rows++)
                    {
                        w.U8(0xD1);
                        for (int i = 0; i < cols.Count; i++) w.Value(cols[i], r.GetValue(i));
                    }
                    w.Done(tok, 0x11, 0xC1, rows);
                } while (r.NextResult());
                affected = r.RecordsAffected;
            }
            if (affected >= 0) w.Done(tok, 0x11, 0xC3, affected);
        }
        catch (Exception e)
        {
            // Error numbers here are MariaDB's, so code that checks SQL Server numbers, such as
            // 2627 for a duplicate key or 1205 for a deadlock, sees different values.
            w.Error(e is MySqlException me ? me.Number : 50000, 16, e.Message);
            w.Done(tok, 3, 0, 0);
        }
    }

    static Col ColFor(Type t, int size, int prec, byte scale, string name)
    {
        if (t == typeof(bool)) return new(0x68, 1, 0, 0, name);
        if (t == typeof(byte)) return new(0x26, 1, 0, 0, name);
        if (t == typeof(sbyte) || t == typeof(short)) return new(0x26, 2, 0, 0, name);
        if (t == typeof(ushort) || t == typeof(int)) return new(0x26, 4, 0, 0, name);
        if (t == typeof(uint) || t == typeof(long) || t == typeof(ulong)) return new(0x26, 8, 0, 0, name);
        if (t == typeof(decimal)) return new(0x6A, 17, (byte)Math.Clamp(prec, 1, 38), scale, name);
        if (t == typeof(double)) return new(0x6D, 8, 0, 0, name);
        if (t == typeof(float)) return new(0x6D, 4, 0, 0, name);
        if (t == typeof(DateTime)) return new(0x6F, 8, 0, 0, name);
        if (t == typeof(byte[])) return new(0xA5, size is < 0 or > 8000 ? 0xFFFF : 8000, 0, 0, name);
        // Every text column goes out as nvarchar, even when the MariaDB column is single-byte. SQL
        // Server would report such a column as varchar.
        return new(0xE7, size is < 0 or > 4000 ? 0xFFFF : 8000, 0, 0, name);
    }
}

class Tds : MemoryStream
{
    long lastDone = -1;
    public void U8(int v) => WriteByte((byte)v);
    public void U16(int v) => Write(BitConverter.GetBytes((ushort)v));
    public void U32(uint v) => Write(BitConverter.GetBytes(v));
    public void Bytes(params byte[] b) => Write(b);
    public static byte[] B(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();
    public void BVarChar(string s) => Write(B(s));
    public void Token(byte t, byte[] body) { U8(t); U16(body.Length); Write(body); }
    public void EnvChange(byte type, byte[] now, byte[] old) => Token(0xE3, new[] { type }.Concat(now).Concat(old).ToArray());

    public void Done(byte token, int status, int cmd, long count)
    {
        U8(token);
        lastDone = Position;
        U16(status); U16(cmd); Write(BitConverter.GetBytes(count));
    }

    public void Finish()
    {
        if (lastDone < 0) { Done(0xFD, 0, 0, 0); return; }
        GetBuffer()[lastDone] &= 0xFE;
    }

    public void Error(int number, byte cls, string msg)
    {
        var e = new Tds();
        e.Write(BitConverter.GetBytes(number)); e.U8(1); e.U8(cls);
        e.U16(msg.Length); e.Write(Encoding.Unicode.GetBytes(msg));
        e.BVarChar("localhost"); e.BVarChar(""); e.U32(1);
        Token(0xAA, e.ToArray());
    }

    public void TypeInfo(Col c)
    {
        U8(c.Type);
        if (c.Type == 0x6A) Bytes(17, c.Prec, c.Scale);
        else if (c.Type == 0xA5 || c.Type == 0xE7) U16(c.Len);
        else U8(c.Len);
        if (c.Type == 0xE7) Write(Session.Collation);
    }

    public void Value(Col c, object v)
    {
        if (v is DBNull || v == null)
        {
            if (c.Type is 0xA5 or 0xE7) Write(c.Len == 0xFFFF ? BitConverter.GetBytes(ulong.MaxValue) : new byte[] { 0xFF, 0xFF });
            else U8(0);
            return;
        }
        switch (c.Type)
        {
            case 0x68: Bytes(1, (byte)(Convert.ToBoolean(v) ? 1 : 0)); break;
            case 0x26: U8(c.Len); Write(BitConverter.GetBytes(Convert.ToInt64(v)), 0, c.Len); break;
            case 0x6D: U8(c.Len); Write(c.Len == 4 ? BitConverter.GetBytes(Convert.ToSingle(v)) : BitConverter.GetBytes(Convert.ToDouble(v))); break;
            case 0x6F:
                var dt = (DateTime)v;
                int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                long t = (long)Math.Round(dt.TimeOfDay.Ticks * 3 / 100000.0);
                if (t >= 300L * 86400) { days++; t = 0; }
                U8(8); Write(BitConverter.GetBytes(days)); U32((uint)t);
                break;
            case 0x6A:
                string s = Math.Round((decimal)v, c.Scale).ToString("F" + c.Scale, CultureInfo.InvariantCulture);
                var mag = BigInteger.Parse(s.TrimStart('-').Replace(".", "")).ToByteArray(true);
                U8(17); U8(s[0] == '-' ? 0 : 1); Write(mag); Write(new byte[16 - mag.Length]);
                break;
            default:
                var b = v as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                if (c.Len != 0xFFFF) { U16(b.Length); Write(b); break; }
                Write(BitConverter.GetBytes((ulong)b.Length));
                if (b.Length > 0) { U32((uint)b.Length); Write(b); }
                U32(0);
                break;
        }
    }
}
