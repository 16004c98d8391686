namespace PELDEBEX.ServerCluster.Server
{
    /// <summary>
    /// Parent servers that the server roles fall under; each name is a Category of
    /// ServerFeatureType, read back with Enum.Parse.
    /// </summary>
    public enum ServerType
    {
        AdminToolsServer = 0,
        ApplicationServer = 1,
        BinaryFileServer = 2,
        FileTransferServer = 3,
        FaxServer = 4,
        RipServer = 5,
        IndexServer = 6,
        SearchServer = 7,
        EmailGatewayServer = 8,
        EmailRelayServer = 9,
        MessageServer = 10,
        CollaborationServer = 11,
        AudioVisualServer = 12,
        EmailCaptureServer = 13,
        IMArchiveServer = 14,
    }
}
