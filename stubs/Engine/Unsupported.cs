// Part of the engine service's stand-in: the members of the engine's interfaces that the project
// does not call. Each throws NotSupportedException. The source interfaces' add/remove are handed
// to the interop's own event providers, as COM does on Windows (EngineObject.Forward).
using System;
using Interop.NorveLin;

namespace Engine
{
    public partial class Service : ISBService, _ISBServiceEvents_Event
    {
        void ISBService.SetCompanyProduct(string company, string product) { throw new NotSupportedException(); }
        void ISBService.GetCompanyProduct(out string company, out string product) { throw new NotSupportedException(); }
        void ISBService.Stop() { throw new NotSupportedException(); }
        void ISBService.Suspend() { throw new NotSupportedException(); }
        void ISBService.Resume() { throw new NotSupportedException(); }
        void ISBService.GetProductVersion(out string ProductVersion) { throw new NotSupportedException(); }
        void ISBService.GetInstallationFolder(out string installationFolder) { throw new NotSupportedException(); }
        void ISBService.GetPrivateConfig(string fileName, out string ConfigXml) { throw new NotSupportedException(); }
        void ISBService.SetPrivateConfig(string fileName, string ConfigXml) { throw new NotSupportedException(); }
        void ISBService.SetStateRestart() { throw new NotSupportedException(); }
        void ISBService.QueryErrorState(out sbyte HasError) { throw new NotSupportedException(); }
        void ISBService.ClearErrorState() { throw new NotSupportedException(); }
        void ISBService.QuerySKU(out sbyte HasFirewall, out sbyte HasAntivirus, out sbyte HasSpyware) { throw new NotSupportedException(); }
        void ISBService.StopClients() { throw new NotSupportedException(); }
        void ISBService.ReloadSkuConfigData() { throw new NotSupportedException(); }
        void ISBService.ClientLogSystemEvent(SBService_SubsystemEnum Subsystem, SBSystemEventTypeEnum Type, SBSystemEventDescriptionEnum Description, uint errorCode, string ErrorMessage) { throw new NotSupportedException(); }
        void ISBService.FPFileTransfer(string fileName, out string transferFileName) { throw new NotSupportedException(); }
        void ISBService.FPQuarTransfer(string QID, out string transferFileName) { throw new NotSupportedException(); }
        void ISBService.TelFileTransfer(string fileName, out string transferFileName) { throw new NotSupportedException(); }
        void ISBService.SendMsgToClients(SBService_ClientMsgTypesEnum MsgType, uint MsgParam1, uint MsgParam2) { throw new NotSupportedException(); }
        void ISBService.GetRunningProcsList(out string listXmlData) { throw new NotSupportedException(); }
        void ISBService.SaveSocialWatchHistory(string HistoryXml) { throw new NotSupportedException(); }
        event _ISBServiceEvents_PrivateConfigChangeCBEventHandler _ISBServiceEvents_Event.PrivateConfigChangeCB { add { Forward(typeof(_ISBServiceEvents_Event), "add_PrivateConfigChangeCB", value); } remove { Forward(typeof(_ISBServiceEvents_Event), "remove_PrivateConfigChangeCB", value); } }
        event _ISBServiceEvents_ServiceStateCBEventHandler _ISBServiceEvents_Event.ServiceStateCB { add { Forward(typeof(_ISBServiceEvents_Event), "add_ServiceStateCB", value); } remove { Forward(typeof(_ISBServiceEvents_Event), "remove_ServiceStateCB", value); } }
        event _ISBServiceEvents_ServiceConfigChangeCBEventHandler _ISBServiceEvents_Event.ServiceConfigChangeCB { add { Forward(typeof(_ISBServiceEvents_Event), "add_ServiceConfigChangeCB", value); } remove { Forward(typeof(_ISBServiceEvents_Event), "remove_ServiceConfigChangeCB", value); } }
        event _ISBServiceEvents_SystemErrorStateChangeCBEventHandler _ISBServiceEvents_Event.SystemErrorStateChangeCB { add { Forward(typeof(_ISBServiceEvents_Event), "add_SystemErrorStateChangeCB", value); } remove { Forward(typeof(_ISBServiceEvents_Event), "remove_SystemErrorStateChangeCB", value); } }
        event _ISBServiceEvents_SystemEventNotifyCBEventHandler _ISBServiceEvents_Event.SystemEventNotifyCB { add { Forward(typeof(_ISBServiceEvents_Event), "add_SystemEventNotifyCB", value); } remove { Forward(typeof(_ISBServiceEvents_Event), "remove_SystemEventNotifyCB", value); } }
        event _ISBServiceEvents_SendMsgToClientsCBEventHandler _ISBServiceEvents_Event.SendMsgToClientsCB { add { Forward(typeof(_ISBServiceEvents_Event), "add_SendMsgToClientsCB", value); } remove { Forward(typeof(_ISBServiceEvents_Event), "remove_SendMsgToClientsCB", value); } }
        event _ISBServiceEvents_GetLastInputTickCountEventHandler _ISBServiceEvents_Event.GetLastInputTickCount { add { Forward(typeof(_ISBServiceEvents_Event), "add_GetLastInputTickCount", value); } remove { Forward(typeof(_ISBServiceEvents_Event), "remove_GetLastInputTickCount", value); } }
        event _ISBServiceEvents_SocialWatchHistoryCBEventHandler _ISBServiceEvents_Event.SocialWatchHistoryCB { add { Forward(typeof(_ISBServiceEvents_Event), "add_SocialWatchHistoryCB", value); } remove { Forward(typeof(_ISBServiceEvents_Event), "remove_SocialWatchHistoryCB", value); } }
    }

    public partial class ScanControl : ISBScanControl, _ISBScanControlEvents_Event
    {
        void ISBScanControl.ScanImpersonate(SBScanControl_ScanTypeEnum ScanType, uint ClientPID) { throw new NotSupportedException(); }
        void ISBScanControl.ScanFile(string ScanFilePath, out uint ThreatId) { throw new NotSupportedException(); }
        void ISBScanControl.GetFileSignature(string ScanFilePath, out string Signature) { throw new NotSupportedException(); }
        void ISBScanControl.Pause() { throw new NotSupportedException(); }
        void ISBScanControl.Resume() { throw new NotSupportedException(); }
        void ISBScanControl.Abort() { throw new NotSupportedException(); }
        void ISBScanControl.Clean(string ScanResultsXMLPath) { throw new NotSupportedException(); }
        void ISBScanControl.RegisterBootTimeScanner() { throw new NotSupportedException(); }
        void ISBScanControl.UnRegisterBootTimeScanner() { throw new NotSupportedException(); }
        void ISBScanControl.GetBootTimeRegistrationStatus(out sbyte IsEnabled) { throw new NotSupportedException(); }
        void ISBScanControl.GetScanCounts(out uint ProcessCountScanned, out uint ProcessRisksFound, out uint RegistryCountScanned, out uint RegistryRisksFound, out uint FileCountScanned, out uint FileRisksFound, out uint CookieCountScanned, out uint CookieRisksFound, out uint TraceCountThisScan, out uint TotalTimeCurrentScanSeconds, out uint TotalTimePreviousScanSeconds) { throw new NotSupportedException(); }
        void ISBScanControl.GetCurrentScanType(out SBScanControl_ScanTypeEnum ScanType, out sbyte IsScheduledScan) { throw new NotSupportedException(); }
        void ISBScanControl.ResetStickyState() { throw new NotSupportedException(); }
        void ISBScanControl.GetNextScheduledScanDateTime(out SBScanControl_ScanTypeEnum ScanType, out string NextScheduledScanDateTime) { throw new NotSupportedException(); }
        void ISBScanControl.DeleteHistoryFile(string HistoryFileName) { throw new NotSupportedException(); }
        void ISBScanControl.PurgeHistory(SBScanControl_HistoryTypeEnum historyType) { throw new NotSupportedException(); }
        void _ISBScanControlEvents_Event.add_ScanProgressStateCB(_ISBScanControlEvents_ScanProgressStateCBEventHandler handler) { Forward(typeof(_ISBScanControlEvents_Event), "add_ScanProgressStateCB", handler); }
        void _ISBScanControlEvents_Event.remove_ScanProgressStateCB(_ISBScanControlEvents_ScanProgressStateCBEventHandler handler) { Forward(typeof(_ISBScanControlEvents_Event), "remove_ScanProgressStateCB", handler); }
        void _ISBScanControlEvents_Event.add_ScanProgressDetailsCB(_ISBScanControlEvents_ScanProgressDetailsCBEventHandler handler) { Forward(typeof(_ISBScanControlEvents_Event), "add_ScanProgressDetailsCB", handler); }
        void _ISBScanControlEvents_Event.remove_ScanProgressDetailsCB(_ISBScanControlEvents_ScanProgressDetailsCBEventHandler handler) { Forward(typeof(_ISBScanControlEvents_Event), "remove_ScanProgressDetailsCB", handler); }
        void _ISBScanControlEvents_Event.add_ScanProgressDetailsCB_Ex(_ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler handler) { Forward(typeof(_ISBScanControlEvents_Event), "add_ScanProgressDetailsCB_Ex", handler); }
        void _ISBScanControlEvents_Event.remove_ScanProgressDetailsCB_Ex(_ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler handler) { Forward(typeof(_ISBScanControlEvents_Event), "remove_ScanProgressDetailsCB_Ex", handler); }
        void _ISBScanControlEvents_Event.add_CleanerProgressCB(_ISBScanControlEvents_CleanerProgressCBEventHandler handler) { Forward(typeof(_ISBScanControlEvents_Event), "add_CleanerProgressCB", handler); }
        void _ISBScanControlEvents_Event.remove_CleanerProgressCB(_ISBScanControlEvents_CleanerProgressCBEventHandler handler) { Forward(typeof(_ISBScanControlEvents_Event), "remove_CleanerProgressCB", handler); }
        void _ISBScanControlEvents_Event.add_ScanControlConfigChangeCB(_ISBScanControlEvents_ScanControlConfigChangeCBEventHandler handler) { Forward(typeof(_ISBScanControlEvents_Event), "add_ScanControlConfigChangeCB", handler); }
        void _ISBScanControlEvents_Event.remove_ScanControlConfigChangeCB(_ISBScanControlEvents_ScanControlConfigChangeCBEventHandler handler) { Forward(typeof(_ISBScanControlEvents_Event), "remove_ScanControlConfigChangeCB", handler); }
    }

    public partial class ThreatDefinitions : ISBThreatDefinitions, _ISBThreatDefinitionsEvents_Event
    {
        void ISBThreatDefinitions.GetLocalDefVersion(out uint version, out string defReleaseDate) { throw new NotSupportedException(); }
        void ISBThreatDefinitions.GetDefFreshness(out sbyte bDefsAreFresh) { throw new NotSupportedException(); }
        void ISBThreatDefinitions.ReportClientUpdateStatus(SBThreatDefinitions_StatusEnum clientUpdateStatus) { throw new NotSupportedException(); }
        void ISBThreatDefinitions.SPURSForceFullUpdate() { throw new NotSupportedException(); }
        void ISBThreatDefinitions.CancelUpdate() { throw new NotSupportedException(); }
        void ISBThreatDefinitions.ApplyThreatUpdate(string PathToThreatUpdate) { throw new NotSupportedException(); }
        void ISBThreatDefinitions.ApplyThreatUpdateBlocking(string PathToThreatUpdate) { throw new NotSupportedException(); }
        void ISBThreatDefinitions.QueryFilePath(string filePath, out SBThreatDefinitions_KnownTypeEnum knownType) { throw new NotSupportedException(); }
        void _ISBThreatDefinitionsEvents_Event.add_ThreatDefMergeCB(_ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler handler) { Forward(typeof(_ISBThreatDefinitionsEvents_Event), "add_ThreatDefMergeCB", handler); }
        void _ISBThreatDefinitionsEvents_Event.remove_ThreatDefMergeCB(_ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler handler) { Forward(typeof(_ISBThreatDefinitionsEvents_Event), "remove_ThreatDefMergeCB", handler); }
        void _ISBThreatDefinitionsEvents_Event.add_ThreatDefinitionsConfigChangeCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler handler) { Forward(typeof(_ISBThreatDefinitionsEvents_Event), "add_ThreatDefinitionsConfigChangeCB", handler); }
        void _ISBThreatDefinitionsEvents_Event.remove_ThreatDefinitionsConfigChangeCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler handler) { Forward(typeof(_ISBThreatDefinitionsEvents_Event), "remove_ThreatDefinitionsConfigChangeCB", handler); }
        void _ISBThreatDefinitionsEvents_Event.add_ThreatDefinitionsPreUpdateCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler handler) { Forward(typeof(_ISBThreatDefinitionsEvents_Event), "add_ThreatDefinitionsPreUpdateCB", handler); }
        void _ISBThreatDefinitionsEvents_Event.remove_ThreatDefinitionsPreUpdateCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler handler) { Forward(typeof(_ISBThreatDefinitionsEvents_Event), "remove_ThreatDefinitionsPreUpdateCB", handler); }
    }

    public partial class ActiveProtection : ISBActiveProtection, _ISBActiveProtectionEvents_Event
    {
        void ISBActiveProtection.APPromptAnswer(String msgId, Interop.NorveLin.SBActiveProtection_PromptAnswerEnum Answer, String userName, out Interop.NorveLin.SBActiveProtection_ActionResultEnum result) { throw new NotSupportedException(); }
        void ISBActiveProtection.EnableAP() { throw new NotSupportedException(); }
        void ISBActiveProtection.DisableAP() { throw new NotSupportedException(); }
        void ISBActiveProtection.SnoozeAP(SByte snooze) { throw new NotSupportedException(); }
        void ISBActiveProtection.APSimulatePublishingEvent(String APEventXML) { throw new NotSupportedException(); }
        void ISBActiveProtection.SetAPLoggingState(SByte enable, out UInt32 result) { throw new NotSupportedException(); }
        void ISBActiveProtection.GetAPLoggingState(out SByte enable) { throw new NotSupportedException(); }
        void ISBActiveProtection.AddPid(UInt32 Pid, out UInt32 result) { throw new NotSupportedException(); }
        event _ISBActiveProtectionEvents_APPublishingCBEventHandler _ISBActiveProtectionEvents_Event.APPublishingCB { add { Forward(typeof(_ISBActiveProtectionEvents_Event), "add_APPublishingCB", value); } remove { Forward(typeof(_ISBActiveProtectionEvents_Event), "remove_APPublishingCB", value); } }
        event _ISBActiveProtectionEvents_APReportingCBEventHandler _ISBActiveProtectionEvents_Event.APReportingCB { add { Forward(typeof(_ISBActiveProtectionEvents_Event), "add_APReportingCB", value); } remove { Forward(typeof(_ISBActiveProtectionEvents_Event), "remove_APReportingCB", value); } }
        event _ISBActiveProtectionEvents_APStateChangeCBEventHandler _ISBActiveProtectionEvents_Event.APStateChangeCB { add { Forward(typeof(_ISBActiveProtectionEvents_Event), "add_APStateChangeCB", value); } remove { Forward(typeof(_ISBActiveProtectionEvents_Event), "remove_APStateChangeCB", value); } }
        event _ISBActiveProtectionEvents_APStatusChangeCBEventHandler _ISBActiveProtectionEvents_Event.APStatusChangeCB { add { Forward(typeof(_ISBActiveProtectionEvents_Event), "add_APStatusChangeCB", value); } remove { Forward(typeof(_ISBActiveProtectionEvents_Event), "remove_APStatusChangeCB", value); } }
        event _ISBActiveProtectionEvents_APConfigChangeCBEventHandler _ISBActiveProtectionEvents_Event.APConfigChangeCB { add { Forward(typeof(_ISBActiveProtectionEvents_Event), "add_APConfigChangeCB", value); } remove { Forward(typeof(_ISBActiveProtectionEvents_Event), "remove_APConfigChangeCB", value); } }
    }

    public partial class EmailAV : ISBEmailAV, _ISBEmailAVEvents_Event
    {
        void ISBEmailAV.GetEmailAVState(out Interop.NorveLin.SBEmailAV_StateEnum EmailAVState) { throw new NotSupportedException(); }
        void ISBEmailAV.ScanAttachmentBuffer(ref Byte MessageAttachment, UInt32 OriginalBufferSize, String AttachmentName, String DateTime, String Subject, out UInt32 pReplacementBufferSize, out Interop.NorveLin.SBEmailAV_ActionEnum pActionEnum, out String pNotificationText) { throw new NotSupportedException(); }
        void ISBEmailAV.GetAppendedInboundText(out SByte IsAppendedTextEnabled, out String AppendedText) { throw new NotSupportedException(); }
        void ISBEmailAV.GetAppendedOutboundText(out SByte IsAppendedTextEnabled, out String AppendedText) { throw new NotSupportedException(); }
        void ISBEmailAV.GetUndeliveredSubjectPrefix(out String UndeliveredSubjectPrefix) { throw new NotSupportedException(); }
        void ISBEmailAV.GetUndeliveredBodyText(out String UndeliveredBodyText) { throw new NotSupportedException(); }
        void ISBEmailAV.GetCloseEmailWindowMsgText(out String CloseEmailWindowMsgText) { throw new NotSupportedException(); }
        void ISBEmailAV.ScanBodyBuffer(Interop.NorveLin.SBEmailAV_TextEnum BodyType, String OriginalBody, String DateTime, String Subject, out Interop.NorveLin.SBEmailAV_ActionEnum pActionEnum, out String ModifiedBody) { throw new NotSupportedException(); }
        void ISBEmailAV.IsBadUrlCheckingEnabled(out SByte Enabled) { throw new NotSupportedException(); }
        void ISBEmailAV.BadUrlAction(out Interop.NorveLin.SBEmailAV_BadUrlActionEnum Action) { throw new NotSupportedException(); }
        void ISBEmailAV.QuarantineMessage(String Subject, String Extension, ref Byte Buffer, UInt32 BufferSize, out String quarantineId, out Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult) { throw new NotSupportedException(); }
        void ISBEmailAV.GetMaxAttachmentSizeMB(out UInt32 nSize) { throw new NotSupportedException(); }
        void ISBEmailAV.ScanTextForBadUrls(Interop.NorveLin.SBEmailAV_TextEnum TextType, String Text, out String BadUrlsXml) { throw new NotSupportedException(); }
        void _ISBEmailAVEvents_Event.add_EmailAVStateChangeCB(_ISBEmailAVEvents_EmailAVStateChangeCBEventHandler handler) { Forward(typeof(_ISBEmailAVEvents_Event), "add_EmailAVStateChangeCB", handler); }
        void _ISBEmailAVEvents_Event.remove_EmailAVStateChangeCB(_ISBEmailAVEvents_EmailAVStateChangeCBEventHandler handler) { Forward(typeof(_ISBEmailAVEvents_Event), "remove_EmailAVStateChangeCB", handler); }
        void _ISBEmailAVEvents_Event.add_EmailAVConfigChangeCB(_ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler handler) { Forward(typeof(_ISBEmailAVEvents_Event), "add_EmailAVConfigChangeCB", handler); }
        void _ISBEmailAVEvents_Event.remove_EmailAVConfigChangeCB(_ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler handler) { Forward(typeof(_ISBEmailAVEvents_Event), "remove_EmailAVConfigChangeCB", handler); }
        void _ISBEmailAVEvents_Event.add_EmailAVNotifyCB(_ISBEmailAVEvents_EmailAVNotifyCBEventHandler handler) { Forward(typeof(_ISBEmailAVEvents_Event), "add_EmailAVNotifyCB", handler); }
        void _ISBEmailAVEvents_Event.remove_EmailAVNotifyCB(_ISBEmailAVEvents_EmailAVNotifyCBEventHandler handler) { Forward(typeof(_ISBEmailAVEvents_Event), "remove_EmailAVNotifyCB", handler); }
    }

    public partial class Logger : ISBLogger
    {
        void ISBLogger.Log(Interop.NorveLin.SBLogger_LogLevelEnum logLevel, String systemContext, String logContext, String logMessage) { throw new NotSupportedException(); }
        void ISBLogger.LogWithError(UInt32 errorCode, Interop.NorveLin.SBLogger_LogLevelEnum logLevel, String systemContext, String logContext, String logMessage) { throw new NotSupportedException(); }
        void ISBLogger.SetLoggerLevel(Interop.NorveLin.SBLogger_LogLevelEnum logLevel) { throw new NotSupportedException(); }
        void ISBLogger.GetLoggerLevel(out Interop.NorveLin.SBLogger_LogLevelEnum logLevel) { throw new NotSupportedException(); }
        void ISBLogger.DeleteAllLogFiles() { throw new NotSupportedException(); }
        void ISBLogger.SetLogRolloverSizeMB(UInt32 logSize) { throw new NotSupportedException(); }
        void ISBLogger.SetLogRolloverFileCount(UInt32 fileCount) { throw new NotSupportedException(); }
        void ISBLogger.GetLogRolloverSizeMB(out UInt32 logSize) { throw new NotSupportedException(); }
        void ISBLogger.GetLogRolloverFileCount(out UInt32 fileCount) { throw new NotSupportedException(); }
        void ISBLogger.GetLogFilePath(out String logFilePath) { throw new NotSupportedException(); }
    }

    public partial class SoftwareUpdates : ISBSoftwareUpdates, _ISBSoftwareUpdatesEvents_Event
    {
        void ISBSoftwareUpdates.GetLocalVersionNumber(out string version) { throw new NotSupportedException(); }
        void ISBSoftwareUpdates.IsUpdateDownloaded(out sbyte IsUpdateDownloaded, out string version) { throw new NotSupportedException(); }
        void ISBSoftwareUpdates.GetSoftwareUpdatePath(out string softwareUpdatePath) { throw new NotSupportedException(); }
        void ISBSoftwareUpdates.SPURSDownloadNow() { throw new NotSupportedException(); }
        void ISBSoftwareUpdates.GetConfig(out string ConfigXml) { throw new NotSupportedException(); }
        void ISBSoftwareUpdates.SetConfig(string ConfigXml) { throw new NotSupportedException(); }
        void ISBSoftwareUpdates.CancelDownload() { throw new NotSupportedException(); }
        void _ISBSoftwareUpdatesEvents_Event.add_SoftwareUpdateCB(_ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler handler) { Forward(typeof(_ISBSoftwareUpdatesEvents_Event), "add_SoftwareUpdateCB", handler); }
        void _ISBSoftwareUpdatesEvents_Event.remove_SoftwareUpdateCB(_ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler handler) { Forward(typeof(_ISBSoftwareUpdatesEvents_Event), "remove_SoftwareUpdateCB", handler); }
        void _ISBSoftwareUpdatesEvents_Event.add_SoftwareConfigChangeCB(_ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler handler) { Forward(typeof(_ISBSoftwareUpdatesEvents_Event), "add_SoftwareConfigChangeCB", handler); }
        void _ISBSoftwareUpdatesEvents_Event.remove_SoftwareConfigChangeCB(_ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler handler) { Forward(typeof(_ISBSoftwareUpdatesEvents_Event), "remove_SoftwareConfigChangeCB", handler); }
        void _ISBSoftwareUpdatesEvents_Event.add_SoftwarePreUpdateCB(_ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler handler) { Forward(typeof(_ISBSoftwareUpdatesEvents_Event), "add_SoftwarePreUpdateCB", handler); }
        void _ISBSoftwareUpdatesEvents_Event.remove_SoftwarePreUpdateCB(_ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler handler) { Forward(typeof(_ISBSoftwareUpdatesEvents_Event), "remove_SoftwarePreUpdateCB", handler); }
    }

    public partial class Quarantine : ISBQuarantine, _ISBQuarantineEvents_Event
    {
        void ISBQuarantine.UnquarantineThreat(string quarantineId, string folder, sbyte MoveToAlwaysAllowed, uint ClientPID) { throw new NotSupportedException(); }
        void ISBQuarantine.DeleteQuarantinedThreat(string quarantineId) { throw new NotSupportedException(); }
        void ISBQuarantine.PurgeQuarantine(uint maxQuarantineAgeDays) { throw new NotSupportedException(); }
        void ISBQuarantine.QuarantineFile(uint ThreatId, string filePath, out string outQId, out SBQuarantine_CleanerEnum CleanerResult) { throw new NotSupportedException(); }
        void ISBQuarantine.QuarantineFile2(SBQuarantine_SourceEnum SourceId, uint ThreatId, string filePath, out string outQId, out SBQuarantine_CleanerEnum CleanerResult) { throw new NotSupportedException(); }
        void ISBQuarantine.QuarantineBuffer(SBQuarantine_SourceEnum SourceId, uint ThreatId, string fileName, ref byte pBuffer, uint uBufLen, out string outQId, out SBQuarantine_CleanerEnum CleanerResult) { throw new NotSupportedException(); }
        void ISBQuarantine.GetQuarantineRecord(string quarantineId, out string outQuarantineContents) { throw new NotSupportedException(); }
        void ISBQuarantine.QueryQuarantineID(ref string outQuarantineId) { throw new NotSupportedException(); }
        void _ISBQuarantineEvents_Event.add_QuarantineStateChangeCB(_ISBQuarantineEvents_QuarantineStateChangeCBEventHandler handler) { Forward(typeof(_ISBQuarantineEvents_Event), "add_QuarantineStateChangeCB", handler); }
        void _ISBQuarantineEvents_Event.remove_QuarantineStateChangeCB(_ISBQuarantineEvents_QuarantineStateChangeCBEventHandler handler) { Forward(typeof(_ISBQuarantineEvents_Event), "remove_QuarantineStateChangeCB", handler); }
    }
}
