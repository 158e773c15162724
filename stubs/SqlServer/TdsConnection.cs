// Stand-in for Microsoft SQL Server: one client connection speaking TDS 7.4 (PRELOGIN, LOGIN7, SQL batch, RPC, attention).
using System.Net.Sockets;

namespace SqlServerStandIn;

sealed class TdsConnection
{
    const byte SqlBatch = 1, Rpc = 3, Attention = 6, Login7 = 16, PreLogin = 18;
    const byte StatusResetConnection = 0x08;

    readonly TcpClient client;
    readonly IEngine engine;
    Stream stream;
    ISession session;
    int packetSize = 4096;

    public TdsConnection(TcpClient client, IEngine engine) { this.client = client; this.engine = engine; }

    public void Run()
    {
        try
        {
            stream = client.GetStream();
            while (ReadMessage(out byte type, out byte status, out byte[] payload))
            {
                if ((status & StatusResetConnection) != 0 && session != null)
                {
                    // sp_reset_connection: a pooled connection starts again with fresh session settings.
                    session.Dispose();
                    session = engine.OpenSession();
                }
                var w = new TdsWriter();
                try
                {
                    switch (type)
                    {
                        case PreLogin: PreLoginResponse(w); break;
                        case Login7: LoginResponse(w, payload); break;
                        case SqlBatch: w.Result(RunBatch(payload), false); break;
                        case Rpc: w.Result(RunRpc(payload), true); break;
                        // Attention is only acknowledged and nothing is cancelled, whereas SQL
                        // Server cancels the running request.
                        case Attention: w.Done(0xFD, TdsWriter.DoneAttn, 0, 0); break;
                        default: throw new TSqlError("The SQL Server stand-in does not support TDS message type " + type + ".");
                    }
                }
                catch (Exception e)
                {
                    // A value that does not fit its column, or an unsupported request: the client gets an error, not a broken stream.
                    w = new TdsWriter();
                    w.Error(e is TSqlError t ? t.Number : 50000, e.Message);
                    w.Done(type == Rpc ? (byte)0xFE : (byte)0xFD, TdsWriter.DoneError, 0, 0);
                }
                w.Send(stream, type == Login7 ? 4096 : packetSize);
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
        finally
        {
            session?.Dispose();
            client.Dispose();
        }
    }

    /// <summary>Reads packets until the one marked end-of-message; false when the client has gone.</summary>
    bool ReadMessage(out byte type, out byte status, out byte[] payload)
    {
        type = status = 0;
        payload = null;
        var ms = new MemoryStream();
        var header = new byte[8];
        bool first = true;
        while (true)
        {
            if (!ReadExactly(header, 8)) return false;
            if (first) { type = header[0]; status = header[1]; first = false; }
            int len = header[2] << 8 | header[3];
            var body = new byte[Math.Max(0, len - 8)];
            if (!ReadExactly(body, body.Length)) return false;
            ms.Write(body);
            if ((header[1] & 1) != 0) break;
        }
        payload = ms.ToArray();
        return true;
    }

    bool ReadExactly(byte[] buffer, int count)
    {
        for (int got = 0; got < count;)
        {
            int n = stream.Read(buffer, got, count - got);
            if (n == 0) return false;
            got += n;
        }
        return true;
    }

    static void PreLoginResponse(TdsWriter w)
    {
        // Options: VERSION, ENCRYPTION (2 = not supported, so no TLS), INSTOPT, MARS; offsets are big-endian.
        byte[][] values = { new byte[] { 16, 0, 0x10, 0x00, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
        byte[] tokens = { 0, 1, 2, 4 };
        int offset = tokens.Length * 5 + 1;
        for (int i = 0; i < tokens.Length; i++)
        {
            w.U8(tokens[i]);
            w.U8((byte)(offset >> 8)); w.U8((byte)offset);
            w.U8(0); w.U8((byte)values[i].Length);
            offset += values[i].Length;
        }
        w.U8(0xFF);
        foreach (byte[] v in values) w.Bytes(v);
    }

    void LoginResponse(TdsWriter w, byte[] payload)
    {
        var r = new TdsReader(payload) { Pos = 8 };
        int requested = r.I32();
        if (requested >= 512 && requested <= 32767) packetSize = requested;
        r.Pos = 68; // ibDatabase, cchDatabase
        int dbOffset = r.U16(), dbLength = r.U16();
        r.Pos = dbOffset;
        string database = dbLength > 0 ? r.Ucs2(dbLength) : "master";

        // No credentials are checked and any login succeeds, unlike SQL Server, which rejects
        // unknown logins.
        session ??= engine.OpenSession();
        // Any database name is accepted and reported as current, whereas SQL Server fails the
        // login for a database that does not exist.
        w.EnvChange(1, database, "master");
        w.CollationEnvChange();
        w.LoginAck();
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Done(0xFD, 0, 0, 0);
    }

    BatchResult RunBatch(byte[] payload)
    {
        var r = new TdsReader(payload);
        r.SkipAllHeaders();
        string sql = r.RestAsUcs2();
        try { return session.ExecuteBatch(sql, Array.Empty<BatchParameter>()); }
        catch (Exception e) { return Failed(e); }
    }

    BatchResult RunRpc(byte[] payload)
    {
        try
        {
            var r = new TdsReader(payload);
            r.SkipAllHeaders();
            ushort nameLength = r.U16();
            int procId = 0;
            string name = null;
            if (nameLength == 0xFFFF) procId = r.U16();
            else name = r.Ucs2(nameLength);
            r.U16(); // option flags
            var parameters = new List<BatchParameter>();
            while (!r.AtEnd) parameters.Add(r.Parameter());

            string bare = name?.Replace("[", "").Replace("]", "");
            if (procId == 10 || string.Equals(bare, "sp_executesql", StringComparison.OrdinalIgnoreCase)
                || string.Equals(bare, "sys.sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                // @stmt and @params come first (unnamed from SqlClient); the rest are the statement's parameters.
                if (parameters.Count == 0) throw new TSqlError("sp_executesql needs @stmt.", 201);
                string stmt = Convert.ToString(parameters[0].Value);
                var rest = parameters.Skip(Math.Min(2, parameters.Count)).ToList();
                return session.ExecuteBatch(stmt, rest);
            }
            // Other system procedure ids, such as sp_prepare, are refused here, while SQL Server
            // runs them.
            if (name == null) throw new TSqlError("The SQL Server stand-in does not support system procedure id " + procId + ".", 2812);
            return session.ExecuteProcedure(name, parameters);
        }
        catch (Exception e) { return Failed(e); }
    }

    static BatchResult Failed(Exception e) =>
        new BatchResult { Error = e as TSqlError ?? new TSqlError(e.Message) };
}
