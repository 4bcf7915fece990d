/*
 * Checks how the library's context is configured for SQL Server. The registered factory must hand
 * out distinct SQL Server contexts whose queries keep to compatibility level 120. Detailed errors
 * and debug logging must follow the debug flag, and a context built with empty options must take
 * its connection from configuration. The tests inspect only options and generated SQL.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Integrate.Domain.Tests;

public class ContextSetupTests
{
    /// <summary>
    /// This string is only compared with what the registration stores; nothing here connects to it.
    /// </summary>
    private const string ConnectionString = "Data Source=localhost;Initial Catalog=EaoRegistered;Integrated Security=True";

    /// <summary>
    /// Builds a throwaway service provider on each call. isDebugMode defaults to false, and null is
    /// passed through unchanged.
    /// </summary>
    private static EaoDataContext CreateRegisteredContext(bool? isDebugMode = false) =>
        new ServiceCollection().AddEaoDataContextFactory(ConnectionString, isDebugMode)
            .BuildServiceProvider().GetRequiredService<IEaoDataContextFactory>().CreateContext();

    [Fact]
    public void Registration_GivesFactoryOfSqlServerContextsAtCompatibilityLevel120()
    {
        var factory = new ServiceCollection().AddEaoDataContextFactory(ConnectionString)
            .BuildServiceProvider().GetRequiredService<IEaoDataContextFactory>();
        using var context = factory.CreateContext();
        using var other = factory.CreateContext();

        Assert.NotSame(context, other);
        Assert.True(context.Database.IsSqlServer());
        Assert.StartsWith(ConnectionString, context.Database.GetConnectionString());
        var ids = new List<int> { 1, 2 };
        // ids is a captured local, and at level 120 it is translated into an IN list rather than
        // OPENJSON.
        var sql = context.Employers.Where(e => ids.Contains(e.Id)).ToQueryString();
        Assert.Contains("IN (", sql);
        Assert.DoesNotContain("OPENJSON", sql);
        // A list sent as one parameter needs OPENJSON, which level 120 does not have.
        var error = Assert.Throws<InvalidOperationException>(() => context.Employers.Where(e => EF.Parameter(ids).Contains(e.Id)).ToQueryString());
        Assert.Contains("compatibility level is set to 120", error.Message);
    }

    [Fact]
    public void Registration_DebugModeOnlyWhenTrue()
    {
        foreach (var isDebugMode in new bool?[] { true, false, null })
        {
            using var context = CreateRegisteredContext(isDebugMode);
            var core = context.GetService<IDbContextOptions>().FindExtension<CoreOptionsExtension>()!;
            // A null DbContextLogger counts as not logging at debug level.
            var logsDebug = core.DbContextLogger?.ShouldLog(CoreEventId.SaveChangesStarting, LogLevel.Debug) ?? false;
            // Only true turns on detailed errors and debug logging; false and null both leave them
            // off.
            Assert.Equal(isDebugMode == true, core.DetailedErrorsEnabled);
            Assert.Equal(isDebugMode == true, logsDebug);
        }
    }

    [Fact]
    public void ConfigurationFile_SuppliesTheEaoDataConnection()
    {
        // With empty options, the connection must come from configuration, and only its prefix is
        // compared.
        using var context = new EaoDataContext(new DbContextOptions<EaoDataContext>());

        Assert.True(context.Database.IsSqlServer());
        Assert.StartsWith("Data Source=localhost;Initial Catalog=EaoData;Integrated Security=True;Trust Server Certificate=True", context.Database.GetConnectionString());
    }
}
