/*
 * Declares the managed side of a set of COM event sources. It contains delegate types for
 * callbacks that carry strings, enums or counters, the firewall sink interface, one _Event
 * interface per source, and coclass interfaces that join each component's default interface with
 * its events. A caller creates a component through its coclass interface, for example new
 * SBFirewall(), and attaches a handler: add_FWStatusChangeCB for most sources, += for Service and
 * ActiveProtection. The provider named in ComEventInterface then advises the native object, whose
 * callbacks reach the attached delegates until the matching remove_ or -= detaches them.
 */
#pragma warning disable 1591

namespace Interop.NorveLin
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// There are eight parameters in sink order: scanner state, trace type, three BSTR strings
	/// (found threat name, item data, category), then ThreatId and two unsigned counts. A handler
	/// dividing numFound by numScanned has to allow for numScanned being 0.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBScanControlEvents_ScanProgressDetailsCBEventHandler([In] SBScanControl_StateEnum ScannerState, [In] SBThreatDefinitions_TraceEnum traceType, [In, MarshalAs(UnmanagedType.BStr)] string foundThreatName, [In, MarshalAs(UnmanagedType.BStr)] string itemData, [In, MarshalAs(UnmanagedType.BStr)] string category, [In] uint ThreatId, [In] uint numScanned, [In] uint numFound);
	/// <summary>
	/// This is a single XML BSTR. Marshaling only converts it to a string, and any parsing is left
	/// to the handler.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBEmailAVEvents_EmailAVNotifyCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string EmailAVEventXML);
	/// <summary>
	/// This carries a configuration file name, not the configuration contents.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBServiceEvents_PrivateConfigChangeCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string ConfigFileName);
	[ComVisible(false)]
	public delegate void _ISBServiceEvents_SystemEventNotifyCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string SystemEventXML);
	[ComVisible(false)]
	public delegate void _ISBActiveProtectionEvents_APPublishingCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string APEventXML);
	[ComVisible(false)]
	public delegate void _ISBActiveProtectionEvents_APReportingCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string APEventXML);
	/// <summary>
	/// The item is named by quarantineId. status is typed SBQuarantine_ActionEnum and result
	/// SBQuarantine_CleanerEnum, and both cross as their integer values.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBQuarantineEvents_QuarantineStateChangeCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string quarantineId, [In] SBQuarantine_ActionEnum status, [In] SBQuarantine_CleanerEnum result);
	[ComVisible(false)]
	public delegate void _ISBHIPSEvents_HIPSPublishingCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string HIPSEventXML);
	[ComVisible(false)]
	public delegate void _ISBHIPSEvents_HIPSReportingCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string HIPSEventXML);
	/// <summary>
	/// The WebFilter stats XML is a separate subscription from the publishing and reporting
	/// payloads below.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBWebFilterEvents_WebFilterStatsCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string StatsXML);
	[ComVisible(false)]
	public delegate void _ISBWebFilterEvents_WebFilterPublishingCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string WebFilterEventXML);
	[ComVisible(false)]
	public delegate void _ISBWebFilterEvents_WebFilterReportingCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string WebFilterEventXML);
	/// <summary>
	/// Both byte counts are uint, so they top out at 4,294,967,295. Computing downloadedBytes * 100
	/// in uint arithmetic wraps once downloadedBytes passes 42,949,672, and a fileSizeBytes of 0
	/// cannot be divided by.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string softwareVersion, [In] SBSoftwareUpdates_StatusEnum status, [In] uint fileSizeBytes, [In] uint downloadedBytes);
	/// <summary>
	/// The six firewall string delegates share one shape. Only the delegate type decides which add_
	/// method accepts a handler.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBFirewallEvents_FWPublishingCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrMsg);
	[ComVisible(false)]
	public delegate void _ISBFirewallEvents_FWReportingCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrMsg);
	[ComVisible(false)]
	public delegate void _ISBFirewallEvents_FWNetworkStatsCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrXml);
	[ComVisible(false)]
	public delegate void _ISBFirewallEvents_FWIDSStatsCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrXml);
	[ComVisible(false)]
	public delegate void _ISBFirewallEvents_FWFilterStatsCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrXml);
	/// <summary>
	/// This is the last firewall string delegate and matches FWConnectionsCB, the eighth sink slot.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISBFirewallEvents_FWConnectionsCBEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrXml);
	/// <summary>
	/// Firewall event sink. The IID is the one _ISBFirewallEvents_EventProvider.Init asks the
	/// connection point container for; the order follows the sink helper.
	/// </summary>
	[ComImport]
	[Guid("0A0F62CD-9519-44AC-9327-E6E737448D07")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _ISBFirewallEvents
	{
		/// <summary>
		/// This is the first slot after IUnknown's three, with no arguments.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void FWConfigChangeCB();

		/// <summary>
		/// The status arrives as SBFirewall_StatusEnum. Its handler type is declared in
		/// EventInterfaces.ActiveProtectionToLanGuard.cs.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void FWStatusChangeCB([In] SBFirewall_StatusEnum FWStatus);
		/// <summary>
		/// Publishing and reporting carry a message BSTR. The four slots after them carry XML
		/// strings.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void FWPublishingCB([In, MarshalAs(UnmanagedType.BStr)] string bstrMsg);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void FWReportingCB([In, MarshalAs(UnmanagedType.BStr)] string bstrMsg);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void FWNetworkStatsCB([In, MarshalAs(UnmanagedType.BStr)] string bstrXml);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void FWIDSStatsCB([In, MarshalAs(UnmanagedType.BStr)] string bstrXml);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void FWFilterStatsCB([In, MarshalAs(UnmanagedType.BStr)] string bstrXml);
		/// <summary>
		/// This is the eighth and last slot. Any method added here has to sit where the native
		/// layout puts it, because an insertion shifts every later slot.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void FWConnectionsCB([In, MarshalAs(UnmanagedType.BStr)] string bstrXml);
	}
	// The _X_Event interfaces: the managed face of each source interface. ComEventInterface names
	// the provider that turns add/remove into Advise/Unadvise on the connection point. Each one
	// takes the form its provider declares: events for Service and ActiveProtection, add_/remove_
	// methods for the others.
	[ComImport, Guid("BF83584B-7BF6-48B5-8788-73CF8B9D07DF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComEventInterface(typeof(_ISBScanControlEvents), typeof(_ISBScanControlEvents_EventProvider))]
	public interface _ISBScanControlEvents_Event
	{
		/// <summary>
		/// Each callback has an add_/remove_ pair. A handler added here stays advised until it is
		/// passed to remove_ScanProgressStateCB.
		/// </summary>
		void add_ScanProgressStateCB(_ISBScanControlEvents_ScanProgressStateCBEventHandler handler);
		void remove_ScanProgressStateCB(_ISBScanControlEvents_ScanProgressStateCBEventHandler handler);
		/// <summary>
		/// Details and the _Ex variant are separate callbacks with separate delegate types;
		/// attaching one does not subscribe to the other.
		/// </summary>
		void add_ScanProgressDetailsCB(_ISBScanControlEvents_ScanProgressDetailsCBEventHandler handler);
		void remove_ScanProgressDetailsCB(_ISBScanControlEvents_ScanProgressDetailsCBEventHandler handler);
		void add_ScanProgressDetailsCB_Ex(_ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler handler);
		void remove_ScanProgressDetailsCB_Ex(_ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler handler);
		void add_CleanerProgressCB(_ISBScanControlEvents_CleanerProgressCBEventHandler handler);
		void remove_CleanerProgressCB(_ISBScanControlEvents_CleanerProgressCBEventHandler handler);
		/// <summary>
		/// Config-change notices for scan control need their own subscription, apart from the
		/// progress and cleaner callbacks.
		/// </summary>
		void add_ScanControlConfigChangeCB(_ISBScanControlEvents_ScanControlConfigChangeCBEventHandler handler);
		void remove_ScanControlConfigChangeCB(_ISBScanControlEvents_ScanControlConfigChangeCBEventHandler handler);
	}

	[ComImport, Guid("0FD45B9A-A6A1-4562-8B35-C649130C5E0D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComEventInterface(typeof(_ISBEmailAVEvents), typeof(_ISBEmailAVEvents_EventProvider))]
	public interface _ISBEmailAVEvents_Event
	{
		/// <summary>
		/// The delegate type pins a handler to one callback, so an EmailAVStateChangeCB handler
		/// cannot be passed to add_EmailAVNotifyCB.
		/// </summary>
		void add_EmailAVStateChangeCB(_ISBEmailAVEvents_EmailAVStateChangeCBEventHandler handler);
		void remove_EmailAVStateChangeCB(_ISBEmailAVEvents_EmailAVStateChangeCBEventHandler handler);
		void add_EmailAVConfigChangeCB(_ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler handler);
		void remove_EmailAVConfigChangeCB(_ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler handler);
		void add_EmailAVNotifyCB(_ISBEmailAVEvents_EmailAVNotifyCBEventHandler handler);
		void remove_EmailAVNotifyCB(_ISBEmailAVEvents_EmailAVNotifyCBEventHandler handler);
	}

	[ComImport, Guid("4A05BB04-F71C-43EC-A0C7-6E3813FBF7A2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComEventInterface(typeof(_ISBServiceEvents), typeof(_ISBServiceEvents_EventProvider))]
	public interface _ISBServiceEvents_Event
	{
		/// <summary>
		/// These are declared as events, so callers attach with += and -= on a SBService reference
		/// rather than calling add_/remove_ methods.
		/// </summary>
		event _ISBServiceEvents_PrivateConfigChangeCBEventHandler PrivateConfigChangeCB;
		event _ISBServiceEvents_ServiceStateCBEventHandler ServiceStateCB;
		event _ISBServiceEvents_ServiceConfigChangeCBEventHandler ServiceConfigChangeCB;
		event _ISBServiceEvents_SystemErrorStateChangeCBEventHandler SystemErrorStateChangeCB;
		event _ISBServiceEvents_SystemEventNotifyCBEventHandler SystemEventNotifyCB;
		event _ISBServiceEvents_SendMsgToClientsCBEventHandler SendMsgToClientsCB;
		event _ISBServiceEvents_GetLastInputTickCountEventHandler GetLastInputTickCount;
		event _ISBServiceEvents_SocialWatchHistoryCBEventHandler SocialWatchHistoryCB;
	}

	[ComImport, Guid("5508F2B0-35C5-423A-A06A-21C2951D0D49"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComEventInterface(typeof(_ISBActiveProtectionEvents), typeof(_ISBActiveProtectionEvents_EventProvider))]
	public interface _ISBActiveProtectionEvents_Event
	{
		/// <summary>
		/// There are five events, one per _ISBActiveProtectionEvents slot. APPublishingCB and
		/// APReportingCB share a handler shape but not a type.
		/// </summary>
		event _ISBActiveProtectionEvents_APPublishingCBEventHandler APPublishingCB;
		event _ISBActiveProtectionEvents_APReportingCBEventHandler APReportingCB;
		event _ISBActiveProtectionEvents_APStateChangeCBEventHandler APStateChangeCB;
		event _ISBActiveProtectionEvents_APStatusChangeCBEventHandler APStatusChangeCB;
		event _ISBActiveProtectionEvents_APConfigChangeCBEventHandler APConfigChangeCB;
	}

	[ComImport, Guid("60E6250D-01E9-48C8-9311-87D0808FC6E2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComEventInterface(typeof(_ISBQuarantineEvents), typeof(_ISBQuarantineEvents_EventProvider))]
	public interface _ISBQuarantineEvents_Event
	{
		/// <summary>
		/// Quarantine has a single callback, so this one pair covers all its notifications.
		/// </summary>
		void add_QuarantineStateChangeCB(_ISBQuarantineEvents_QuarantineStateChangeCBEventHandler handler);
		void remove_QuarantineStateChangeCB(_ISBQuarantineEvents_QuarantineStateChangeCBEventHandler handler);
	}

	[ComImport, Guid("03FA992F-7D27-4A70-B50E-427DA3E47E09"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComEventInterface(typeof(_ISBHIPSEvents), typeof(_ISBHIPSEvents_EventProvider))]
	public interface _ISBHIPSEvents_Event
	{
		void add_HIPSConfigChangeCB(_ISBHIPSEvents_HIPSConfigChangeCBEventHandler handler);
		void remove_HIPSConfigChangeCB(_ISBHIPSEvents_HIPSConfigChangeCBEventHandler handler);
		void add_HIPSStateChangeCB(_ISBHIPSEvents_HIPSStateChangeCBEventHandler handler);
		void remove_HIPSStateChangeCB(_ISBHIPSEvents_HIPSStateChangeCBEventHandler handler);
		void add_HIPSPublishingCB(_ISBHIPSEvents_HIPSPublishingCBEventHandler handler);
		void remove_HIPSPublishingCB(_ISBHIPSEvents_HIPSPublishingCBEventHandler handler);
		void add_HIPSReportingCB(_ISBHIPSEvents_HIPSReportingCBEventHandler handler);
		void remove_HIPSReportingCB(_ISBHIPSEvents_HIPSReportingCBEventHandler handler);
		void add_HIPSStatsChangeCB(_ISBHIPSEvents_HIPSStatsChangeCBEventHandler handler);
		void remove_HIPSStatsChangeCB(_ISBHIPSEvents_HIPSStatsChangeCBEventHandler handler);
	}

	[ComImport, Guid("58834A02-233E-4C01-A908-B8694B2F6795"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComEventInterface(typeof(_ISBRegistrationEvents), typeof(_ISBRegistrationEvents_EventProvider))]
	public interface _ISBRegistrationEvents_Event
	{
		/// <summary>
		/// ConfigChangeCB here, in _ISBWebFilterEvents_Event and in _ISBWSCEvents_Event shares a
		/// name but takes a different delegate type in each, so the three are separate methods.
		/// </summary>
		void add_RegistrationCodeStatusChangeCB(_ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler handler);
		void remove_RegistrationCodeStatusChangeCB(_ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler handler);
		void add_ConfigChangeCB(_ISBRegistrationEvents_ConfigChangeCBEventHandler handler);
		void remove_ConfigChangeCB(_ISBRegistrationEvents_ConfigChangeCBEventHandler handler);
	}

	[ComImport, Guid("70E281E8-90D0-4D02-AE19-9127A02E384D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComEventInterface(typeof(_ISBThreatDefinitionsEvents), typeof(_ISBThreatDefinitionsEvents_EventProvider))]
	public interface _ISBThreatDefinitionsEvents_Event
	{
		/// <summary>
		/// Merge, config change and pre-update are three independent subscriptions.
		/// </summary>
		void add_ThreatDefMergeCB(_ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler handler);
		void remove_ThreatDefMergeCB(_ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler handler);
		void add_ThreatDefinitionsConfigChangeCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler handler);
		void remove_ThreatDefinitionsConfigChangeCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler handler);
		void add_ThreatDefinitionsPreUpdateCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler handler);
		void remove_ThreatDefinitionsPreUpdateCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler handler);
	}

	[ComImport, Guid("B3A94A3E-1832-4B2A-8455-05EE63BB8B20"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComEventInterface(typeof(_ISBLanGuardEvents), typeof(_ISBLanGuardEvents_EventProvider))]
	public interface _ISBLanGuardEvents_Event
	{
		void add_LanGuardConfigChangeCB(_ISBLanGuardEvents_LanGuardConfigChangeCBEventHandler handler);
		void remove_LanGuardConfigChangeCB(_ISBLanGuardEvents_LanGuardConfigChangeCBEventHandler handler);
		/// <summary>
		/// The state handler receives both the scanner state and the sbyte reboot value in one
		/// call.
		/// </summary>
		void add_LanGuardStateChangeCB(_ISBLanGuardEvents_LanGuardStateChangeCBEventHandler handler);
		void remove_LanGuardStateChangeCB(_ISBLanGuardEvents_LanGuardStateChangeCBEventHandler handler);
	}

	[ComImport, Guid("1560C7CB-E9E8-4612-A2E2-D0F4D0A805B1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComEventInterface(typeof(_ISBWebFilterEvents), typeof(_ISBWebFilterEvents_EventProvider))]
	public interface _ISBWebFilterEvents_Event
	{
		/// <summary>
		/// There are five callbacks: config, state, stats, then the publishing and reporting XML.
		/// </summary>
		void add_ConfigChangeCB(_ISBWebFilterEvents_ConfigChangeCBEventHandler handler);
		void remove_ConfigChangeCB(_ISBWebFilterEvents_ConfigChangeCBEventHandler handler);
		void add_WebFilterStateChangeCB(_ISBWebFilterEvents_WebFilterStateChangeCBEventHandler handler);
		void remove_WebFilterStateChangeCB(_ISBWebFilterEvents_WebFilterStateChangeCBEventHandler handler);
		void add_WebFilterStatsCB(_ISBWebFilterEvents_WebFilterStatsCBEventHandler handler);
		void remove_WebFilterStatsCB(_ISBWebFilterEvents_WebFilterStatsCBEventHandler handler);
		void add_WebFilterPublishingCB(_ISBWebFilterEvents_WebFilterPublishingCBEventHandler handler);
		void remove_WebFilterPublishingCB(_ISBWebFilterEvents_WebFilterPublishingCBEventHandler handler);
		void add_WebFilterReportingCB(_ISBWebFilterEvents_WebFilterReportingCBEventHandler handler);
		void remove_WebFilterReportingCB(_ISBWebFilterEvents_WebFilterReportingCBEventHandler handler);
	}

	[ComImport, Guid("8EB39945-F085-44C2-90A4-BABEB500BB28"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComEventInterface(typeof(_ISBSoftwareUpdatesEvents), typeof(_ISBSoftwareUpdatesEvents_EventProvider))]
	public interface _ISBSoftwareUpdatesEvents_Event
	{
		/// <summary>
		/// SoftwareUpdateCB carries the version, status and byte counts. Config change and
		/// pre-update are subscribed separately.
		/// </summary>
		void add_SoftwareUpdateCB(_ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler handler);
		void remove_SoftwareUpdateCB(_ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler handler);
		void add_SoftwareConfigChangeCB(_ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler handler);
		void remove_SoftwareConfigChangeCB(_ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler handler);
		void add_SoftwarePreUpdateCB(_ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler handler);
		void remove_SoftwarePreUpdateCB(_ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler handler);
	}

	[ComImport, Guid("C719C989-A1B6-4721-81FD-81F753E76B75"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComEventInterface(typeof(_ISBFirewallEvents), typeof(_ISBFirewallEvents_EventProvider))]
	public interface _ISBFirewallEvents_Event
	{
		/// <summary>
		/// There are eight add_/remove_ pairs, in the same order as the _ISBFirewallEvents slots.
		/// </summary>
		void add_FWConfigChangeCB(_ISBFirewallEvents_FWConfigChangeCBEventHandler handler);
		void remove_FWConfigChangeCB(_ISBFirewallEvents_FWConfigChangeCBEventHandler handler);
		void add_FWStatusChangeCB(_ISBFirewallEvents_FWStatusChangeCBEventHandler handler);
		void remove_FWStatusChangeCB(_ISBFirewallEvents_FWStatusChangeCBEventHandler handler);
		void add_FWPublishingCB(_ISBFirewallEvents_FWPublishingCBEventHandler handler);
		void remove_FWPublishingCB(_ISBFirewallEvents_FWPublishingCBEventHandler handler);
		void add_FWReportingCB(_ISBFirewallEvents_FWReportingCBEventHandler handler);
		void remove_FWReportingCB(_ISBFirewallEvents_FWReportingCBEventHandler handler);
		void add_FWNetworkStatsCB(_ISBFirewallEvents_FWNetworkStatsCBEventHandler handler);
		void remove_FWNetworkStatsCB(_ISBFirewallEvents_FWNetworkStatsCBEventHandler handler);
		void add_FWIDSStatsCB(_ISBFirewallEvents_FWIDSStatsCBEventHandler handler);
		void remove_FWIDSStatsCB(_ISBFirewallEvents_FWIDSStatsCBEventHandler handler);
		void add_FWFilterStatsCB(_ISBFirewallEvents_FWFilterStatsCBEventHandler handler);
		void remove_FWFilterStatsCB(_ISBFirewallEvents_FWFilterStatsCBEventHandler handler);
		void add_FWConnectionsCB(_ISBFirewallEvents_FWConnectionsCBEventHandler handler);
		void remove_FWConnectionsCB(_ISBFirewallEvents_FWConnectionsCBEventHandler handler);
	}

	/// <summary>
	/// WSC exposes only a config-change callback.
	/// </summary>
	[ComImport, Guid("98EE1387-DD2B-478B-A650-AE271242597F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComEventInterface(typeof(_ISBWSCEvents), typeof(_ISBWSCEvents_EventProvider))]
	public interface _ISBWSCEvents_Event
	{
		void add_ConfigChangeCB(_ISBWSCEvents_ConfigChangeCBEventHandler handler);
		void remove_ConfigChangeCB(_ISBWSCEvents_ConfigChangeCBEventHandler handler);
	}

	// The coclass interfaces: the default interface and the source interface of each class.
	[ComImport, Guid("F4198087-BE24-4537-98B7-5310A4A6FA8A"), CoClass(typeof(SBActiveProtectionClass))]
	public interface SBActiveProtection : ISBActiveProtection, _ISBActiveProtectionEvents_Event
	{
	}

	/// <summary>
	/// Through this single reference, EmailAV's methods and its three add_/remove_ pairs are
	/// available without a cast.
	/// </summary>
	[ComImport, Guid("C2582700-05E6-4FD2-9EF9-80B13128624C"), CoClass(typeof(SBEmailAVClass))]
	public interface SBEmailAV : ISBEmailAV, _ISBEmailAVEvents_Event
	{
	}

	[ComImport, Guid("F60343A9-2C06-49DB-8853-97234E477918"), CoClass(typeof(SBFirewallClass))]
	public interface SBFirewall : ISBFirewall, _ISBFirewallEvents_Event
	{
	}

	[ComImport, Guid("8C01622E-EBAD-409A-A748-A68F3CB9C538"), CoClass(typeof(SBHIPSClass))]
	public interface SBHIPS : ISBHIPS, _ISBHIPSEvents_Event
	{
	}

	[ComImport, Guid("BF68F090-4866-4B78-A67E-41FA18C93090"), CoClass(typeof(SBLanGuardClass))]
	public interface SBLanGuard : ISBLanGuard, _ISBLanGuardEvents_Event
	{
	}

	/// <summary>
	/// Of the fifteen coclass interfaces, only SBLogger and SBZenvivio have no _Event base, so
	/// nothing can be subscribed through them.
	/// </summary>
	[ComImport, Guid("E0E5ADF1-2D68-4A49-A67E-02D1156A1A42"), CoClass(typeof(SBLoggerClass))]
	public interface SBLogger : ISBLogger
	{
	}

	[ComImport, Guid("245A13CA-25A4-4408-B9FD-5E5A17716023"), CoClass(typeof(SBQuarantineClass))]
	public interface SBQuarantine : ISBQuarantine, _ISBQuarantineEvents_Event
	{
	}

	[ComImport, Guid("A9CA66D5-6D45-469F-83DB-B713E4BF3B95"), CoClass(typeof(SBRegistrationClass))]
	public interface SBRegistration : ISBRegistration, _ISBRegistrationEvents_Event
	{
	}

	/// <summary>
	/// SBScanControl's events use add_/remove_ methods, while SBService below uses events. The form
	/// follows the _Event interface each one inherits.
	/// </summary>
	[ComImport, Guid("BBED8229-EB89-4853-B66A-391DA146CECE"), CoClass(typeof(SBScanControlClass))]
	public interface SBScanControl : ISBScanControl, _ISBScanControlEvents_Event
	{
	}

	/// <summary>
	/// Events on this reference use +=, and the provider advises the native service when the first
	/// handler is attached.
	/// </summary>
	[ComImport, Guid("B322F428-C4DA-45A8-95AE-AA9A3C785067"), CoClass(typeof(SBServiceClass))]
	public interface SBService : ISBService, _ISBServiceEvents_Event
	{
	}

	[ComImport, Guid("91C0198E-F2FD-4CC7-8858-C2272DC99C75"), CoClass(typeof(SBSoftwareUpdatesClass))]
	public interface SBSoftwareUpdates : ISBSoftwareUpdates, _ISBSoftwareUpdatesEvents_Event
	{
	}

	[ComImport, Guid("E426C725-B8CE-406A-9171-F59471F9600B"), CoClass(typeof(SBThreatDefinitionsClass))]
	public interface SBThreatDefinitions : ISBThreatDefinitions, _ISBThreatDefinitionsEvents_Event
	{
	}

	[ComImport, Guid("B3566D12-5895-4511-ADB2-125BFF23891E"), CoClass(typeof(SBZenvivioClass))]
	public interface SBZenvivio : ISBZenvivio
	{
	}

	[ComImport, Guid("46E40214-7877-40F1-8F13-6E57FD213D13"), CoClass(typeof(SBWSCClass))]
	public interface SBWSC : ISBWSC, _ISBWSCEvents_Event
	{
	}

	/// <summary>
	/// This is the last coclass interface: WebFilter methods plus its five callbacks.
	/// </summary>
	[ComImport, Guid("141E16A7-2474-4DF3-9BE1-3D3D489DC327"), CoClass(typeof(SBWebFilterClass))]
	public interface SBWebFilter : ISBWebFilter, _ISBWebFilterEvents_Event
	{
	}
}
