/*
 * Checks that the context model covers every [Table] class outside the Payslips.Employee
 * namespace, and that the generated create script names specific tables. Also checks that JSON
 * serialisation leaves out navigation properties that point back to a parent, both on new objects
 * and on entities loaded from the database.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using Integrate.Domain.EAO;
using Integrate.Domain.Files;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;

namespace Integrate.Domain.Tests;

public class ModelTests : IClassFixture<Database>
{
    private readonly Database _database;

    public ModelTests(Database database) => _database = database;

    [Fact]
    public void Model_HoldsEveryMappedClass()
    {
        // The context comes from the same DI factory the application registers. Only its model and
        // create script are used here, and neither needs a live connection.
        using var context = new ServiceCollection().AddEaoDataContextFactory("Data Source=localhost")
            .BuildServiceProvider().GetRequiredService<IEaoDataContextFactory>().CreateContext();
        var mapped = typeof(EaoDataContext).Assembly.GetTypes()
            .Where(t => t.GetCustomAttribute<TableAttribute>() != null && t.Namespace != "Integrate.Domain.Payslips.Employee");

        Assert.All(mapped, t => Assert.NotNull(context.Model.FindEntityType(t)));
        // Bank accounts and payslip accounts must map to separate entity types.
        Assert.NotEqual(context.BankAccounts.EntityType, context.Accounts.EntityType);
        var script = context.Database.GenerateCreateScript();
        Assert.Contains("CREATE TABLE [Bank_Account]", script);
        Assert.Contains("CREATE TABLE [SMBank]", script);
        Assert.Contains("CREATE TABLE [Garnishee].[StaticMatched_Files]", script);
        Assert.Contains("CREATE TABLE [dbo].[dbv3_UploadedFile]", script);
    }

    [Fact]
    public void Json_SkipsTheLinksBack()
    {
        var authorisation = new Authorisation();
        var detail = new AuthorisationDetail { Authorisation = authorisation };
        authorisation.AuthorisationDetails.Add(detail);
        // Serialising the parent must not follow its detail collection, and serialising the detail
        // must not follow its link back to the parent.
        Assert.DoesNotContain("AuthorisationDetails", JsonConvert.SerializeObject(authorisation));
        Assert.DoesNotContain("\"Authorisation\"", JsonConvert.SerializeObject(detail));

        _database.Save(c => c.StaticMatchedFile.Add(new StaticMatchedFiles { UploadedFiles = [new UploadedFiles { Filename = "a.pdf" }] }));
        using var context = _database.CreateContext();
        // Include loads the uploaded files so their serialisation can be checked.
        var json = JsonConvert.SerializeObject(context.StaticMatchedFile.Include(x => x.UploadedFiles).Single());

        Assert.Contains("a.pdf", json);
        // The loaded files appear in the output, but no "Files" property does.
        Assert.DoesNotContain("\"Files\"", json);
    }
}
