using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRAVITIX.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free loopback port with a fresh in-memory database built from the
    /// scripts, and points the program's Baglanti setting (Dal and the TableAdapters) at it.
    /// Each test class that uses it gets its own database.
    /// </summary>
    public sealed class SqlSunucusu : IDisposable
    {
        public static readonly string KokDizin = KokDiziniBul();
        readonly Process surec;
        public readonly string BaglantiMetni;

        public SqlSunucusu()
        {
            int port = BosPort();
            string dll = Path.Combine(KokDizin, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServerStandIn.dll");
            string betikler = string.Join(" ", "stubs/SqlServer/erp_tables.sql", "sql/01_tables.sql", "sql/02_views.sql",
                "sql/03_procedures.sql", "sql/04_seed.sql", "stubs/SqlServer/sample_data.sql");
            surec = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --port " + port + " " + betikler)
            {
                WorkingDirectory = KokDizin, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            });
            string satir;
            while ((satir = surec.StandardOutput.ReadLine()) != null && !satir.StartsWith("Listening")) { }
            if (satir == null)
                throw new InvalidOperationException("SQL Server stand-in did not start: " + surec.StandardError.ReadToEnd());
            BaglantiMetni = "Data Source=127.0.0.1," + port + ";Initial Catalog=BRAVITIX;User ID=sa;Password=sa;Pooling=false";
            Properties.Settings.Default["Baglanti"] = BaglantiMetni;
            Dal.Baglanti = new SqlConnection(BaglantiMetni);
            Directory.SetCurrentDirectory(KokDizin);
        }

        /// <summary>Runs one query on the test database, for checks that the screens do not show.</summary>
        public object Deger(string sql)
        {
            using (var c = new SqlConnection(BaglantiMetni))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        public void Dispose()
        {
            try { surec.Kill(); } catch (InvalidOperationException) { }
            surec.Dispose();
        }

        static int BosPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        static string KokDiziniBul()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "BRAVITIX.sln"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }
    }
}
