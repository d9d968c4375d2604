// Stand-in for the IBM i Access OLE DB provider (IBMDA400), built into the program only off Windows,
// where neither that provider nor OLE DB itself can be had. It holds just what Login.cs calls. Open signs
// on the way the iSeries would: it succeeds only for an account listed in iseries-accounts.txt beside the
// program, matching the connection string's Data Source, User ID and Password; anything else is refused.
// It runs no SQL: Login only opens the connection to test the sign-on.
using System.Data.Common;
using System.IO;
using System.Linq;

namespace System.Data.OleDb;

public sealed class OleDbConnectionStringBuilder : DbConnectionStringBuilder
{
}

public sealed class OleDbConnection
{
    private readonly string connectionString;

    public OleDbConnection(string connectionString)
    {
        this.connectionString = connectionString;
    }

    public void Open()
    {
        var builder = new DbConnectionStringBuilder() { ConnectionString = connectionString };
        var signOn = new[] { "Data Source", "User ID", "Password" }.Select(key => builder.TryGetValue(key, out var value) ? Convert.ToString(value) : "").ToArray();
        var accounts = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iseries-accounts.txt"));
        if (!accounts.Select(line => line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)).Any(account => account.Length == 3
            && string.Equals(account[0], signOn[0], StringComparison.OrdinalIgnoreCase)
            && string.Equals(account[1], signOn[1], StringComparison.OrdinalIgnoreCase)
            && account[2] == signOn[2]))
        {
            throw new InvalidOperationException($"Sign-on to {signOn[0]} refused for user {signOn[1]}");
        }
    }

    public void Close()
    {
    }
}

public sealed class OleDbCommand
{
    public OleDbCommand(string commandText, OleDbConnection connection)
    {
    }
}
