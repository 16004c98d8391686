/*
 * Lists the licensable client-side features, each tagged with a display description and a category
 * naming the server role it belongs to. The category strings match the Category values on
 * ServerFeatureType, so code can relate a client feature to the server features of the same
 * category by comparing these strings. Each member has an explicit number, so its value stays
 * fixed whatever its position in the list.
 */
namespace PELDEBEX.ServerCluster.License
{
    using System.ComponentModel;

    /// <summary>
    /// Member names and descriptions often differ, as with Job shown as Project Management,
    /// Gathering as Event Management, or MSWordAutomation as Templates. Text meant for display
    /// therefore comes from DescriptionAttribute, not from the member name.
    /// </summary>
    public enum ClientFeatureType
    {
        /// <summary>
        /// DocumentDepot, DocumentManagement and DocumentAutoNaming share the BinaryFileServer
        /// category, so all three relate to the same server role.
        /// </summary>
        [DescriptionAttribute("Document Depot (Basic)"), CategoryAttribute("BinaryFileServer")]
        DocumentDepot = 0,
        [DescriptionAttribute("SIP Soft Phone (Basic)"), CategoryAttribute("ApplicationServer")]
        SoftPhone = 1,
        [DescriptionAttribute("Notes (Basic)"), CategoryAttribute("ApplicationServer")]
        Note = 2,
        [DescriptionAttribute("Comment of Item (Basic)"), CategoryAttribute("ApplicationServer")]
        Comments = 3,
        /// <summary>
        /// Email sits under EmailGatewayServer, while BulkMail and BulkEmailAnalysis sit under
        /// EmailRelayServer, so the mail features map to two different server roles.
        /// </summary>
        [DescriptionAttribute("Email (Basic)"), CategoryAttribute("EmailGatewayServer")]
        Email = 4,
        [DescriptionAttribute("Email Marketing"), CategoryAttribute("EmailRelayServer")]
        BulkMail = 5,
        [DescriptionAttribute("Project Management"), CategoryAttribute("ApplicationServer")]
        Job = 6,
        [DescriptionAttribute("Manage Leads And Sales (Basic)"), CategoryAttribute("ApplicationServer")]
        Opportunity = 7,
        [DescriptionAttribute("Calendar (Basic)"), CategoryAttribute("ApplicationServer")]
        Calendar = 8,
        [DescriptionAttribute("Document Management"), CategoryAttribute("BinaryFileServer")]
        DocumentManagement = 9,
        /// <summary>
        /// This is the only member in the EmailCaptureServer category.
        /// </summary>
        [DescriptionAttribute("Outlook Sync"), CategoryAttribute("EmailCaptureServer")]
        MicrosoftEmailProvider = 10,
        /// <summary>
        /// TelephonyRecording and CallRecording both use AudioVisualServer, the category that
        /// ServerFeatureType describes as Telephony Recording Server.
        /// </summary>
        [DescriptionAttribute("InfoFlo Talk Integration"), CategoryAttribute("AudioVisualServer")]
        TelephonyRecording = 11,
        [DescriptionAttribute("Search (Basic)"), CategoryAttribute("SearchServer")]
        Search = 12,
        /// <summary>
        /// DocumentScan and CustomScanningWorkflow use RipServer, a category that on the server
        /// side covers three members: RipServer, RipFax and RipIndex.
        /// </summary>
        [DescriptionAttribute("Document Scanner"), CategoryAttribute("RipServer")]
        DocumentScan = 13,
        /// <summary>
        /// Backup and AdvancedPermissions use AdminToolsServer, which on the server side also
        /// covers PurgeTools.
        /// </summary>
        [DescriptionAttribute("Scheduled Backup"), CategoryAttribute("AdminToolsServer")]
        Backup = 14,
        [DescriptionAttribute("Templates"), CategoryAttribute("ApplicationServer")]
        MSWordAutomation = 15,
        [DescriptionAttribute("Custom Scanning Workflow"), CategoryAttribute("RipServer")]
        CustomScanningWorkflow = 16,
        /// <summary>
        /// Unlike every other member, this category holds two comma-separated names, SearchServer
        /// and IndexServer. An exact string comparison against a single ServerFeatureType category
        /// would match neither.
        /// </summary>
        [DescriptionAttribute("Advanced Search"), CategoryAttribute("SearchServer,IndexServer")]
        AdvancedSearch = 17,
        /// <summary>
        /// SMS and BulkSMS both use MessageServer.
        /// </summary>
        [DescriptionAttribute("SMS"), CategoryAttribute("MessageServer")]
        SMS = 18,
        [DescriptionAttribute("Bulk SMS"), CategoryAttribute("MessageServer")]
        BulkSMS = 19,
        [DescriptionAttribute("Reporting"), CategoryAttribute("ApplicationServer")]
        Reporting = 20,
        [DescriptionAttribute("Advanced Tasks"), CategoryAttribute("ApplicationServer")]
        Tasks = 21,
        [DescriptionAttribute("Shared Calendar"), CategoryAttribute("CollaborationServer")]
        SharedCalendar = 22,
        [DescriptionAttribute("Map"), CategoryAttribute("ApplicationServer")]
        Map = 23,
        [DescriptionAttribute("Dash Board (Basic)"), CategoryAttribute("ApplicationServer")]
        DashBoard = 24,
        [DescriptionAttribute("Email Analytics"), CategoryAttribute("EmailRelayServer")]
        BulkEmailAnalysis = 25,
        [DescriptionAttribute("PostureDoc Intergration"), CategoryAttribute("ApplicationServer")]
        PostureDoc = 26,
        [DescriptionAttribute("Call Recording"), CategoryAttribute("AudioVisualServer")]
        CallRecording = 27,
        [DescriptionAttribute("Microsoft 365 Sync"), CategoryAttribute("ApplicationServer")]
        Microsoft365Sync = 28,
        [DescriptionAttribute("Google Sync"), CategoryAttribute("ApplicationServer")]
        GoogleSync = 29,
        [DescriptionAttribute("QuickBooks Online Sync"), CategoryAttribute("ApplicationServer")]
        QuickBooksOnlineSync = 30,
        [DescriptionAttribute("QuickBooks Desktop Sync"), CategoryAttribute("ApplicationServer")]
        QuickBooksDesktopSync = 31,
        [DescriptionAttribute("Clipad Sync"), CategoryAttribute("ApplicationServer")]
        ClipadSync = 32,
        [DescriptionAttribute("Advanced Permissions"), CategoryAttribute("AdminToolsServer")]
        AdvancedPermissions = 33,
        [DescriptionAttribute("Document Auto Naming"), CategoryAttribute("BinaryFileServer")]
        DocumentAutoNaming = 34,
        [DescriptionAttribute("Contract Management"), CategoryAttribute("ApplicationServer")]
        ContractManagement = 35,
        [DescriptionAttribute("Event Management"), CategoryAttribute("ApplicationServer")]
        Gathering = 36,
        [DescriptionAttribute("List Management"), CategoryAttribute("ApplicationServer")]
        LabelCreator = 37,
        [DescriptionAttribute("Invoicing"), CategoryAttribute("ApplicationServer")]
        Invoicing = 38,
        [DescriptionAttribute("Waybill"), CategoryAttribute("ApplicationServer")]
        Waybill = 39,
        [DescriptionAttribute("Ticket"), CategoryAttribute("ApplicationServer")]
        Ticket = 40,
        /// <summary>
        /// This is the only member in the FileTransferServer category.
        /// </summary>
        [DescriptionAttribute("Offsite Server Sync"), CategoryAttribute("FileTransferServer")]
        ServerToServerSync = 41,
        [DescriptionAttribute("InfoFlo Mobile"), CategoryAttribute("ApplicationServer")]
        Mobile = 42,
        [DescriptionAttribute("Advanced Linking"), CategoryAttribute("ApplicationServer")]
        AdvancedLinking = 43,
    }
}
