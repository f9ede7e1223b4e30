/*
 * Declares managed wrappers for four creatable COM classes, covering registration, scan control,
 * service and software updates, along with the integer enums their methods exchange. Creating one
 * of these classes with new makes the runtime activate the COM object named by the CLSID in its
 * Guid attribute. Every member is extern, so the runtime supplies each body and forwards the call
 * to the matching method of the COM interface the class implements. Results come back only through
 * out parameters, and strings cross the boundary as BSTRs. Enum arguments travel as plain
 * integers, so each member's number must match the one the COM server uses.
 */
namespace Interop.NorveLin
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Runtime-callable wrapper for the registration coclass. ClassInterfaceType.None means no
    /// class interface is generated, so calls are dispatched through ISBRegistration. FCanCreate
    /// marks the coclass as one a client may instantiate. The ComSourceInterfaces string is a list
    /// of event interface names, each followed by a null character and the whole list ending in a
    /// double null. Here it names a single outgoing interface, and the add_/remove_ members below
    /// attach to that interface.
    /// </summary>
    [ComImport, Guid("15C44439-2DE8-4217-B61D-146E347199A6"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("Interop.NorveLin._ISBRegistrationEvents\x0\x0")]
    public class SBRegistrationClass : ISBRegistration, SBRegistration, _ISBRegistrationEvents_Event
    {
        /// <summary>
        /// The DispId must equal the dispatch ID in the server's type library, or late-bound calls
        /// reach the wrong method. The out BSTR is allocated by the server, and the marshaler
        /// copies it into a managed string and then frees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f4)]
        public virtual extern void GetConfig([MarshalAs(UnmanagedType.BStr), Out] out string ConfigXml);
        /// <summary>
        /// Counterpart of GetConfig that passes one BSTR into the server. The method returns void,
        /// so a failure HRESULT from the server shows up as an exception rather than as a return
        /// value.
        /// </summary>
        [DispId(0x44c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);
        /// <summary>
        /// The out value is a raw int cast to SBRegistration_StatusEnum. If the server sends a
        /// number with no named member, it still arrives, and ToString prints the digits.
        /// </summary>
        [DispId(0x517), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetRegistrationCodeStatus(out SBRegistration_StatusEnum Code);
        /// <summary>
        /// Produces no value in managed code. In this class, GetRegistrationCodeStatus is the only
        /// method with an out parameter of SBRegistration_StatusEnum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x518)]
        public virtual extern void CheckRegistrationCodeStatus();
        /// <summary>
        /// The registration code is passed in as a BSTR. Nothing is returned, so success can only
        /// be told by the call not throwing.
        /// </summary>
        [DispId(0x579), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterProduct([In, MarshalAs(UnmanagedType.BStr)] string RegistrationCode);
        /// <summary>
        /// Takes no arguments and returns nothing, so the call acts on the object's own state, with
        /// no code or identifier to select a target.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x57a)]
        public virtual extern void UnregisterProduct();
        /// <summary>
        /// Has no out parameter and returns void. The only result a caller receives is whether the
        /// call completes or throws. The argument is sent as the enum's integer value.
        /// </summary>
        [DispId(0x5dc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsActionAllowed([In] SBRegistration_ActionEnum Action);
        /// <summary>
        /// Day count read back as a signed 32-bit int. The signature itself does not rule out zero
        /// or negative values.
        /// </summary>
        [DispId(0x640), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetNagFrequency(out int Days);
        /// <summary>
        /// Subscription accessor whose body the runtime supplies. It hooks the delegate to the
        /// status-change callback of the event interface listed in ComSourceInterfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_RegistrationCodeStatusChangeCB(_ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler handler);
        /// <summary>
        /// To detach a handler, pass a delegate equal to the one given to
        /// add_RegistrationCodeStatusChangeCB, or the handler stays attached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_RegistrationCodeStatusChangeCB(_ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler handler);
        /// <summary>
        /// Same subscription pattern as the status-change pair, applied to the configuration-change
        /// callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_ConfigChangeCB(_ISBRegistrationEvents_ConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_ConfigChangeCB(_ISBRegistrationEvents_ConfigChangeCBEventHandler handler);
    }

    /// <summary>
    /// Members have no initializers, so they take the values 0 through 8 in source order. The first
    /// is 0 and SBRegistration_ActionEnableSpamfiltering is 8. Inserting or reordering a member
    /// would shift every later number sent to IsActionAllowed.
    /// </summary>
    public enum SBRegistration_ActionEnum
    {
        SBRegistration_ActionUpdateThreatDefs,
        SBRegistration_ActionScanThreats,
        SBRegistration_ActionCleanThreats,
        SBRegistration_ActionEnableAP,
        SBRegistration_ActionUpdateLanGuardDefs,
        SBRegistration_ActionScanLanGuard,
        SBRegistration_ActionRemediateLanGuard,
        SBRegistration_ActionWSCUpToDate,
        SBRegistration_ActionEnableSpamfiltering
    }

    /// <summary>
    /// default(SBRegistration_StatusEnum) is 0, which is SBRegistration_StatusValid. A field or out
    /// value that was never set therefore reads as Valid, not as SBRegistration_StatusUnIntialized.
    /// </summary>
    public enum SBRegistration_StatusEnum
    {
        SBRegistration_StatusValid = 0,
        SBRegistration_StatusInvalid = 1,
        SBRegistration_StatusUnreserved = 2,
        SBRegistration_StatusDisabled = 3,
        SBRegistration_StatusExpired = 4,
        SBRegistration_StatusTrialWare = 5,
        SBRegistration_StatusRegEval = 6,
        SBRegistration_StatusRegEvalExpired = 7,
        SBRegistration_StatusEvaluation = 100,
        /// <summary>
        /// 0x65 is 101, which follows SBRegistration_StatusEvaluation = 100.
        /// </summary>
        SBRegistration_StatusEvaluationExpired = 0x65,
        /// <summary>
        /// 0x3e7 is 999, the largest value in this enum.
        /// </summary>
        SBRegistration_StatusUnIntialized = 0x3e7
    }

    /// <summary>
    /// Runtime-callable wrapper for the scan-control coclass. It is built like SBRegistrationClass:
    /// calls go through ISBScanControl, and event accessors bind to the single outgoing interface
    /// named in the double-null-terminated ComSourceInterfaces string.
    /// </summary>
    [ComImport, Guid("EC88394A-429C-4DDB-91EA-570E938B79DF"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Interop.NorveLin._ISBScanControlEvents\x0\x0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SBScanControlClass : ISBScanControl, SBScanControl, _ISBScanControlEvents_Event
    {
        /// <summary>
        /// The scan type is sent as its integer. Because the enum lists Full = 1 before Quick = 0,
        /// passing default(SBScanControl_ScanTypeEnum) requests the Quick member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3ed)]
        public virtual extern void Scan([In] SBScanControl_ScanTypeEnum ScanType);
        /// <summary>
        /// Same as Scan, with an extra unsigned 32-bit argument passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3ee)]
        public virtual extern void ScanImpersonate([In] SBScanControl_ScanTypeEnum ScanType, [In] uint ClientPID);
        /// <summary>
        /// The path goes in as a BSTR and a uint comes back through ThreatId. The signature gives
        /// no meaning to any particular ThreatId value.
        /// </summary>
        [DispId(0x3f6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ScanFile([MarshalAs(UnmanagedType.BStr), In] string ScanFilePath, out uint ThreatId);
        /// <summary>
        /// Takes a path and returns a second BSTR through Signature. Both strings are marshaled as
        /// BSTR in opposite directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f7)]
        public virtual extern void GetFileSignature([MarshalAs(UnmanagedType.BStr), In] string ScanFilePath, [MarshalAs(UnmanagedType.BStr), Out] out string Signature);
        /// <summary>
        /// Returns a path string. Clean below takes a path argument of the same BSTR string form.
        /// </summary>
        [DispId(0x3f8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLastScanResultsPath([MarshalAs(UnmanagedType.BStr), Out] out string LastScanResultsPath);
        /// <summary>
        /// Pause, Resume and Abort take no scan identifier, so they address the COM object itself
        /// rather than a particular earlier call to Scan.
        /// </summary>
        [DispId(0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Pause();
        [DispId(0x401), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Resume();
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Abort();
        /// <summary>
        /// The only input is a path string. No result is returned, so failure shows only as an
        /// exception.
        /// </summary>
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clean([In, MarshalAs(UnmanagedType.BStr)] string ScanResultsXMLPath);
        /// <summary>
        /// Returns two values at once. RebootRequired is an sbyte, not a bool, so the marshaler
        /// performs no boolean conversion and reading it as a condition needs an explicit
        /// comparison.
        /// </summary>
        [DispId(0x405), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetScanState(out SBScanControl_StateEnum ScanState, out sbyte RebootRequired);
        /// <summary>
        /// RegisterBootTimeScanner and UnRegisterBootTimeScanner return nothing.
        /// GetBootTimeRegistrationStatus is the member in this class that reports the related flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x462)]
        public virtual extern void RegisterBootTimeScanner();
        [DispId(0x463), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnRegisterBootTimeScanner();
        /// <summary>
        /// Has the same shape as the other GetConfig/SetConfig pairs, but the DispIds here differ
        /// from those on the other classes. Each DispId is only meaningful within its own
        /// interface.
        /// </summary>
        [DispId(0x465), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetConfig([MarshalAs(UnmanagedType.BStr), Out] out string ConfigXml);
        /// <summary>
        /// Unlike the neighbouring setters, this string parameter has no [In] attribute. A by-value
        /// BSTR still travels only into the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x466)]
        public virtual extern void SetConfig([MarshalAs(UnmanagedType.BStr)] string ConfigXml);
        /// <summary>
        /// Reads a single sbyte flag, with the same raw 8-bit handling as RebootRequired.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x468)]
        public virtual extern void GetBootTimeRegistrationStatus(out sbyte IsEnabled);
        /// <summary>
        /// Fills eleven uint out parameters in one call: four scanned/found pairs followed by three
        /// further counters. Every argument must be supplied as a variable, and the unsigned type
        /// means none of them can be negative.
        /// </summary>
        [DispId(0x46f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetScanCounts(out uint ProcessCountScanned, out uint ProcessRisksFound, out uint RegistryCountScanned, out uint RegistryRisksFound, out uint FileCountScanned, out uint FileRisksFound, out uint CookieCountScanned, out uint CookieRisksFound, out uint TraceCountThisScan, out uint TotalTimeCurrentScanSeconds, out uint TotalTimePreviousScanSeconds);
        /// <summary>
        /// Returns the scan type together with an sbyte flag. The type is cast from the server's
        /// integer, so a number outside the enum still arrives as an unnamed value.
        /// </summary>
        [DispId(0x470), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCurrentScanType(out SBScanControl_ScanTypeEnum ScanType, out sbyte IsScheduledScan);
        /// <summary>
        /// A parameterless command with no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x472)]
        public virtual extern void ResetStickyState();
        /// <summary>
        /// The date and time come back as a string, not a DateTime, so any parsing depends on the
        /// text format the server produces.
        /// </summary>
        [DispId(0x47c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetNextScheduledScanDateTime(out SBScanControl_ScanTypeEnum ScanType, [MarshalAs(UnmanagedType.BStr), Out] out string NextScheduledScanDateTime);
        /// <summary>
        /// Removes the history entry identified by the file-name string passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x489)]
        public virtual extern void DeleteHistoryFile([MarshalAs(UnmanagedType.BStr), In] string HistoryFileName);
        /// <summary>
        /// The history type is sent as its integer, which ranges from 0 to 0x13 in
        /// SBScanControl_HistoryTypeEnum.
        /// </summary>
        [DispId(0x48a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PurgeHistory([In] SBScanControl_HistoryTypeEnum historyType);
        /// <summary>
        /// The runtime supplies the body, which binds the delegate to the progress-state callback
        /// of _ISBScanControlEvents. The matching remove_ must receive an equal delegate to detach
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_ScanProgressStateCB(_ISBScanControlEvents_ScanProgressStateCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_ScanProgressStateCB(_ISBScanControlEvents_ScanProgressStateCBEventHandler handler);
        /// <summary>
        /// ScanProgressDetailsCB and ScanProgressDetailsCB_Ex are separate callbacks with separate
        /// delegate types. Subscribing to one does not subscribe to the other.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_ScanProgressDetailsCB(_ISBScanControlEvents_ScanProgressDetailsCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_ScanProgressDetailsCB(_ISBScanControlEvents_ScanProgressDetailsCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_ScanProgressDetailsCB_Ex(_ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_ScanProgressDetailsCB_Ex(_ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler handler);
        /// <summary>
        /// Same subscription pattern, applied to the cleaner-progress callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_CleanerProgressCB(_ISBScanControlEvents_CleanerProgressCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_CleanerProgressCB(_ISBScanControlEvents_CleanerProgressCBEventHandler handler);
        /// <summary>
        /// Same subscription pattern, applied to the scan-control configuration-change callback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_ScanControlConfigChangeCB(_ISBScanControlEvents_ScanControlConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_ScanControlConfigChangeCB(_ISBScanControlEvents_ScanControlConfigChangeCBEventHandler handler);
    }

    /// <summary>
    /// Default is -1, so default(SBScanControl_CleanerActionEnum) is 0, which is
    /// CleanerActionFailed and not CleanerActionDefault. Failed, Delete, Ignore, Quarantine and
    /// ReportOnly share the numbers 0 to 4 with SBScanControl_ThreatCategoryActionEnum. Values -1,
    /// 5 and 6 have no counterpart there.
    /// </summary>
    public enum SBScanControl_CleanerActionEnum
    {
        SBScanControl_CleanerActionDefault = -1,
        SBScanControl_CleanerActionFailed = 0,
        SBScanControl_CleanerActionDelete = 1,
        SBScanControl_CleanerActionIgnore = 2,
        SBScanControl_CleanerActionQuarantine = 3,
        SBScanControl_CleanerActionReportOnly = 4,
        SBScanControl_CleanerActionIgnoreAlways = 5,
        SBScanControl_CleanerActionDisinfect = 6
    }

    /// <summary>
    /// The values are contiguous from 0 to 0x13, which is 19, giving twenty members. 0x10 is 16,
    /// following 15, and 0x12 is 18.
    /// </summary>
    public enum SBScanControl_HistoryTypeEnum
    {
        SBScanControl_HistoryTypeScanHistory = 0,
        SBScanControl_HistoryTypeApHistory = 1,
        SBScanControl_HistoryTypeEmailHistory = 2,
        SBScanControl_HistoryTypeSystemHistory = 3,
        SBScanControl_HistoryTypeUpdateHistory = 4,
        SBScanControl_HistoryTypeQuarantine = 5,
        SBScanControl_HistoryTypeFirewallHourlyStats = 6,
        SBScanControl_HistoryTypeFirewallEvents = 7,
        SBScanControl_HistoryTypeWebFilterEvents = 8,
        SBScanControl_HistoryTypeHipsEvents = 9,
        SBScanControl_HistoryTypeFWAPPEvents = 10,
        SBScanControl_HistoryTypeFWPORTEvents = 11,
        SBScanControl_HistoryTypeFWNETEvents = 12,
        SBScanControl_HistoryTypeFWADVEvents = 13,
        SBScanControl_HistoryTypeFWIDSEvents = 14,
        SBScanControl_HistoryTypeFWADPEvents = 15,
        SBScanControl_HistoryTypeFWPUPEvents = 0x10,
        SBScanControl_HistoryTypeFWCHGEvents = 0x11,
        SBScanControl_HistoryTypeLanGuardEvents = 0x12,
        SBScanControl_HistoryTypeSocialWatchEvents = 0x13
    }

    /// <summary>
    /// Implicit values 0, 1 and 2 in source order.
    /// </summary>
    public enum SBScanControl_KnownAppSourceEnum
    {
        SBScanControl_KnownAppSourceUser,
        SBScanControl_KnownAppSourceUserManual,
        SBScanControl_KnownAppSourceAdmin
    }

    /// <summary>
    /// There is no member for 0, so default(SBScanControl_MaxScanThreatLevelEnum) is an unnamed
    /// value and Enum.IsDefined returns false for it. Named levels run from Severe = 1 to Low = 5,
    /// with None = -1.
    /// </summary>
    public enum SBScanControl_MaxScanThreatLevelEnum
    {
        SBScanControl_MaxScanThreatLevelNone = -1,
        SBScanControl_MaxScanThreatLevelSevere = 1,
        SBScanControl_MaxScanThreatLevelHigh = 2,
        SBScanControl_MaxScanThreatLevelElevated = 3,
        SBScanControl_MaxScanThreatLevelModerate = 4,
        SBScanControl_MaxScanThreatLevelLow = 5
    }

    /// <summary>
    /// Implicit values 0 to 2. SBScanControl_DoNothing is 0 and is therefore also the default.
    /// </summary>
    public enum SBScanControl_MissedScanActionEnum
    {
        SBScanControl_DoNothing,
        SBScanControl_StartQuickScan,
        SBScanControl_PromptUserForQuickScan
    }

    /// <summary>
    /// Full = 1 is declared before Quick = 0, so source order is not numeric order. Code that
    /// relies on declaration order, such as a list built from the declared members, puts Full first
    /// even though Quick is numerically lower.
    /// </summary>
    public enum SBScanControl_ScanTypeEnum
    {
        SBScanControl_ScanTypeFull = 1,
        SBScanControl_ScanTypeQuick = 0,
        SBScanControl_ScanTypeCustom = 2,
        SBScanControl_ScanTypeMissedQuick = 3,
        SBScanControl_ScanTypeRightClick = 4
    }

    /// <summary>
    /// Values 0 to 7 are contiguous. The rest start at 0x6b (107) and run to 0x76 (118) with no
    /// member for 0x6e (110). A state of 110 from GetScanState would arrive as an unnamed value and
    /// print as "110".
    /// </summary>
    public enum SBScanControl_StateEnum
    {
        SBScanControl_StateIdle = 0,
        SBScanControl_StateScanningStarted = 1,
        SBScanControl_StateScanRegistry = 2,
        SBScanControl_StateScanCookies = 3,
        SBScanControl_StateScanFiles = 4,
        SBScanControl_StateScanFolders = 5,
        SBScanControl_StateScanProcess = 6,
        SBScanControl_StateScanRootkit = 7,
        /// <summary>
        /// 0x6b is 107, 0x6c is 108 and 0x6d is 109. The next member is 0x6f, which is 111.
        /// </summary>
        SBScanControl_StateScanResults = 0x6b,
        SBScanControl_StateMissedScheduledScan = 0x6c,
        SBScanControl_StateCleaning = 0x6d,
        SBScanControl_StateCleaningComplete = 0x6f,
        SBScanControl_StateCleaningInvalid = 0x70,
        SBScanControl_StateFailed = 0x71,
        SBScanControl_StatePaused = 0x72,
        SBScanControl_StateAborted = 0x73,
        SBScanControl_StateDead = 0x74,
        SBScanControl_StateUpdatingDefs = 0x75,
        SBScanControl_StateRecommendDeepScan = 0x76
    }

    /// <summary>
    /// Members are declared from highest to lowest and their numbers are not contiguous: 15, 2, 1,
    /// 0, -1, -2, -15. Any integer in between, such as 3, is not a named member.
    /// </summary>
    public enum SBScanControl_ThreadPriorityEnum
    {
        SBScanControl_ThreadPriorityTimeCritical = 15,
        SBScanControl_ThreadPriorityHighest = 2,
        SBScanControl_ThreadPriorityAboveNormal = 1,
        SBScanControl_ThreadPriorityNormal = 0,
        SBScanControl_ThreadPriorityBelowNormal = -1,
        SBScanControl_ThreadPriorityLowest = -2,
        SBScanControl_ThreadPriorityIdle = -15
    }

    /// <summary>
    /// Implicit values 0 to 4. These are the same numbers that Failed through ReportOnly carry in
    /// SBScanControl_CleanerActionEnum.
    /// </summary>
    public enum SBScanControl_ThreatCategoryActionEnum
    {
        SBScanControl_ThreatCategoryActionFailed,
        SBScanControl_ThreatCategoryActionDelete,
        SBScanControl_ThreatCategoryActionIgnore,
        SBScanControl_ThreatCategoryActionQuarantine,
        SBScanControl_ThreatCategoryActionReportOnly
    }

    /// <summary>
    /// Implicit values 0 to 6 in source order. SBScanControl_UserKnownEntityNone, at 0, is the
    /// default.
    /// </summary>
    public enum SBScanControl_UserKnownEntityEnum
    {
        SBScanControl_UserKnownEntityNone,
        SBScanControl_UserKnownEntitySignature,
        SBScanControl_UserKnownEntityPath,
        SBScanControl_UserKnownEntityPathPattern,
        SBScanControl_UserKnownEntityFileName,
        SBScanControl_UserKnownEntityFileNamePattern,
        SBScanControl_UserKnownEntityFolder
    }

    /// <summary>
    /// The values run from -1 to 5. The default is 0, which is SBScanControl_UserKnownUnknown, not
    /// SBScanControl_UserKnownUnspecified at -1.
    /// </summary>
    public enum SBScanControl_UserKnownEnum
    {
        SBScanControl_UserKnownUnspecified = -1,
        SBScanControl_UserKnownUnknown = 0,
        SBScanControl_KnownGood = 1,
        SBScanControl_KnownBad = 2,
        SBScanControl_UserKnownSuspicious = 3,
        SBScanControl_UserKnownGood = 4,
        SBScanControl_UserKnownBad = 5
    }

    /// <summary>
    /// Wrapper for the service coclass, built the same way as the other classes. Its callbacks are
    /// declared as C# events rather than as separate add_/remove_ methods. The method: target
    /// applies MethodImpl to each event's generated accessors, so the runtime supplies them too.
    /// </summary>
    [ComImport, ComSourceInterfaces("Interop.NorveLin._ISBServiceEvents\x0\x0"), Guid("FE7E09CE-BBF4-4698-8BC1-37C9002DAA43"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SBServiceClass : ISBService, SBService, _ISBServiceEvents_Event
    {
        /// <summary>
        /// Sends two BSTRs in one call. GetCompanyProduct returns a pair of strings in the same
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3ed)]
        public virtual extern void SetCompanyProduct([MarshalAs(UnmanagedType.BStr), In] string company, [MarshalAs(UnmanagedType.BStr), In] string product);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3ee)]
        public virtual extern void GetCompanyProduct([MarshalAs(UnmanagedType.BStr), Out] out string company, [MarshalAs(UnmanagedType.BStr), Out] out string product);
        /// <summary>
        /// Returns a folder path string. GetInstallationFolder is a separate call with its own
        /// DispId.
        /// </summary>
        [DispId(0x3f6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetApplicationFolder([MarshalAs(UnmanagedType.BStr), Out] out string appFolder);
        /// <summary>
        /// Stop, Suspend and Resume take no arguments and return nothing. Any state change is
        /// reported through GetServiceState or the ServiceStateCB event rather than by the call
        /// itself.
        /// </summary>
        [DispId(0x3f7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f8)]
        public virtual extern void Suspend();
        [DispId(0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Resume();
        [DispId(0x401), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetConfig([MarshalAs(UnmanagedType.BStr), Out] out string ConfigXml);
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);
        [DispId(0x404), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetProductVersion([MarshalAs(UnmanagedType.BStr), Out] out string ProductVersion);
        /// <summary>
        /// The out value is cast from the server's integer. SBService_StateEnum has no member named
        /// for a "running" value.
        /// </summary>
        [DispId(0x405), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetServiceState(out SBService_StateEnum state);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x406)]
        public virtual extern void GetInstallationFolder([MarshalAs(UnmanagedType.BStr), Out] out string installationFolder);
        /// <summary>
        /// Unlike GetConfig, this call is keyed by a file-name string. The returned XML belongs to
        /// that name, and SetPrivateConfig must be given the same name to write it back.
        /// </summary>
        [DispId(0x458), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPrivateConfig([In, MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr), Out] out string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x459)]
        public virtual extern void SetPrivateConfig([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x474)]
        public virtual extern void SetStateRestart();
        /// <summary>
        /// HasError is a raw sbyte flag. ClearErrorState is the parameterless companion call.
        /// </summary>
        [DispId(0x47d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryErrorState(out sbyte HasError);
        [DispId(0x47e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearErrorState();
        /// <summary>
        /// Returns three independent sbyte flags in a single call. Each must be compared
        /// explicitly, because none is marshaled as bool.
        /// </summary>
        [DispId(0x47f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QuerySKU(out sbyte HasFirewall, out sbyte HasAntivirus, out sbyte HasSpyware);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x480)]
        public virtual extern void StopClients();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x481)]
        public virtual extern void ReloadSkuConfigData();
        /// <summary>
        /// Takes five inputs: three enum values sent as integers, a uint error code, and a BSTR
        /// message. The call returns nothing.
        /// </summary>
        [DispId(0x48b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClientLogSystemEvent([In] SBService_SubsystemEnum Subsystem, [In] SBSystemEventTypeEnum Type, [In] SBSystemEventDescriptionEnum Description, [In] uint errorCode, [In, MarshalAs(UnmanagedType.BStr)] string ErrorMessage);
        /// <summary>
        /// FPFileTransfer, FPQuarTransfer and TelFileTransfer share one shape: one BSTR in and a
        /// second BSTR out through transferFileName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x48d)]
        public virtual extern void FPFileTransfer([In, MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr), Out] out string transferFileName);
        [DispId(0x48e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FPQuarTransfer([In, MarshalAs(UnmanagedType.BStr)] string QID, [MarshalAs(UnmanagedType.BStr), Out] out string transferFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x48f)]
        public virtual extern void TelFileTransfer([In, MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr), Out] out string transferFileName);
        /// <summary>
        /// The two uint parameters pass through unchanged. This signature gives them no meaning,
        /// regardless of the message type.
        /// </summary>
        [DispId(0x499), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SendMsgToClients([In] SBService_ClientMsgTypesEnum MsgType, [In] uint MsgParam1, [In] uint MsgParam2);
        /// <summary>
        /// Returns its result as a single XML string, which the caller must parse.
        /// </summary>
        [DispId(0x49a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetRunningProcsList([MarshalAs(UnmanagedType.BStr), Out] out string listXmlData);
        /// <summary>
        /// Sends an XML string in and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a4)]
        public virtual extern void SaveSocialWatchHistory([In, MarshalAs(UnmanagedType.BStr)] string HistoryXml);
        /// <summary>
        /// An extern event whose accessors the runtime implements. Adding or removing a handler
        /// connects or disconnects it from the matching callback of _ISBServiceEvents.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event _ISBServiceEvents_PrivateConfigChangeCBEventHandler PrivateConfigChangeCB;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event _ISBServiceEvents_ServiceStateCBEventHandler ServiceStateCB;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event _ISBServiceEvents_ServiceConfigChangeCBEventHandler ServiceConfigChangeCB;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event _ISBServiceEvents_SystemErrorStateChangeCBEventHandler SystemErrorStateChangeCB;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event _ISBServiceEvents_SystemEventNotifyCBEventHandler SystemEventNotifyCB;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event _ISBServiceEvents_SendMsgToClientsCBEventHandler SendMsgToClientsCB;
        /// <summary>
        /// Declared as an event like the other callbacks, even though its name reads like a query.
        /// Handlers are attached the same way as the other events.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event _ISBServiceEvents_GetLastInputTickCountEventHandler GetLastInputTickCount;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event _ISBServiceEvents_SocialWatchHistoryCBEventHandler SocialWatchHistoryCB;
    }

    /// <summary>
    /// Implicit values 0 to 20. SBService_MsgTypeTestTray1 is 3 and SBService_MsgTypeTestTray18 is
    /// 20, so inserting a member anywhere shifts every later message number.
    /// </summary>
    public enum SBService_ClientMsgTypesEnum
    {
        SBService_MsgTypeTrayCloseDlg,
        SBService_MsgTypeRebootAgentComputer,
        SBService_MsgTypeDisplayActiveSubscriptionSpaceDialog,
        SBService_MsgTypeTestTray1,
        SBService_MsgTypeTestTray2,
        SBService_MsgTypeTestTray3,
        SBService_MsgTypeTestTray4,
        SBService_MsgTypeTestTray5,
        SBService_MsgTypeTestTray6,
        SBService_MsgTypeTestTray7,
        SBService_MsgTypeTestTray8,
        SBService_MsgTypeTestTray9,
        SBService_MsgTypeTestTray10,
        SBService_MsgTypeTestTray11,
        SBService_MsgTypeTestTray12,
        SBService_MsgTypeTestTray13,
        SBService_MsgTypeTestTray14,
        SBService_MsgTypeTestTray15,
        SBService_MsgTypeTestTray16,
        SBService_MsgTypeTestTray17,
        SBService_MsgTypeTestTray18
    }

    /// <summary>
    /// Stopping through Restart take 0 to 4. Sleep = 6 is declared before Wake = 5, so source order
    /// again differs from numeric order.
    /// </summary>
    public enum SBService_StateEnum
    {
        SBService_StateStopping,
        SBService_StateSuspended,
        SBService_StateResumed,
        SBService_StateLogLevelChanged,
        SBService_StateRestart,
        SBService_StateSleep = 6,
        SBService_StateWake = 5
    }

    /// <summary>
    /// Implicit values 0 to 14. SBService_SubsystemUninitialized at 0 is the default, so an unset
    /// subsystem argument sends that member.
    /// </summary>
    public enum SBService_SubsystemEnum
    {
        SBService_SubsystemUninitialized,
        SBService_SubsystemScanControl,
        SBService_SubsystemActiveProtection,
        SBService_SubsystemThreatDefsUpdate,
        SBService_SubsystemSoftwareUpdate,
        SBService_SubsystemRegistration,
        SBService_SubsystemService,
        SBService_SubsystemQuarantine,
        SBService_SubsystemEmailAV,
        SBService_SubsystemWsc,
        SBService_SubsystemThreatNet,
        SBService_SubsystemFirewall,
        SBService_SubsystemWebFilter,
        SBService_SubsystemHips,
        SBService_SubsystemLanGuard
    }

    /// <summary>
    /// Wrapper for the software-updates coclass. Calls go through ISBSoftwareUpdates, and the
    /// add_/remove_ pairs bind to _ISBSoftwareUpdatesEvents.
    /// </summary>
    [Guid("2017CFB9-B2A2-4A98-BD9B-0D9D980B2193"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Interop.NorveLin._ISBSoftwareUpdatesEvents\x0\x0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class SBSoftwareUpdatesClass : ISBSoftwareUpdates, SBSoftwareUpdates, _ISBSoftwareUpdatesEvents_Event
    {
        [DispId(0x462), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLocalVersionNumber([MarshalAs(UnmanagedType.BStr), Out] out string version);
        /// <summary>
        /// Fills both outputs in one call: an sbyte flag and a version string. The parameter named
        /// IsUpdateDownloaded is the flag, not the method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x46c)]
        public virtual extern void IsUpdateDownloaded(out sbyte IsUpdateDownloaded, [MarshalAs(UnmanagedType.BStr), Out] out string version);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x46e)]
        public virtual extern void GetSoftwareUpdatePath([MarshalAs(UnmanagedType.BStr), Out] out string softwareUpdatePath);
        /// <summary>
        /// Takes no arguments. CancelDownload is the other parameterless call in this class.
        /// </summary>
        [DispId(0x46f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SPURSDownloadNow();
        /// <summary>
        /// This class's DispIds are not declared in ascending order: 0x49c and 0x49d appear before
        /// 0x470. Each member is matched by its number, not by its position in this class.
        /// </summary>
        [DispId(0x49c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetConfig([MarshalAs(UnmanagedType.BStr), Out] out string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x49d)]
        public virtual extern void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);
        [DispId(0x470), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CancelDownload();
        /// <summary>
        /// Same subscription pattern as the other classes. remove_SoftwareUpdateCB needs a delegate
        /// equal to the one that was added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_SoftwareUpdateCB(_ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_SoftwareUpdateCB(_ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_SoftwareConfigChangeCB(_ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_SoftwareConfigChangeCB(_ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler handler);
        /// <summary>
        /// The pre-update callback has its own delegate type and is subscribed separately from
        /// SoftwareUpdateCB.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_SoftwarePreUpdateCB(_ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_SoftwarePreUpdateCB(_ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler handler);
    }

    /// <summary>
    /// Downloading through Done take 0 to 3, and NotAllowed jumps to 100. Values 4 to 99 have no
    /// named member.
    /// </summary>
    public enum SBSoftwareUpdates_StatusEnum
    {
        SBSoftwareUpdates_Downloading,
        SBSoftwareUpdates_Applying,
        SBSoftwareUpdates_Cancelled,
        SBSoftwareUpdates_Done,
        SBSoftwareUpdates_NotAllowed = 100
    }
}
