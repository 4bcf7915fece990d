/*
 * Checks the database rules the data model enforces, using a Database fixture that writes through
 * Save and reads back through a fresh context from CreateContext. The tests cover composite keys,
 * six-decimal coordinates, one settings row per account, detail rows taking their parent's
 * generated id, and enums stored as integers. Rows written by one test stay in the shared database
 * for the others.
 */
using Integrate.Domain.EAO;
using Integrate.Domain.Enums;
using Integrate.Domain.Irp5;
using Integrate.Domain.Payslips.Account;
using Integrate.Domain.Roster;
using Integrate.Domain.Tickets;
using Integrate.Domain.Users;
using Microsoft.EntityFrameworkCore;

namespace Integrate.Domain.Tests;

/// <summary>
/// The rules that OnModelCreating sets: composite keys, coordinate precision, the one to one
/// account settings, the authorisation details' link and enums stored as numbers.
/// </summary>
public class ModelRuleTests : IClassFixture<Database>
{
    /// <summary>
    /// One instance is shared by every test in this class, so the Single() reads below only hold
    /// while each of those tables is written by one test here.
    /// </summary>
    private readonly Database _database;

    public ModelRuleTests(Database database) => _database = database;

    [Fact]
    public void CompositeKeys_RefuseTheSameKeyTwiceAndTakeAnotherPart()
    {
        var time = new DateTime(2024, 1, 31, 8, 0, 0);
        // notes[0] is the shared participant; notes[1] and notes[2] become the NoteId for n = 1
        // and n = 2.
        Guid[] notes = [Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid()];
        // Each factory varies a single key part with n and fixes the rest. For DeviceLocation, n
        // shifts the timestamp by n seconds; for the payments, it changes PaymentRef to "R1" or
        // "R2".
        Func<int, object>[] rows =
        [
            n => new UserContact { UserId = 1, ContactId = n },
            n => new UserEmployer { UserId = 1, EmployerId = n },
            n => new DeviceLocation { DeviceId = "phone", Timestamp = time.AddSeconds(n) },
            n => new Irp5Value { Irp5EmployeeId = 1, CodeId = n },
            n => new TicketParticipantNote { TicketParticipantId = notes[0], NoteId = notes[n] },
            n => new DetailCreditorPayment { PaymentsId = 1, PhysicalEmployerId = 2, CreditorId = 3, BankAccountId = 4, PaymentRef = "R" + n },
            n => new DetailMagistratePayment { PaymentsId = 1, PhysicalEmployerId = 2, MagistrateId = 3, BankAccountId = 4, PaymentRef = "R" + n },
        ];

        foreach (var row in rows)
        {
            _database.Save(c => c.Add(row(1)));
            // Saving the same full key again must be refused with a DbUpdateException.
            Assert.Throws<DbUpdateException>(() => _database.Save(c => c.Add(row(1))));
            // A row differing only in the n-driven part is accepted, which shows that part belongs
            // to the key.
            _database.Save(c => c.Add(row(2)));
        }
    }

    [Fact]
    public void Coordinates_KeepSixDecimalPlaces()
    {
        // The latitude has seven decimals; at six the seventh digit 4 rounds down to 28.047305.
        // -180 checks that three integer digits still fit alongside the six decimals.
        const decimal latitude = 28.0473054m, longitude = -180.000000m;
        _database.Save(c =>
        {
            c.DeviceLocations.Add(new DeviceLocation { DeviceId = "gps", Latitude = latitude, Longitude = longitude });
            c.RosterClocks.Add(new RosterClock { Latitude = latitude, Longitude = longitude });
            c.RosterLocations.Add(new RosterLocation { Latitude = latitude, Longitude = longitude });
            c.LocationRequests.Add(new LocationRequest { Latitude = latitude, Longitude = longitude });
            c.TicketLocations.Add(new TicketLocation { Latitude = latitude, Longitude = longitude });
        });

        // A new context makes these values come from the database rather than from the instances
        // just added.
        using var context = _database.CreateContext();
        var device = context.DeviceLocations.Single(l => l.DeviceId == "gps");
        var clock = context.RosterClocks.Single();
        var site = context.RosterLocations.Single();
        var request = context.LocationRequests.Single();
        var ticket = context.TicketLocations.Single();
        (decimal?, decimal?)[] read =
        [
            (device.Latitude, device.Longitude), (clock.Latitude, clock.Longitude), (site.Latitude, site.Longitude),
            (request.Latitude, request.Longitude), (ticket.Latitude, ticket.Longitude),
        ];
        // Decimal equality ignores scale, so a stored -180.000000 matches -180m.
        Assert.All(read, coordinates => Assert.Equal((28.047305m, -180m), coordinates));
    }

    [Fact]
    public void AccountSettings_OnePerAccount()
    {
        // Settings is attached only through the navigation, so its AccountId has to be filled from
        // the account's generated Id on save.
        var account = new Payslips.Account.Account { Settings = new AccountSettings() };
        _database.Save(c => c.Accounts.Add(account));

        using (var context = _database.CreateContext())
        {
            Assert.Equal(account.Id, context.Accounts.Include(a => a.Settings).Single(a => a.Id == account.Id).Settings.AccountId);
        }
        // A second settings row for the same account must be refused.
        Assert.Throws<DbUpdateException>(() => _database.Save(c => c.PayslipAccountSettings.Add(new AccountSettings { AccountId = account.Id })));
    }

    [Fact]
    public void AuthorisationDetails_GetTheGeneratedAuthorisationId()
    {
        var authorisation = new Authorisation();
        authorisation.AuthorisationDetails.Add(new AuthorisationDetail { CashbookId = 1 });
        authorisation.AuthorisationDetails.Add(new AuthorisationDetail { CashbookId = 2 });
        _database.Save(c => c.Authorisations.Add(authorisation));

        using var context = _database.CreateContext();
        // Save writes the generated key back to the original instance, so it is no longer 0.
        Assert.NotEqual(0, authorisation.Id);
        // The details were only added to the collection, so finding them by AuthId shows the link
        // was set. Order() is needed because row order is not guaranteed.
        Assert.Equal([1, 2], context.AuthorisationDetails.Where(d => d.AuthId == authorisation.Id).Select(d => d.CashbookId).Order());
    }

    [Fact]
    public void Enums_AreStoredAsNumbers()
    {
        _database.Save(c =>
        {
            c.RosterClockSyncs.Add(new RosterClockSync { ClockTypeId = ClockSyncTypeEnum.AdHoc });
            c.RosterClockSyncLogs.Add(new RosterClockSyncLog { Level = ClockSyncLogLevelEnum.ServerError });
        });

        using var context = _database.CreateContext();
        // The query reads the raw column as an int, which checks the enum's numeric value as
        // stored rather than how it converts back to the enum.
        Assert.Equal(3, context.Database.SqlQueryRaw<int>("SELECT \"ClockTypeId\" AS \"Value\" FROM \"Roster\".\"ClockSync\"").Single());
        Assert.Equal(4, context.Database.SqlQueryRaw<int>("SELECT \"Level\" AS \"Value\" FROM \"Roster\".\"ClockSyncLog\"").Single());
    }
}
