// Saves two employers and an authorisation with two details, then reads them back and prints
// them. PostgreSQL stands in for SQL Server here, handed in through the factory's options.
using Integrate.Domain;
using Integrate.Domain.EmployerData;
using Microsoft.EntityFrameworkCore;
using Npgsql;

// If EAO_TEST_DB is set, it replaces the whole server connection string, but the database name is
// then overwritten with eao_example either way.
var connection = new NpgsqlConnectionStringBuilder(
    Environment.GetEnvironmentVariable("EAO_TEST_DB") ?? "Host=127.0.0.1;Username=postgres;Password=postgres")
{
    Database = "eao_example"
};
var factory = new EaoDataContextFactory(new DbContextOptionsBuilder<EaoDataContext>().UseNpgsql(connection.ConnectionString).Options);

// The generated keys are carried out of the first block so that the second, fresh context looks
// the rows up in the database rather than reusing tracked instances.
int childId, authorisationId;
using (var context = factory.CreateContext())
{
    // Dropping and then recreating gives each run an empty schema built from the current model.
    context.Database.EnsureDeleted();
    context.Database.EnsureCreated();
    // Only the child is added. The parent travels with it through the Parent navigation and is
    // inserted first, so its key can fill the child's ParentId.
    var child = new Employer { Code = "ACME-N", Name = "Acme North", Parent = new Employer { Code = "ACME", Name = "Acme Holdings" } };
    var authorisation = new Authorisation { UserId = 1, AuthDate = DateTime.UtcNow, DeductionTypeId = 2 };
    // The details are saved in the same SaveChanges as the authorisation that holds them.
    authorisation.AuthorisationDetails.Add(new AuthorisationDetail { CashbookId = 101 });
    authorisation.AuthorisationDetails.Add(new AuthorisationDetail { CashbookId = 102 });
    context.Employers.Add(child);
    context.Authorisations.Add(authorisation);
    // This one call writes all five rows (two employers, one authorisation, two details) and fills
    // in the generated Ids read just below.
    context.SaveChanges();
    (childId, authorisationId) = (child.Id, authorisation.Id);
}

using (var context = factory.CreateContext())
{
    // Include loads the parent together with the child, and the Parent reads below depend on that.
    var child = context.Employers.Include(e => e.Parent).Single(e => e.Id == childId);
    Console.WriteLine($"Employer {child.Parent!.Id}: {child.Parent.Code} {child.Parent.Name}");
    Console.WriteLine($"Employer {child.Id}: {child.Code} {child.Name}, parent {child.ParentId} ({child.Parent.Name})");
    var authorisation = context.Authorisations.Include(a => a.AuthorisationDetails).Single(a => a.Id == authorisationId);
    Console.WriteLine($"Authorisation {authorisation.Id}: user {authorisation.UserId}, deduction type {authorisation.DeductionTypeId}");
    // The details come back in no set order, so they are sorted by Id to give a stable printout.
    foreach (var detail in authorisation.AuthorisationDetails.OrderBy(d => d.Id))
    {
        Console.WriteLine($"  detail {detail.Id}: cashbook {detail.CashbookId}, authorisation {detail.AuthId}");
    }
}
