// Stand-in for SQL Server, for running and testing PelveTra where no SQL Server can be had.
// It is not part of the program: it listens where the program's App.config connection string
// points, accepts any login, speaks the part of the TDS protocol that System.Data.SqlClient uses
// (SQL batches and sp_executesql calls) and runs the SQL in an in-memory SQLite database,
// filled at start from the program's own T-SQL script (001_PelveTra/PP_Selmerel.sql).
//
// Usage: dotnet run --project stubs/SqlServer -- <path to App.config> <path to script.sql>
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;

namespace SqlServerStub;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: SqlServer <App.config> <script.sql>");
            return 2;
        }
        var (host, port) = ReadEndpoint(args[0]);
        var database = new Database(File.ReadAllText(args[1]));
        var listener = new TcpListener(IPAddress.Parse(host), port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on {host},{port}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            var session = new TdsSession(client, database);
            new Thread(session.Run) { IsBackground = true }.Start();
        }
    }

    /// <summary>Reads "Data Source=host,port" of the PP_Selmerel connection string.</summary>
    static (string, int) ReadEndpoint(string configPath)
    {
        string connectionString = XDocument.Load(configPath).Descendants("add")
            .First(e => (string)e.Attribute("name") == "PP_SelmerelConnectionString")
            .Attribute("connectionString").Value;
        foreach (string part in connectionString.Split(';'))
        {
            string[] pair = part.Split('=', 2);
            if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
            {
                string[] address = pair[1].Trim().Split(',');
                return (address[0], address.Length > 1 ? int.Parse(address[1]) : 1433);
            }
        }
        throw new InvalidOperationException("no Data Source in " + configPath);
    }
}
