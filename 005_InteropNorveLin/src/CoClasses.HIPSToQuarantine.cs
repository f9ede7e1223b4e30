/*
 * Declares runtime-callable wrappers for four COM coclasses, plus the enumerations their
 * interfaces exchange. Constructing one of the classes makes the runtime create the COM object
 * registered under its Guid. Every method body is supplied by the runtime, which forwards the call
 * through the implemented interface to that object and marshals strings as BSTRs. Three of the
 * classes also expose events: their add_/remove_ accessors connect .NET delegates to the outgoing
 * interface named in ComSourceInterfaces. The enums carry numeric values that the native side
 * reads, so their numbers, not their names or declaration order, are what must stay stable.
 */
namespace Interop.NorveLin
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with FCanCreate lets C# code write new SBHIPSClass(), which the runtime turns into
    /// creating the COM object whose class id is this Guid. ClassInterface None exposes no class
    /// interface, so callers work through ISBHIPS, SBHIPS or the event interface. The
    /// ComSourceInterfaces string is a null-separated list of outgoing interfaces, closed by the
    /// trailing nulls, and the event accessors below subscribe to it.
    /// </summary>
    [ComImport, Guid("4BB09156-340D-491A-B86B-A0C2A7BA26A9"), ComSourceInterfaces("Interop.NorveLin._ISBHIPSEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SBHIPSClass : ISBHIPS, SBHIPS, _ISBHIPSEvents_Event
    {
        /// <summary>
        /// Every member here is virtual extern with InternalCall and MethodCodeType.Runtime, so
        /// there is no managed body and the runtime forwards the call to the COM object. GetConfig
        /// hands back the whole configuration as one XML string, which the marshaler converts from
        /// a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);
        /// <summary>
        /// Calling GetConfig and then SetConfig with the edited text gives a read-modify-write
        /// cycle over the whole document. The string only travels inward, as its [In] marks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);
        /// <summary>
        /// fwMode uses the firewall default-state enum, not one of the SBHIPS enums below.
        /// DeleteUserDefinedRules is a signed byte rather than a C# bool, so the caller supplies
        /// the numeric value itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HIPSResetToDefaults([In] SBFirewall_DefaultStateEnum fwMode, [In] sbyte DeleteUserDefinedRules);
        /// <summary>
        /// The out value can be -1 (Unspecified) or 3 (Error) as well as Stopped 0, Running 1 and
        /// Paused 2, so callers should handle all five members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetHIPSState(out SBHIPS_StateEnum HIPSState);
        /// <summary>
        /// EnableHIPS and DisableHIPS take no arguments and return nothing, so the resulting state
        /// has to be read back, for example with GetHIPSState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableHIPS();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DisableHIPS();
        /// <summary>
        /// Passes one event, encoded as an XML string, in to the COM object. Nothing comes back
        /// through the call itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HIPSSimulatePublishingEvent([In, MarshalAs(UnmanagedType.BStr)] string HIPSEventXML);
        /// <summary>
        /// Each add_/remove_ pair implements one event of _ISBHIPSEvents_Event, and C# += and -= on
        /// that interface's events call them. Removal must pass the same delegate, or an equal one,
        /// that was added; otherwise the handler stays connected to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_HIPSConfigChangeCB(_ISBHIPSEvents_HIPSConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_HIPSConfigChangeCB(_ISBHIPSEvents_HIPSConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_HIPSStateChangeCB(_ISBHIPSEvents_HIPSStateChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_HIPSStateChangeCB(_ISBHIPSEvents_HIPSStateChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_HIPSPublishingCB(_ISBHIPSEvents_HIPSPublishingCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_HIPSPublishingCB(_ISBHIPSEvents_HIPSPublishingCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_HIPSReportingCB(_ISBHIPSEvents_HIPSReportingCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_HIPSReportingCB(_ISBHIPSEvents_HIPSReportingCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_HIPSStatsChangeCB(_ISBHIPSEvents_HIPSStatsChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_HIPSStatsChangeCB(_ISBHIPSEvents_HIPSStatsChangeCBEventHandler handler);
    }

    /// <summary>
    /// Uses the same wrapper pattern as SBHIPSClass for the scan, remediation and update members
    /// below. Its event interface has only two callbacks: configuration change and state change.
    /// </summary>
    [ComImport, Guid("85300480-82AD-4892-9043-35D62E097D66"), ComSourceInterfaces("Interop.NorveLin._ISBLanGuardEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SBLanGuardClass : ISBLanGuard, SBLanGuard, _ISBLanGuardEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);
        /// <summary>
        /// Version and build come back as two separate out strings. C# requires both arguments even
        /// when only one is wanted; a discard (out _) satisfies the second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLanGuardVersion([MarshalAs(UnmanagedType.BStr)] out string version, [MarshalAs(UnmanagedType.BStr)] out string build);
        /// <summary>
        /// The path comes back as a string, the same type that RemediateScanResults takes as its
        /// pathToScanResults argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLastScanResultsPath([MarshalAs(UnmanagedType.BStr)] out string LastScanResultsPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateAgent();
        /// <summary>
        /// The profile goes in as a BSTR and nothing is returned. Progress is expressed as
        /// SBLanGuard_StateEnum values, which GetScanState reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LaunchScan([In, MarshalAs(UnmanagedType.BStr)] string profile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LaunchScanPostRemediation([In, MarshalAs(UnmanagedType.BStr)] string profile);
        /// <summary>
        /// patchesToDeploy is a single string, so the COM object, not this wrapper, decides how
        /// several patches are encoded in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemediatePatches([In, MarshalAs(UnmanagedType.BStr)] string patchesToDeploy);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemediateScanResults([In, MarshalAs(UnmanagedType.BStr)] string pathToScanResults);
        /// <summary>
        /// Both stop calls take no arguments. The outcome is seen through the state values, such as
        /// ScanCancelled 3 or RemediationCancelled 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopAllScans();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopAllRemediationOperations();
        /// <summary>
        /// Returns two values in one call: the current state, one of 0 to 14, and RebootRequired as
        /// a signed byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetScanState(out SBLanGuard_StateEnum ScanState, out sbyte RebootRequired);
        /// <summary>
        /// The five counts are unsigned 32-bit values, so none can be negative. All five share the
        /// type uint, so swapped variables compile without complaint; keep the order UpdateCount,
        /// Hidden, Critical, Total, Reboot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetUpdateCounts(out uint UpdateCount, out uint HiddenUpdateCount, out uint CriticalUpdateCount, out uint TotalUpdateCount, out uint RebootUpdateCount);
        /// <summary>
        /// Returns three strings, in the order version, date and data_dir. As with the counts
        /// above, they share one type, so the compiler does not catch a positional mix-up.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLanGuardDefinitionsVersion([MarshalAs(UnmanagedType.BStr)] out string version, [MarshalAs(UnmanagedType.BStr)] out string date, [MarshalAs(UnmanagedType.BStr)] out string data_dir);
        /// <summary>
        /// ComAliasName only records the type-library name of the two enum parameters, and
        /// marshaling uses the C# enum types. The getter returns six values, while
        /// SetWindowsUpdateSettings takes four, so ReadOnly and Required can be read but not
        /// written through this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetWindowsUpdateSettings(out sbyte Enabled, [ComAliasName("Interop.NorveLin.AutomaticUpdatesNotificationLevel")] out AutomaticUpdatesNotificationLevel NotificationLevel, out sbyte ReadOnly, out sbyte Required, [ComAliasName("Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] out AutomaticUpdatesScheduledInstallationDay InstallDay, out int InstallTime);
        /// <summary>
        /// The parameter order is enable, notification level, install day, then InstallTime as a
        /// plain int. The getter's ReadOnly and Required slots have no counterpart here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetWindowsUpdateSettings([In] sbyte enable, [In, ComAliasName("Interop.NorveLin.AutomaticUpdatesNotificationLevel")] AutomaticUpdatesNotificationLevel NotificationLevel, [In, ComAliasName("Interop.NorveLin.AutomaticUpdatesScheduledInstallationDay")] AutomaticUpdatesScheduledInstallationDay InstallDay, [In] int InstallTime);
        /// <summary>
        /// The accessors for the two callbacks follow the same add/remove rule as in SBHIPSClass:
        /// remove with the same delegate that was added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_LanGuardConfigChangeCB(_ISBLanGuardEvents_LanGuardConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_LanGuardConfigChangeCB(_ISBLanGuardEvents_LanGuardConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_LanGuardStateChangeCB(_ISBLanGuardEvents_LanGuardStateChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_LanGuardStateChangeCB(_ISBLanGuardEvents_LanGuardStateChangeCBEventHandler handler);
    }

    /// <summary>
    /// Uses the same wrapper pattern again. Its single outgoing callback reports quarantine state
    /// changes.
    /// </summary>
    [ComImport, Guid("8B404080-4780-4199-92ED-B05B61C657EE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("Interop.NorveLin._ISBQuarantineEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class SBQuarantineClass : ISBQuarantine, SBQuarantine, _ISBQuarantineEvents_Event
    {
        /// <summary>
        /// Takes the id, a folder string, MoveToAlwaysAllowed as a signed byte and the caller's
        /// process id as uint, the DWORD width Windows uses for process ids. Process.Id is an int,
        /// so it needs a cast to uint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnquarantineThreat([In, MarshalAs(UnmanagedType.BStr)] string quarantineId, [In, MarshalAs(UnmanagedType.BStr)] string folder, [In] sbyte MoveToAlwaysAllowed, [In] uint ClientPID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteQuarantinedThreat([In, MarshalAs(UnmanagedType.BStr)] string quarantineId);
        /// <summary>
        /// The age limit is a uint number of days, so negative ages cannot be passed. The type
        /// accepts 0, and its meaning is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PurgeQuarantine([In] uint maxQuarantineAgeDays);
        /// <summary>
        /// Takes a threat id and a file path, and returns a new id string plus a cleaner result:
        /// Failed 0, Completed 1 or RebootNeeded 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuarantineFile([In] uint ThreatId, [In, MarshalAs(UnmanagedType.BStr)] string filePath, [MarshalAs(UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult);
        /// <summary>
        /// Identical to QuarantineFile except for the leading SourceId: SCANNER 0, AP 1, EMAILAV 2
        /// or OTHER 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuarantineFile2([In] SBQuarantine_SourceEnum SourceId, [In] uint ThreatId, [In, MarshalAs(UnmanagedType.BStr)] string filePath, [MarshalAs(UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult);
        /// <summary>
        /// Passes bytes instead of a path. pBuffer is a ref to the first byte, so the caller writes
        /// ref data[0] and uBufLen gives the count; for a 512-byte array, pass ref data[0] and 512.
        /// uBufLen must not exceed data.Length. An empty array cannot be sent this way, because
        /// data[0] throws IndexOutOfRangeException before the call is made.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuarantineBuffer([In] SBQuarantine_SourceEnum SourceId, [In] uint ThreatId, [In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] ref byte pBuffer, [In] uint uBufLen, [MarshalAs(UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult);
        /// <summary>
        /// Returns the stored contents for one id as a single string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetQuarantineRecord([In, MarshalAs(UnmanagedType.BStr)] string quarantineId, [MarshalAs(UnmanagedType.BStr)] out string outQuarantineContents);
        /// <summary>
        /// The id is an in/out BSTR: the caller's value is sent in, and after the call the variable
        /// holds whatever the COM object wrote back. C# already requires the variable to be
        /// assigned before it is passed by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryQuarantineID([In, Out, MarshalAs(UnmanagedType.BStr)] ref string outQuarantineId);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_QuarantineStateChangeCB(_ISBQuarantineEvents_QuarantineStateChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_QuarantineStateChangeCB(_ISBQuarantineEvents_QuarantineStateChangeCBEventHandler handler);
    }

    /// <summary>
    /// Has no ComSourceInterfaces and no event accessors, so the logger raises no callbacks and
    /// only offers the calls below.
    /// </summary>
    [ComImport, Guid("24CEBDF0-E1CC-4933-893E-F1D1A4078D97"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SBLoggerClass : ISBLogger, SBLogger
    {
        /// <summary>
        /// Takes a level and three strings: system context, log context and message. logMessage has
        /// no explicit [In], but a string without ref or out marshals in-only by default, so it
        /// behaves like the other two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Log([In] SBLogger_LogLevelEnum logLevel, [In, MarshalAs(UnmanagedType.BStr)] string systemContext, [In, MarshalAs(UnmanagedType.BStr)] string logContext, [MarshalAs(UnmanagedType.BStr)] string logMessage);
        /// <summary>
        /// The uint error code comes first, followed by the same four arguments as Log. A negative
        /// int code must be converted with unchecked((uint)value) to compile inside a checked
        /// context.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LogWithError([In] uint errorCode, [In] SBLogger_LogLevelEnum logLevel, [In, MarshalAs(UnmanagedType.BStr)] string systemContext, [In, MarshalAs(UnmanagedType.BStr)] string logContext, [In, MarshalAs(UnmanagedType.BStr)] string logMessage);
        /// <summary>
        /// The levels run None 0, Error 1, Trace 2, Verbose 3, so numeric comparisons follow
        /// increasing detail. SetLoggerLevel and GetLoggerLevel exchange this one enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLoggerLevel([In] SBLogger_LogLevelEnum logLevel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLoggerLevel(out SBLogger_LogLevelEnum logLevel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteAllLogFiles();
        /// <summary>
        /// The rollover size is in megabytes as a uint. The file count is a separate uint, and each
        /// setter has a matching getter below that reports in the same unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLogRolloverSizeMB([In] uint logSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLogRolloverFileCount([In] uint fileCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLogRolloverSizeMB(out uint logSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLogRolloverFileCount(out uint fileCount);
        /// <summary>
        /// Returns the log file location as a single out string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLogFilePath([MarshalAs(UnmanagedType.BStr)] out string logFilePath);
    }
    /// <summary>
    /// The values are implicit, 0 to 3 in declaration order. Inserting or reordering members would
    /// renumber them, and the numbers are what cross the COM boundary.
    /// </summary>
    public enum SBFirewall_EventTypeEnum
    {
        SBFirewall_Event_Type_Network,
        SBFirewall_Event_Type_Adapter,
        SBFirewall_Event_Type_Ids,
        SBFirewall_Event_Type_Packet_To_Unopened_Port
    }
    /// <summary>
    /// The values are implicit: Both 0, In 1, Out 2. Order therefore fixes the numbers, and
    /// default(...) is Both.
    /// </summary>
    public enum SBFirewall_FilterDirectionEnum
    {
        SBFirewall_Filter_Direction_Both,
        SBFirewall_Filter_Direction_In,
        SBFirewall_Filter_Direction_Out
    }
    /// <summary>
    /// The values are implicit: Port 0, Advanced 1.
    /// </summary>
    public enum SBFirewall_FilterRuleTypeEnum
    {
        SBFirewall_Filter_Rule_Type_Port,
        SBFirewall_Filter_Rule_Type_Advanced
    }
    /// <summary>
    /// The values are implicit and rise with authority, None 0 through High 3, so Low &lt; Medium
    /// &lt; High holds numerically.
    /// </summary>
    public enum SBFirewall_Hips_Rule_AuthorityEnum
    {
        SBFirewall_Hips_Rule_Authority_None,
        SBFirewall_Hips_Rule_Authority_Low,
        SBFirewall_Hips_Rule_Authority_Medium,
        SBFirewall_Hips_Rule_Authority_High
    }
    /// <summary>
    /// The values are implicit: Disabled 0, Enabled 1, AlwaysEnabled 2.
    /// </summary>
    public enum SBFirewall_Hips_Rule_ProtectionEnum
    {
        SBFirewall_Hips_Rule_Protection_Disabled,
        SBFirewall_Hips_Rule_Protection_Enabled,
        SBFirewall_Hips_Rule_Protection_AlwaysEnabled
    }
    /// <summary>
    /// The values are ICMP message type numbers written in mixed decimal and hex; for example ECHO
    /// is 8, ECHO_REPLY 0 and DATAGRAM_CONVERSION_ERROR 0x1f = 31. Types 0 to 19 all have members,
    /// including the UNASSIGNED ones. Types 20 to 29 and 39 have none, so Enum.IsDefined returns
    /// false for them.
    /// </summary>
    public enum SBFirewall_ICMPEnum
    {
        SBFirewall_ICMP_ALTERNATE_HOST_ADDRESS = 6,
        SBFirewall_ICMP_DATAGRAM_CONVERSION_ERROR = 0x1f,
        SBFirewall_ICMP_DESTINATION_UNREACHABLE = 3,
        SBFirewall_ICMP_DOMAIN_NAME_REPLY = 0x26,
        SBFirewall_ICMP_DOMAIN_NAME_REQUEST = 0x25,
        SBFirewall_ICMP_ECHO = 8,
        SBFirewall_ICMP_ECHO_REPLY = 0,
        SBFirewall_ICMP_INFORMATION_REPLY = 0x10,
        SBFirewall_ICMP_INFROMATION_REQUEST = 15,
        SBFirewall_ICMP_IPV6_I_AM_HERE = 0x22,
        SBFirewall_ICMP_IPV6_WHERE_ARE_YOU = 0x21,
        SBFirewall_ICMP_MESSAGE_EXPERIMENTAL_MOBILE_PROTOCOLS = 0x29,
        SBFirewall_ICMP_MOBILE_HOST_REDIRECT = 0x20,
        SBFirewall_ICMP_MOBILE_REGISTRATION_REPLY = 0x24,
        SBFirewall_ICMP_MOBILE_REGISTRATION_REQUEST = 0x23,
        SBFirewall_ICMP_PARAMETER_PROBLEM = 12,
        SBFirewall_ICMP_PHOTURIS = 40,
        SBFirewall_ICMP_REDIRECT = 5,
        SBFirewall_ICMP_ROUTER_ADVERTISEMENT = 9,
        SBFirewall_ICMP_ROUTER_SOLICITAION = 10,
        SBFirewall_ICMP_SOURCE_QUENCH = 4,
        SBFirewall_ICMP_TIME_EXCEEDED = 11,
        SBFirewall_ICMP_TIMESTAMP = 13,
        SBFirewall_ICMP_TIMESTAMP_REPLY = 14,
        SBFirewall_ICMP_TRACEROUTE = 30,
        SBFirewall_ICMP_UNASSIGNED1 = 1,
        SBFirewall_ICMP_UNASSIGNED2 = 2,
        SBFirewall_ICMP_UNASSIGNED7 = 7,
        SBFirewall_ICMP_ADDRESS_MASK_REQUEST = 0x11,
        SBFirewall_ICMP_ADDRESS_MASK_REPLY = 0x12,
        SBFirewall_ICMP_RESERVED_SECURITY = 0x13
    }
    /// <summary>
    /// The members are declared out of numeric order, but the explicit values fix Low 0, Medium 1,
    /// High 2, so reordering the lines is harmless.
    /// </summary>
    public enum SBFirewall_IDSRuleLevelEnum
    {
        SBFirewall_IDS_LEVEL_HIGH = 2,
        SBFirewall_IDS_LEVEL_LOW = 0,
        SBFirewall_IDS_LEVEL_MEDIUM = 1
    }
    /// <summary>
    /// Explicit values: Running 0, Stopped 1, Error 2. Because 0 is Running, an unset field of this
    /// type reads as Running.
    /// </summary>
    public enum SBFirewall_IDSStatusEnum
    {
        SBFirewall_IDS_ERROR = 2,
        SBFirewall_IDS_RUNNING = 0,
        SBFirewall_IDS_STOPPED = 1
    }
    /// <summary>
    /// Low 0, Medium 1 and High 2 coincide numerically with the IDS rule levels above.
    /// </summary>
    public enum SBFirewall_Intrusion_Priority
    {
        SBFirewall_Intrusion_Priority_High = 2,
        SBFirewall_Intrusion_Priority_Low = 0,
        SBFirewall_Intrusion_Priority_Medium = 1
    }
    /// <summary>
    /// Explicit values: Network 0, Application 1, Filter 2.
    /// </summary>
    public enum SBFirewall_NetworkEventRuleTypeEnum
    {
        SBFirewall_NetworkEventRuleType_Application = 1,
        SBFirewall_NetworkEventRuleType_Filter = 2,
        SBFirewall_NetworkEventRuleType_Network = 0
    }
    /// <summary>
    /// PermitAll is 0, so default(SBFirewall_NetworkTrafficFilterEnum) and any unassigned field of
    /// this type read as PermitAll.
    /// </summary>
    public enum SBFirewall_NetworkTrafficFilterEnum
    {
        SBFirewall_Network_Traffic_Filter_DenyAll = 1,
        SBFirewall_Network_Traffic_Filter_Filter = 2,
        SBFirewall_Network_Traffic_Filter_PermitAll = 0
    }
    /// <summary>
    /// The values are well-known TCP/UDP port numbers, mostly in hex: Https 0x1bb = 443, DNS 0x35 =
    /// 53, Dhcps 0x43 = 67, Dhcpc 0x44 = 68. No member is 0, so default(SBFirewall_PortEnum) is an
    /// unnamed value.
    /// </summary>
    public enum SBFirewall_PortEnum
    {
        SBFirewall_Port_Conference = 0x213,
        SBFirewall_Port_DNS = 0x35,
        SBFirewall_Port_Dhcpc = 0x44,
        SBFirewall_Port_Dhcps = 0x43,
        SBFirewall_Port_Echo = 7,
        SBFirewall_Port_FTP_Control = 0x15,
        SBFirewall_Port_FTP_Data = 20,
        SBFirewall_Port_HTTP = 80,
        SBFirewall_Port_Https = 0x1bb,
        SBFirewall_Port_Imap4 = 0x8f,
        SBFirewall_Port_IPX = 0xd5,
        SBFirewall_Port_Irc = 0xc2,
        SBFirewall_Port_LDAP = 0x185,
        SBFirewall_Port_Ldaps = 0x27c,
        SBFirewall_Port_Microsoft_ds = 0x1bd,
        SBFirewall_Port_Netbios_dgm = 0x8a,
        SBFirewall_Port_Netbios_ns = 0x89,
        SBFirewall_Port_Netbios_ssn = 0x8b,
        SBFirewall_Port_Netware_ip = 0x18c,
        SBFirewall_Port_Nntp = 0x77,
        SBFirewall_Port_Ntp = 0x7b,
        SBFirewall_Port_POP2 = 109,
        SBFirewall_Port_POP3 = 110,
        SBFirewall_Port_SMTP = 0x19,
        SBFirewall_Port_Telnet = 0x17,
        SBFirewall_Port_sFTP = 0x73,
        SBFirewall_Port_tFTP = 0x45
    }
    /// <summary>
    /// Single is 0 and Range is 1, so an unset value reads as Single.
    /// </summary>
    public enum SBFirewall_PortTypeEnum
    {
        SBFirewall_PortType_Range = 1,
        SBFirewall_PortType_Single = 0
    }
    /// <summary>
    /// Acknowledgement is 0x10000000, a bit separate from Allow 1 and Block 2, so OR-ing yields
    /// distinct numbers such as 0x10000001. Without [Flags], ToString prints such a combination as
    /// a plain number.
    /// </summary>
    public enum SBFirewall_PromptAnswerEnum
    {
        SBFirewall_PromptAnswerAllow = 1,
        SBFirewall_PromptAnswerBlock = 2,
        SBFirewall_PromptAnswerPromptAcknowledgement = 0x10000000,
        SBFirewall_PromptAnswerUnspecified = 0
    }
    /// <summary>
    /// Explicit values: None 0, User 1, Timeout 2, Policy 3.
    /// </summary>
    public enum SBFirewall_PromptSubjectEnum
    {
        SBFirewall_PromptSubjectNone = 0,
        SBFirewall_PromptSubjectPolicy = 3,
        SBFirewall_PromptSubjectTimeout = 2,
        SBFirewall_PromptSubjectUser = 1
    }
    /// <summary>
    /// The values are IP protocol numbers: ICMP 1, IGMP 2, TCP 6, UDP 0x11 = 17.
    /// </summary>
    public enum SBFirewall_ProtocolEnum
    {
        SBFirewall_Protocol_ICMP = 1,
        SBFirewall_Protocol_IGMP = 2,
        SBFirewall_Protocol_TCP = 6,
        SBFirewall_Protocol_UDP = 0x11
    }
    /// <summary>
    /// The values are implicit: AutoProcessing 0, Notification 1, Prompt 2.
    /// </summary>
    public enum SBFirewall_PublishingEnum
    {
        SBFirewall_PublishingAutoProcessing,
        SBFirewall_PublishingNotification,
        SBFirewall_PublishingPrompt
    }
    /// <summary>
    /// As the numbers fall, bit 0 separates In from Out and bit 1 separates Trust from Inet; for
    /// example, InetOut 3 = 2 | 1.
    /// </summary>
    public enum SBFirewall_RuleScopeEnum
    {
        SBFirewall_RuleScope_InetIn = 2,
        SBFirewall_RuleScope_InetOut = 3,
        SBFirewall_RuleScope_TrustIn = 0,
        SBFirewall_RuleScope_TrustOut = 1
    }
    /// <summary>
    /// Undefined is 0x3e7 = 999, far outside the 0 to 4 range of the other members, so a range
    /// check of 0 to 4 excludes it.
    /// </summary>
    public enum SBFirewall_StatusEnum
    {
        SBFirewall_StatusError = 4,
        SBFirewall_StatusPassThrough = 3,
        SBFirewall_StatusRunning = 0,
        SBFirewall_StatusStopAllTraffic = 2,
        SBFirewall_StatusStopped = 1,
        SBFirewall_StatusUndefined = 0x3e7
    }

    /// <summary>
    /// The values are implicit, 0 to 3. As they fall, values 2 and above are the Block variants and
    /// the odd values are the Notify variants.
    /// </summary>
    public enum SBHIPS_ActionEnum
    {
        SBHIPS_ActionAllow,
        SBHIPS_ActionAllowWithNotify,
        SBHIPS_ActionBlock,
        SBHIPS_ActionBlockWithNotify
    }

    /// <summary>
    /// Process is 0 and Unspecified is -1, so default(SBHIPS_ObjectTypeEnum) is Process, not
    /// Unspecified.
    /// </summary>
    public enum SBHIPS_ObjectTypeEnum
    {
        SBHIPS_ObjectTypeProcess,
        SBHIPS_ObjectTypeThread,
        SBHIPS_ObjectTypeUnspecified = -1
    }

    /// <summary>
    /// Each value is a single distinct bit equal to the Windows process access right of the same
    /// name, so Terminate | VmWrite gives 0x21. There is no [Flags] attribute, so such combinations
    /// print as numbers.
    /// </summary>
    public enum SBHIPS_ProcessAccessEnum
    {
        SBHIPS_ProcessAccessCreateProcess = 0x80,
        SBHIPS_ProcessAccessCreateThread = 2,
        SBHIPS_ProcessAccessDuplicateHandle = 0x40,
        SBHIPS_ProcessAccessSetInformation = 0x200,
        SBHIPS_ProcessAccessSetQuota = 0x100,
        SBHIPS_ProcessAccessSuspendResume = 0x800,
        SBHIPS_ProcessAccessTerminate = 1,
        SBHIPS_ProcessAccessVmOperation = 8,
        SBHIPS_ProcessAccessVmWrite = 0x20
    }

    /// <summary>
    /// Stopped is 0, so an unset value reads as Stopped. Unspecified -1 and Error 3 lie outside the
    /// running range 0 to 2.
    /// </summary>
    public enum SBHIPS_StateEnum
    {
        SBHIPS_StateError = 3,
        SBHIPS_StatePaused = 2,
        SBHIPS_StateRunning = 1,
        SBHIPS_StateStopped = 0,
        SBHIPS_StateUnspecified = -1
    }

    /// <summary>
    /// Each value is a single distinct bit equal to the Windows thread access right of the same
    /// name, so the values can be OR-ed; for example, Terminate | SuspendResume is 3.
    /// </summary>
    public enum SBHIPS_ThreadAccessEnum
    {
        SBHIPS_ThreadAccessDirectImpersonation = 0x200,
        SBHIPS_ThreadAccessImpersonate = 0x100,
        SBHIPS_ThreadAccessSetContext = 0x10,
        SBHIPS_ThreadAccessSetInformation = 0x20,
        SBHIPS_ThreadAccessSetLimitedInformation = 0x400,
        SBHIPS_ThreadAccessSetThreadToken = 0x80,
        SBHIPS_ThreadAccessSuspendResume = 2,
        SBHIPS_ThreadAccessTerminate = 1
    }
    /// <summary>
    /// Install is 0, so an unset value reads as Install. Unassigned -1 must be assigned explicitly.
    /// </summary>
    public enum SBLanGuard_ActionEnum
    {
        SBLanGuard_ActionIgnore = 1,
        SBLanGuard_ActionInstall = 0,
        SBLanGuard_ActionHide = 2,
        SBLanGuard_ActionUnassigned = -1
    }

    /// <summary>
    /// The values are contiguous from 0 to 14 and grouped in phases: scan 1 to 4, update 5 to 7,
    /// remediation 8 to 11, and post-remediation scan 12 to 14.
    /// </summary>
    public enum SBLanGuard_StateEnum
    {
        SBLanGuard_StateIdle = 0,
        SBLanGuard_StateScanComplete = 4,
        SBLanGuard_StateScanFailed = 2,
        SBLanGuard_StateScanCancelled = 3,
        SBLanGuard_StateScanStarted = 1,
        SBLanGuard_StateUpdateComplete = 7,
        SBLanGuard_StateUpdateFailed = 6,
        SBLanGuard_StateUpdateStarted = 5,
        SBLanGuard_StateRemediationStarted = 8,
        SBLanGuard_StateRemediationFailed = 9,
        SBLanGuard_StateRemediationCancelled = 10,
        SBLanGuard_StateRemediationComplete = 11,
        SBLanGuard_StateScanPostRemediationStarted = 12,
        SBLanGuard_StateScanPostRemediationFailed = 13,
        SBLanGuard_StateScanPostRemediationComplete = 14
    }

    /// <summary>
    /// Explicit values: None 0, Installed 1, RestartNeeded 2, Error 3.
    /// </summary>
    public enum SBLanGuard_StatusEnum
    {
        SBLanGuard_StatusError = 3,
        SBLanGuard_StatusInstalled = 1,
        SBLanGuard_StatusNone = 0,
        SBLanGuard_StatusRestartNeeded = 2
    }
    /// <summary>
    /// None is 0, so an unset level is None. Because levels rise with detail, a test such as level
    /// &gt;= Trace selects Trace and Verbose.
    /// </summary>
    public enum SBLogger_LogLevelEnum
    {
        SBLogger_LogLevelError = 1,
        SBLogger_LogLevelNone = 0,
        SBLogger_LogLevelTrace = 2,
        SBLogger_LogLevelVerbose = 3
    }
    /// <summary>
    /// Explicit values: DFQ 0, QRN 1, UNQ 2, Purge 3.
    /// </summary>
    public enum SBQuarantine_ActionEnum
    {
        SBQuarantine_Action_DFQ = 0,
        SBQuarantine_Action_Purge = 3,
        SBQuarantine_Action_QRN = 1,
        SBQuarantine_Action_UNQ = 2
    }
    /// <summary>
    /// Failed is 0, so an unset CleanerEnum value reads as Failed.
    /// </summary>
    public enum SBQuarantine_CleanerEnum
    {
        SBQuarantine_CleanerCompleted = 1,
        SBQuarantine_CleanerFailed = 0,
        SBQuarantine_CleanerRebootNeeded = 2
    }
    /// <summary>
    /// SCANNER is 0 and is therefore the default source for QuarantineFile2 and QuarantineBuffer
    /// when the caller leaves the value unset.
    /// </summary>
    public enum SBQuarantine_SourceEnum
    {
        SBQuarantine_Source_AP = 1,
        SBQuarantine_Source_EMAILAV = 2,
        SBQuarantine_Source_OTHER = 3,
        SBQuarantine_Source_SCANNER = 0
    }
}
