// Stand-in for Microsoft SQL Server: reads a client TDS message (MS-TDS): batch text, RPC calls and typed parameter values.
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

sealed class TdsReader
{
    readonly byte[] data;
    public int Pos;

    static TdsReader() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); }

    public TdsReader(byte[] data) { this.data = data; }

    public bool AtEnd => Pos >= data.Length;
    public byte U8() => data[Pos++];
    public ushort U16() { ushort v = BitConverter.ToUInt16(data, Pos); Pos += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(data, Pos); Pos += 4; return v; }
    public uint U32() { uint v = BitConverter.ToUInt32(data, Pos); Pos += 4; return v; }
    public ulong U64() { ulong v = BitConverter.ToUInt64(data, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(data, Pos, b, 0, n); Pos += n; return b; }
    public string Ucs2(int chars) { string s = Encoding.Unicode.GetString(data, Pos, chars * 2); Pos += chars * 2; return s; }

    /// <summary>Skips the ALL_HEADERS block that starts SQL batch and RPC messages (TDS 7.2+).</summary>
    public void SkipAllHeaders()
    {
        if (data.Length < 4) return;
        uint total = BitConverter.ToUInt32(data, 0);
        if (total >= 4 && total <= data.Length) Pos = (int)total;
    }

    public string RestAsUcs2() => Ucs2((data.Length - Pos) / 2);

    /// <summary>Reads one RPC parameter: name, status flags, TYPE_INFO and value.</summary>
    public BatchParameter Parameter()
    {
        string name = Ucs2(U8());
        U8(); // status flags (by-ref, default value): no output parameters here
        byte type = U8();
        var p = new BatchParameter { Name = name.Length == 0 || name[0] == '@' ? name : "@" + name };
        switch (type)
        {
            // fixed-length types
            case 0x30: p.SqlTypeName = "tinyint"; p.Value = (int)U8(); break;
            case 0x32: p.SqlTypeName = "bit"; p.Value = U8() != 0; break;
            case 0x34: p.SqlTypeName = "smallint"; p.Value = (int)(short)U16(); break;
            case 0x38: p.SqlTypeName = "int"; p.Value = I32(); break;
            case 0x7F: p.SqlTypeName = "bigint"; p.Value = (long)U64(); break;
            case 0x3B: p.SqlTypeName = "real"; p.Value = (double)BitConverter.ToSingle(Bytes(4)); break;
            case 0x3E: p.SqlTypeName = "float"; p.Value = BitConverter.ToDouble(Bytes(8)); break;
            case 0x3C: p.SqlTypeName = "money"; p.Value = Money(8); break;
            case 0x7A: p.SqlTypeName = "smallmoney"; p.Value = Money(4); break;
            case 0x3D: p.SqlTypeName = "datetime"; p.Value = DateTimeValue(8); break;
            case 0x3A: p.SqlTypeName = "smalldatetime"; p.Value = DateTimeValue(4); break;
            // nullable variants: TYPE_INFO length byte, then a length-prefixed value
            case 0x26:
            {
                byte size = U8();
                p.SqlTypeName = size switch { 1 => "tinyint", 2 => "smallint", 4 => "int", _ => "bigint" };
                int len = U8();
                p.Value = len switch { 0 => null, 1 => (int)U8(), 2 => (int)(short)U16(), 4 => I32(), _ => (object)(long)U64() };
                break;
            }
            case 0x68: U8(); p.SqlTypeName = "bit"; p.Value = U8() == 0 ? null : U8() != 0; break;
            case 0x6D:
            {
                byte size = U8();
                p.SqlTypeName = size == 4 ? "real" : "float";
                int len = U8();
                p.Value = len == 0 ? null : len == 4 ? (double)BitConverter.ToSingle(Bytes(4)) : BitConverter.ToDouble(Bytes(8));
                break;
            }
            case 0x6E:
            {
                byte size = U8();
                p.SqlTypeName = size == 4 ? "smallmoney" : "money";
                int len = U8();
                p.Value = len == 0 ? null : Money(len);
                break;
            }
            case 0x6F:
            {
                byte size = U8();
                p.SqlTypeName = size == 4 ? "smalldatetime" : "datetime";
                int len = U8();
                p.Value = len == 0 ? null : DateTimeValue(len);
                break;
            }
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
            {
                U8();
                byte precision = U8(), scale = U8();
                p.SqlTypeName = "decimal(" + precision + "," + scale + ")";
                int len = U8();
                p.Value = len == 0 ? null : DecimalValue(len, scale);
                break;
            }
            case 0x24:
            {
                U8();
                p.SqlTypeName = "uniqueidentifier";
                int len = U8();
                p.Value = len == 0 ? null : new Guid(Bytes(16));
                break;
            }
            case 0x28:
            {
                p.SqlTypeName = "date";
                int len = U8();
                p.Value = len == 0 ? null : DateTime.MinValue.AddDays(Date3());
                break;
            }
            case 0x2A:
            {
                byte scale = U8();
                p.SqlTypeName = "datetime2(" + scale + ")";
                int len = U8();
                if (len == 0) break;
                long ticks = TimeTicks(len - 3, scale);
                p.Value = DateTime.MinValue.AddDays(Date3()).AddTicks(ticks);
                break;
            }
            // character and binary types with a 2-byte maximum length (0xFFFF = MAX, sent as PLP)
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
            {
                ushort maxLen = U16();
                bool unicode = type == 0xE7 || type == 0xEF, binary = type == 0xA5 || type == 0xAD;
                int codePage = binary ? 0 : CodePage(Bytes(5));
                string baseName = type switch { 0xE7 => "nvarchar", 0xEF => "nchar", 0xA7 => "varchar", 0xAF => "char", 0xA5 => "varbinary", _ => "binary" };
                p.SqlTypeName = baseName + "(" + (maxLen == 0xFFFF ? "max" : (unicode ? maxLen / 2 : maxLen).ToString()) + ")";
                byte[] raw;
                if (maxLen == 0xFFFF) raw = Plp();
                else
                {
                    ushort len = U16();
                    raw = len == 0xFFFF ? null : Bytes(len);
                }
                p.Value = raw == null ? null : binary ? raw : unicode ? Encoding.Unicode.GetString(raw) : Encoding.GetEncoding(codePage).GetString(raw);
                break;
            }
            // legacy long types: 4-byte maximum length, then a 4-byte value length
            case 0x22: case 0x23: case 0x63:
            {
                U32();
                int codePage = type == 0x22 ? 0 : CodePage(Bytes(5));
                p.SqlTypeName = type switch { 0x22 => "image", 0x23 => "text", _ => "ntext" };
                uint len = U32();
                byte[] raw = len == 0xFFFFFFFF ? null : Bytes((int)len);
                p.Value = raw == null ? null : type == 0x22 ? raw : type == 0x63 ? Encoding.Unicode.GetString(raw) : Encoding.GetEncoding(codePage).GetString(raw);
                break;
            }
            // The time, datetimeoffset, xml and sql_variant types and table-valued parameters end
            // here, while SQL Server accepts them.
            default:
                throw new TSqlError("The stand-in does not support parameter type 0x" + type.ToString("X2") + " (" + name + ").", 8016);
        }
        return p;
    }

    byte[] Plp()
    {
        ulong total = U64();
        if (total == 0xFFFFFFFFFFFFFFFF) return null;
        var ms = new MemoryStream();
        for (uint chunk; (chunk = U32()) != 0;) ms.Write(Bytes((int)chunk));
        return ms.ToArray();
    }

    decimal Money(int len)
    {
        long v = len == 4 ? I32() : ((long)I32() << 32) | U32();
        return v / 10000m;
    }

    DateTime DateTimeValue(int len)
    {
        var origin = new DateTime(1900, 1, 1);
        if (len == 4) return origin.AddDays(U16()).AddMinutes(U16());
        int days = I32();
        uint ticks = U32();
        return origin.AddDays(days).AddMilliseconds((long)(ticks / 0.3 + 0.5));
    }

    decimal DecimalValue(int len, byte scale)
    {
        bool negative = U8() == 0;
        var mag = new BigInteger(Bytes(len - 1), isUnsigned: true);
        if (scale <= 28 && mag.GetByteCount(true) <= 12)
        {
            var b = new byte[12];
            mag.TryWriteBytes(b, out _, isUnsigned: true);
            return new decimal(BitConverter.ToInt32(b, 0), BitConverter.ToInt32(b, 4), BitConverter.ToInt32(b, 8), negative, scale);
        }
        // Wider values pass through double and keep only about 15 to 17 significant digits, while
        // SQL Server keeps all 38.
        decimal v = (decimal)((double)mag / Math.Pow(10, scale));
        return negative ? -v : v;
    }

    int Date3() => data[Pos++] | data[Pos++] << 8 | data[Pos++] << 16;

    long TimeTicks(int bytes, int scale)
    {
        long v = 0;
        for (int i = 0; i < bytes; i++) v |= (long)data[Pos++] << (8 * i);
        for (int i = scale; i < 7; i++) v *= 10;
        return v;
    }

    static int CodePage(byte[] collation)
    {
        // The stand-in announces SQL_Latin1_General_CP1_CI_AS; a Turkish LCID (0x041F) means 1254.
        int lcid = collation[0] | collation[1] << 8 | (collation[2] & 0x0F) << 16;
        // Every other LCID reads as 1252, whereas SQL Server decodes with each collation's own
        // code page.
        return lcid == 0x041F ? 1254 : 1252;
    }
}
