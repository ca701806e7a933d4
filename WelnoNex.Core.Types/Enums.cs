/*
 * Declares the shared enumerations of this namespace as plain value sets with no behaviour: audit
 * operations, field and filter types, mailing and portal settings, ETL options, and report-builder
 * layout and chart settings. Most members carry explicit numbers, so the integer identifies a
 * member and declaration order does not. The few members without explicit numbers take the
 * previous member's value plus one, or 0 if they come first. Several enums repeat names or numbers
 * from others, but they stay distinct types and only line up by value where their numbers agree.
 * An enum with no member at 0 still defaults to 0, and that value has no name.
 */
namespace WelnoNex.Core.Types
{
    /// <summary>
    /// Values run from 1 to 100 with no gaps, grouped by blank lines according to what was changed.
    /// A new member would take 101 to keep the run unbroken. There is no member at 0, so an
    /// unassigned field of this type holds a value with no name, and Enum.IsDefined returns false
    /// for it.
    /// </summary>
    public enum AuditOperationType
    {
        RunReport = 1,
        ExportToExcel = 2,
        CreateEntity = 3,
        UpdateEntity = 4,
        DeleteEntity = 5,
        CreateField = 6,
        UpdateField = 7,
        DeleteField = 8,
        CreatePickList = 9,
        UpdatePickList = 10,
        DeletePickList = 11,
        CreatePicklistValue = 12,
        UpdatePicklistValues = 13,
        UpdatePicklistValue = 14,
        DeletePicklistValue = 15,
        CreateView = 16,
        UpdateView = 17,
        SetDefaultPublicView = 18,
        DeleteView = 19,
        CreateForm = 20,
        UpdateForm = 21,
        DeleteForm = 22,

        CreateMobileForm = 23,
        UpdateMobileForm = 24,
        DeleteMobileForm = 25,

        CreateUser = 26,
        UpdateUser = 27,
        DeleteUser = 28,
        DeactivateUser = 29,
        ActivateUser = 30,
        SetUserAsServiceAccount = 31,
        SetUserAsNonServiceAccount = 32,

        BlockMobileDevice = 33,
        UnblockMobileDevice = 34,
        RequestMobileDeviceWipe = 35,
        CancelMobileDeviceWipe = 36,
        DeleteMobileDevice = 37,

        CreateManyToManyRelationship = 38,
        UpdateManyToManyRelationship = 39,
        DeleteManyToManyRelationship = 40,

        CreateSettingGroup = 41,
        UpdateSettingGroup = 42,
        DeleteSettingGroup = 43,

        CreateSetting = 44,
        UpdateSetting = 45,
        DeleteSetting = 46,

        EnableOwners = 47,
        DisableOwners = 48,

        EnableDatasets = 49,
        DisableDatasets = 50,

        CreateRole = 51,
        UpdateRole = 52,
        DeleteRole = 53,

        RecreateSqlView = 54,
        RecreateAllSqlViews = 55,

        ImportClientPackage = 56,
        ImportUpgradePackage = 57,

        CreateNavigationSet = 58,
        UpdateNavigationSet = 59,
        DeleteNavigationSet = 60,

        UpdateViewStatus = 61,
        UpdateFormStatus = 62,
        UpdateMobileFormStatus = 63,

        CreateTeam = 64,
        UpdateTeam = 65,
        DeleteTeam = 66,
        AddTeamMembers = 67,
        DeleteTeamMembers = 68,
        AddTeamRoles = 69,
        DeleteTeamRoles = 70,
        AddTeamNavigationSets = 71,
        DeleteTeamNavigationSets = 72,

        EnableAuditing = 73,
        DisableAuditing = 74,

        EnableFieldLevelSecurity = 75,
        DisableFieldLevelSecurity = 76,

        CreateWorkflow = 77,
        UpdateWorkflow = 78,
        DeleteWorkflow = 79,
        UpdateWorkflowStatus = 80,

        CreateOfflineProfile = 81,
        UpdateOfflineProfile = 82,
        DeleteOfflineProfile = 83,

        UpdateOfflineProfileStatus = 84,

        CreateReport = 85,
        UpdateReport = 86,
        DeleteReport = 87,
        RepublishReport = 88,

        DeactivateReport = 89,
        ActivateReport = 90,

        CreateIndex = 91,
        UpdateIndex = 92,
        DeleteIndex = 93,

        EnableJob = 94,
        DisableJob = 95,

        ResetJobStatistics = 96,

        BatchCreateEntities = 97,
        HardDeleteEntity = 98,

        EnableTruncate = 99,
        DisableTruncate = 100
    }

    /// <summary>
    /// Has the same names and numbers (1 to 6) as CashFlowAnalysisCategory, so casting a value
    /// through its integer into the other enum keeps the same name. The compiler still treats the
    /// two as unrelated types, so that cast must be written out.
    /// </summary>
    public enum BalanceAnalysisCategory
    {
        Fund = 1,
        Strategy = 2,
        InvestorRegion = 3,
        InvestorType = 4,
        InvestorAccountManager = 5,
        Consultant = 6
    }

    /// <summary>
    /// No member has an explicit number, so OneToMany is 0, ManyToMany is 1 and TwoLevel is 2,
    /// following declaration order. Inserting or reordering members changes these numbers, and
    /// OneToMany is also the default value.
    /// </summary>
    public enum BaseRelationshipType
    {
        OneToMany,
        ManyToMany,
        TwoLevel
    }

    public enum BlobAccessLevel
    {
        Private = 1,
        PublicBlob = 2,
    }

    /// <summary>
    /// Uri is 0, so an unassigned value reads as Uri rather than as no target.
    /// </summary>
    public enum ButtonTargetType
    {
        Uri = 0,
        CreateItem = 1
    } 

    public enum CardScanStatus
    {
        Processing = 1,
        Completed = 2
    }

    /// <summary>
    /// Mirrors BalanceAnalysisCategory member for member, so the same integer names the same
    /// grouping in both.
    /// </summary>
    public enum CashFlowAnalysisCategory
    {
        Fund = 1,
        Strategy = 2,
        InvestorRegion = 3,
        InvestorType = 4,
        InvestorAccountManager = 5,
        Consultant = 6
    }

    /// <summary>
    /// None is 0 and Day to Year are 1 to 4, the same numbers as the first five members of
    /// ReportBuilderDatasetFunctionType. Those five cast across by value, but members 5 and above
    /// of that enum have no counterpart here.
    /// </summary>
    public enum ChartCategoryAggregateFunction
    {
        None = 0,
        Day = 1,
        Month = 2,
        Quarter = 3,
        Year = 4,
    }

    /// <summary>
    /// Counts from 1, while ReportBuilderChartAggregateFunction counts from 0. The same integer
    /// therefore names different functions in the two: 2 is Sum here but Min there.
    /// </summary>
    public enum ChartValueAggregateFunction
    {
        Count = 1,
        Sum = 2,
        Minimum = 3,
        Maximum = 4,
        Average = 5
    }

    public enum ClientApplication
    {
        OutlookAddin = 1,
        ExcelAddin = 2,
        Mobile = 3,
        ReportBuilder = 4,
    }

    public enum ClientApplicationSupportLevel
    {
        NonSupported = 1,
        Deprecated = 2,
        Supported = 3,
    }

    /// <summary>
    /// Web is 0 and so is the default for an unassigned value.
    /// </summary>
    public enum ClientApplicationType
    {
        Web = 0,
        Outlook = 1,
    }

    public enum ComplianceMeasureEntity
    {
        Company = 1,
        Contact = 2,
    }

    public enum ComplianceMeasureType
    {
        Dropdown = 1,
        DropdownMultiSelect = 2,
        Company = 3,
        Text = 4,
        Date = 5,
        Legend = 6,
        Checkbox = 7,
    }

    /// <summary>
    /// None is 0, so an unset value reads as None.
    /// </summary>
    public enum ContactAddressLink
    {
        None = 0,
        CompanyPrimary = 1,
        CompanyOther = 2,
    }

    public enum ContactListMemberItemType
    {
        Contact = 1,
        EmailAddress = 2,
        User = 3,
    }

    public enum ContactListMemberType
    {
        Contacts = 1,
        Lists = 2,
    }

    public enum ContactPortalStatus
    {
        Pending = 1,
        Approved = 2,
        Declined = 3,
    }

    public enum ContactPortfolioRequestStatus
    {
        PendingApproval = 1,
        Approved = 2,
        Rejected = 3,
        Cancelled = 4,
    }

    public enum ContactPortfolioRequestType
    {
        Add = 1,
        Remove = 2,
    }

    public enum CreateFactsheetsMode
    {
        AllTemplates = 1,
        SelectedTemplates = 2,
    }

    /// <summary>
    /// Numbers rise from None (0) through Client (100), Vendor (150), Base (200) and Platform (300)
    /// to System (400), so comparing two levels by value ranks them in declaration order. The gaps
    /// leave room for a new level between two others, for example 250 between Base and Platform,
    /// without renumbering.
    /// </summary>
    public enum CustomizationLevel
    {
        None = 0,
        Client = 100,
        Vendor = 150,
        Base = 200,
        Platform = 300,
        System = 400
    }

    public enum DashboardChartType
    {
        Bar = 1,
        Column = 2,
        Pie = 3,
        StackedBar = 4,
        StackedColumn = 5
    }

    /// <summary>
    /// Grid is 0 and is the default.
    /// </summary>
    public enum DashboardLayoutType
    {
        Grid = 0,
        Flow = 1,
    }

    /// <summary>
    /// Global is 0 and is the default.
    /// </summary>
    public enum DashboardScope
    {
        Global = 0,
        User = 1,
    }

    public enum DatabaseType
    {
        SqlAzure = 1,
        Sql = 2
    }

    /// <summary>
    /// Each day has its own bit, from Sunday at 0x01 to Saturday at 0x40, so a set of days is their
    /// bitwise OR: Monday | Wednesday | Friday = 0x02 | 0x08 | 0x20 = 0x2A (42), and all seven days
    /// give 0x7F (127). With Flags, ToString lists the named days. No member is 0, so 0 holds no
    /// day, and HasFlag with 0 returns true for any value.
    /// </summary>
    [System.Flags]
    public enum DaysOfWeek
    {
        Sunday = 0x01,
        Monday = 0x02,
        Tuesday = 0x04,
        Wednesday = 0x08,
        Thursday = 0x10,
        Friday = 0x20,
        Saturday = 0x40
    }

    /// <summary>
    /// Active (1) and Deactivated (2) have the same numbers as in ItemStatus, so an ItemStatus cast
    /// here keeps its meaning. All takes 0, has no ItemStatus counterpart, and is the default.
    /// </summary>
    public enum DeactivationStatus
    {
        All = 0,
        Active = 1,
        Deactivated = 2
    }

    /// <summary>
    /// Agrees with DependencyReferencingType on Entity (1), View (3), Field (4) and NavigationSet
    /// (8), but not on ManyToMany, which is 2 here and 6 there. Cast by value, a ManyToMany from
    /// here reads as Form in the referencing enum.
    /// </summary>
    public enum DependencyReferencedType
    {
        None = 0,
        Entity = 1,
        ManyToMany = 2,
        View = 3,
        Field = 4,
        Picklist = 5,
        PicklistValue = 6,
        Role = 7,
        NavigationSet = 8,
        OfflineProfile = 9,
    }

    /// <summary>
    /// Its ManyToMany is 6, which in DependencyReferencedType is PicklistValue, so values from the
    /// two enums cannot be exchanged by integer for that member.
    /// </summary>
    public enum DependencyReferencingType
    {
        None = 0,
        Entity = 1,
        Form = 2,
        View = 3,
        Field = 4,
        User = 5,
        ManyToMany = 6,
        Team = 7,
        NavigationSet = 8,
        MobileForm = 9,
        Index = 10,
    }

    public enum DraftMailingStatus
    {
        Draft = 1,
        Completed = 2,
        AwaitingApproval = 3,
        Rejected = 4
    }

    public enum EditorContext
    {
        Create = 1,
        Edit = 2,
    }

    public enum EmailFormat
    {
        PlainText = 1,
        Html = 2
    }

    /// <summary>
    /// NotSet is 0, so an unassigned rule type reads as NotSet.
    /// </summary>
    public enum EmailHyperlinkRuleType
    {
        NotSet = 0,
        BeginsWith = 1,
        EndsWith = 2,
        Like = 3,
        RegularExpression = 4
    }

    /// <summary>
    /// Smtp is 2 here but 3 in MailingProvider, while the member at 1 has the same name in both. An
    /// integer cast between the two enums therefore does not keep Smtp as Smtp.
    /// </summary>
    public enum EmailNotificationServerType
    {
        SendGrid = 1,
        Smtp = 2,
    }

    public enum EntityLevel
    {
        Standard = 0,
        Parent = 1,
        Child = 2,
    }

    /// <summary>
    /// Lookup is 0 and is the default.
    /// </summary>
    public enum EntityRelationshipType
    {
        Lookup = 0,
        ManyToMany = 1
    }

    public enum EtlAction
    {
        Create = 1,
        CreateIfNew = 2,
        Update = 3,
        Upsert = 4,
        Deactivate = 5,
        BulkCreate = 6,
        Truncate = 7,
    }

    public enum EtlFieldSourceType
    {
        SingleColumn = 1,
        Constant = 2,
        Expression = 3,
    }

    /// <summary>
    /// Keeps FilterOperator's number for every name the two share: Equals 1, DoesNotEqual 2, and
    /// BeginsWith 5 through DoesNotContainData 10. It skips 3 and 4, which are Like and NotLike in
    /// FilterOperator. A value here casts into FilterOperator unchanged, but a FilterOperator cast
    /// back is defined here only for those eight members.
    /// </summary>
    public enum EtlFilterOperator
    {
        Equals = 1,
        DoesNotEqual = 2,
        BeginsWith = 5,
        DoesNotBeginWith = 6,
        EndsWith = 7,
        DoesNotEndWith = 8,
        ContainsData = 9,
        DoesNotContainData = 10,
    }

    public enum EtlFilterType
    {
        Criteria = 1,
        Group = 2
    }

    public enum EtlFunction
    {
        Absolute = 1,
        Left = 2,
        Right = 3,
        FirstDayOfMonth = 4,
        LastDayOfMonth = 5,
        FirstWeekDayOfMonth = 6,
        LastWeekDayOfMonth = 7,
        FixedWidthLeadingZeros = 8,
        MultiplyBy100 = 9,
    }

    public enum EtlGroupStatus
    {
        Draft = 1,
        Published = 2,
    }

    public enum EtlInputType
    {
        Csv = 1,
        Excel = 2
    }

    public enum EtlJobStatus
    {
        Draft = 1,
        Published = 2,
    }

    public enum EtlJobType
    {
        Standalone = 1,
        Grouped = 2,
    }

    public enum EtlServerType
    {
        Sftp = 1,
        FilePath = 2,
    }

    public enum EtlValueUnresolvedAction
    {
        FailJob = 1,
        IgnoreColumn = 2,
        IgnoreRow = 3,
    }

    /// <summary>
    /// Values start at 100000000 and rise by one, and each member is tied to its written number. 0
    /// has no member, so an unassigned value is unnamed.
    /// </summary>
    public enum ExposureMode
    {
        Exposure = 100000000,
        Percentage = 100000001,
        Number = 100000002,
    }

    public enum FactsheetMetadataType
    {
        Performance = 1,
        Exposure = 2,
        Holdings = 3,
        TimeSeries = 4,
        FactsheetField = 5,
        FundField = 6,
        Commentary = 7,
    }

    public enum FactsheetRegardingType
    {
        Fund = 1,
        FundClass = 2,
        FundGroup = 3
    }

    /// <summary>
    /// Numbered 1 to 8 without gaps, starting at NotGenerated, so 0 is not a named status.
    /// </summary>
    public enum FactsheetStatus
    {
        NotGenerated = 1,
        Draft = 2,
        SubmittedForApproval = 3,
        Approved = 4,
        ConditionallyApproved = 5,
        Rejected = 6,
        Cancelled = 7,
        Published = 8,
    }

    public enum FieldPermissionAction
    {
        Read = 1,
        Write = 2,
    }

    /// <summary>
    /// Numbers are not contiguous: after Lookup (7) come 12, 13, 15, 20, 21, 22, 23 and 24. Casting
    /// 8 to 11, 14 or 16 to 19 gives a value for which Enum.IsDefined is false and ToString returns
    /// the bare number. NotSet is 0 and is the default.
    /// </summary>
    public enum FieldType
    {
        NotSet = 0,
        String = 1,
        DateTime = 2,
        Boolean = 3,
        Integer = 4,
        Decimal = 5,
        Memo = 6,
        Lookup = 7,
        Uniqueidentifier = 12,
        Picklist = 13,
        EntityName = 15,
        HTML = 20,
        Date = 21,
        MultiTypeLookup = 22,
        Binary = 23,
        Statistic = 24
    }

    /// <summary>
    /// Three states rather than two: None (0), True (1) and False (2). An unset value is None,
    /// which is neither True nor False.
    /// </summary>
    public enum FilterCriteriaOverride
    {
        None = 0,
        True = 1,
        False = 2,
    }

    public enum FilterGroupType
    {
        And = 1,
        Or = 2
    }

    /// <summary>
    /// Runs from 1 to 38 with no gaps, but the numbers do not group by kind. Contains is 30 while
    /// Like is 3, and the week operators (36 to 38) come after the month and year ones (23 to 28).
    /// A range check on the integer therefore does not select one kind of operator.
    /// </summary>
    public enum FilterOperator
    {
        Equals = 1,
        DoesNotEqual = 2,
        Like = 3,
        NotLike = 4,
        BeginsWith = 5,
        DoesNotBeginWith = 6,
        EndsWith = 7,
        DoesNotEndWith = 8,
        ContainsData = 9,
        DoesNotContainData = 10,
        IsGreaterThan = 11,
        IsGreaterThanOrEqualTo = 12,
        IsLessThan = 13,
        IsLessThanOrEqualTo = 14,
        On = 15,
        OnOrAfter = 16,
        OnOrBefore = 17,
        In = 18,
        NotIn = 19,
        Today = 20,
        Tomorrow = 21,
        Yesterday = 22,
        ThisMonth = 23,
        NextMonth = 24,
        LastMonth = 25,
        ThisYear = 26,
        NextYear = 27,
        LastYear = 28,
        IsCurrentUser = 29,
        Contains = 30,
        DoesNotContain = 31,
        FullTextContains = 32,
        InCurrentUserTeams = 33,
        Past = 34,
        Future = 35,
        ThisWeek = 36,
        NextWeek = 37,
        LastWeek = 38
    }

    public enum FormCellType
    {
        Field = 1,
        SubGrid = 2,
        Control = 3,
        Spacer = 4
    }

    public enum FormEditMode
    {
        Form = 0,
        Tab = 1
    }

    /// <summary>
    /// Standard is 0 and is the default.
    /// </summary>
    public enum FormLayoutType
    {
        Standard = 0,
        ExpandLastRow = 1,
        ExpandPenultimateRow = 2
    }

    public enum FormPagingType
    { 
        SinglePage = 0,
        MultiPage = 1
    }

    public enum FormRuleControlType
    {
        Field = 1,
        Section = 2,
        Tab = 3,
        NavigationItem = 4,
    }

    public enum FormRuleType
    {
        ControlVisibility = 1,
        ControlReadOnly = 2,
        FieldRequired = 3,
    }

    public enum FormStyle
    {
        White = 0,
        Grey = 1
    }

    /// <summary>
    /// All is 0 and is the default.
    /// </summary>
    public enum FormTargetPlatform
    {
        All = 0,
        Modern = 1,
        Captec = 2
    }

    /// <summary>
    /// General (0) and Create (1) are followed by a jump to AppointmentReminderSummary at 100, so 2
    /// to 99 are unnamed.
    /// </summary>
    public enum FormUsage
    {
        General = 0,
        Create = 1,
        AppointmentReminderSummary = 100,
    }

    public enum GenerateMailingRecipientSourceType
    {
        ContactList = 1,
        Contact = 2
    }

    public enum GlobalPermissionType
    {
        ExportToExcel = 1,
        RunReports = 2
    }

    public enum ImportMode
    {
        ImportOnly = 1,
        ImportAndUpdate = 2
    }

    public enum InstrumentDateRangeType
    {
        Defined = 1,
        Common = 2,
        Maximum = 3,
    }

    public enum InvestorCashFlowCategory
    {
        General = 1,
        Commitment = 2,
        CapitalCall = 3,
        Distribution = 4
    }

    public enum InvestorSummaryHoldingViewGroupOption
    {
        Fund = 1,
        Class = 2,
        Account = 3
    }

    public enum InvestorViewCalculationLevel
    {
        Account = 1,
        Investor = 2,
        Country = 3,
        InvestorType = 4,
        FundClass = 5,
    }

    public enum ItemStatus
    {
        Active = 1,
        Deactivated = 2
    }

    public enum JoinType
    {
        Inner = 0,
        LeftOuter = 1
    }

    /// <summary>
    /// Off is 0 and each later level has a larger number, up to Debug at 4, so comparing levels by
    /// value follows declaration order. Off is also the default.
    /// </summary>
    public enum LoggingLevel
    {
        Off = 0,
        Error = 1,
        Warn = 2,
        Info = 3,
        Debug = 4,
    }

    public enum LoggingProvider
    {
        AzureTable = 1,
        EventLog = 2
    }

    public enum MailboxFolderLocation
    {
        PublicFolder = 1,
        WellKnown = 2,
        ContactsSubFolder = 3,
        RootFolder = 4
    }

    public enum MailboxFolderType
    {
        Mail = 1,
        Calendar = 2,
        Contact = 3
    }

    public enum MailingActionType
    {
        EmailOpen = 1,
        LinkClick = 2,
        DocumentOpen = 3,
        ButtonClick = 4
    }

    /// <summary>
    /// Numbers go 10, 20, 100, 110 and 120, with None at 1000. None is therefore neither 0 nor the
    /// default; an unassigned value is 0, which has no name.
    /// </summary>
    public enum MailingDeliveryStatus
    {
        Processing = 10,
        Deferred = 20,
        Delivered = 100,
        Bounced = 110,
        Dropped = 120,
        None = 1000
    }

    public enum MailingProvider
    {
        SendGrid = 1,
        Mailgun = 2,
        Smtp = 3
    }
    
    public enum MailingSendMode
    {
        Batch = 1,
        Single = 2,
    }

    /// <summary>
    /// Numbers rise from Scheduled (20) to Faulted (900), with Pending last at 1000. 0 and 10 have
    /// no member, so an unassigned value has no name.
    /// </summary>
    public enum MailingSendStatus
    {
        Scheduled = 20,
        AwaitingApproval = 30,
        Approved = 40,
        Rejected = 50,
        Processing = 60,
        Sent = 100,
        Suppressed = 200,
        Cancelled = 500,
        Faulted = 900,
        Pending = 1000
    }

    public enum MailingSignatureType
    {
        Simple = 1,
        HTML = 2
    }

    /// <summary>
    /// None is 1000 rather than 0, so an unassigned reason is 0, which is unnamed, and not None.
    /// </summary>
    public enum MailingSuppressionReason
    {
        Unsubscribed = 1,
        DuplicateAddress = 2,
        MissingAddress = 3,
        InvalidAddress = 4,
        ComplianceRule = 5,
        OptedOut = 6,
        None = 1000,
    }

    /// <summary>
    /// Values start at 100000000 and rise by one. 0 has no member.
    /// </summary>
    public enum MailingTemplateType 
    {
        Simple = 100000000,
        Editor = 100000001,
        HTML = 100000002
    }

    public enum MailServerAuthentication
    {
        Integrated = 1,
        UsernameAndPassword = 2,
        PerMailbox = 3,
        OAuth = 4,
    }

    public enum MailServerType
    {
        Office365 = 1,
        Exchange = 2,
        Gmail = 3
    }

    /// <summary>
    /// None (0), ReadOnly (1) and Full (2) ascend, so comparing by value follows declaration order.
    /// None is the default.
    /// </summary>
    public enum MasterPanelAccessLevel
    {
        None = 0,
        ReadOnly = 1,
        Full = 2,
    }

    public enum MobileControlType
    {
        Map = 1,
        Activities = 2,
        Reports = 3,
        OnlineEmails = 4
    }

    /// <summary>
    /// iPhone is 0, so an unassigned device type reads as iPhone.
    /// </summary>
    public enum MobileDeviceType
    {
        iPhone = 0,
        iPad = 1,
        AndroidPhone = 2,
        AndroidTablet = 3,
        WindowsDevice = 4
    }

    /// <summary>
    /// Has a single member at 1, so the default value 0 is not Field.
    /// </summary>
    public enum MobileFormCellType
    {
        Field = 1
    }

    /// <summary>
    /// Has a single member at 1, so the default value 0 is not View.
    /// </summary>
    public enum MobileMenuItemType
    {
        View = 1,
    }

    public enum MobileServerType
    {
        Cloud = 1,
        OnPremise = 2,
        Custom = 3,
    }

    public enum MobileSubPageType
    {
        View = 1,
        Control = 2
    }

    public enum MonthlyScheduleType
    {
        CalendarDay = 1,
        Rule = 2
    }

    /// <summary>
    /// NotSet is 0 and is the default.
    /// </summary>
    public enum NavigationItemType
    {
        NotSet = 0,
        View = 1,
        Control = 2,
        InlineEditView = 3,
        Report = 4,
    }

    public enum NewOrganizationCreationType
    {
        FmTenant = 1,
        SsoAndFmTenant = 2,
    }

    /// <summary>
    /// Create is 0 and is the default. The numbering differs from EtlAction, where Create is 1 and
    /// Deactivate is 5, so the two do not convert by integer.
    /// </summary>
    public enum OfflineChangeType
    {
        Create = 0,
        Update = 1,
        Deactivate = 2
    }

    public enum OnPremiseActionType
    {
        DeliveryStatusUpdate = 1,
        MailingAction = 2,
        Unsubscribe = 3,
        EventResponse = 4,
        ApprovalResonse = 5,
    }

    public enum OperaImportResult
    {
        Succeeded = 1,
        Duplicate = 2,
    }

    public enum OrganizationType
    {
        Client = 1,
        Vendor = 2,
    }

    public enum PatternEndType
    {
        NoEndDate = 0,
        Occurrences = 1,
        PatternEndDate = 2
    }

    /// <summary>
    /// None is 1, not 0, so an unassigned impact has no name.
    /// </summary>
    public enum PeTransactionImpact
    {
        None = 1,
        Increase = 2,
        Decrease = 3,
    }

    /// <summary>
    /// Values start at 100000000 and rise by one. 0 has no member.
    /// </summary>
    public enum PerformanceFrequency
    { 
        Daily = 100000000,
        Monthly = 100000001,
    }

    /// <summary>
    /// Same numbering base as PerformanceFrequency, but a separate type: 100000000 is Estimate here
    /// and Daily there.
    /// </summary>
    public enum PerformanceStatus
    { 
        Estimate = 100000000,
        Final = 100000001
    }

    public enum PermissionAction
    {
        Read = 1,
        Update = 2,
        Create = 3,
        Deactivate = 4,
        Delete = 5,
        ChangeOwner = 6,
        ChangeDataset = 7,
    }

    /// <summary>
    /// None (0) through All (4) ascend, so comparing two levels by value follows declaration order.
    /// None is the default.
    /// </summary>
    public enum PermissionLevel
    {
        None = 0,
        User = 1,
        Teams = 2,
        Datasets = 3,
        All = 4
    }

    public enum PermissionSummaryLevel
    {
        None = 0,
        Row = 1,
        All = 2
    }

    /// <summary>
    /// Only WorkDirect has an explicit number, and each later member takes the previous value plus
    /// one: Switchboard is 2, Mobile 3, Home 4, Fax 5, Freephone 6 and Unknown 7. Inserting a
    /// member in the middle renumbers every member after it.
    /// </summary>
    public enum PhoneNumberType
    {
        WorkDirect = 1,
        Switchboard,
        Mobile,
        Home,
        Fax,
        Freephone,
        Unknown,
    }

    public enum PlatformType
    {
        WelnoNex = 1,
        Captec = 2
    }

    /// <summary>
    /// Numbered 1, 2 and 5, so 3 and 4 have no member, and neither has the default 0.
    /// </summary>
    public enum PortalAccessLevel
    {
        General = 1,
        Fund = 2,
        Portfolio = 5
    }

    public enum PortalAccessStatus
    {
        None = 0,
        Invited = 1,
        Registered = 2
    }

    /// <summary>
    /// Only Login is numbered explicitly, so DocumentDownload is 2 and FailedLogin is 3 by
    /// position.
    /// </summary>
    public enum PortalActivityType
    {
        Login = 1,
        DocumentDownload,
        FailedLogin,
    }

    public enum PortalBorderRadiusType
    {
        Pixels = 1,
        Percentage = 2
    }

    public enum PortalButtonAction 
    {
        ExportToExcel = 1
    }

    public enum PortalDocumentView
    {
        List = 1,
        GroupByCategory = 2,
        GroupByCategoryAndYear = 3,
        GroupByCategoryAndSubcategory = 4,
    }

    /// <summary>
    /// Starts at Daily = 2 and ends at Never = 5, so 1 has no member. PortalEmailType numbers its
    /// daily member 1, so the two enums do not match by value: Daily here is 2 but
    /// NewDocumentsDaily there is 1.
    /// </summary>
    public enum PortalEmailFrequency
    {
        Daily = 2,
        Weekly = 3,
        Monthly = 4,
        Never = 5
    }

    public enum PortalEmailType
    {
        NewDocumentsDaily = 1,
        NewDocumentsWeekly = 2,
        NewDocumentsMonthly = 3
    }

    /// <summary>
    /// Uses the same names and numbers (1 to 4) as PortalGridAlignment, so a value casts between
    /// the two without changing its name.
    /// </summary>
    public enum PortalFlexboxAlignment
    {
        Start = 1,
        End = 2,
        Center = 3,
        Stretch = 4
    }

    public enum PortalFlexboxDirection
    {
        Row = 1,
        Column = 2
    }

    public enum PortalFontFamilyType
    { 
        WebSafe = 1,
        Google = 2,
        Local = 3,
        Adobe = 4,
        FontsDotCom = 5
    }

    public enum PortalFooterPosition
    {
        Inline = 1,
        Fixed = 2,
    }

    public enum PortalGridAlignment
    {
        Start = 1,
        End = 2,
        Center = 3,
        Stretch = 4
    }

    public enum PortalGridUnit
    {
        Pixels = 1,
        Fraction = 2,
        Auto = 3
    }

    public enum PortalLockoutMode
    {
        Fixed = 1,
        Indefinite = 2,
    }

    public enum PortalPageLevel
    {
        Standard = 1,
        SubPage = 2,
    }

    public enum PortalPagePermissionMode
    {
        AvailableToAllUsers = 1,
        PermissionedUsersOnly = 2,
    }

    public enum PortalPageType
    { 
        Dynamic = 1,
        Documents = 2,
        Articles = 3,
        Group = 4,
        FundGroup = 5
    }

    /// <summary>
    /// Matches ReportBuilderParameterType at 1 to 9, except that 5 is Decimal here and Float there.
    /// MonthAndYear at 10 exists only here.
    /// </summary>
    public enum PortalParameterType
    { 
        String = 1,
        Boolean = 2,
        DateTime = 3,
        Integer = 4,
        Decimal = 5,
        Picklist = 6,
        Dataset = 7,
        Guid = 8,
        DateOnly = 9,
        MonthAndYear = 10
    }

    public enum PortalSliderType
    {
        Basic = 1,
        Advanced = 2
    }

    /// <summary>
    /// None is 1, not 0, so the default value 0 is not None.
    /// </summary>
    public enum PortalTitleContent 
    {
        None = 1,
        PageName = 2
    }

    public enum PortalTextAlignment
    {
        Left = 1,
        Center = 2,
        Right = 3,
        Justify = 4
    }

    /// <summary>
    /// None is 1, not 0, so an unassigned transform is unnamed rather than None.
    /// </summary>
    public enum PortalTextTransform
    {
        None = 1,
        Uppercase = 2,
        Lowercase = 3,
        Capitalize = 4,
    }

    public enum PortalUnit
    {
        Pixels = 1,
        Percentage = 2
    }

    public enum PortalVerticalAlignment
    {
        Top = 1,
        Middle = 2,
        Bottom = 3
    }

    public enum PortfolioMode
    {
        TradeBased = 1,
        ValuationBased = 2,
        PortfolioGroup = 3,
    }

    /// <summary>
    /// Low is 0, so an unassigned priority reads as Low, not Normal.
    /// </summary>
    public enum PriorityCode
    {
        Low = 0,
        Normal = 1,
        High = 2
    }

    /// <summary>
    /// Runs from 100000000 to 100000014 in steps of one. From YesNoAndRichText (100000009) onward,
    /// each member combines an earlier type with RichText, in the same order as YesNo through
    /// Image.
    /// </summary>
    public enum QuestionDataType
    {
        TextSingleLine = 100000000,
        TextMultipleLines = 100000001,
        YesNo = 100000002,
        Number = 100000003,
        Date = 100000004,
        DropDownList = 100000005,
        Table = 100000006,
        RichText = 100000007,
        Image = 100000008,
        YesNoAndRichText = 100000009,
        NumberAndRichText = 100000010,
        DateAndRichText = 100000011,
        DropDownListAndRichText = 100000012,
        TableAndRichText = 100000013,
        ImageAndRichText = 100000014
    }

    /// <summary>
    /// Shares numbers with QuestionDataType: Text matches TextSingleLine at 100000000, Boolean
    /// matches YesNo at 100000002, and Number and Date match at 100000003 and 100000004. 100000001
    /// is unnamed here, so each member casts into QuestionDataType as its matching member.
    /// </summary>
    public enum QuestionTableDataType
    { 
        Text = 100000000,
        Boolean = 100000002,
        Number = 100000003,
        Date = 100000004 
    }

    public enum QuestionnaireEntityType
    {
        Fund = 1,
        Company = 2,
        Contact = 3
    }

    /// <summary>
    /// Daily is 0 and is the default.
    /// </summary>
    public enum RecurrencePatternType
    {
        Daily = 0,
        Weekly = 1,
        Monthly = 2,
        Yearly = 3
    }

    public enum RenderReportFormat
    {
        Pdf = 1,
        Html = 2,
        Word = 3,
        Excel = 4
    }

    public enum ReportBuilderAxisLabelPosition
    {
        AxisLine = 0,
        EdgeOfPlotArea = 1
    }

    public enum ReportBuilderAxisType
    {
        Primary = 0,
        Secondary = 1
    }
    
    public enum ReportBuilderBorderStyle
    {
        None = 0,
        Solid = 1,
        Dashed = 2,
        Dotted = 3,
        Double = 4
    }

    /// <summary>
    /// ReportBuilderExpressionAggregateFunction adds None at 0 and shifts the rest up by one, so
    /// each member here is one less than its counterpart there: Count is 0 here and 1 there,
    /// Average 4 here and Avg 5 there.
    /// </summary>
    public enum ReportBuilderChartAggregateFunction
    {
        Count = 0,
        Sum = 1,
        Min = 2,
        Max = 3,
        Average = 4,
        First = 5,
        Last = 6
    }

    public enum ReportBuilderChartBarWidthType
    {
        Auto = 0,
        Percentage = 1,
        Points = 2
    }

    public enum ReportBuilderChartLineStyle
    {
        Solid = 0,
        Dashed = 1,
        Dotted = 2
    }

    public enum ReportBuilderChartMarkerType
    {
        None = 0,
        Circle = 1,
        Dash = 2,
        Diamond = 3,
        Square = 4,
        Triangle = 5
    }

    /// <summary>
    /// Twelve positions, three per edge, numbered 0 to 11 in the order top, right, bottom, left.
    /// Top and bottom run left to right; right and left run top to bottom.
    /// </summary>
    public enum ReportBuilderChartPosition
    {
        TopLeft = 0,
        TopCenter = 1,
        TopRight = 2,
        RightTop = 3,
        RightCenter = 4,
        RightBottom = 5,
        BottomLeft = 6,
        BottomCenter = 7,
        BottomRight = 8,
        LeftTop = 9,
        LeftCenter = 10,
        LeftBottom = 11
    }

    public enum ReportBuilderChartType
    {
        Area = 1,
        AreaStacked = 2,
        AreaPercentStacked = 3,
        Bar = 4,
        BarStacked = 5,
        BarPercentStacked = 6,
        Column = 7,
        ColumnStacked = 8,
        ColumnPercentStacked = 9,
        Doughnut = 10,
        Funnel = 11,
        Line = 12,
        LineSmooth = 13,
        Pie = 14,
        Scatter = 15
    }

    public enum ReportBuilderComboChartType
    {
        Area = 1,
        AreaStacked = 2,
        AreaPercentStacked = 3,
        Column = 7,
        ColumnStacked = 8,
        ColumnPercentStacked = 9,
        Line = 12,
        LineSmooth = 13,
    }

    public enum ReportBuilderComponentPropertyType
    {
        String = 1,
        Int = 2,
        Bool = 3,
        Color = 4,
        Font = 5,
        Padding = 6,
        Image = 7,
        Cell = 8,
        Style = 9,
        StringPickList = 10,
        SubComponentList = 11
    }

    public enum ReportBuilderDataLabelPosition
    {
        Auto = 0,
        Top = 1,
        TopLeft = 2,
        TopRight = 3,
        Left = 4,
        Center = 5,
        Right = 6,
        BottomRight = 7,
        Bottom = 8,
        BottomLeft = 9,
        Outside = 10
    }

    public enum ReportBuilderDataLabelType
    {
        None = 0,
        Category = 1,
        Series = 2,
        Value = 3,
        CategoryAndValue = 4
    }

    /// <summary>
    /// None (0) and Day to Year (1 to 4) match ChartCategoryAggregateFunction. The Previous members
    /// take 7 to 10, the QuarterMinus members 12 to 15, the YearMinus members 16 to 19, and
    /// ReportingCurrency comes last at 20.
    /// </summary>
    public enum ReportBuilderDatasetFunctionType
    {
        None = 0,
        Day = 1,
        Month = 2,
        Quarter = 3,
        Year = 4,
        UpperCase = 5,
        LowerCase = 6,
        PreviousDay = 7,
        PreviousMonth = 8,
        PreviousQuarter = 9,
        PreviousYear = 10,
        Absolute = 11,
        QuarterMinusTwo = 12,
        QuarterMinusThree = 13,
        QuarterMinusFour = 14,
        QuarterMinusFive = 15,
        YearMinusTwo = 16,
        YearMinusThree = 17,
        YearMinusFour = 18,
        YearMinusFive = 19,
        ReportingCurrency = 20
    }

    public enum ReportBuilderDatasetOrder
    {
        None = 0,
        Ascending = 1,
        Descending = 2
    }

    public enum ReportBuilderExpressionAggregateFunction
    {
        None = 0,
        Count = 1,
        Sum = 2,
        Min = 3,
        Max = 4,
        Avg = 5,
        First = 6,
        Last = 7
    }

    public enum ReportBuilderFilterCriteriaValueType
    {
        FixedValue = 0,
        Parameter = 1,
        Field = 2
    }

    public enum ReportBuilderFontStyle
    {
        Normal = 0,
        Italic = 1
    }

    public enum ReportBuilderFontWeight
    {
        Normal = 0,
        Bold = 1
    }

    public enum ReportBuilderGlobalExpressionType
    {
        ExecutionTime = 0,
        PageNumber = 1,
        ReportName = 2,
        TotalPages = 3,
        Now = 4,
        Today = 5,
        PageXOfY = 6,
        RowNumber = 7
    }

    public enum ReportBuilderGrandTotalPosition
    {
        Bottom = 0,
        Top = 1
    }

    public enum ReportBuilderImageSizing
    {
        Original = 0,
        Fit = 1,
        FitProportional = 2,
        Clip = 3
    }

    /// <summary>
    /// Auto is 1, not 0, so the default value 0 has no name.
    /// </summary>
    public enum ReportBuilderIntervalType
    {
        Auto = 1,
        Number = 2,
        Years = 3,
        Months = 4,
        Weeks = 5,
        Days = 6,
        Hours = 7,
        Minutes = 8,
        Seconds = 9,
        Milliseconds = 10
    }

    public enum ReportBuilderLineSpacingType
    {
        Points = 0,
        Percentage = 1
    }

    public enum ReportBuilderMaximumCategoriesMode
    {
        SumSeries = 0,
        FirstSeries = 1,
        LastSeries = 2
    }

    public enum ReportBuilderOrientation
    {
        Portrait = 0,
        Landscape = 1
    }

    /// <summary>
    /// None is 0 and is the default.
    /// </summary>
    public enum ReportBuilderOverflowDirection
    { 
        None = 0,
        Down = 1,
        RightThenDown = 2,
    }

    public enum ReportBuilderPageType
    {
        Standard = 0,
        Subreport = 1
    }

    public enum ReportBuilderParameterType
    {
        String = 1,
        Boolean = 2,
        DateTime = 3,
        Integer = 4,
        Float = 5,
        Picklist = 6,
        Dataset = 7,
        Guid = 8,
        DateOnly = 9
    }

    public enum ReportBuilderPieLabelType
    {
        Inside = 0,
        Outside = 1,
        Disabled = 2
    }

    /// <summary>
    /// Orders functions differently from the other aggregate enums: Count is 3 here but 0 in
    /// ReportBuilderChartAggregateFunction and 1 in ReportBuilderExpressionAggregateFunction, and
    /// Group (1) has no counterpart in either. Integer casts between them do not keep the same
    /// function.
    /// </summary>
    public enum ReportBuilderQueryAggregateFunction
    {
        None = 0,
        Group = 1,
        Average = 2,
        Count = 3,
        Min = 4,
        Max = 5,
        Sum = 6
    }

    public enum ReportBuilderSeriesType
    {
        Single = 0,
        Dynamic = 1
    }

    public enum ReportBuilderSpecialIndentationType
    {
        None = 0,
        FirstLine = 1,
        Hanging = 2
    }

    public enum ReportBuilderSubreportType
    {
        Single = 0,
        Repeating = 1
    }

    /// <summary>
    /// None (0) and Auto (1) are separate members, so an unassigned alignment is None, not Auto.
    /// </summary>
    public enum ReportBuilderTableDataAlignment
    {
        None = 0,
        Auto = 1,
        Left = 2,
        Centre = 3,
        Right = 4
    }

    public enum ReportBuilderTableSizing
    {
        Variable = 0,
        Fixed = 1
    }

    public enum ReportBuilderTextAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2,
        Justify = 3
    }

    public enum ReportBuilderTextDecoration
    {
        None = 0,
        Underline = 1,
        LineThrough = 2
    }

    public enum ReportBuilderTextMarkupType
    {
        None = 0,
        Html = 1
    }

    public enum ReportBuilderVerticalAlignment
    {
        Top = 0,
        Middle = 1,
        Bottom = 2
    }

    /// <summary>
    /// None is 1, not 0, so an unassigned context is unnamed rather than None.
    /// </summary>
    public enum ReportContext
    {
        None = 1,
        SingleItem = 2,
    }

    public enum ReportDataParameter
    {
        DateRange = 1,
        BenchmarkUniverseId = 2,
        ValuationDate = 3,
        Period = 4
    }
}
