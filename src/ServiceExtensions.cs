/*
 * Sets up database access for dependency injection. It builds SQL Server context options once,
 * optionally adds debug logging, and registers both the options and the context factory as
 * singletons. The factory receives that options instance through its constructor.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Integrate.Domain
{
    public static class ServiceExtensions
    {
        public static IServiceCollection AddEaoDataContextFactory(this IServiceCollection services, string connectionString, bool? isDebugMode = false)
        {
            var optionsBuilder = new DbContextOptionsBuilder<EaoDataContext>()
                .UseSqlServer(connectionString, options =>
                {
                    // Level 120 makes EF Core generate only SQL that is supported at that database
                    // compatibility level.
                    options.UseCompatibilityLevel(120);
                });

            // Null counts as false. Only true turns on detailed errors and console logging at
            // Debug level and above.
            if (isDebugMode is not null && isDebugMode == true)
            {
                optionsBuilder.EnableDetailedErrors()
                    .LogTo(Console.WriteLine, Microsoft.Extensions.Logging.LogLevel.Debug);
            }

            services.AddSingleton(optionsBuilder.Options);
            return services.AddSingleton<IEaoDataContextFactory, EaoDataContextFactory>();
        }
    }
}
