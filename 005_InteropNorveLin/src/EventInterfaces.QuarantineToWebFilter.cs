#pragma warning disable 1591

namespace Interop.NorveLin
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with a fixed Guid declares an interface that already exists on the COM side, and
	/// that Guid is the ID matched during QueryInterface, so it must stay unchanged.
	/// InterfaceIsIUnknown places methods in vtable slots in declaration order after the three
	/// IUnknown slots, with no IDispatch; adding, removing or reordering members shifts every later
	/// slot.
	/// </summary>
	[ComImport]
	[Guid("0B3304B4-917A-4F54-AAC4-73EECFB20C53")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _ISBQuarantineEvents
	{
		/// <summary>
		/// InternalCall leaves the body to the runtime, which dispatches through the COM vtable;
		/// the string is marshaled as a BSTR for the call.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void QuarantineStateChangeCB([In, MarshalAs(UnmanagedType.BStr)] string quarantineId, [In] SBQuarantine_ActionEnum status, [In] SBQuarantine_CleanerEnum result);
	}

	/// <summary>
	/// ComVisible(false) keeps these delegate types hidden from COM, so they exist only on the
	/// managed side; this one repeats RegistrationCodeStatusChangeCB parameter for parameter.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler([In] SBRegistration_StatusEnum RegistrationCodeStatus);

	/// <summary>
	/// Three interfaces declare their own parameterless ConfigChangeCB with separate delegates, so
	/// only the interface prefix in each delegate name tells them apart.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBRegistrationEvents_ConfigChangeCBEventHandler();

	[ComImport]
	[Guid("9284DD19-028C-4588-8FC1-E8E0E7EEDC8F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _ISBRegistrationEvents
	{
		/// <summary>
		/// RegistrationCodeStatusChangeCB sits before ConfigChangeCB; swapping them would route
		/// each call to the other method.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void RegistrationCodeStatusChangeCB([In] SBRegistration_StatusEnum RegistrationCodeStatus);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ConfigChangeCB();
	}

	/// <summary>
	/// threatName has MarshalAs but no [In], exactly as in CleanerProgressCB; a string passed by
	/// value marshals inward by default anyway.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBScanControlEvents_CleanerProgressCBEventHandler([In] uint ThreatId, [MarshalAs(UnmanagedType.BStr)] string threatName, [In] SBThreatDefinitions_TraceEnum traceType, [In, MarshalAs(UnmanagedType.BStr)] string itemData, [In] uint percentComplete);

	[ComVisible(false)]
	public delegate void _ISBScanControlEvents_ScanControlConfigChangeCBEventHandler();

	/// <summary>
	/// Nineteen parameters: the eight of ScanProgressDetailsCB followed by eleven more uint values,
	/// which are four scanned/found pairs, a trace count and two second totals.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler([In] SBScanControl_StateEnum ScannerState, [In] SBThreatDefinitions_TraceEnum traceType, [In, MarshalAs(UnmanagedType.BStr)] string foundThreatName, [In, MarshalAs(UnmanagedType.BStr)] string itemData, [In, MarshalAs(UnmanagedType.BStr)] string category, [In] uint ThreatId, [In] uint numScanned, [In] uint numFound, [In] uint ProcessCountScanned, [In] uint ProcessRisksFound, [In] uint RegistryCountScanned, [In] uint RegistryRisksFound, [In] uint FileCountScanned, [In] uint FileRisksFound, [In] uint CookieCountScanned, [In] uint CookieRisksFound, [In] uint TraceCountThisScan, [In] uint TotalTimePreviousScanSeconds, [In] uint TotalTimeCurrentScanSeconds);

	/// <summary>
	/// RebootRequired is a one-byte signed value rather than bool, so it crosses as a single byte
	/// with no bool conversion.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBScanControlEvents_ScanProgressStateCBEventHandler([In] SBScanControl_StateEnum ScannerState, [In] sbyte RebootRequired);

	[ComImport]
	[Guid("6220D30C-21D3-48CC-9C64-A3DD5A87E763")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _ISBScanControlEvents
	{
		/// <summary>
		/// ScanProgressDetailsCB and ScanProgressDetailsCB_Ex are separate slots, so both must stay
		/// in place for the slots after them to line up.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ScanProgressStateCB([In] SBScanControl_StateEnum ScannerState, [In] sbyte RebootRequired);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ScanProgressDetailsCB([In] SBScanControl_StateEnum ScannerState, [In] SBThreatDefinitions_TraceEnum traceType, [In, MarshalAs(UnmanagedType.BStr)] string foundThreatName, [In, MarshalAs(UnmanagedType.BStr)] string itemData, [In, MarshalAs(UnmanagedType.BStr)] string category, [In] uint ThreatId, [In] uint numScanned, [In] uint numFound);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ScanProgressDetailsCB_Ex([In] SBScanControl_StateEnum ScannerState, [In] SBThreatDefinitions_TraceEnum traceType, [In, MarshalAs(UnmanagedType.BStr)] string foundThreatName, [In, MarshalAs(UnmanagedType.BStr)] string itemData, [In, MarshalAs(UnmanagedType.BStr)] string category, [In] uint ThreatId, [In] uint numScanned, [In] uint numFound, [In] uint ProcessCountScanned, [In] uint ProcessRisksFound, [In] uint RegistryCountScanned, [In] uint RegistryRisksFound, [In] uint FileCountScanned, [In] uint FileRisksFound, [In] uint CookieCountScanned, [In] uint CookieRisksFound, [In] uint TraceCountThisScan, [In] uint TotalTimePreviousScanSeconds, [In] uint TotalTimeCurrentScanSeconds);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void CleanerProgressCB([In] uint ThreatId, [MarshalAs(UnmanagedType.BStr)] string threatName, [In] SBThreatDefinitions_TraceEnum traceType, [In, MarshalAs(UnmanagedType.BStr)] string itemData, [In] uint percentComplete);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ScanControlConfigChangeCB();
	}

	[ComVisible(false)]
	public delegate void _ISBServiceEvents_SendMsgToClientsCBEventHandler([In] SBService_ClientMsgTypesEnum MsgType, [In] uint MsgParam1, [In] uint MsgParam2);

	[ComVisible(false)]
	public delegate void _ISBServiceEvents_ServiceConfigChangeCBEventHandler();

	/// <summary>
	/// Because the delegate keeps the out parameter, any method bound to it must assign
	/// pLastInputTickCount before returning.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBServiceEvents_GetLastInputTickCountEventHandler(out uint pLastInputTickCount);

	[ComVisible(false)]
	public delegate void _ISBServiceEvents_ServiceStateCBEventHandler([In] SBService_StateEnum status);

	/// <summary>
	/// HasError is one signed byte, matching SystemErrorStateChangeCB, not a marshaled bool.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBServiceEvents_SystemErrorStateChangeCBEventHandler([In] sbyte HasError);

	[ComVisible(false)]
	public delegate void _ISBServiceEvents_SocialWatchHistoryCBEventHandler();

	[ComImport]
	[Guid("84D3A41D-769C-4190-94CD-CEBDA3EA4F33")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _ISBServiceEvents
	{
		/// <summary>
		/// The eight methods keep their declared order as vtable slots; PrivateConfigChangeCB is
		/// first and SocialWatchHistoryCB last.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void PrivateConfigChangeCB([In, MarshalAs(UnmanagedType.BStr)] string ConfigFileName);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ServiceStateCB([In] SBService_StateEnum status);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ServiceConfigChangeCB();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void SystemErrorStateChangeCB([In] sbyte HasError);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void SystemEventNotifyCB([In, MarshalAs(UnmanagedType.BStr)] string SystemEventXML);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void SendMsgToClientsCB([In] SBService_ClientMsgTypesEnum MsgType, [In] uint MsgParam1, [In] uint MsgParam2);


		/// <summary>
		/// Unlike most callbacks here, this one returns data: the implementer writes
		/// pLastInputTickCount and the marshaler copies it back to the COM caller.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void GetLastInputTickCount(out uint pLastInputTickCount);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void SocialWatchHistoryCB();
	}

	[ComVisible(false)]
	public delegate void _ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler();

	[ComVisible(false)]
	public delegate void _ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler();

	[ComImport]
	[Guid("82C4A34B-7E1A-4AA6-9948-29F5616FB7DF")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _ISBSoftwareUpdatesEvents
	{
		/// <summary>
		/// fileSizeBytes and downloadedBytes are uint, so neither can exceed 4294967295 bytes.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void SoftwareUpdateCB([In, MarshalAs(UnmanagedType.BStr)] string softwareVersion, [In] SBSoftwareUpdates_StatusEnum status, [In] uint fileSizeBytes, [In] uint downloadedBytes);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void SoftwareConfigChangeCB();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void SoftwarePreUpdateCB();
	}

	/// <summary>
	/// Same four parameters as ThreatDefMergeCB, with threatDefVersion as a plain uint.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler([In] uint threatDefVersion, [In] SBThreatDefinitions_StatusEnum status, [In] uint fileSizeBytes, [In] uint downloadedBytes);

	[ComVisible(false)]
	public delegate void _ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler();

	/// <summary>
	/// pCancelUpdate is an out byte the handler must set, and the caller reads it after the call
	/// returns.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler(out sbyte pCancelUpdate);

	[ComImport]
	[Guid("0DEADC83-C6F7-4DAC-B89E-EF9F7D1EEF51")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _ISBThreatDefinitionsEvents
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ThreatDefMergeCB([In] uint threatDefVersion, [In] SBThreatDefinitions_StatusEnum status, [In] uint fileSizeBytes, [In] uint downloadedBytes);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ThreatDefinitionsConfigChangeCB();

		/// <summary>
		/// The one callback on this interface that passes a value back, through the out byte
		/// pCancelUpdate.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ThreatDefinitionsPreUpdateCB(out sbyte pCancelUpdate);
	}

	[ComVisible(false)]
	public delegate void _ISBWSCEvents_ConfigChangeCBEventHandler();

	/// <summary>
	/// A single slot after IUnknown; its ConfigChangeCB is unrelated to the same-named methods on
	/// other interfaces, since each interface has its own ID and vtable.
	/// </summary>
	[ComImport]
	[Guid("5C3CCE0F-2E3E-485A-B9C8-5E66C2282F43")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _ISBWSCEvents
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ConfigChangeCB();
	}

	[ComVisible(false)]
	public delegate void _ISBWebFilterEvents_ConfigChangeCBEventHandler();

	[ComVisible(false)]
	public delegate void _ISBWebFilterEvents_WebFilterStateChangeCBEventHandler([In] SBWF_StatusEnum FWState);

	[ComImport]
	[Guid("EECD4897-DD51-476D-9913-B9C808885F03")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _ISBWebFilterEvents
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void ConfigChangeCB();

		/// <summary>
		/// WebFilterPublishingCB and WebFilterReportingCB have identical signatures, so only their
		/// slot positions distinguish them for the COM caller.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void WebFilterStateChangeCB([In] SBWF_StatusEnum FWState);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void WebFilterStatsCB([In, MarshalAs(UnmanagedType.BStr)] string StatsXML);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void WebFilterPublishingCB([In, MarshalAs(UnmanagedType.BStr)] string WebFilterEventXML);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void WebFilterReportingCB([In, MarshalAs(UnmanagedType.BStr)] string WebFilterEventXML);
	}

	/// <summary>
	/// Members take implicit values from 0: ausidEveryDay is 0, ausidEverySunday 1, through
	/// ausidEverySaturday 7; inserting or reordering members changes every later value.
	/// </summary>
	public enum tagAutomaticUpdatesScheduledInstallationDay : int
	{
		ausidEveryDay,
		ausidEverySunday,
		ausidEveryMonday,
		ausidEveryTuesday,
		ausidEveryWednesday,
		ausidEveryThursday,
		ausidEveryFriday,
		ausidEverySaturday
	}

	/// <summary>
	/// aunlNotConfigured is 0 and aunlScheduledInstallation 4, set by order alone; an int outside 0
	/// to 4 can still be cast to this type without error.
	/// </summary>
	public enum tagAutomaticUpdatesNotificationLevel : int
	{
		aunlNotConfigured,
		aunlDisabled,
		aunlNotifyBeforeDownload,
		aunlNotifyBeforeInstallation,
		aunlScheduledInstallation
	}
}
