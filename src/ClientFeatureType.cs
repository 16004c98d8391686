namespace PELDEBEX.ServerCluster.License
{
    using System.ComponentModel;

    /// <summary>
    /// Features a client can be licensed for. Values are explicit and contiguous from 0, so a new
    /// feature takes the next number and existing numbers must not be reused or reordered.
    /// </summary>
    public enum ClientFeatureType
    {
        /// <summary>
        /// The Description text is the display name, and it often differs from the member name, so
        /// search by value or description rather than by name.
        /// </summary>
        [DescriptionAttribute("Document Depot (Basic)")]
        DocumentDepot = 0,
        [DescriptionAttribute("SIP Soft Phone (Basic)")]
        SoftPhone = 1,
        [DescriptionAttribute("Notes (Basic)")]
        Note = 2,
        [DescriptionAttribute("Comment of Item (Basic)")]
        Comments = 3,
        [DescriptionAttribute("Email (Basic)")]
        Email = 4,
        [DescriptionAttribute("Email Marketing")]
        BulkMail = 5,
        [DescriptionAttribute("Project Management")]
        Job = 6,
        [DescriptionAttribute("Manage Leads And Sales (Basic)")]
        Opportunity = 7,
        [DescriptionAttribute("Calendar (Basic)")]
        Calendar = 8,
        [DescriptionAttribute("Document Management")]
        DocumentManagement = 9,
        [DescriptionAttribute("Outlook Sync")]
        MicrosoftEmailProvider = 10,
        [DescriptionAttribute("InfoFlo Talk Integration")]
        TelephonyRecording = 11,
        [DescriptionAttribute("Search (Basic)")]
        Search = 12,
        [DescriptionAttribute("Document Scanner")]
        DocumentScan = 13,
        [DescriptionAttribute("Scheduled Backup")]
        Backup = 14,
        [DescriptionAttribute("Templates")]
        MSWordAutomation = 15,
        [DescriptionAttribute("Custom Scanning Workflow")]
        CustomScanningWorkflow = 16,
        [DescriptionAttribute("Advanced Search")]
        AdvancedSearch = 17,
        [DescriptionAttribute("SMS")]
        SMS = 18,
        [DescriptionAttribute("Bulk SMS")]
        BulkSMS = 19,
        [DescriptionAttribute("Reporting")]
        Reporting = 20,
        [DescriptionAttribute("Advanced Tasks")]
        Tasks = 21,
        [DescriptionAttribute("Shared Calendar")]
        SharedCalendar = 22,
        [DescriptionAttribute("Map")]
        Map = 23,
        [DescriptionAttribute("Dash Board (Basic)")]
        DashBoard = 24,
        [DescriptionAttribute("Email Analytics")]
        BulkEmailAnalysis = 25,
        /// <summary>
        /// The spelling here is part of the displayed text; changing it changes what users see.
        /// </summary>
        [DescriptionAttribute("PostureDoc Intergration")]
        PostureDoc = 26,
        [DescriptionAttribute("Call Recording")]
        CallRecording = 27,
        [DescriptionAttribute("Microsoft 365 Sync")]
        Microsoft365Sync = 28,
        [DescriptionAttribute("Google Sync")]
        GoogleSync = 29,
        [DescriptionAttribute("QuickBooks Online Sync")]
        QuickBooksOnlineSync = 30,
        [DescriptionAttribute("QuickBooks Desktop Sync")]
        QuickBooksDesktopSync = 31,
        [DescriptionAttribute("Clipad Sync")]
        ClipadSync = 32,
        [DescriptionAttribute("Advanced Permissions")]
        AdvancedPermissions = 33,
        [DescriptionAttribute("Document Auto Naming")]
        DocumentAutoNaming = 34,
        [DescriptionAttribute("Contract Management")]
        ContractManagement = 35,
        [DescriptionAttribute("Event Management")]
        Gathering = 36,
        [DescriptionAttribute("List Management")]
        LabelCreator = 37,
        [DescriptionAttribute("Invoicing")]
        Invoicing = 38,
        [DescriptionAttribute("Waybill")]
        Waybill = 39,
        [DescriptionAttribute("Ticket")]
        Ticket = 40,
        [DescriptionAttribute("Offsite Server Sync")]
        ServerToServerSync = 41,
        [DescriptionAttribute("InfoFlo Mobile")]
        Mobile = 42,
        [DescriptionAttribute("Advanced Linking")]
        AdvancedLinking = 43,
    }
}
