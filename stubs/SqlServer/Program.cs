// Stand-in for Microsoft SQL Server: runs the start scripts, then accepts TDS connections on 127.0.0.1.
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        int port = 1433;
        string db = null;
        var scripts = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
            else if (args[i] == "--db" && i + 1 < args.Length) db = args[++i];
            else scripts.Add(args[i]);
        }

        IEngine engine = new SqliteEngine(db);
        foreach (string script in scripts)
        {
            try { engine.RunScript(script); }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        // Only loopback connections are accepted, whereas SQL Server can listen on every
        // interface.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("Listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        Console.Out.Flush();
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new TdsConnection(client, engine).Run()) { IsBackground = true }.Start();
        }
    }
}
