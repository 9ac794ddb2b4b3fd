using System.Configuration;
using Dapper;
using Npgsql;

namespace ScaleApplication.Admin.Tests.Helpers;

// The tests' own database, made anew from the program's schema once a run.
public static class Database
{
    public static string ConnectionString => ConfigurationManager.ConnectionStrings["ScaleDb"].ConnectionString;

    public static void Recreate()
    {
        var builder = new NpgsqlConnectionStringBuilder(ConnectionString);
        var name = builder.Database;
        builder.Database = "postgres";
        using (var admin = new NpgsqlConnection(builder.ConnectionString))
        {
            admin.Execute($"DROP DATABASE IF EXISTS {name} WITH (FORCE)");
            admin.Execute($"CREATE DATABASE {name}");
        }
        using var connection = Open();
        connection.Execute(File.ReadAllText(Path.Combine(Paths.Root, "src", "schema.sql")));
    }

    public static NpgsqlConnection Open() => new(ConnectionString);

    // Runs the call while the table is renamed away, so that the program's reads and writes of it fail.
    public static void Without(string table, Action call)
    {
        using var connection = Open();
        connection.Execute($"ALTER TABLE {table} RENAME TO {table}_away");
        try { call(); }
        finally { connection.Execute($"ALTER TABLE {table}_away RENAME TO {table}"); }
    }
}

public static class Paths
{
    public static string Root
    {
        get
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "src", "schema.sql")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }
}
