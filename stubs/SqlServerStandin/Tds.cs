// Part of the SQL Server stand-in: TDS 7.4 packets, tokens, TYPE_INFO and values (see Program.cs).
using System.Buffers.Binary;
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandin;

/// <summary>A TDS data type: the TYPE_INFO of a column, a parameter or a TVP column.</summary>
sealed class TdsType
{
    public byte Type;      // TDS type byte
    public int Len;        // length byte / max length (0xFFFF = PLP for the u16 kinds)
    public byte Prec, Scale;
    public byte[] Collation;

    public static readonly byte[] DefaultCollation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Base1900 = new(1900, 1, 1);

    public static int FixedSize(byte t) => t switch
    {
        0x30 => 1, 0x32 => 1, 0x34 => 2, 0x38 => 4, 0x3A => 4, 0x3B => 4, 0x3C => 8, 0x3D => 8, 0x3E => 8, 0x7A => 4, 0x7F => 8,
        _ => -1
    };
    bool IsU16Var => Type is 0xE7 or 0xA7 or 0xEF or 0xAF or 0xA5 or 0xAD;
    bool IsChar => Type is 0xE7 or 0xA7 or 0xEF or 0xAF or 0x23 or 0x63;
    bool IsUnicode => Type is 0xE7 or 0xEF or 0x63;
    bool IsLong => Type is 0x22 or 0x23 or 0x63;
    public bool Plp => IsU16Var && Len == 0xFFFF;

    public static TdsType Read(TdsReader r)
    {
        var t = new TdsType { Type = r.Byte() };
        if (FixedSize(t.Type) >= 0) { t.Len = FixedSize(t.Type); return t; }
        switch (t.Type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: t.Len = r.Byte(); break;
            case 0x6A: case 0x6C: t.Len = r.Byte(); t.Prec = r.Byte(); t.Scale = r.Byte(); break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: t.Scale = r.Byte(); break;
            case 0x22: case 0x23: case 0x63: t.Len = r.Int32(); break;
            default:
                // Any type byte not listed above throws here, whereas SQL Server accepts every TDS
                // type in parameters, such as sql_variant, xml and user-defined types.
                if (!t.IsU16Var) throw new NotSupportedException($"TDS type 0x{t.Type:X2} is not served");
                t.Len = r.UInt16(); break;
        }
        if (t.IsChar) t.Collation = r.Bytes(5);
        return t;
    }

    public void Write(TdsWriter w)
    {
        w.Byte(Type);
        if (FixedSize(Type) >= 0) return;
        switch (Type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: w.Byte((byte)Len); break;
            case 0x6A: case 0x6C: w.Byte((byte)Len); w.Byte(Prec); w.Byte(Scale); break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: w.Byte(Scale); break;
            case 0x22: case 0x23: case 0x63: w.Int32(Len); break;
            default: w.UInt16((ushort)Len); break;
        }
        if (IsChar) w.Raw(Collation ?? DefaultCollation);
    }

    static int TimeLen(byte scale) => scale <= 2 ? 3 : scale <= 4 ? 4 : 5;

    /// <summary>Reads a value of this type (RPC parameter, TVP cell).</summary>
    public object ReadValue(TdsReader r)
    {
        int fixedSize = FixedSize(Type);
        byte[] b;
        if (fixedSize >= 0) b = r.Bytes(fixedSize);
        else if (Plp) b = r.Plp();
        else if (IsU16Var) { int n = r.UInt16(); b = n == 0xFFFF ? null : r.Bytes(n); }
        else if (IsLong) { int n = r.Int32(); b = n < 0 ? null : r.Bytes(n); }
        else { int n = r.Byte(); b = n == 0 ? null : r.Bytes(n); }
        if (b == null) return DBNull.Value;
        switch (Type)
        {
            case 0x30: case 0x34: case 0x38: case 0x7F: case 0x26:
                return b.Length switch { 1 => b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => (object)BitConverter.ToInt64(b) };
            case 0x32: case 0x68: return b[0] != 0;
            case 0x3B: case 0x3E: case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b) : (object)BitConverter.ToDouble(b);
            case 0x3A: case 0x3D: case 0x6F:
                if (b.Length == 4) return Base1900.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2));
                return Base1900.AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
            case 0x3C: case 0x7A: case 0x6E:
                long m = b.Length == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b, 4);
                return m / 10000m;
            case 0x6A: case 0x6C:
                var mag = new BigInteger(b.AsSpan(1), isUnsigned: true);
                return ToDecimal(b[0] == 1 ? mag : -mag, Scale);
            case 0x28: return DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16);
            case 0x29: return new TimeSpan(TimeTicks(b, Scale));
            case 0x2A: case 0x2B:
                int tl = TimeLen(Scale), d = tl;
                var dt = DateTime.MinValue.AddDays(b[d] | b[d + 1] << 8 | b[d + 2] << 16).AddTicks(TimeTicks(b.AsSpan(0, tl).ToArray(), Scale));
                return Type == 0x2A ? dt : dt.AddMinutes(BitConverter.ToInt16(b, tl + 3));
            case 0x24: return new Guid(b);
            case 0xA5: case 0xAD: case 0x22: return b;
            // Non-Unicode text is decoded as Latin-1 whatever the collation bytes say, whereas SQL
            // Server uses the code page of the collation, so characters outside Latin-1 can come
            // out differently.
            default: return (IsUnicode ? Encoding.Unicode : Encoding.Latin1).GetString(b);
        }
    }

    static long TimeTicks(byte[] b, byte scale)
    {
        long v = 0;
        for (int i = b.Length - 1; i >= 0; i--) v = v << 8 | b[i];
        for (int i = scale; i < 7; i++) v *= 10;
        return v;
    }

    static decimal ToDecimal(BigInteger unscaled, int scale)
    {
        while (scale > 28 || BigInteger.Abs(unscaled) > new BigInteger(decimal.MaxValue)) { unscaled /= 10; scale--; }
        var d = (decimal)unscaled;
        return scale > 0 ? d / (decimal)BigInteger.Pow(10, scale) : d;
    }

    /// <summary>Writes a value of this type (ROW cell, RETURNVALUE).</summary>
    public void WriteValue(TdsWriter w, object v)
    {
        bool isNull = v == null || v is DBNull;
        int fixedSize = FixedSize(Type);
        if (fixedSize >= 0)
        {
            // A NOT NULL column is sent with its fixed type, which has no NULL: send zero.
            if (isNull) { w.Raw(new byte[fixedSize]); return; }
            WriteData(w, v, fixedSize);
            return;
        }
        if (Plp)
        {
            if (isNull) { w.UInt64(ulong.MaxValue); return; }
            var data = Bytes(v);
            w.UInt64((ulong)data.Length);
            for (int i = 0; i < data.Length; i += 8000)
            {
                int n = Math.Min(8000, data.Length - i);
                w.Int32(n); w.Raw(data.AsSpan(i, n));
            }
            w.Int32(0);
            return;
        }
        if (IsU16Var || IsLong)
        {
            if (isNull) { if (IsLong) w.Int32(-1); else w.UInt16(0xFFFF); return; }
            var data = Bytes(v);
            if (IsLong) w.Int32(data.Length); else w.UInt16((ushort)data.Length);
            w.Raw(data);
            return;
        }
        if (isNull) { w.Byte(0); return; }
        int len = Type switch { 0x28 => 3, 0x29 => TimeLen(Scale), 0x2A => TimeLen(Scale) + 3, 0x2B => TimeLen(Scale) + 5, _ => Len };
        w.Byte((byte)len);
        WriteData(w, v, len);
    }

    /// <summary>
    /// Non-Unicode values are encoded as Latin-1 whatever collation the column carries, whereas SQL
    /// Server encodes them in that collation's code page.
    /// </summary>
    byte[] Bytes(object v) => v is byte[] b ? b : (IsUnicode ? Encoding.Unicode : Encoding.Latin1).GetBytes(Text(v));

    static string Text(object v) => v switch
    {
        string s => s,
        bool b => b ? "1" : "0",
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
        _ => Convert.ToString(v, CultureInfo.InvariantCulture)
    };

    void WriteData(TdsWriter w, object v, int len)
    {
        switch (Type)
        {
            case 0x30: case 0x34: case 0x38: case 0x7F: case 0x26:
                long l = v is bool bl ? (bl ? 1 : 0) : Convert.ToInt64(v, CultureInfo.InvariantCulture);
                if (len == 1) w.Byte((byte)l); else if (len == 2) w.UInt16((ushort)checked((short)l)); else if (len == 4) w.Int32(checked((int)l)); else w.Int64(l);
                break;
            case 0x32: case 0x68: w.Byte(Convert.ToBoolean(v is string s1 ? (s1 == "1" || s1.Equals("true", StringComparison.OrdinalIgnoreCase)) : v) ? (byte)1 : (byte)0); break;
            case 0x3B: case 0x3E: case 0x6D:
                if (len == 4) w.Raw(BitConverter.GetBytes(Convert.ToSingle(v, CultureInfo.InvariantCulture)));
                else w.Raw(BitConverter.GetBytes(Convert.ToDouble(v, CultureInfo.InvariantCulture)));
                break;
            case 0x3A: case 0x3D: case 0x6F:
                var dt = ToDateTime(v);
                if (dt.Year < 1753) dt = Base1900; // MariaDB's zero date; SQL Server gives 1900-01-01
                if (len == 4)
                {
                    var sd = Math.Round((dt - Base1900).TotalMinutes);
                    w.UInt16((ushort)(sd / 1440)); w.UInt16((ushort)(sd % 1440));
                }
                else
                {
                    int days = (int)(dt.Date - Base1900).TotalDays;
                    long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                    if (ticks >= 25920000) { days++; ticks -= 25920000; }
                    w.Int32(days); w.Int32((int)ticks);
                }
                break;
            case 0x3C: case 0x7A: case 0x6E:
                long money = (long)Math.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture) * 10000m);
                if (len == 4) w.Int32((int)money); else { w.Int32((int)(money >> 32)); w.Int32((int)money); }
                break;
            case 0x6A: case 0x6C:
                var u = Unscaled(Convert.ToDecimal(v, CultureInfo.InvariantCulture), Scale);
                w.Byte(u.Sign < 0 ? (byte)0 : (byte)1);
                var mag = BigInteger.Abs(u).ToByteArray(isUnsigned: true);
                var buf = new byte[len - 1];
                mag.AsSpan(0, Math.Min(mag.Length, buf.Length)).CopyTo(buf);
                w.Raw(buf);
                break;
            case 0x28: WriteDays(w, ToDateTime(v)); break;
            case 0x29: WriteTime(w, v is TimeSpan ts ? ts.Ticks : ToDateTime(v).TimeOfDay.Ticks); break;
            case 0x2A: case 0x2B:
                var d2 = ToDateTime(v);
                WriteTime(w, d2.TimeOfDay.Ticks); WriteDays(w, d2);
                // The offset is always written as zero, so a DateTimeOffset goes out as its clock
                // time with no offset, whereas SQL Server sends the time in UTC together with the
                // value's own offset.
                if (Type == 0x2B) w.UInt16(0);
                break;
            case 0x24: w.Raw((v is Guid g ? g : Guid.Parse(Text(v))).ToByteArray()); break;
            default: throw new NotSupportedException($"TDS type 0x{Type:X2} is not served");
        }
    }

    static DateTime ToDateTime(object v) => v is DateTime d ? d : v is DateTimeOffset o ? o.DateTime : Convert.ToDateTime(v, CultureInfo.InvariantCulture);

    static void WriteDays(TdsWriter w, DateTime d)
    {
        int days = (int)(d.Date - DateTime.MinValue).TotalDays;
        w.Byte((byte)days); w.Byte((byte)(days >> 8)); w.Byte((byte)(days >> 16));
    }

    void WriteTime(TdsWriter w, long ticks)
    {
        for (int i = Scale; i < 7; i++) ticks /= 10;
        for (int i = 0; i < TimeLen(Scale); i++) { w.Byte((byte)ticks); ticks >>= 8; }
    }

    static BigInteger Unscaled(decimal d, int scale)
    {
        int[] bits = decimal.GetBits(d);
        var mag = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
        int s = (bits[3] >> 16) & 0xFF;
        if (bits[3] < 0) mag = -mag;
        if (scale >= s) return mag * BigInteger.Pow(10, scale - s);
        var div = BigInteger.Pow(10, s - scale);
        var q = BigInteger.DivRem(mag, div, out var rem);
        if (BigInteger.Abs(rem) * 2 >= div) q += mag.Sign;
        return q;
    }
}

/// <summary>Reads a client message (payload without packet headers).</summary>
sealed class TdsReader
{
    public readonly byte[] Data;
    public int Pos;
    public TdsReader(byte[] data, int pos = 0) { Data = data; Pos = pos; }
    public bool End => Pos >= Data.Length;
    public byte Byte() => Data[Pos++];
    public ushort UInt16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(Data.AsSpan(Pos)); Pos += 2; return v; }
    public int Int32() { var v = BinaryPrimitives.ReadInt32LittleEndian(Data.AsSpan(Pos)); Pos += 4; return v; }
    public ulong UInt64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(Data.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = Data.AsSpan(Pos, n).ToArray(); Pos += n; return b; }
    public string BVarChar() => Encoding.Unicode.GetString(Bytes(Byte() * 2));
    public byte[] Plp()
    {
        ulong total = UInt64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (int n; (n = Int32()) != 0;) ms.Write(Bytes(n));
        return ms.ToArray();
    }
    /// <summary>Skips ALL_HEADERS and returns the transaction descriptor it holds (0 if none).</summary>
    public long AllHeaders()
    {
        int start = Pos, total = Int32();
        long descriptor = 0;
        while (Pos < start + total)
        {
            int hstart = Pos, hlen = Int32();
            if (UInt16() == 2) descriptor = BitConverter.ToInt64(Data, Pos);
            Pos = hstart + hlen;
        }
        Pos = start + total;
        return descriptor;
    }
}

/// <summary>Builds a reply and sends it in packets of at most the negotiated size.</summary>
sealed class TdsWriter
{
    readonly NetworkStream _net;
    readonly MemoryStream _buf = new();
    readonly byte[] _tmp = new byte[8];
    public int PacketSize = 4096;
    public ushort Spid;
    byte _packetId;
    (byte token, ushort status, ushort curcmd, long count)? _pendingDone;

    public TdsWriter(NetworkStream net) { _net = net; }

    public long Mark => _buf.Length;
    public void Rewind(long mark) => _buf.SetLength(mark);

    public void Byte(byte b) => _buf.WriteByte(b);
    public void Raw(ReadOnlySpan<byte> b) => _buf.Write(b);
    public void UInt16(ushort v) { BinaryPrimitives.WriteUInt16LittleEndian(_tmp, v); _buf.Write(_tmp, 0, 2); }
    public void Int32(int v) { BinaryPrimitives.WriteInt32LittleEndian(_tmp, v); _buf.Write(_tmp, 0, 4); }
    public void Int64(long v) { BinaryPrimitives.WriteInt64LittleEndian(_tmp, v); _buf.Write(_tmp, 0, 8); }
    public void UInt64(ulong v) { BinaryPrimitives.WriteUInt64LittleEndian(_tmp, v); _buf.Write(_tmp, 0, 8); }
    public void BVarChar(string s) { s ??= ""; Byte((byte)s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { s ??= ""; UInt16((ushort)s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

    public void Token(byte token) { FlushDone(); Byte(token); }

    /// <summary>Starts a token with a u16 length; returns the position to patch with EndLen.</summary>
    public long BeginLen(byte token) { FlushDone(); Byte(token); UInt16(0); return _buf.Length; }
    public void EndLen(long start)
    {
        long end = _buf.Length;
        _buf.Position = start - 2;
        UInt16((ushort)(end - start));
        _buf.Position = end;
    }

    /// <summary>Queues a DONE/DONEPROC/DONEINPROC; it goes out with MORE set unless it is the reply's last token.</summary>
    public void Done(byte token, ushort status, ushort curcmd, long count)
    {
        FlushDone();
        _pendingDone = (token, status, curcmd, count);
    }

    public void FlushDone(bool final = false)
    {
        if (_pendingDone is not { } d) return;
        _pendingDone = null;
        Byte(d.token); UInt16((ushort)(final ? d.status & ~1 : d.status | 1)); UInt16(d.curcmd); Int64(d.count);
    }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        var p = BeginLen(0xE3); Byte(type); BVarChar(newValue); BVarChar(oldValue); EndLen(p);
    }

    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
    {
        var p = BeginLen(0xE3); Byte(type);
        Byte((byte)newValue.Length); Raw(newValue); Byte((byte)oldValue.Length); Raw(oldValue);
        EndLen(p);
    }

    public void Message(bool error, int number, byte cls, string text)
    {
        var p = BeginLen(error ? (byte)0xAA : (byte)0xAB);
        Int32(number); Byte(1); Byte(cls); UsVarChar(text); BVarChar("standin"); BVarChar(""); Int32(1);
        EndLen(p);
    }

    /// <summary>Sends full packets while the buffer holds more than one; at the end sends the rest with EOM.</summary>
    public void Flush(bool final)
    {
        if (final) FlushDone(true);
        int max = PacketSize - 8;
        var data = _buf.GetBuffer();
        int len = (int)_buf.Length, off = 0;
        while (len - off > max || (final && off < len) || (final && len == 0 && off == 0))
        {
            int n = Math.Min(max, len - off);
            bool last = final && off + n == len;
            var head = new byte[8] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(Spid >> 8), (byte)Spid, ++_packetId, 0 };
            _net.Write(head);
            _net.Write(data, off, n);
            off += n;
            if (last) break;
        }
        var rest = data.AsSpan(off, len - off).ToArray();
        _buf.SetLength(0);
        _buf.Write(rest);
    }
}
