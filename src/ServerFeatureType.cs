/*
 * Lists the server roles and tools a license can enable, each with a display description and a
 * category. Several members share a category, so a category groups a server with its tools.
 * ClientFeatureType uses the same category strings to tie client features to these roles.
 */
namespace PELDEBEX.ServerCluster.License
{
    using System.ComponentModel;

    public enum ServerFeatureType
    {
        [DescriptionAttribute("Admin Tools Server"), CategoryAttribute("AdminToolsServer")]
        AdminToolsServer = 0,
        /// <summary>
        /// PurgeTools shares the AdminToolsServer category, so a lookup by that category yields two
        /// members.
        /// </summary>
        [DescriptionAttribute("Purge Tools"), CategoryAttribute("AdminToolsServer")]
        PurgeTools = 1,
        [DescriptionAttribute("Application Server"), CategoryAttribute("ApplicationServer")]
        ApplicationServer = 2,
        [DescriptionAttribute("Binary File Server"), CategoryAttribute("BinaryFileServer")]
        BinaryFileServer = 3,
        [DescriptionAttribute("File Transfer Server"), CategoryAttribute("FileTransferServer")]
        FileTransferServer = 4,
        /// <summary>
        /// No ClientFeatureType member names the FaxServer or IMArchiveServer category.
        /// </summary>
        [DescriptionAttribute("Fax Server"), CategoryAttribute("FaxServer")]
        FaxServer = 5,
        [DescriptionAttribute("Rip Server"), CategoryAttribute("RipServer")]
        RipServer = 6,
        /// <summary>
        /// RipFax, RipIndex and IndexServer all carry the description Rip Tools, so a description
        /// does not identify a single member. IndexServer differs from the other two only by its
        /// category.
        /// </summary>
        [DescriptionAttribute("Rip Tools"), CategoryAttribute("RipServer")]
        RipFax = 7,
        [DescriptionAttribute("Rip Tools"), CategoryAttribute("RipServer")]
        RipIndex = 8,
        [DescriptionAttribute("Rip Tools"), CategoryAttribute("IndexServer")]
        IndexServer = 9,
        [DescriptionAttribute("Search Server"), CategoryAttribute("SearchServer")]
        SearchServer = 10,
        [DescriptionAttribute("Email Gateway Server"), CategoryAttribute("EmailGatewayServer")]
        EmailGatewayServer = 11,
        [DescriptionAttribute("Email Relay Server"), CategoryAttribute("EmailRelayServer")]
        EmailRelayServer = 12,
        /// <summary>
        /// This description, like the one on CollaborationServer, holds two comma-separated parts.
        /// </summary>
        [DescriptionAttribute("Message Server,Message"), CategoryAttribute("MessageServer")]
        MessageServer = 13,
        [DescriptionAttribute("Collaboration Server,Collab"), CategoryAttribute("CollaborationServer")]
        CollaborationServer = 14,
        [DescriptionAttribute("Telephony Recording Server"), CategoryAttribute("AudioVisualServer")]
        AudioVisualServer = 15,
        [DescriptionAttribute("Email Capture Server"), CategoryAttribute("EmailCaptureServer")]
        EmailCaptureServer = 16,
        [DescriptionAttribute("IM Archive Server"), CategoryAttribute("IMArchiveServer")]
        IMArchiveServer = 17,
    }
}
