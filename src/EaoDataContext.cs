/*
 * Maps the domain's entity types onto a SQL Server database through Entity Framework Core,
 * exposing one DbSet per type for querying and saving. The caller's options decide the connection.
 * When they leave it unset, OnConfiguring falls back to the "EaoData" connection string from the
 * application configuration file. OnModelCreating then adjusts what conventions would infer. It
 * marks many keys as database-generated, declares composite keys for link and detail tables, fixes
 * the precision of latitude and longitude columns, and wires three relationships whose foreign
 * keys must be stated explicitly.
 */
using System.Configuration;
using Integrate.Domain.DataReceive;
using Integrate.Domain.Irp5;
using Integrate.Domain.Files;
using Integrate.Domain.mClock;
using Microsoft.EntityFrameworkCore;
using Integrate.Domain.Support;
using Integrate.Domain.Users;
using Integrate.Domain.DayEnd;
using Integrate.Domain.EAO;
using Integrate.Domain.EmployeeData;
using Integrate.Domain.EmployerData;
using Integrate.Domain.Leave;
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
using Integrate.Domain.ThirdParty;
using Integrate.Domain.Tickets;
using Integrate.Domain.StaticData;
using Integrate.Domain.Contact;
using Integrate.Domain.Billing;
using Integrate.Domain.MobileApp;
using Integrate.Domain.Scheduling;

namespace Integrate.Domain
{
    /// <summary>
    /// By EF Core convention each DbSet property name below becomes the default table name for its
    /// entity, unless the entity maps itself elsewhere. Renaming a property can therefore change
    /// the table EF expects. The sets are virtual so a subclass or test double can replace them.
    /// </summary>
    public class EaoDataContext : DbContext
    {
        public virtual DbSet<SystemSetting> SystemSettings { get; set; }
        public virtual DbSet<Notification> Notifications { get; set; }
        public virtual DbSet<FilterField> FilterFields { get; set; }
        public virtual DbSet<News> NewsItems { get; set; }
        public virtual DbSet<MenuItem> MenuItems { get; set; } 
        public virtual DbSet<MenuPath> MenuPaths { get; set; } 
        public virtual DbSet<Language> Languages { get; set; }
        public virtual DbSet<Title> Titles { get; set; }
        public virtual DbSet<Country> Countries { get; set; }
        public virtual DbSet<Province> Provinces { get; set; }
        public virtual DbSet<City> Cities { get; set; }
        /// <summary>
        /// Inside namespace Integrate.Domain, a bare Contact would resolve to the
        /// Integrate.Domain.Contact namespace rather than the entity type, so the type is written
        /// out in full.
        /// </summary>
        public virtual DbSet<Integrate.Domain.Contact.Contact> Contacts { get; set; }
        public virtual DbSet<Address> Addresses { get; set; }
        public virtual DbSet<Employer> Employers { get; set; }
        public virtual DbSet<PaymentType> PaymentTypes { get; set; }
        public virtual DbSet<Comment> Comments { get; set; }
        public virtual DbSet<ControlBankAccount> ControlBankAccounts { get; set; }
        /// <summary>
        /// Account is the bank account of this namespace, so this set and the Accounts set below
        /// are two different entity types. The payslip Account is written out in full to keep the
        /// two apart; without that qualification it would name the bank account too.
        /// </summary>
        public virtual DbSet<Account> BankAccounts { get; set; }
        public virtual DbSet<Bank> Banks { get; set; }
        public virtual DbSet<BankBranch> BankBranches { get; set; }
        public virtual DbSet<EmployerControlBankAccount> EmployerControlBankAccounts { get; set; }
        public virtual DbSet<EmployerEaoSettings> EmployerEaoSettingses { get; set; }
        public virtual DbSet<EmployerLogo> EmployerLogos { get; set; }
        public virtual DbSet<InActiveEmployer> InActiveEmployers { get; set; }
        public virtual DbSet<EmployerApp> EmployerApps { get; set; }
        public virtual DbSet<Employee> Employees { get; set; }
        public virtual DbSet<EmployeeBio> EmployeeBios { get; set; }
        public virtual DbSet<Employer_NP> EmployerNps { get; set; }
        public virtual DbSet<dbV3_NpManual_Trns> DbV3NpManualTrnses { get; set; }
        public virtual DbSet<Employer_REJ> EmployerRejs { get; set; }
        public virtual DbSet<DeductionCode> DeductionCodes { get; set; }
        public virtual DbSet<Earning> Earnings { get; set; }
        public virtual DbSet<EarningTransaction> EarningTransactions { get; set; }
        public virtual DbSet<StandardTemplate> StandardTemplates { get; set; }
        public virtual DbSet<Template> Templates { get; set; }
        public virtual DbSet<InfoRecord> PayslipInfoRecords { get; set; }
        public virtual DbSet<PreferredCommunicationsMethod> PreferredCommunicationsMethods { get; set; }
        public virtual DbSet<AccountImageHistory> AccountImageHistories { get; set; }
        public virtual DbSet<Integrate.Domain.Payslips.Account.Account> Accounts { get; set; }
        public virtual DbSet<AccountSettings> PayslipAccountSettings { get; set; }
        public virtual DbSet<AccountEmployee> AccountEmployees { get; set; }
        public virtual DbSet<AccountImage> AccountImages { get; set; }
        /// <summary>
        /// Both Integrate.Domain.Payslips.Device and Integrate.Domain.mClock contain a Device type
        /// and both are imported, so a bare Device would be ambiguous. Each set names its type in
        /// full.
        /// </summary>
        public virtual DbSet<Integrate.Domain.Payslips.Device.Device> Devices { get; set; }
        public virtual DbSet<DeviceFcm> DeviceFcms { get; set; }
        public virtual DbSet<PayslipView> PayslipViews { get; set; }
        public virtual DbSet<AutoPayslip> AutoPayslips { get; set; }
        public virtual DbSet<AccountInteraction> AccountInteractions { get; set; }
        public virtual DbSet<Announcement> Announcements { get; set; }
        public virtual DbSet<AnnouncementContent> AnnouncementContents { get; set; }
        public virtual DbSet<AnnounceAudience> AnnounceAudiences { get; set; }
        public virtual DbSet<AutoAnnouncement> AutoAnnouncements { get; set; }
        public virtual DbSet<EmployerSettings> EmployerSettingses { get; set; }
        public virtual DbSet<RegistrationReport> RegistrationReports { get; set; }
        public virtual DbSet<RegistrationReportDetail> RegistrationReportDetails { get; set; }
        public virtual DbSet<Scheme> Schemes { get; set; }
        public virtual DbSet<SchemeActiveBankAccount> SchemeActiveBankAccounts { get; set; }
        public virtual DbSet<SchemeBankAccount> SchemeBankAccounts { get; set; }
        public virtual DbSet<Transaction> ThirdPartyTransactions { get; set; }
        public virtual DbSet<TransactionComment> ThirdPartyTransactionComments { get; set; }
        public virtual DbSet<ManualTransaction> ThirdPartyManualTransactions { get; set; }
        public virtual DbSet<LeaveType> LeaveTypes { get; set; }
        public virtual DbSet<EmployerLeave> EmployerLeaveTransactions { get; set; }
        public virtual DbSet<LeaveRecon> LeaveRecons { get; set; }
        public virtual DbSet<RosterComment> RosterComments { get; set; }
        public virtual DbSet<RosterShift> RosterShifts { get; set; }
        public virtual DbSet<RosterSchedule> RosterSchedules { get; set; }
        public virtual DbSet<RosterClock> RosterClocks { get; set; }
        public virtual DbSet<RosterClockSync> RosterClockSyncs { get; set; }
        public virtual DbSet<RosterClockSyncLog> RosterClockSyncLogs { get; set; }
        public virtual DbSet<RosterScheduleVariance> RosterScheduleVariances { get; set; }
        public virtual DbSet<RosterLocation> RosterLocations { get; set; }
        public virtual DbSet<EmployerSetting> EmployerRosterSettings { get; set; }
        public virtual DbSet<Timesheet> Timesheets { get; set; }
        public virtual DbSet<TimesheetDetail> TimesheetDetails { get; set; }
        public virtual DbSet<TimesheetDescription> TimesheetDescriptions { get; set; }
        public virtual DbSet<DeviceLocation> DeviceLocations { get; set; }
        public virtual DbSet<TrackedAccount> TrackedAccounts { get; set; }
        public virtual DbSet<LocationRequest> LocationRequests { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<UserContact> UserContacts { get; set; }
        public virtual DbSet<UserEmployer> UserEmployers { get; set; }
        public virtual DbSet<UserLocation> UserLocations { get; set; }
        public virtual DbSet<EmployerMatchedEao> EmployerMatchedEaos { get; set; }
        public virtual DbSet<EmployerMatchedEaoHistory> EmployerMatchedEaoHistories { get; set; }
        public virtual DbSet<EmployerUnmatchedEao> EmployerUnmatchedEaos { get; set; }
        public virtual DbSet<EmployerUnmatchedEaoHistory> EmployerUnmatchedEaoHistories { get; set; }
        public virtual DbSet<StaticMatchedTransaction> StaticMatchedTransactions { get; set; }
        public virtual DbSet<UploadedFiles> UploadedFiles { get; set; }
        /// <summary>
        /// The property name is singular while the entity type name is plural, so the conventional
        /// table name here is StaticMatchedFile.
        /// </summary>
        public virtual DbSet<StaticMatchedFiles> StaticMatchedFile { get; set; }
        public virtual DbSet<DetailCreditorPayment> DetailCreditorPayments { get; set; }
        public virtual DbSet<DetailMagistratePayment> DetailMagistratePayments { get; set; }
        public virtual DbSet<CashbookTransaction> CashbookTransactions { get; set; }
        public virtual DbSet<Release> Releases { get; set; }
        public virtual DbSet<Authorisation> Authorisations { get; set; }
        public virtual DbSet<AuthorisationDetail> AuthorisationDetails { get; set; }
        public virtual DbSet<DayEndProcess> DayEndProcesses { get; set; }
        public virtual DbSet<DayEndLog> DayEndLogs { get; set; }
        public virtual DbSet<DayEndLogProcess> DayEndLogProcesses { get; set; }
        public virtual DbSet<DayEndLogMessage> DayEndLogMessages { get; set; }
        public virtual DbSet<TpScheduleToSend> TpSchedulesToSend { get; set; }
        public virtual DbSet<ProcessLog> DataReceiveProcessLogs { get; set; }
        public virtual DbSet<ProcessLogItem> DataReceiveProcessLogItems { get; set; }
        public virtual DbSet<UploadFile> DataReceiveUploadFiles { get; set; }
        public virtual DbSet<Irp5Certificate> Irp5Certificates { get; set; }
        public virtual DbSet<Irp5Employee> Irp5Employees { get; set; }
        public virtual DbSet<Irp5Value> Irp5Values { get; set; }
        public virtual DbSet<Irp5Code> Irp5Codes { get; set; }
        public virtual DbSet<Irp5RecordType> Irp5RecordTypes { get; set; }
        public virtual DbSet<Flow> TicketFlows { get; set; }
        public virtual DbSet<MasterFlow> TicketMasterFlows { get; set; }
        public virtual DbSet<EmployerMasterFlow> TicketEmployerMasterFlows { get; set; }
        public virtual DbSet<Ticket> Tickets { get; set; }
        public virtual DbSet<Participant> Participants { get; set; }
        public virtual DbSet<TicketParticipant> TicketParticipants { get; set; }
        public virtual DbSet<TicketParticipantNote> TicketParticipantNotes { get; set; }
        public virtual DbSet<Note> TicketNotes { get; set; }
        public virtual DbSet<TicketLocation> TicketLocations { get; set; }
        public virtual DbSet<TicketAttachment> TicketAttachments { get; set; }
        public virtual DbSet<EntityType> TicketEntityTypes { get; set; }
        /// <summary>
        /// This is the mClock device type, a different entity and table from the payslip Devices
        /// set above. The two differ only by namespace.
        /// </summary>
        public virtual DbSet<Integrate.Domain.mClock.Device> MClockDevices { get; set; }
        public virtual DbSet<DeviceLogin> MClockDeviceLogins { get; set; }
        public virtual DbSet<EmployerVirtualBilling> EmployerVirtualBillings { get; set; }
        public virtual DbSet<Pattern> SchedulePatterns { get; set; }
        public virtual DbSet<PatternItem> SchedulePatternItems { get; set; }
        public virtual DbSet<ShiftPattern> ShiftPatterns { get; set; }
        public virtual DbSet<ShiftPatternItem> ShiftPatternItems { get; set; }
        public virtual DbSet<SitePattern> SitePatterns { get; set; }

        /// <summary>
        /// The options come from whoever creates the context and normally already carry the
        /// provider and connection. OnConfiguring only steps in when they do not.
        /// </summary>
        public EaoDataContext(DbContextOptions<EaoDataContext> options) : base(options) { }

        /// <summary>
        /// Configures the database connection details.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder options)
        {
            // IsConfigured is true once the supplied options already name a provider. The fallback
            // below then cannot overwrite a connection chosen by the caller.
            if (!options.IsConfigured)
            {
                // If the configuration file has no "EaoData" entry, the indexer returns null and
                // reading ConnectionString throws a NullReferenceException the first time the
                // context is used.
                options.UseSqlServer(ConfigurationManager.ConnectionStrings["EaoData"].ConnectionString);
            }
        }

        protected override void OnModelCreating(ModelBuilder builder)
        {
            // The base implementation runs first so that every entity configuration below is
            // applied on top of it.
            base.OnModelCreating(builder);

            // ValueGeneratedOnAdd tells EF the database supplies this value on insert. A new row
            // left with Id 0 is inserted without an Id, and after SaveChanges its Id holds the
            // value the database assigned, for example 42. A non-default Id set in code is sent as
            // given.
            builder.Entity<CashbookTransaction>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Release>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<FilterField>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Employer>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<MenuItem>(b =>
            {
                b.Property(p => p.id).ValueGeneratedOnAdd();
            });

            builder.Entity<MenuPath>(b =>
            {
                b.Property(p => p.id).ValueGeneratedOnAdd();
            });

            builder.Entity<DeductionCode>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Comment>(b =>
            {
                // The same rule applies to keys with other names, such as CommentID here and id,
                // ID, MatchedId or Static_Matched_id further down. Each lambda must name the
                // property exactly as the entity declares it.
                b.Property(p => p.CommentID).ValueGeneratedOnAdd();
            });

            builder.Entity<Earning>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<EarningTransaction>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<TransactionComment>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<ManualTransaction>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<ControlBankAccount>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<EmployerControlBankAccount>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Bank>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<BankBranch>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            // This unqualified Account is the same type as the BankAccounts set, not the payslip
            // Account configured with its settings further down.
            builder.Entity<Account>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            // Precision (10, 6) keeps six digits after the decimal point and four before it. A
            // value such as -26.204103 fits, while a seventh decimal digit is lost on save. The
            // same pair is applied to every latitude and longitude column in this method.
            builder.Entity<DeviceLocation>().Property(p => p.Latitude).HasPrecision(10, 6);
            builder.Entity<DeviceLocation>().Property(p => p.Longitude).HasPrecision(10, 6);

            builder.Entity<LeaveType>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<LeaveRecon>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Employer_REJ>(b =>
            {
                b.Property(p => p.ID).ValueGeneratedOnAdd();
            });

            builder.Entity<RosterComment>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<RosterShift>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<RosterSchedule>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<RosterScheduleVariance>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<RosterClock>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            // Calling builder.Entity for a type that was already configured above returns the same
            // entity configuration. These precision settings add to the earlier generated-key
            // setting rather than replacing it.
            builder.Entity<RosterClock>().Property(p => p.Latitude).HasPrecision(10, 6);
            builder.Entity<RosterClock>().Property(p => p.Longitude).HasPrecision(10, 6);
            
            builder.Entity<Timesheet>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<TimesheetDetail>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<TimesheetDescription>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<RosterLocation>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<RosterLocation>().Property(p => p.Latitude).HasPrecision(10, 6);
            builder.Entity<RosterLocation>().Property(p => p.Longitude).HasPrecision(10, 6);

            builder.Entity<User>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            // These link rows have no single key. The pair of ids is the key, so a user can be
            // linked to a given contact or employer only once. EF does not generate composite
            // keys, so both ids must be set before saving.
            builder.Entity<UserContact>().HasKey(k => new { k.UserId, k.ContactId });
            builder.Entity<UserEmployer>().HasKey(k => new { k.UserId, k.EmployerId });

            builder.Entity<UserLocation>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            // A device can have at most one location row per Timestamp. Adding a second row with
            // the same DeviceId and Timestamp fails: either the context rejects the duplicate key
            // while tracking, or the database rejects the insert.
            builder.Entity<DeviceLocation>().HasKey(k => new { k.DeviceId, k.Timestamp });

            builder.Entity<LocationRequest>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<LocationRequest>().Property(p => p.Latitude).HasPrecision(10, 6);
            builder.Entity<LocationRequest>().Property(p => p.Longitude).HasPrecision(10, 6);

            builder.Entity<RosterClockSync>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<RosterClockSyncLog>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Authorisation>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();

                // Each AuthorisationDetail points to its parent through AuthId. EF fills AuthId
                // from the parent's generated Id when both are saved in one SaveChanges call.
                b.HasMany(c => c.AuthorisationDetails)
                    .WithOne(p => p.Authorisation)
                    .HasForeignKey(fk => fk.AuthId);
            });

            builder.Entity<AuthorisationDetail>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<PaymentType>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<EmployerMatchedEao>(b =>
            {
                // MatchedId is the property that receives the database value on insert for matched
                // EAO rows.
                b.Property(p => p.MatchedId).ValueGeneratedOnAdd();
            });

            builder.Entity<EmployerUnmatchedEao>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<StaticMatchedTransaction>(s =>
            {
                s.Property(p => p.Static_Matched_id).ValueGeneratedOnAdd();
            });

            builder.Entity<UploadedFiles>(u =>
            {
                u.Property(f => f.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<StaticMatchedFiles>(s =>
            {
                // The parent key is generated on insert, so when a parent and its uploaded files
                // are saved together, EF inserts the parent first. It then copies the returned
                // StaticMatchedID into each child before inserting the children. Naming the
                // foreign key by string means that, if UploadedFiles declares no property of that
                // name, EF keeps it as a shadow property.
                s.Property(p => p.StaticMatchedID).ValueGeneratedOnAdd();

                // Each uploaded file holds its parent's StaticMatchedID as its foreign key.
                s.HasMany(c => c.UploadedFiles)
                 .WithOne(p => p.Files)
                 .HasForeignKey("StaticMatchedID");
            });

            // UploadedFile has no DbSet property on this context. Configuring it here still adds
            // it to the model, where it can be reached through Set<UploadedFile>(). It is a
            // different type from UploadedFiles above.
            builder.Entity<UploadedFile>(u =>
            {
                u.Property(p=>p.UploadFileID).ValueGeneratedOnAdd();
            });

            builder.Entity<Country>(e =>
            {
                e.Property(i => i.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Province>(e =>
            {
                e.Property(i => i.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<City>(e =>
            {
                e.Property(i => i.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<StandardTemplate>(e =>
            {
                e.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Template>(e =>
            {
                e.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            //Composite Key(s)
            builder.Entity<DetailCreditorPayment>().HasKey(k => new { k.PaymentsId, k.PhysicalEmployerId, k.CreditorId, k.BankAccountId, k.PaymentRef });
            // Each creditor or magistrate payment detail is identified by all five listed values
            // together. Two rows may share a PaymentsId as long as the employer, payee, bank
            // account or payment reference differs. All five parts must be set by the code before
            // saving.
            builder.Entity<DetailMagistratePayment>().HasKey(k => new { k.PaymentsId, k.PhysicalEmployerId, k.MagistrateId, k.BankAccountId, k.PaymentRef });

            builder.Entity<DayEndLogMessage>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<TpScheduleToSend>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            // This is a one-to-one link between a payslip Account and its AccountSettings. The
            // generic argument names AccountSettings as the dependent side, so
            // AccountSettings.AccountId holds the Account's key. EF cannot tell which side is
            // dependent in a one-to-one without it.
            builder.Entity<Integrate.Domain.Payslips.Account.Account>()
                .HasOne(a => a.Settings)
                .WithOne(s => s.Account)
                .HasForeignKey<AccountSettings>(b => b.AccountId);

            builder.Entity<RegistrationReportDetail>(e =>
            {
                e.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<AccountInteraction>(e =>
            {
                e.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<InfoRecord>(e =>
            {
                e.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<AccountImageHistory>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Integrate.Domain.Payslips.Device.Device>(e =>
            {
                e.Property(p => p.Id).ValueGeneratedOnAdd();
            });
            
            // Process log items get their Id from the database, the same as the other generated
            // keys in this method.
            builder.Entity<ProcessLogItem>(e =>
            {
                e.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Irp5RecordType>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Irp5Code>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Irp5Employee>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<Irp5Certificate>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            // An IRP5 employee holds at most one value per code. The pair (Irp5EmployeeId, CodeId)
            // is both the identity and the uniqueness rule, and both parts must be supplied by the
            // code.
            builder.Entity<Irp5Value>().HasKey(k => new { k.Irp5EmployeeId, k.CodeId });

            // A note can be attached to a given ticket participant only once, since the pair of
            // ids forms the key.
            builder.Entity<TicketParticipantNote>().HasKey(k => new { k.TicketParticipantId, k.NoteId });

            builder.Entity<TicketLocation>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            // Ticket coordinates use the same six-decimal precision as the other location tables,
            // so values copied between them keep their digits.
            builder.Entity<TicketLocation>().Property(p => p.Latitude).HasPrecision(10, 6);
            builder.Entity<TicketLocation>().Property(p => p.Longitude).HasPrecision(10, 6);
        
            builder.Entity<DeviceLogin>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            // The schedule, shift and site pattern entities each take their Id from the database
            // on insert, matching the generated-key setup used throughout this method.
            builder.Entity<Pattern>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<PatternItem>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<ShiftPattern>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<ShiftPatternItem>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });

            builder.Entity<SitePattern>(b =>
            {
                b.Property(p => p.Id).ValueGeneratedOnAdd();
            });
        }
    }
}
