// SqlServer: a small SQL Server stand-in for this project: speaks enough TDS 7.4 for Mono's SqlClient and forwards
// each statement to PostgreSQL.
//
//   dotnet stubs/SqlServer/bin/SqlServer.dll <listen port> "<Npgsql connection string>" [Database folder]
//
// It listens on 127.0.0.1 only and accepts any login. Each client TCP connection gets one PostgreSQL session for its
// whole life. SQL batches and sp_executesql are translated from the T-SQL forms the code sends (TSql.cs); parameter
// values go to PostgreSQL as untyped parameters (the value as text) so it infers their type from the context, as SQL
// Server converts them implicitly; int parameters go as numbers, byte[] as bytea. Result column names come back in
// the case the CREATE TABLE statements of the Database folder (third argument) or the statement itself write them.
// A SELECT that names no ORDER BY (nor GROUP BY, UNION, DISTINCT or an aggregate) is ordered by the primary key of
// the first table in its FROM, as SQL Server answers it in the order of its clustered key.
// At the first login it installs builtins.sql (getdate, year/month/day, + on text ...) into the database.
//
// Stored procedures: a procedure Name with parameters @a, @b is the PostgreSQL function Name(a ..., b ...). A call
// of dbo.Name runs `select * from name(a => '..', b => '..')` with the parameters the client sent (names lowercase,
// without @; parameters not sent take the function's DEFAULT). What the function returns decides the reply:
//   RETURNS integer (no OUT parameters)   the rows affected (ExecuteNonQuery returns it), no result set
//   RETURNS void                          nothing
//   RETURNS TABLE / SETOF x / composite   one result set
//   RETURNS SETOF refcursor               one result set per cursor (FETCH ALL, inside a transaction)
//   OUT parameters                        the first row's columns go back into the output parameters of the same name
// Every call then returns status 0.
using System.Net;
using System.Net.Sockets;
using Npgsql;

namespace SqlServer;

static class Program
{
    public static Dictionary<string, string> SchemaNames = [];
    static readonly object installing = new();
    static bool installed;

    static int Main(string[] args)
    {
        if (args.Length < 2 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServer <listen port> \"<Npgsql connection string>\" [Database folder]");
            return 2;
        }
        if (args.Length > 2) SchemaNames = TSql.LoadNames(args[2]);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SqlServer stand-in listening on 127.0.0.1:{port}, {SchemaNames.Count} names from the schema");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(new Session(client, args[1]).Run) { IsBackground = true }.Start();
        }
    }

    // SQL Server's built-in functions and operators, created once in the database (idempotent).
    public static void InstallBuiltins(NpgsqlConnection pg)
    {
        lock (installing)
        {
            if (installed) return;
            using var s = typeof(Program).Assembly.GetManifestResourceStream("builtins.sql")!;
            using var cmd = new NpgsqlCommand(new StreamReader(s).ReadToEnd(), pg);
            cmd.ExecuteNonQuery();
            installed = true;
        }
    }
}
