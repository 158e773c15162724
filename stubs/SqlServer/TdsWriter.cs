// Stand-in for Microsoft SQL Server: writes server TDS tokens (MS-TDS) and sends them in packets.
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

sealed class TdsWriter
{
    // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, ignore case/kana/width, sort id 52.
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    /// <summary>
    /// Every row count is tagged as INSERT, even for updates and deletes, which SQL Server tags
    /// with their own command codes.
    /// </summary>
    const ushort CmdSelect = 0xC1, CmdInsert = 0xC3;

    readonly MemoryStream ms = new();

    public void U8(byte v) => ms.WriteByte(v);
    public void U16(ushort v) => ms.Write(BitConverter.GetBytes(v));
    public void I32(int v) => ms.Write(BitConverter.GetBytes(v));
    public void U32(uint v) => ms.Write(BitConverter.GetBytes(v));
    public void I64(long v) => ms.Write(BitConverter.GetBytes(v));
    public void Bytes(byte[] b) => ms.Write(b);
    public void BVarChar(string s) { U8((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { U16((ushort)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    /// <summary>Sends the message as packets of type 4 (tabular result) of at most packetSize bytes.</summary>
    public void Send(Stream stream, int packetSize)
    {
        byte[] payload = ms.ToArray();
        int chunk = packetSize - 8, offset = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(chunk, payload.Length - offset);
            bool last = offset + n >= payload.Length;
            var packet = new byte[n + 8];
            packet[0] = 4;
            packet[1] = (byte)(last ? 1 : 0);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[6] = id++;
            Array.Copy(payload, offset, packet, 8, n);
            stream.Write(packet);
            offset += n;
        } while (offset < payload.Length);
        stream.Flush();
    }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        U8(0xE3);
        U16((ushort)(3 + 2 * (newValue.Length + oldValue.Length)));
        U8(type);
        BVarChar(newValue);
        BVarChar(oldValue);
    }

    public void CollationEnvChange()
    {
        U8(0xE3);
        U16((ushort)(3 + Collation.Length));
        U8(7);
        U8((byte)Collation.Length);
        Bytes(Collation);
        U8(0);
    }

    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        U8(0xAD);
        U16((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
        U8(1);                                     // SQL_TSQL
        Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
        BVarChar(prog);
        Bytes(new byte[] { 16, 0, 0x10, 0x00 });     // version 16.0.4096
    }

    public void Done(byte token, ushort status, ushort curCmd, long count)
    {
        U8(token);
        U16(status);
        U16(curCmd);
        I64(count);
    }

    public void Error(int number, string message)
    {
        const string server = "BRAVITIX";
        U8(0xAA);
        U16((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
        I32(number);
        U8(1);  // state
        U8(16); // class
        UsVarChar(message);
        BVarChar(server);
        BVarChar("");
        I32(1); // line
    }

    /// <summary>Writes the outputs of a batch; inProc means inside an RPC (DONEINPROC, then RETURNSTATUS and DONEPROC).</summary>
    public void Result(BatchResult r, bool inProc)
    {
        byte done = inProc ? (byte)0xFF : (byte)0xFD;
        foreach (BatchOutput o in r.Outputs)
        {
            if (o is RowsOutput rows && rows.Columns.Count > 0)
            {
                Rows(rows);
                Done(done, DoneMore | DoneCount, CmdSelect, rows.Rows.Count);
            }
            else if (o is CountOutput c)
                Done(done, DoneMore | DoneCount, CmdInsert, c.Count);
        }
        if (r.Error != null) Error(r.Error.Number, r.Error.Message);
        ushort final = r.Error != null ? DoneError : (ushort)0;
        if (inProc)
        {
            if (r.Error == null) { U8(0x79); I32(r.ReturnStatus ?? 0); }
            Done(0xFE, final, 0, 0);
        }
        else Done(0xFD, final, 0, 0);
    }

    void Rows(RowsOutput set)
    {
        int n = set.Columns.Count;
        var kinds = new Kind[n];
        var scales = new byte[n];
        U8(0x81);
        U16((ushort)n);
        for (int i = 0; i < n; i++)
        {
            ResultColumn col = set.Columns[i];
            Type t = col.ClrType;
            // Column metadata follows the CLR type of the values, not a declared SQL type, which
            // SQL Server reports instead.
            kinds[i] = t == typeof(int) ? Kind.Int : t == typeof(long) ? Kind.Long : t == typeof(bool) ? Kind.Bit
                : t == typeof(decimal) ? Kind.Decimal : t == typeof(double) ? Kind.Float : t == typeof(DateTime) ? Kind.DateTime
                : t == typeof(byte[]) ? Kind.Binary : t == typeof(Guid) ? Kind.Guid
                : set.Rows.Any(r => r[i] != null && Text(r[i]).Length > 4000) ? Kind.LongText : Kind.Text;
            I32(0);       // user type
            // Every column is flagged nullable, even where SQL Server would report NOT NULL.
            U16(0x0001);  // nullable
            switch (kinds[i])
            {
                case Kind.Int: U8(0x26); U8(4); break;
                case Kind.Long: U8(0x26); U8(8); break;
                case Kind.Bit: U8(0x68); U8(1); break;
                case Kind.Float: U8(0x6D); U8(8); break;
                case Kind.DateTime: U8(0x6F); U8(8); break;
                case Kind.Guid: U8(0x24); U8(16); break;
                case Kind.Binary: U8(0xA5); U16(0xFFFF); break;
                case Kind.Text: U8(0xE7); U16(8000); Bytes(Collation); break;
                case Kind.LongText: U8(0xE7); U16(0xFFFF); Bytes(Collation); break;
                case Kind.Decimal:
                    scales[i] = DecimalScale(set.Rows.Select(r => r[i]).Where(v => v != null).Select(Convert.ToDecimal));
                    U8(0x6A); U8(17); U8(38); U8(scales[i]);
                    break;
            }
            BVarChar(col.Name ?? "");
        }
        foreach (object[] row in set.Rows)
        {
            U8(0xD1);
            for (int i = 0; i < n; i++) Value(kinds[i], row[i], scales[i]);
        }
    }

    enum Kind { Int, Long, Bit, Decimal, Float, Text, LongText, DateTime, Binary, Guid }

    void Value(Kind kind, object v, byte scale)
    {
        if (v == null || v is DBNull)
        {
            if (kind == Kind.Text) U16(0xFFFF);
            else if (kind == Kind.LongText || kind == Kind.Binary) I64(-1);
            else U8(0);
            return;
        }
        switch (kind)
        {
            case Kind.Int: U8(4); I32(Convert.ToInt32(v)); break;
            case Kind.Long: U8(8); I64(Convert.ToInt64(v)); break;
            case Kind.Bit: U8(1); U8((byte)(Convert.ToBoolean(v) ? 1 : 0)); break;
            case Kind.Float: U8(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); break;
            case Kind.Guid: U8(16); Bytes(v is Guid g ? g.ToByteArray() : Guid.Parse(v.ToString()).ToByteArray()); break;
            case Kind.DateTime:
            {
                DateTime d = Convert.ToDateTime(v);
                var origin = new DateTime(1900, 1, 1);
                int days = (int)Math.Floor((d - origin).TotalDays);
                long ticks = (long)Math.Round((d - origin.AddDays(days)).Ticks * 300.0 / TimeSpan.TicksPerSecond);
                if (ticks >= 300L * 86400) { days++; ticks = 0; }
                U8(8); I32(days); U32((uint)ticks);
                break;
            }
            case Kind.Decimal:
            {
                decimal d = Math.Round(Convert.ToDecimal(v), scale, MidpointRounding.AwayFromZero);
                BigInteger m = Mantissa(d, scale);
                U8(17);
                U8((byte)(m.Sign < 0 ? 0 : 1));
                var b = new byte[16];
                BigInteger.Abs(m).TryWriteBytes(b, out _, isUnsigned: true);
                Bytes(b);
                break;
            }
            case Kind.Text:
            {
                byte[] b = Encoding.Unicode.GetBytes(Text(v));
                U16((ushort)b.Length); Bytes(b);
                break;
            }
            case Kind.LongText: Plp(Encoding.Unicode.GetBytes(Text(v))); break;
            case Kind.Binary: Plp((byte[])v); break;
        }
    }

    void Plp(byte[] b)
    {
        I64(b.Length);
        if (b.Length > 0) { I32(b.Length); Bytes(b); }
        I32(0);
    }

    static string Text(object v) => v as string ?? Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);

    /// <summary>The decimal value times 10^scale, as an integer.</summary>
    static BigInteger Mantissa(decimal d, int scale)
    {
        int[] bits = decimal.GetBits(d);
        int own = (bits[3] >> 16) & 0xFF;
        var m = (new BigInteger((uint)bits[2]) << 64) | (new BigInteger((uint)bits[1]) << 32) | (uint)bits[0];
        m = own <= scale ? m * BigInteger.Pow(10, scale - own) : m / BigInteger.Pow(10, own - scale);
        return d < 0 ? -m : m;
    }

    /// <summary>The largest scale of the values, at most 18, lowered until every value still fits a .NET decimal on the client.</summary>
    static byte DecimalScale(IEnumerable<decimal> values)
    {
        var list = values.ToList();
        int scale = Math.Min(18, list.Count == 0 ? 0 : list.Max(d => (decimal.GetBits(d)[3] >> 16) & 0xFF));
        var limit = BigInteger.One << 96;
        while (scale > 0 && list.Any(d => BigInteger.Abs(Mantissa(Math.Round(d, scale, MidpointRounding.AwayFromZero), scale)) >= limit)) scale--;
        return (byte)scale;
    }
}
