/*
 * Checks, area by area, that entities save and load through the library's context against a real
 * database. Each test hands its rows to the fixture's Save, which fills in required strings and
 * byte arrays left null and saves everything in one context. The test then opens a new context
 * with an empty change tracker, so the asserts read rows from the database. All tests in the class
 * share one fixture database, and each test adds only to sets no other test here adds to, which
 * the many Single() reads depend on. Sets given two rows go through AssertGenerated, which checks
 * that the keys came back distinct and non-default.
 */
using Integrate.Domain.Billing;
using Integrate.Domain.DataReceive;
using Integrate.Domain.DayEnd;
using Integrate.Domain.EAO;
using Integrate.Domain.EmployeeData;
using Integrate.Domain.EmployerData;
using Integrate.Domain.Enums;
using Integrate.Domain.Files;
using Integrate.Domain.Irp5;
using Integrate.Domain.Leave;
using Integrate.Domain.MobileApp;
using Integrate.Domain.NettPay;
using Integrate.Domain.Payslips;
using Integrate.Domain.Payslips.Account;
using Integrate.Domain.Payslips.Announcement;
using Integrate.Domain.Payslips.Device;
using Integrate.Domain.Payslips.Employer;
using Integrate.Domain.Payslips.Interaction;
using Integrate.Domain.Payslips.Payslip;
using Integrate.Domain.Payslips.Preferences;
using Integrate.Domain.Payslips.Reports;
using Integrate.Domain.Roster;
using Integrate.Domain.Scheduling;
using Integrate.Domain.StaticData;
using Integrate.Domain.Support;
using Integrate.Domain.ThirdParty;
using Integrate.Domain.Tickets;
using Integrate.Domain.Users;
using Microsoft.EntityFrameworkCore;

namespace Integrate.Domain.Tests;

/// <summary>
/// One test a data area: a row saved in each of its sets and read back through a new context.
/// </summary>
public class AreaTests : IClassFixture<Database>
{
    /// <summary>
    /// xUnit creates one Database for the whole class before the first test and disposes it after
    /// the last, so every test here writes to the same database.
    /// </summary>
    private readonly Database _database;

    /// <summary>
    /// xUnit builds a new AreaTests for each test but hands every one of them this same fixture
    /// instance.
    /// </summary>
    public AreaTests(Database database) => _database = database;

    /// <summary>
    /// Checks the keys the database assigned to two rows of one set: there must be exactly two
    /// distinct values, and neither may equal default, which is 0 for int keys and Guid.Empty for
    /// Guid keys. For example, ids 1 and 2 pass, while 1 and 1, or 0 and 3, fail.
    /// </summary>
    private static void AssertGenerated<TKey>(IEnumerable<TKey> keys) where TKey : struct
    {
        // The keys are materialised once, so a query passed in unexecuted, as at the
        // AccountImageHistories check, runs only a single time for both asserts.
        var list = keys.ToList();
        Assert.Equal(2, list.Distinct().Count());
        Assert.DoesNotContain(default, list);
    }

    /// <summary>
    /// The employer pair is the only two-row case in this test, and its key check runs on the
    /// child's Id and its ParentId together.
    /// </summary>
    [Fact]
    public void EmployersAndBanking()
    {
        _database.Save(c =>
        {
            // Only the child is added. EF inserts the parent through the Parent navigation first
            // and writes the parent's generated key into the child's ParentId.
            c.Employers.Add(new Employer { Code = "C1", Name = "Child", Parent = new Employer { Code = "P1", Name = "Parent" } });
            // EmployerId = 1 and similar numbers throughout these tests are literal values that
            // the asserts read back; they are not keys taken from rows added here.
            c.PaymentTypes.Add(new PaymentType { EmployerId = 1, Name = "Cash" });
            c.Banks.Add(new Bank { Name = "First Bank" });
            c.BankBranches.Add(new BankBranch { BankId = 1, Name = "Main", Code = "250655" });
            c.BankAccounts.Add(new Account());
            c.ControlBankAccounts.Add(new ControlBankAccount { AccNo = "0123" });
            c.EmployerControlBankAccounts.Add(new EmployerControlBankAccount { EmployerId = 1, ControlBankAccountId = 2 });
            // Id = 5 is given explicitly rather than left for the database to generate.
            c.EmployerEaoSettingses.Add(new EmployerEaoSettings { Id = 5, EaoOutsourceLevel = "Full" });
            // Image is set, so Save's fill-in for null byte arrays (a single byte 1) does not
            // apply, and the round trip must return 1, 2, 3 exactly.
            c.EmployerLogos.Add(new EmployerLogo { EmployerId = 5, Image = [1, 2, 3] });
            c.InActiveEmployers.Add(new InActiveEmployer { EmployerId = 5, Reason = "Closed" });
            c.EmployerApps.Add(new EmployerApp { EmployerId = 5, EClocker = true });
            c.EmployerVirtualBillings.Add(new EmployerVirtualBilling { EmployerId = 5, IRP5 = 1.5m });
            c.DeductionCodes.Add(new DeductionCode { Code = "D01", Name = "Loan" });
            c.SystemSettings.Add(new SystemSetting { ServiceProvider = "Payroll Co", VatRate = 15m });
        });

        using var context = _database.CreateContext();
        // The parent was saved without a ParentId, so filtering on a non-null ParentId picks the
        // child out of the two employers.
        var child = context.Employers.Include(e => e.Parent).Single(e => e.ParentId != null);
        Assert.Equal("Child", child.Name);
        Assert.Equal("Parent", child.Parent!.Name);
        // ParentId holds the parent's generated Id, so this pair covers the keys of both inserted
        // employers.
        AssertGenerated([child.Id, child.ParentId!.Value]);
        Assert.Equal("Cash", context.PaymentTypes.Single().Name);
        Assert.Equal("First Bank", context.Banks.Single().Name);
        Assert.Equal("250655", context.BankBranches.Single().Code);
        // Account has no column besides its key, so a nonzero Id is the only sign that the
        // Bank_Account row was written and read back.
        Assert.NotEqual(0, context.BankAccounts.Single().Id);
        Assert.Equal("0123", context.ControlBankAccounts.Single().AccNo);
        Assert.Equal(2, context.EmployerControlBankAccounts.Single().ControlBankAccountId);
        Assert.Equal("Full", context.EmployerEaoSettingses.Single().EaoOutsourceLevel);
        Assert.Equal([1, 2, 3], context.EmployerLogos.Single().Image);
        Assert.Equal("Closed", context.InActiveEmployers.Single().Reason);
        Assert.True(context.EmployerApps.Single().EClocker);
        Assert.Equal(1.5m, context.EmployerVirtualBillings.Single().IRP5);
        Assert.Equal("Loan", context.DeductionCodes.Single().Name);
        Assert.Equal("Payroll Co", context.SystemSettings.Single().ServiceProvider);
    }

    [Fact]
    public void Employees()
    {
        _database.Save(c =>
        {
            c.Employees.Add(new Employee { EmployerId = 5, EeNumber = "E1", IdNumber = "8001015009087" });
            // Two employees give AssertGenerated its two EmployeeId values; the ID numbers are
            // only data.
            c.Employees.Add(new Employee { EmployerId = 5, EeNumber = "E2", IdNumber = "8202025009088" });
            c.EmployeeBios.Add(new EmployeeBio { EmployeeId = 1, EmployerId = 5, BankName = "First Bank" });
        });

        using var context = _database.CreateContext();
        var employees = context.Employees.ToList();
        AssertGenerated(employees.Select(e => e.EmployeeId));
        // Rows come back in no guaranteed order, so the values are sorted before being compared
        // with the expected list. The same pattern is used for every two-row set below.
        Assert.Equal(["E1", "E2"], employees.Select(e => e.EeNumber).Order());
        Assert.Equal("First Bank", context.EmployeeBios.Single().BankName);
    }

    [Fact]
    public void SupportStaticDataContactsAndUsers()
    {
        _database.Save(c =>
        {
            c.MenuItems.Add(new MenuItem { menuHeader = "Home" });
            c.MenuPaths.Add(new MenuPath { controller = "Employer" });
            c.FilterFields.Add(new FilterField { FieldName = "Surname" });
            // Only Heading is set. Any other required string that Save finds null is filled with
            // its own property name, so the insert is accepted.
            c.NewsItems.Add(new News { Heading = "Release" });
            c.Notifications.Add(new Notification { Message = "Payslip ready" });
            c.Languages.Add(new Language { IxrorioCode = "E", IsoCode = "eng", Name = "English" });
            // AddRange puts both titles in the tracker, giving the key check its two rows.
            c.Titles.AddRange(new Title { Name = "Mr" }, new Title { Name = "Ms" });
            c.Countries.Add(new Country { Name = "South Africa" });
            c.Provinces.Add(new Province { Name = "Gauteng" });
            c.Cities.Add(new City { Name = "Johannesburg" });
            c.Comments.Add(new Comment { RecComment = "Checked" });
            c.Contacts.Add(new Contact.Contact { Surname = "Smith" });
            c.Addresses.Add(new Contact.Address { PostalCode = "2000" });
            c.Users.Add(new User { UserName = "admin" });
            c.UserContacts.Add(new UserContact { UserId = 1, ContactId = 2 });
            c.UserEmployers.Add(new UserEmployer { UserId = 1, EmployerId = 3 });
            c.UserLocations.Add(new UserLocation { UserId = 1, LocationId = 4 });
        });

        using var context = _database.CreateContext();
        var titles = context.Titles.ToList();
        AssertGenerated(titles.Select(t => t.Id));
        Assert.Equal(["Mr", "Ms"], titles.Select(t => t.Name).Order());
        Assert.Equal("Home", context.MenuItems.Single().menuHeader);
        Assert.Equal("Employer", context.MenuPaths.Single().controller);
        Assert.Equal("Surname", context.FilterFields.Single().FieldName);
        Assert.Equal("Release", context.NewsItems.Single().Heading);
        Assert.Equal("Payslip ready", context.Notifications.Single().Message);
        Assert.Equal("eng", context.Languages.Single().IsoCode);
        Assert.Equal("South Africa", context.Countries.Single().Name);
        Assert.Equal("Gauteng", context.Provinces.Single().Name);
        Assert.Equal("Johannesburg", context.Cities.Single().Name);
        Assert.Equal("Checked", context.Comments.Single().RecComment);
        Assert.Equal("Smith", context.Contacts.Single().Surname);
        Assert.Equal("2000", context.Addresses.Single().PostalCode);
        Assert.Equal("admin", context.Users.Single().UserName);
        Assert.Equal(2, context.UserContacts.Single().ContactId);
        Assert.Equal(3, context.UserEmployers.Single().EmployerId);
        Assert.Equal(4, context.UserLocations.Single().LocationId);
    }

    [Fact]
    public void PayslipsAppAndIrp5()
    {
        _database.Save(c =>
        {
            // Settings is saved in the same graph as the account. The asserts read it both through
            // Include on the account and directly from PayslipAccountSettings.
            c.Accounts.Add(new Payslips.Account.Account { Username = "jo", Settings = new AccountSettings { LanguageId = 2 } });
            c.AccountEmployees.Add(new AccountEmployee { EmployeeId = 7 });
            c.AccountImages.Add(new AccountImage { Reason = "New photo" });
            // The ImageId Guids are only data; the key check runs on each history row's own Id.
            c.AccountImageHistories.AddRange(new AccountImageHistory { ImageId = Guid.NewGuid() }, new AccountImageHistory { ImageId = Guid.NewGuid() });
            c.Devices.Add(new Payslips.Device.Device { Model = "Pixel" });
            // DeviceFcm is given its string Id explicitly.
            c.DeviceFcms.Add(new DeviceFcm { Id = "app", Fcm = "token" });
            c.PayslipViews.Add(new PayslipView { PayrollDate = "20240131" });
            c.AutoPayslips.Add(new AutoPayslip { EmployeeId = 7 });
            c.AccountInteractions.Add(new AccountInteraction { Summary = "Logged in" });
            c.Announcements.Add(new Announcement { Name = "Year end" });
            c.AnnouncementContents.Add(new AnnouncementContent { Content = [4, 5] });
            c.AnnounceAudiences.Add(new AnnounceAudience { DateSent = new DateTime(2024, 1, 31) });
            // Both references are left as Guid.Empty. After the save, the read-back checks only
            // that the row's own Id is not Guid.Empty.
            c.AutoAnnouncements.Add(new AutoAnnouncement { AnnouncementId = Guid.Empty, AccountId = Guid.Empty });
            c.EmployerSettingses.Add(new EmployerSettings { PayslipButtonCaption = "View" });
            c.RegistrationReports.Add(new RegistrationReport { LogicalName = "Logical" });
            c.RegistrationReportDetails.Add(new RegistrationReportDetail { Reason = "No match" });
            // This key, and the EntityType key in the Tickets test, are set explicitly to 1.
            c.PreferredCommunicationsMethods.Add(new PreferredCommunicationsMethod { Id = 1, Name = "SMS" });
            c.Earnings.Add(new Earning { Name = "Basic" });
            c.EarningTransactions.Add(new EarningTransaction { GrossValue = 100m });
            c.StandardTemplates.Add(new StandardTemplate { Name = "Standard" });
            c.Templates.Add(new Template { Name = "Custom" });
            c.PayslipInfoRecords.Add(new InfoRecord { FieldValue = "Leave" });
            c.Irp5Certificates.Add(new Irp5Certificate { TradingName = "Trader" });
            c.Irp5Employees.Add(new Irp5Employee { CertificateNo = "IRP5-1" });
            // CodeId 3601 is the same number as the Irp5Code added just after, but only Value is
            // checked on this row.
            c.Irp5Values.Add(new Irp5Value { Irp5EmployeeId = 1, CodeId = 3601, Value = 250m });
            c.Irp5Codes.Add(new Irp5Code { Code = 3601 });
            c.Irp5RecordTypes.Add(new Irp5RecordType { Name = "Income" });
        });

        using var context = _database.CreateContext();
        // Include loads Settings with the account in one query from this fresh context.
        var account = context.Accounts.Include(a => a.Settings).Single();
        Assert.Equal("jo", account.Username);
        Assert.Equal(2, account.Settings.LanguageId);
        Assert.Equal(2, context.PayslipAccountSettings.Single().LanguageId);
        Assert.Equal(7, context.AccountEmployees.Single().EmployeeId);
        Assert.Equal("New photo", context.AccountImages.Single().Reason);
        // The query is handed over unexecuted, and AssertGenerated runs it once through ToList.
        AssertGenerated(context.AccountImageHistories.Select(h => h.Id));
        Assert.Equal("Pixel", context.Devices.Single().Model);
        Assert.Equal("token", context.DeviceFcms.Single().Fcm);
        Assert.Equal("20240131", context.PayslipViews.Single().PayrollDate);
        Assert.Equal(7, context.AutoPayslips.Single().EmployeeId);
        Assert.Equal("Logged in", context.AccountInteractions.Single().Summary);
        Assert.Equal("Year end", context.Announcements.Single().Name);
        Assert.Equal([4, 5], context.AnnouncementContents.Single().Content);
        Assert.Equal(new DateTime(2024, 1, 31), context.AnnounceAudiences.Single().DateSent);
        Assert.NotEqual(Guid.Empty, context.AutoAnnouncements.Single().Id);
        Assert.Equal("View", context.EmployerSettingses.Single().PayslipButtonCaption);
        Assert.Equal("Logical", context.RegistrationReports.Single().LogicalName);
        Assert.Equal("No match", context.RegistrationReportDetails.Single().Reason);
        Assert.Equal("SMS", context.PreferredCommunicationsMethods.Single().Name);
        Assert.Equal("Basic", context.Earnings.Single().Name);
        Assert.Equal(100m, context.EarningTransactions.Single().GrossValue);
        Assert.Equal("Standard", context.StandardTemplates.Single().Name);
        Assert.Equal("Custom", context.Templates.Single().Name);
        Assert.Equal("Leave", context.PayslipInfoRecords.Single().FieldValue);
        Assert.Equal("Trader", context.Irp5Certificates.Single().TradingName);
        Assert.Equal("IRP5-1", context.Irp5Employees.Single().CertificateNo);
        Assert.Equal(250m, context.Irp5Values.Single().Value);
        Assert.Equal(3601, context.Irp5Codes.Single().Code);
        Assert.Equal("Income", context.Irp5RecordTypes.Single().Name);
    }

    [Fact]
    public void ThirdPartyDeductionsAndNettPay()
    {
        _database.Save(c =>
        {
            c.Schemes.Add(new Scheme { Name = "Pension" });
            c.SchemeBankAccounts.Add(new SchemeBankAccount { AccountNumber = "0456" });
            c.SchemeActiveBankAccounts.Add(new SchemeActiveBankAccount { IsActive = true });
            // Sign is a char, and the assert checks that '-' survives the round trip.
            c.ThirdPartyTransactions.Add(new Transaction { Sign = '-' });
            // Two comments give the key check its pair of rows.
            c.ThirdPartyTransactionComments.AddRange(new TransactionComment { Comment = "First" }, new TransactionComment { Comment = "Second" });
            c.ThirdPartyManualTransactions.Add(new ManualTransaction { Reference = "MAN1" });
            c.EmployerNps.Add(new Employer_NP { Paypoint = "North" });
            c.DbV3NpManualTrnses.Add(new dbV3_NpManual_Trns { AccNo = "0789" });
            c.EmployerRejs.Add(new Employer_REJ { REJ_Ref = "REJ1" });
        });

        using var context = _database.CreateContext();
        // The comments are materialised once, so the Id check and the sorted comparison both use
        // the same two rows.
        var comments = context.ThirdPartyTransactionComments.ToList();
        AssertGenerated(comments.Select(t => t.Id));
        Assert.Equal(["First", "Second"], comments.Select(t => t.Comment).Order());
        Assert.Equal("Pension", context.Schemes.Single().Name);
        Assert.Equal("0456", context.SchemeBankAccounts.Single().AccountNumber);
        Assert.True(context.SchemeActiveBankAccounts.Single().IsActive);
        Assert.Equal('-', context.ThirdPartyTransactions.Single().Sign);
        Assert.Equal("MAN1", context.ThirdPartyManualTransactions.Single().Reference);
        Assert.Equal("North", context.EmployerNps.Single().Paypoint);
        Assert.Equal("0789", context.DbV3NpManualTrnses.Single().AccNo);
        Assert.Equal("REJ1", context.EmployerRejs.Single().REJ_Ref);
    }

    [Fact]
    public void EaoMatchingCashbookAndAuthorisation()
    {
        _database.Save(c =>
        {
            c.EmployerMatchedEaos.Add(new EmployerMatchedEao { Reference = "M1" });
            c.EmployerMatchedEaoHistories.Add(new EmployerMatchedEaoHistory { ClosingBalance = 5m });
            c.EmployerUnmatchedEaos.Add(new EmployerUnmatchedEao { Alpha1 = "U1" });
            c.EmployerUnmatchedEaoHistories.Add(new EmployerUnmatchedEaoHistory { CapitalBalance = 6m });
            c.StaticMatchedTransactions.Add(new StaticMatchedTransaction { Debt_Type = "Loan" });
            // The StaticMatchedFiles row carries two UploadedFiles in its collection, which are
            // saved along with it. A separate UploadedFile row points back to the same object
            // through Files.
            var files = new StaticMatchedFiles { UploadFileID = 9, UploadedFiles = [new UploadedFiles { Filename = "a.pdf" }, new UploadedFiles { Filename = "c.pdf" }] };
            c.StaticMatchedFile.Add(files);
            // Set<UploadedFile>() reaches that type directly. It is a different type from the
            // UploadedFiles held in the collection above.
            c.Set<UploadedFile>().Add(new UploadedFile { OriginalFileName = "b.pdf", Files = files });
            c.DetailCreditorPayments.Add(new DetailCreditorPayment { PaymentRef = "CR1", Amount = 10m });
            c.DetailMagistratePayments.Add(new DetailMagistratePayment { PaymentRef = "MG1", Amount = 20m });
            c.CashbookTransactions.Add(new CashbookTransaction { PayrollDate = "20240131" });
            c.Releases.AddRange(new Release { DataType = "EAO" }, new Release { DataType = "TP" });
            // This is a collection initializer: it adds the detail to the collection the new
            // Authorisation already holds rather than assigning a new collection.
            c.Authorisations.Add(new Authorisation { DeductionTypeId = 3, AuthorisationDetails = { new AuthorisationDetail { CashbookId = 4 } } });
        });

        using var context = _database.CreateContext();
        var releases = context.Releases.ToList();
        AssertGenerated(releases.Select(r => r.Id));
        Assert.Equal(["EAO", "TP"], releases.Select(r => r.DataType).Order());
        Assert.Equal("M1", context.EmployerMatchedEaos.Single().Reference);
        Assert.Equal(5m, context.EmployerMatchedEaoHistories.Single().ClosingBalance);
        Assert.Equal("U1", context.EmployerUnmatchedEaos.Single().Alpha1);
        Assert.Equal(6m, context.EmployerUnmatchedEaoHistories.Single().CapitalBalance);
        Assert.Equal("Loan", context.StaticMatchedTransactions.Single().Debt_Type);
        // Both files saved through the collection must come back attached to the one
        // StaticMatchedFiles row, in either order.
        Assert.Equal(["a.pdf", "c.pdf"], context.StaticMatchedFile.Include(f => f.UploadedFiles).Single().UploadedFiles!.Select(f => f.Filename).Order());
        // Every row read through UploadedFiles, with Files loaded, must reach the saved
        // StaticMatchedFiles, whose UploadFileID is 9.
        Assert.All(context.UploadedFiles.Include(f => f.Files), f => Assert.Equal(9, f.Files.UploadFileID));
        Assert.Equal("b.pdf", context.Set<UploadedFile>().Single().OriginalFileName);
        Assert.Equal(10m, context.DetailCreditorPayments.Single().Amount);
        Assert.Equal(20m, context.DetailMagistratePayments.Single().Amount);
        Assert.Equal("20240131", context.CashbookTransactions.Single().PayrollDate);
        // The detail is read once through its authorisation's collection and once more from its
        // own set, so it must have been saved as part of the graph.
        Assert.Equal(4, context.Authorisations.Include(a => a.AuthorisationDetails).Single().AuthorisationDetails.Single().CashbookId);
        Assert.Equal(4, context.AuthorisationDetails.Single().CashbookId);
    }

    [Fact]
    public void RosterSchedulingAndClockingDevices()
    {
        _database.Save(c =>
        {
            // Only DAY gets a StartTime. The assert picks that row by Code because the two shifts
            // come back unordered.
            c.RosterShifts.AddRange(new RosterShift { Code = "DAY", StartTime = new TimeSpan(8, 0, 0) }, new RosterShift { Code = "NIGHT" });
            c.RosterSchedules.Add(new RosterSchedule { ShiftHours = 8.5m });
            c.RosterClocks.Add(new RosterClock { Variance = 1.25m });
            // An enum property; the assert checks that Absent comes back as Absent.
            c.RosterClockSyncs.Add(new RosterClockSync { ClockTypeId = ClockSyncTypeEnum.Absent });
            c.RosterClockSyncLogs.Add(new RosterClockSyncLog { Message = "Synced" });
            c.RosterComments.Add(new RosterComment { Comment = "Late" });
            c.RosterScheduleVariances.Add(new RosterScheduleVariance { UserActioned = "manager" });
            c.RosterLocations.Add(new RosterLocation { Code = "SITE1" });
            // This roster EmployerSetting set is separate from the payslip EmployerSettingses used
            // in another test, which keeps the shared-database Single() reads apart.
            c.EmployerRosterSettings.Add(new EmployerSetting { EmployerId = 5, MarkerRadius = 50 });
            c.Timesheets.Add(new Timesheet { Reason = "Overtime" });
            c.TimesheetDetails.Add(new TimesheetDetail { UnitType = "Hours" });
            c.TimesheetDescriptions.Add(new TimesheetDescription { Name = "Normal" });
            // Timestamp is built without a DateTime kind, and it is stored under the fixture's
            // legacy timestamp switch.
            c.DeviceLocations.Add(new DeviceLocation { DeviceId = "phone", Timestamp = new DateTime(2024, 1, 31, 8, 0, 0) });
            c.TrackedAccounts.Add(new TrackedAccount { TrackingDistance = 100 });
            c.LocationRequests.Add(new LocationRequest { GeoReason = "Audit" });
            c.SchedulePatterns.Add(new Pattern { EmployerId = 5 });
            c.SchedulePatternItems.Add(new PatternItem { ShiftId = 2 });
            c.ShiftPatterns.Add(new ShiftPattern { Name = "Weekly" });
            c.ShiftPatternItems.Add(new ShiftPatternItem { Allocation = 3 });
            c.SitePatterns.Add(new SitePattern { SiteId = 4 });
            // mClock.Device gets its string Id, clock1, explicitly.
            c.MClockDevices.Add(new mClock.Device { Id = "clock1", Model = "Terminal" });
            c.MClockDeviceLogins.Add(new mClock.DeviceLogin { Username = "guard" });
        });

        using var context = _database.CreateContext();
        var shifts = context.RosterShifts.ToList();
        AssertGenerated(shifts.Select(s => s.Id));
        Assert.Equal(new TimeSpan(8, 0, 0), shifts.Single(s => s.Code == "DAY").StartTime);
        Assert.Equal(8.5m, context.RosterSchedules.Single().ShiftHours);
        Assert.Equal(1.25m, context.RosterClocks.Single().Variance);
        Assert.Equal(ClockSyncTypeEnum.Absent, context.RosterClockSyncs.Single().ClockTypeId);
        Assert.Equal("Synced", context.RosterClockSyncLogs.Single().Message);
        Assert.Equal("Late", context.RosterComments.Single().Comment);
        Assert.Equal("manager", context.RosterScheduleVariances.Single().UserActioned);
        Assert.Equal("SITE1", context.RosterLocations.Single().Code);
        Assert.Equal(50, context.EmployerRosterSettings.Single().MarkerRadius);
        Assert.Equal("Overtime", context.Timesheets.Single().Reason);
        Assert.Equal("Hours", context.TimesheetDetails.Single().UnitType);
        Assert.Equal("Normal", context.TimesheetDescriptions.Single().Name);
        Assert.Equal("phone", context.DeviceLocations.Single().DeviceId);
        Assert.Equal(100, context.TrackedAccounts.Single().TrackingDistance);
        Assert.Equal("Audit", context.LocationRequests.Single().GeoReason);
        Assert.Equal(5, context.SchedulePatterns.Single().EmployerId);
        Assert.Equal(2, context.SchedulePatternItems.Single().ShiftId);
        Assert.Equal("Weekly", context.ShiftPatterns.Single().Name);
        Assert.Equal(3, context.ShiftPatternItems.Single().Allocation);
        Assert.Equal(4, context.SitePatterns.Single().SiteId);
        Assert.Equal("Terminal", context.MClockDevices.Single().Model);
        Assert.Equal("guard", context.MClockDeviceLogins.Single().Username);
    }

    [Fact]
    public void Tickets()
    {
        _database.Save(c =>
        {
            c.TicketFlows.Add(new Flow { Name = "Queries" });
            c.TicketMasterFlows.Add(new MasterFlow { Name = "Support" });
            c.TicketEmployerMasterFlows.Add(new EmployerMasterFlow { EmployerId = 5 });
            c.Tickets.Add(new Ticket { Subject = "Missing payslip" });
            c.Participants.Add(new Participant { Name = "Jo" });
            c.TicketParticipants.Add(new TicketParticipant { CanReply = true });
            // Both Guids are random, and only DateRead is checked later.
            c.TicketParticipantNotes.Add(new TicketParticipantNote { TicketParticipantId = Guid.NewGuid(), NoteId = Guid.NewGuid(), DateRead = new DateTime(2024, 2, 1) });
            c.TicketNotes.Add(new Note { MessageText = "Looking into it" });
            // The two locations differ only in Latitude, which the sorted comparison uses.
            c.TicketLocations.AddRange(new TicketLocation { Latitude = 1m }, new TicketLocation { Latitude = 2m });
            c.TicketAttachments.Add(new TicketAttachment { FileName = "payslip.pdf" });
            c.TicketEntityTypes.Add(new EntityType { Id = 1, Name = "Employee" });
        });

        using var context = _database.CreateContext();
        var locations = context.TicketLocations.ToList();
        AssertGenerated(locations.Select(l => l.Id));
        // Latitudes are sorted as decimals, so the expected list is 1 then 2.
        Assert.Equal([1m, 2m], locations.Select(l => l.Latitude).Order());
        Assert.Equal("Queries", context.TicketFlows.Single().Name);
        Assert.Equal("Support", context.TicketMasterFlows.Single().Name);
        Assert.Equal(5, context.TicketEmployerMasterFlows.Single().EmployerId);
        Assert.Equal("Missing payslip", context.Tickets.Single().Subject);
        Assert.Equal("Jo", context.Participants.Single().Name);
        Assert.True(context.TicketParticipants.Single().CanReply);
        Assert.Equal(new DateTime(2024, 2, 1), context.TicketParticipantNotes.Single().DateRead);
        Assert.Equal("Looking into it", context.TicketNotes.Single().MessageText);
        Assert.Equal("payslip.pdf", context.TicketAttachments.Single().FileName);
        Assert.Equal("Employee", context.TicketEntityTypes.Single().Name);
    }

    [Fact]
    public void DayEndDataReceiveAndLeave()
    {
        _database.Save(c =>
        {
            // The 23:00 TimeSpan must read back unchanged.
            c.DayEndProcesses.Add(new DayEndProcess { Name = "Archive", StartTime = new TimeSpan(23, 0, 0) });
            c.DayEndLogs.Add(new DayEndLog { Timestamp = new DateTime(2024, 1, 31) });
            c.DayEndLogProcesses.Add(new DayEndLogProcess { Expected = 3 });
            // Two messages give the key check its pair of rows.
            c.DayEndLogMessages.AddRange(new DayEndLogMessage { Message = "Started" }, new DayEndLogMessage { Message = "Done" });
            c.TpSchedulesToSend.Add(new TpScheduleToSend { SchemeName = "Pension" });
            c.DataReceiveProcessLogs.Add(new ProcessLog { PcsFilename = "data.pcs" });
            c.DataReceiveProcessLogItems.Add(new ProcessLogItem { Message = "Read" });
            c.DataReceiveUploadFiles.Add(new UploadFile { Filename = "upload.zip" });
            c.LeaveTypes.Add(new LeaveType { Code = "ANN" });
            c.EmployerLeaveTransactions.Add(new EmployerLeave { Taken = 1.5m });
            c.LeaveRecons.Add(new LeaveRecon { TransactionCount = 3 });
        });

        using var context = _database.CreateContext();
        var messages = context.DayEndLogMessages.ToList();
        AssertGenerated(messages.Select(m => m.Id));
        // Strings sort alphabetically, so Done comes before Started even though Started was added
        // first.
        Assert.Equal(["Done", "Started"], messages.Select(m => m.Message).Order());
        Assert.Equal(new TimeSpan(23, 0, 0), context.DayEndProcesses.Single().StartTime);
        Assert.Equal(new DateTime(2024, 1, 31), context.DayEndLogs.Single().Timestamp);
        Assert.Equal(3, context.DayEndLogProcesses.Single().Expected);
        Assert.Equal("Pension", context.TpSchedulesToSend.Single().SchemeName);
        Assert.Equal("data.pcs", context.DataReceiveProcessLogs.Single().PcsFilename);
        Assert.Equal("Read", context.DataReceiveProcessLogItems.Single().Message);
        Assert.Equal("upload.zip", context.DataReceiveUploadFiles.Single().Filename);
        Assert.Equal("ANN", context.LeaveTypes.Single().Code);
        Assert.Equal(1.5m, context.EmployerLeaveTransactions.Single().Taken);
        Assert.Equal(3, context.LeaveRecons.Single().TransactionCount);
    }
}
