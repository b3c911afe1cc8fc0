// The TDS 7.4 wire format as far as this stand-in needs it (see shared notes/tds.md): packets, the tokens it
// writes, and the parameter types and values Mono's SqlClient sends.
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServer;

// A TDS type: the type byte, its max length (0xFFFF = MAX, sent as PLP) and, for decimals, precision and scale.
readonly record struct TdsType(byte Type, int MaxLen, byte Prec = 0, byte Scale = 0)
{
    public const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, MoneyN = 0x6E, DateTimeN = 0x6F, Guid = 0x24,
        DecimalN = 0x6A, NumericN = 0x6C, DateN = 0x28, DateTime2N = 0x2A, NVarChar = 0xE7, NChar = 0xEF,
        VarChar = 0xA7, Char = 0xAF, VarBinary = 0xA5, Binary = 0xAD, NText = 0x63, Text = 0x23, Image = 0x22;

    public bool IsVar => Type is NVarChar or NChar or VarChar or Char or VarBinary or Binary;
    public bool IsLong => Type is NText or Text or Image;
}

// Reads a request body: integers are little-endian, strings UCS-2.
sealed class TdsReader(byte[] b, int pos = 0)
{
    public bool More => pos < b.Length;
    public byte U8() => b[pos++];
    public int U16() { pos += 2; return BinaryPrimitives.ReadUInt16LittleEndian(b.AsSpan(pos - 2)); }
    public int I32() { pos += 4; return BinaryPrimitives.ReadInt32LittleEndian(b.AsSpan(pos - 4)); }
    public long I64() { pos += 8; return BinaryPrimitives.ReadInt64LittleEndian(b.AsSpan(pos - 8)); }
    public byte[] Bytes(int n) { pos += n; return b[(pos - n)..pos]; }
    public string Ucs(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    public string BVarchar() => Ucs(U8());

    public TdsType TypeInfo()
    {
        byte t = U8();
        switch (t)
        {
            case TdsType.IntN or TdsType.BitN or TdsType.FltN or TdsType.MoneyN or TdsType.DateTimeN or TdsType.Guid:
                return new(t, U8());
            case TdsType.DecimalN or TdsType.NumericN: return new(t, U8(), U8(), U8());
            case TdsType.DateN: return new(t, 3);
            case TdsType.DateTime2N: return new(t, 8, 0, U8());
            // The 5-byte collation is skipped unread, so a value's collation never affects how it
            // is decoded.
            case TdsType.NVarChar or TdsType.NChar or TdsType.VarChar or TdsType.Char: { int n = U16(); pos += 5; return new(t, n); }
            case TdsType.VarBinary or TdsType.Binary: return new(t, U16());
            case TdsType.NText or TdsType.Text: { int n = I32(); pos += 5; return new(t, n); }
            case TdsType.Image: return new(t, I32());
            default: throw new NotSupportedException($"parameter type 0x{t:X2}");
        }
    }

    // A parameter value as a .NET object: long, bool, double, decimal, DateTime, Guid, string, byte[] or null.
    public object Value(TdsType t)
    {
        byte[] v;
        if (t.IsVar && t.MaxLen == 0xFFFF)
        {
            if (I64() == -1) return null;
            var m = new MemoryStream();
            for (int n; (n = I32()) > 0;) m.Write(Bytes(n));
            v = m.ToArray();
        }
        else if (t.IsVar) { int n = U16(); if (n == 0xFFFF) return null; v = Bytes(n); }
        else if (t.IsLong) { int n = I32(); if (n < 0) return null; v = Bytes(n); }
        else { int n = U8(); if (n == 0) return null; v = Bytes(n); }
        return Decode(t, v);
    }

    static object Decode(TdsType t, byte[] v)
    {
        var s = v.AsSpan();
        switch (t.Type)
        {
            case TdsType.NVarChar or TdsType.NChar or TdsType.NText: return Encoding.Unicode.GetString(v);
            // Varchar and text are decoded as Latin-1 whatever collation the client sent, while
            // SQL Server uses the collation's code page, such as 1252 for the collation announced
            // at login, which differs from Latin-1 in bytes 0x80 to 0x9F.
            case TdsType.VarChar or TdsType.Char or TdsType.Text: return Encoding.Latin1.GetString(v);
            case TdsType.VarBinary or TdsType.Binary or TdsType.Image: return v;
            case TdsType.IntN:
                return v.Length switch { 1 => (long)v[0], 2 => BinaryPrimitives.ReadInt16LittleEndian(s), 4 => BinaryPrimitives.ReadInt32LittleEndian(s), _ => BinaryPrimitives.ReadInt64LittleEndian(s) };
            case TdsType.BitN: return v[0] != 0;
            case TdsType.FltN: return v.Length == 4 ? BinaryPrimitives.ReadSingleLittleEndian(s) : BinaryPrimitives.ReadDoubleLittleEndian(s);
            case TdsType.MoneyN:
                return v.Length == 4 ? BinaryPrimitives.ReadInt32LittleEndian(s) / 10000m
                    : ((long)BinaryPrimitives.ReadInt32LittleEndian(s) << 32 | BinaryPrimitives.ReadUInt32LittleEndian(s[4..])) / 10000m;
            case TdsType.DateTimeN:
                return v.Length == 4
                    ? new DateTime(1900, 1, 1).AddDays(BinaryPrimitives.ReadUInt16LittleEndian(s)).AddMinutes(BinaryPrimitives.ReadUInt16LittleEndian(s[2..]))
                    : new DateTime(1900, 1, 1).AddDays(BinaryPrimitives.ReadInt32LittleEndian(s)).AddTicks((long)BinaryPrimitives.ReadUInt32LittleEndian(s[4..]) * 100000 / 3);
            case TdsType.DecimalN or TdsType.NumericN:
                var mag = (decimal)new BigInteger(s[1..], isUnsigned: true) / (decimal)BigInteger.Pow(10, t.Scale);
                return v[0] == 1 ? mag : -mag;
            case TdsType.Guid: return new Guid(v);
            case TdsType.DateN: return Date(s);
            case TdsType.DateTime2N:
                var time = new BigInteger(s[..^3], isUnsigned: true) * BigInteger.Pow(10, 7 - t.Scale);
                return Date(s[^3..]).AddTicks((long)time);
            default: throw new NotSupportedException();
        }
    }

    static DateTime Date(ReadOnlySpan<byte> d) => DateTime.MinValue.AddDays(d[0] | d[1] << 8 | d[2] << 16);
}

// Collects the tokens of one reply, then sends them split into packets of the negotiated size.
sealed class TdsWriter
{
    public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    public const int More = 0x01, Error = 0x02, Count = 0x10, Attn = 0x20;
    static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34]; // SQL_Latin1_General_CP1_CI_AS
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    MemoryStream m = new();

    public void U8(int v) => m.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void I32(int v) { U16(v); U16(v >> 16); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Bytes(ReadOnlySpan<byte> b) => m.Write(b);
    public void BVarchar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarchar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    // A token with a u16 length after its type byte: write the body in fill, the length is patched in.
    public void Token(byte type, Action fill)
    {
        U8(type); U16(0);
        long at = m.Position;
        fill();
        var buf = m.GetBuffer();
        int len = (int)(m.Position - at);
        buf[at - 2] = (byte)len; buf[at - 1] = (byte)(len >> 8);
    }

    public void EnvChange(int type, string now, string old) => Token(0xE3, () => { U8(type); BVarchar(now); BVarchar(old); });
    public void EnvChange(int type, byte[] now, byte[] old) =>
        Token(0xE3, () => { U8(type); U8(now.Length); Bytes(now); U8(old.Length); Bytes(old); });

    public void DoneToken(byte token, int status, int curCmd, long count) { U8(token); U16(status); U16(curCmd); I64(count); }

    public void ErrorToken(int number, int cls, string msg, string proc = "") => Token(0xAA, () =>
    {
        // The state and line number are always 1 and the server name is fixed, where SQL Server
        // reports the real state and the line of the batch that failed.
        I32(number); U8(1); U8(cls); UsVarchar(msg.Length > 4000 ? msg[..4000] : msg); BVarchar("SqlServer"); BVarchar(proc); I32(1);
    });

    public void TypeInfo(TdsType t)
    {
        U8(t.Type);
        if (t.Type is TdsType.DecimalN or TdsType.NumericN) { U8(17); U8(t.Prec); U8(t.Scale); }
        else if (t.IsVar) { U16(t.MaxLen); if (t.Type is not (TdsType.VarBinary or TdsType.Binary)) Bytes(Collation); }
        else U8(t.MaxLen);
    }

    // Writes v in type t (the types of result columns and output parameters this stand-in sends).
    public void Value(TdsType t, object v)
    {
        if (v is null or DBNull)
        {
            if (!t.IsVar) U8(0);
            else if (t.MaxLen == 0xFFFF) I64(-1);
            else U16(0xFFFF);
            return;
        }
        switch (t.Type)
        {
            case TdsType.IntN:
                long x = Convert.ToInt64(v, Inv);
                U8(t.MaxLen);
                for (int i = 0; i < t.MaxLen; i++) U8((int)(x >> (8 * i)));
                break;
            case TdsType.BitN: U8(1); U8(v is string s ? (s is "1" or "true" or "True" ? 1 : 0) : Convert.ToBoolean(v, Inv) ? 1 : 0); break;
            case TdsType.FltN:
                if (t.MaxLen == 4) { U8(4); I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v, Inv))); }
                else { U8(8); I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, Inv))); }
                break;
            case TdsType.MoneyN: long money = (long)(Convert.ToDecimal(v, Inv) * 10000); U8(8); I32((int)(money >> 32)); I32((int)money); break;
            case TdsType.DateTimeN:
                var d = Convert.ToDateTime(v, Inv);
                if (d.Kind == DateTimeKind.Utc) d = d.ToLocalTime();
                long ticks300 = (long)Math.Round((d - d.Date).Ticks * 3 / 100000.0);
                int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                if (ticks300 >= 300L * 86400) { ticks300 = 0; days++; }
                U8(8); I32(days); I32((int)ticks300);
                break;
            case TdsType.DecimalN or TdsType.NumericN:
                var dec = Math.Round(Convert.ToDecimal(v, Inv), t.Scale);
                var bits = decimal.GetBits(dec);
                var mag = ((BigInteger)(uint)bits[2] << 64 | (BigInteger)(uint)bits[1] << 32 | (uint)bits[0]) * BigInteger.Pow(10, t.Scale - dec.Scale);
                var bytes = new byte[16];
                mag.TryWriteBytes(bytes, out _, isUnsigned: true);
                U8(17); U8(dec < 0 ? 0 : 1); Bytes(bytes);
                break;
            case TdsType.Guid: U8(16); Bytes((v is Guid g ? g : Guid.Parse(v.ToString())).ToByteArray()); break;
            default:
                var b = v as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(v, Inv));
                if (t.MaxLen == 0xFFFF) { I64(b.Length); if (b.Length > 0) { I32(b.Length); Bytes(b); } I32(0); }
                else { if (b.Length > t.MaxLen) b = b[..(t.MaxLen & ~1)]; U16(b.Length); Bytes(b); }
                break;
        }
    }

    // Sends what was collected as one message (packet type 4 = tabular result) and starts a new one.
    public void Send(Stream net, int packetSize)
    {
        var data = m.GetBuffer().AsSpan(0, (int)m.Length);
        int chunk = packetSize - 8, id = 1;
        var p = new byte[packetSize];
        for (int off = 0; off == 0 || off < data.Length; off += chunk)
        {
            int n = Math.Min(chunk, data.Length - off);
            p[0] = 4; p[1] = (byte)(off + n >= data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(p.AsSpan(2), (ushort)(n + 8));
            // The SPID bytes are always 0 here, while SQL Server puts the session's process id in
            // the header of every reply packet.
            p[4] = p[5] = p[7] = 0; p[6] = (byte)id++;
            data.Slice(off, n).CopyTo(p.AsSpan(8));
            net.Write(p, 0, n + 8);
        }
        net.Flush();
        m = new MemoryStream();
    }
}
