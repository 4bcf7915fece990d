using Integrate.Domain;
using Microsoft.EntityFrameworkCore;
using Npgsql;

namespace Integrate.Domain.Tests;

/// <summary>
/// A fresh database on the PostgreSQL stand-in for one test class, its schema made by
/// EnsureCreated, and every context taken from the library's own factory.
/// </summary>
public sealed class Database : IDisposable
{
    // The stand-in stores DateTime as a plain timestamp, as SQL Server's datetime does.
    static Database() => AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);

    public EaoDataContextFactory Factory { get; }

    public Database()
    {
        var connection = new NpgsqlConnectionStringBuilder(
            Environment.GetEnvironmentVariable("EAO_TEST_DB") ?? "Host=127.0.0.1;Username=postgres;Password=postgres")
        {
            Database = "eao_" + Guid.NewGuid().ToString("N")
        };
        Factory = new EaoDataContextFactory(new DbContextOptionsBuilder<EaoDataContext>().UseNpgsql(connection.ConnectionString).Options);
        using var context = Factory.CreateContext();
        context.Database.EnsureCreated();
    }

    public EaoDataContext CreateContext() => Factory.CreateContext();

    /// <summary>
    /// Adds rows through a new context and saves them; required strings and byte arrays left null
    /// get a value first, as the database refuses null there.
    /// </summary>
    public void Save(Action<EaoDataContext> add)
    {
        using var context = CreateContext();
        add(context);
        foreach (var property in context.ChangeTracker.Entries().SelectMany(e => e.Properties))
        {
            if (property.CurrentValue == null && !property.Metadata.IsNullable)
            {
                property.CurrentValue = property.Metadata.ClrType == typeof(string) ? property.Metadata.Name : new byte[] { 1 };
            }
        }
        context.SaveChanges();
    }

    public void Dispose()
    {
        using var context = CreateContext();
        context.Database.EnsureDeleted();
    }
}
