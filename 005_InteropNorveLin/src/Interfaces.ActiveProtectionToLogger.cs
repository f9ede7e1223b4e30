/*
 * Declares managed views of native COM interfaces for active protection, e-mail attachment and
 * body scanning, firewall and IDS rules, HIPS, LanGuard scanning and patching, and logging, plus
 * two enums used by the Windows Update settings calls. Each interface is bound by its Guid to a
 * native interface and derives only from IUnknown. Casting a COM object to one of these types
 * queries the object for that Guid, and each call then goes through the native vtable in
 * declaration order. No state is held here: data crosses as BSTR strings, enums, unsigned counts
 * and single-byte flags. Five of the interfaces expose their own GetConfig and SetConfig pair,
 * each carrying the configuration as one string.
 */
namespace Interop.NorveLin
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	//----------------------------------------------------------------------------//
	// ENUM: AutomaticUpdatesNotificationLevel

	public enum AutomaticUpdatesNotificationLevel
	{
		/// <summary>
		/// The explicit numbers are what crosses the boundary through GetWindowsUpdateSettings and
		/// SetWindowsUpdateSettings, so renumbering or reordering changes their meaning on the
		/// native side. A native value outside 0 to 4 still converts to this enum without error, so
		/// a switch over it needs a default branch.
		/// </summary>
		aunlNotConfigured = 0,
		aunlDisabled = 1,
		aunlNotifyBeforeDownload = 2,
		aunlNotifyBeforeInstallation = 3,
		aunlScheduledInstallation = 4
	}

	//----------------------------------------------------------------------------//
	// ENUM: AutomaticUpdatesScheduledInstallationDay

	public enum AutomaticUpdatesScheduledInstallationDay
	{
		/// <summary>
		/// Zero means every day and 1 to 7 run Sunday through Saturday, so a weekday's value is its
		/// .NET DayOfWeek number plus one; for example, Wednesday is DayOfWeek 3 and therefore 4
		/// here.
		/// </summary>
		ausidEveryDay = 0,
		ausidEverySunday = 1,
		ausidEveryMonday = 2,
		ausidEveryTuesday = 3,
		ausidEveryWednesday = 4,
		ausidEveryThursday = 5,
		ausidEveryFriday = 6,
		ausidEverySaturday = 7
	}

	//----------------------------------------------------------------------------//
	// INTERFACE: ISBActiveProtection

	[ComImport]
	[Guid("F4198087-BE24-4537-98B7-5310A4A6FA8A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISBActiveProtection
	{
		/// <summary>
		/// Methods map to vtable slots in the order they are declared, starting after IUnknown's
		/// three, so inserting, removing or reordering members makes calls land on the wrong native
		/// function. PreserveSig is not set, so a failing HRESULT surfaces as an exception and the
		/// void return hides it. GetAPState returns state and status from a single call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAPState(out Interop.NorveLin.SBActiveProtection_StateEnum APState, out Interop.NorveLin.SBActiveProtection_StatusEnum APstatus);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConfig([MarshalAs(UnmanagedType.BStr)] out String ConfigXml);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfig([MarshalAs(UnmanagedType.BStr), In()] String ConfigXml);
		/// <summary>
		/// The answer is tied to a pending prompt only through the msgId string. The outcome comes
		/// back in result as an enum, separate from the HRESULT. A null string is marshaled as a
		/// null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void APPromptAnswer([MarshalAs(UnmanagedType.BStr), In()] String msgId, [In()] Interop.NorveLin.SBActiveProtection_PromptAnswerEnum Answer, [MarshalAs(UnmanagedType.BStr), In()] String userName, out Interop.NorveLin.SBActiveProtection_ActionResultEnum result);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableAP();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableAP();
		/// <summary>
		/// The snooze value is a single signed byte, so only -128 to 127 can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SnoozeAP([In()] SByte snooze);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void APSimulatePublishingEvent([MarshalAs(UnmanagedType.BStr), In()] String APEventXML);
		/// <summary>
		/// Two channels report failure here: the out result code and an exception from a failing
		/// HRESULT, so callers check both.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAPLoggingState([In()] SByte enable, out UInt32 result);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAPLoggingState(out SByte enable);
		/// <summary>
		/// The process id crosses as an unsigned 32-bit value, with a separate out result code like
		/// SetAPLoggingState.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddPid([In()] UInt32 Pid, out UInt32 result);
	}

	//----------------------------------------------------------------------------//
	// INTERFACE: ISBEmailAV

	[ComImport]
	[Guid("C2582700-05E6-4FD2-9EF9-80B13128624C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISBEmailAV
	{
		/// <summary>
		/// Although the names match ISBActiveProtection, these GetConfig and SetConfig calls reach
		/// this interface's own vtable slots, so a reference must be cast to the right interface
		/// first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConfig([MarshalAs(UnmanagedType.BStr)] out String ConfigXml);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfig([MarshalAs(UnmanagedType.BStr), In()] String ConfigXml);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetEmailAVState(out Interop.NorveLin.SBEmailAV_StateEnum EmailAVState);
		/// <summary>
		/// Only the address of one byte crosses the boundary, so callers pass the first element of
		/// an array by ref and give its length in OriginalBufferSize; that length must not exceed
		/// the array. Because the parameter is In and Out, bytes the native side writes are seen in
		/// the caller's array. The replacement size, the action and the notification text come back
		/// as separate out values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ScanAttachmentBuffer([In(), Out()] ref Byte MessageAttachment, [In()] UInt32 OriginalBufferSize, [MarshalAs(UnmanagedType.BStr), In()] String AttachmentName, [MarshalAs(UnmanagedType.BStr), In()] String DateTime, [MarshalAs(UnmanagedType.BStr), In()] String Subject, out UInt32 pReplacementBufferSize, out Interop.NorveLin.SBEmailAV_ActionEnum pActionEnum, [MarshalAs(UnmanagedType.BStr)] out String pNotificationText);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAppendedInboundText(out SByte IsAppendedTextEnabled, [MarshalAs(UnmanagedType.BStr)] out String AppendedText);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetAppendedOutboundText(out SByte IsAppendedTextEnabled, [MarshalAs(UnmanagedType.BStr)] out String AppendedText);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetUndeliveredSubjectPrefix([MarshalAs(UnmanagedType.BStr)] out String UndeliveredSubjectPrefix);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetUndeliveredBodyText([MarshalAs(UnmanagedType.BStr)] out String UndeliveredBodyText);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetCloseEmailWindowMsgText([MarshalAs(UnmanagedType.BStr)] out String CloseEmailWindowMsgText);
		/// <summary>
		/// The body goes in as a BSTR along with a text-type enum that says how to treat it.
		/// Results come back in two out values: the action, and the body in ModifiedBody as a new
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ScanBodyBuffer([In()] Interop.NorveLin.SBEmailAV_TextEnum BodyType, [MarshalAs(UnmanagedType.BStr), In()] String OriginalBody, [MarshalAs(UnmanagedType.BStr), In()] String DateTime, [MarshalAs(UnmanagedType.BStr), In()] String Subject, out Interop.NorveLin.SBEmailAV_ActionEnum pActionEnum, [MarshalAs(UnmanagedType.BStr)] out String ModifiedBody);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsBadUrlCheckingEnabled(out SByte Enabled);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BadUrlAction(out Interop.NorveLin.SBEmailAV_BadUrlActionEnum Action);
		/// <summary>
		/// The buffer uses the same first-byte pattern with BufferSize. With an empty array, ref
		/// array[0] throws IndexOutOfRangeException before the call is made, so a zero-length
		/// message cannot be sent this way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QuarantineMessage([MarshalAs(UnmanagedType.BStr), In()] String Subject, [MarshalAs(UnmanagedType.BStr), In()] String Extension, [In()] ref Byte Buffer, [In()] UInt32 BufferSize, [MarshalAs(UnmanagedType.BStr)] out String quarantineId, out Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetMaxAttachmentSizeMB(out UInt32 nSize);
		/// <summary>
		/// Bad URLs found in the text come back as one string, which the parameter name marks as
		/// XML, not as a collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ScanTextForBadUrls([In()] Interop.NorveLin.SBEmailAV_TextEnum TextType, [MarshalAs(UnmanagedType.BStr), In()] String Text, [MarshalAs(UnmanagedType.BStr)] out String BadUrlsXml);
	}

	//----------------------------------------------------------------------------//
	// INTERFACE: ISBFirewall

	[ComImport]
	[Guid("F60343A9-2C06-49DB-8853-97234E477918")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISBFirewall
	{
		/// <summary>
		/// Many members here take no arguments and return nothing, so their only failure signal is
		/// the exception raised from a failing HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConfig([MarshalAs(UnmanagedType.BStr)] out String ConfigXml);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfig([MarshalAs(UnmanagedType.BStr), In()] String ConfigXml);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFWStatus(out Interop.NorveLin.SBFirewall_StatusEnum FWStatus);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFWIDSStatus(out Interop.NorveLin.SBFirewall_IDSStatusEnum IDSStatus);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableFW();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableFW();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableAllFW();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableAllFW();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopAllTraffic();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResumeAllTraffic();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFWLoggingState([In()] SByte enable, out UInt32 result);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetFWLoggingState(out SByte enable);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CreateUserIDSRule([MarshalAs(UnmanagedType.BStr), In()] String IdsInfo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateUserIDSRule([MarshalAs(UnmanagedType.BStr), In()] String IdsInfo);
		/// <summary>
		/// Create and Update take a rule description string, but Delete identifies the rule only by
		/// an unsigned numeric id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteUserIDSRule([In()] UInt32 RuleId);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadIDSRules();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetIDSRules([MarshalAs(UnmanagedType.BStr)] out String IdsInfoPtr);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FWPromptAnswer([MarshalAs(UnmanagedType.BStr), In()] String FWEventXML);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FWEventRequest([MarshalAs(UnmanagedType.BStr), In()] String FWEventXML, [In()] Interop.NorveLin.SBFirewall_EventRequestEnum request);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FWResetToPolicyDefaults();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FWResetToDefaults([In()] Interop.NorveLin.SBFirewall_DefaultStateEnum fwMode, [In()] SByte DeleteUserDefinedRules);
		/// <summary>
		/// Unlike FWResetToDefaults, this takes a configuration string and the mode and returns the
		/// resulting configuration in NewConfigXml, so no separate GetConfig call is needed to read
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FWResetRules([MarshalAs(UnmanagedType.BStr), In()] String OldConfigXml, [In()] Interop.NorveLin.SBFirewall_DefaultStateEnum fwMode, [MarshalAs(UnmanagedType.BStr)] out String NewConfigXml);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FWResetStatistics();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FWSimulatePublishingEvent([MarshalAs(UnmanagedType.BStr), In()] String FWEventXML);
	}

	//----------------------------------------------------------------------------//
	// INTERFACE: ISBHIPS

	[ComImport]
	[Guid("8C01622E-EBAD-409A-A748-A68F3CB9C538")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISBHIPS
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConfig([MarshalAs(UnmanagedType.BStr)] out String ConfigXml);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfig([MarshalAs(UnmanagedType.BStr), In()] String ConfigXml);
		/// <summary>
		/// HIPS reset reuses the firewall's default-state enum type and the same single-byte flag
		/// for deleting user-defined rules.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HIPSResetToDefaults([In()] Interop.NorveLin.SBFirewall_DefaultStateEnum fwMode, [In()] SByte DeleteUserDefinedRules);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetHIPSState(out Interop.NorveLin.SBHIPS_StateEnum HIPSState);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableHIPS();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableHIPS();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HIPSSimulatePublishingEvent([MarshalAs(UnmanagedType.BStr), In()] String HIPSEventXML);
	}

	//----------------------------------------------------------------------------//
	// INTERFACE: ISBLanGuard

	[ComImport]
	[Guid("BF68F090-4866-4B78-A67E-41FA18C93090")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISBLanGuard
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConfig([MarshalAs(UnmanagedType.BStr)] out String ConfigXml);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetConfig([MarshalAs(UnmanagedType.BStr), In()] String ConfigXml);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLanGuardVersion([MarshalAs(UnmanagedType.BStr)] out String version, [MarshalAs(UnmanagedType.BStr)] out String build);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLastScanResultsPath([MarshalAs(UnmanagedType.BStr)] out String LastScanResultsPath);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateAgent();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LaunchScan([MarshalAs(UnmanagedType.BStr), In()] String profile);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LaunchScanPostRemediation([MarshalAs(UnmanagedType.BStr), In()] String profile);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemediatePatches([MarshalAs(UnmanagedType.BStr), In()] String patchesToDeploy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemediateScanResults([MarshalAs(UnmanagedType.BStr), In()] String pathToScanResults);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopAllScans();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopAllRemediationOperations();
		/// <summary>
		/// Scan state and the reboot flag come from one call, so the two values describe the same
		/// moment.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetScanState(out Interop.NorveLin.SBLanGuard_StateEnum ScanState, out SByte RebootRequired);
		/// <summary>
		/// All five counters come back in one call as unsigned 32-bit values, in the order the out
		/// parameters are declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetUpdateCounts(out UInt32 UpdateCount, out UInt32 HiddenUpdateCount, out UInt32 CriticalUpdateCount, out UInt32 TotalUpdateCount, out UInt32 RebootUpdateCount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLanGuardDefinitionsVersion([MarshalAs(UnmanagedType.BStr)] out String version, [MarshalAs(UnmanagedType.BStr)] out String date, [MarshalAs(UnmanagedType.BStr)] out String data_dir);
		/// <summary>
		/// ComAliasName only records the type-library alias and does not change marshaling; the two
		/// enums travel as their integer values. ReadOnly and Required are outputs only, and
		/// InstallTime is a signed 32-bit value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetWindowsUpdateSettings(out SByte Enabled, [ComAliasName("Interop.NorveLin.AutomaticUpdatesNotificationLevel")] out Interop.NorveLin.AutomaticUpdatesNotificationLevel NotificationLevel, out SByte ReadOnly, out SByte Required, [ComAliasName("Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] out Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay InstallDay, out Int32 InstallTime);
		/// <summary>
		/// Takes the same values as the Get call except ReadOnly and Required, which cannot be set.
		/// For example, scheduled installation every Wednesday passes aunlScheduledInstallation (4)
		/// and ausidEveryWednesday (4).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetWindowsUpdateSettings([In()] SByte enable, [ComAliasName("Interop.NorveLin.AutomaticUpdatesNotificationLevel"), In()] Interop.NorveLin.AutomaticUpdatesNotificationLevel NotificationLevel, [ComAliasName("Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay"), In()] Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay InstallDay, [In()] Int32 InstallTime);
	}

	//----------------------------------------------------------------------------//
	// INTERFACE: ISBLogger

	[ComImport]
	[Guid("E0E5ADF1-2D68-4A49-A67E-02D1156A1A42")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISBLogger
	{
		/// <summary>
		/// logMessage has no In attribute, but by-value string parameters are marshaled in only by
		/// default, so it behaves like the other strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Log([In()] Interop.NorveLin.SBLogger_LogLevelEnum logLevel, [MarshalAs(UnmanagedType.BStr), In()] String systemContext, [MarshalAs(UnmanagedType.BStr), In()] String logContext, [MarshalAs(UnmanagedType.BStr)] String logMessage);
		/// <summary>
		/// The error code comes first, ahead of the level, unlike Log. The types differ, so
		/// swapping the first two arguments does not compile.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LogWithError([In()] UInt32 errorCode, [In()] Interop.NorveLin.SBLogger_LogLevelEnum logLevel, [MarshalAs(UnmanagedType.BStr), In()] String systemContext, [MarshalAs(UnmanagedType.BStr), In()] String logContext, [MarshalAs(UnmanagedType.BStr), In()] String logMessage);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLoggerLevel([In()] Interop.NorveLin.SBLogger_LogLevelEnum logLevel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLoggerLevel(out Interop.NorveLin.SBLogger_LogLevelEnum logLevel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteAllLogFiles();
		/// <summary>
		/// Size is given in megabytes and count as a plain number, both unsigned. The signature
		/// accepts zero, and what zero does is decided on the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLogRolloverSizeMB([In()] UInt32 logSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLogRolloverFileCount([In()] UInt32 fileCount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLogRolloverSizeMB(out UInt32 logSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLogRolloverFileCount(out UInt32 fileCount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLogFilePath([MarshalAs(UnmanagedType.BStr)] out String logFilePath);
	}
}
