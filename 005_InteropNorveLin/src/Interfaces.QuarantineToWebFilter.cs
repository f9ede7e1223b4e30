/*
 * Declares managed views of nine COM interfaces so .NET code can call an unmanaged component
 * through IUnknown-based vtables. None of the methods has a managed body. A caller holds a COM
 * object and casts it to one of these interfaces, which makes the runtime call QueryInterface with
 * that interface's Guid. Each call then goes through the vtable slot fixed by the method's
 * position in its declaration. Strings cross as BSTRs, and results come back only through out
 * parameters. Because no method sets PreserveSig, a failing HRESULT surfaces as a .NET exception
 * rather than a return value.
 */
namespace Interop.NorveLin
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The Guid is the IID passed to QueryInterface; if it does not match what the object
    /// implements, the cast fails with InvalidCastException. InterfaceIsIUnknown means the vtable
    /// holds the three IUnknown slots followed by these methods in declaration order, with no
    /// IDispatch, so reordering, inserting or removing a method shifts every later slot and
    /// silently calls the wrong native function.
    /// </summary>
    [Guid("245A13CA-25A4-4408-B9FD-5E5A17716023"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ISBQuarantine
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime marks a method whose body the runtime supplies
        /// as a COM call stub; every method in this file carries the same pair. The two strings go
        /// in as BSTRs and are not copied back, while the sbyte and uint travel by value with no
        /// conversion to bool or int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnquarantineThreat([In, MarshalAs(UnmanagedType.BStr)] string quarantineId, [In, MarshalAs(UnmanagedType.BStr)] string folder, [In] sbyte MoveToAlwaysAllowed, [In] uint ClientPID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteQuarantinedThreat([In, MarshalAs(UnmanagedType.BStr)] string quarantineId);
        /// <summary>
        /// The parameter is unsigned, so an int cast to it in an unchecked context wraps: (uint)-1
        /// reaches the callee as 4294967295.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PurgeQuarantine([In] uint maxQuarantineAgeDays);
        /// <summary>
        /// The callee allocates the out BSTR; the marshaler turns it into a managed string and
        /// frees the native copy, and a null BSTR comes back as a null string. CleanerResult is
        /// read back as the enum's underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QuarantineFile([In] uint ThreatId, [In, MarshalAs(UnmanagedType.BStr)] string filePath, [MarshalAs(UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult);
        /// <summary>
        /// Has the same outputs as QuarantineFile plus a leading SourceId, but occupies its own
        /// later slot, so both methods stay callable and neither replaces the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QuarantineFile2([In] SBQuarantine_SourceEnum SourceId, [In] uint ThreatId, [In, MarshalAs(UnmanagedType.BStr)] string filePath, [MarshalAs(UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult);
        /// <summary>
        /// Only the address of pBuffer crosses the boundary, not an array or its length, so the
        /// caller passes a reference to the first element of its array. uBufLen travels separately
        /// and has to agree with that array's real size, because nothing here checks the two
        /// against each other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QuarantineBuffer([In] SBQuarantine_SourceEnum SourceId, [In] uint ThreatId, [In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] ref byte pBuffer, [In] uint uBufLen, [MarshalAs(UnmanagedType.BStr)] out string outQId, out SBQuarantine_CleanerEnum CleanerResult);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetQuarantineRecord([In, MarshalAs(UnmanagedType.BStr)] string quarantineId, [MarshalAs(UnmanagedType.BStr)] out string outQuarantineContents);
        /// <summary>
        /// In/Out by ref: the current string is sent in as a BSTR, and whatever the callee leaves
        /// there is marshaled back into the same variable, so a null input is sent as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryQuarantineID([In, MarshalAs(UnmanagedType.BStr), Out] ref string outQuarantineId);
    }

    /// <summary>
    /// A separate interface with its own IID and its own vtable, so its GetConfig and SetConfig are
    /// different slots from the same-named methods on the other interfaces.
    /// </summary>
    [Guid("A9CA66D5-6D45-469F-83DB-B713E4BF3B95"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ISBRegistration
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRegistrationCodeStatus(out SBRegistration_StatusEnum Code);
        /// <summary>
        /// Has no parameters and no out value, so its only observable result is whether it returns
        /// or throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CheckRegistrationCodeStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterProduct([In, MarshalAs(UnmanagedType.BStr)] string RegistrationCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnregisterProduct();
        /// <summary>
        /// Returns nothing; since the HRESULT is converted to an exception, a caller can tell the
        /// outcome only by whether the call returns normally or throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IsActionAllowed([In] SBRegistration_ActionEnum Action);
        /// <summary>
        /// Days comes back as a signed 32-bit int, unlike the unsigned counts used elsewhere in
        /// this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetNagFrequency(out int Days);
    }

    /// <summary>
    /// The largest interface here. Scan, pause, resume, abort, state and count queries all share
    /// one object, and each method's slot comes from its position below.
    /// </summary>
    [Guid("BBED8229-EB89-4853-B66A-391DA146CECE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ISBScanControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Scan([In] SBScanControl_ScanTypeEnum ScanType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ScanImpersonate([In] SBScanControl_ScanTypeEnum ScanType, [In] uint ClientPID);
        /// <summary>
        /// ThreatId is the same uint type as the ThreatId parameters of QuarantineFile and
        /// QueryThreatData, so a value read here can be passed to them without conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ScanFile([In, MarshalAs(UnmanagedType.BStr)] string ScanFilePath, out uint ThreatId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFileSignature([In, MarshalAs(UnmanagedType.BStr)] string ScanFilePath, [MarshalAs(UnmanagedType.BStr)] out string Signature);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetLastScanResultsPath([MarshalAs(UnmanagedType.BStr)] out string LastScanResultsPath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Pause();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Resume();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Abort();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clean([In, MarshalAs(UnmanagedType.BStr)] string ScanResultsXMLPath);
        /// <summary>
        /// Both values are written by the callee; RebootRequired arrives as a raw signed byte, not
        /// a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetScanState(out SBScanControl_StateEnum ScanState, out sbyte RebootRequired);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RegisterBootTimeScanner();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UnRegisterBootTimeScanner();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetConfig([MarshalAs(UnmanagedType.BStr)] string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetBootTimeRegistrationStatus(out sbyte IsEnabled);
        /// <summary>
        /// All eleven outputs share the type uint and are bound by position only, so swapping two
        /// of them in this declaration would compile and run while silently putting each count in
        /// the wrong variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetScanCounts(out uint ProcessCountScanned, out uint ProcessRisksFound, out uint RegistryCountScanned, out uint RegistryRisksFound, out uint FileCountScanned, out uint FileRisksFound, out uint CookieCountScanned, out uint CookieRisksFound, out uint TraceCountThisScan, out uint TotalTimeCurrentScanSeconds, out uint TotalTimePreviousScanSeconds);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCurrentScanType(out SBScanControl_ScanTypeEnum ScanType, out sbyte IsScheduledScan);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetStickyState();
        /// <summary>
        /// The date and time come back as a BSTR string rather than a DateTime, so any parsing is
        /// left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetNextScheduledScanDateTime(out SBScanControl_ScanTypeEnum ScanType, [MarshalAs(UnmanagedType.BStr)] out string NextScheduledScanDateTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteHistoryFile([In, MarshalAs(UnmanagedType.BStr)] string HistoryFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PurgeHistory([In] SBScanControl_HistoryTypeEnum historyType);
    }

    /// <summary>
    /// Its Resume, GetConfig and SetConfig share names with methods of ISBScanControl and other
    /// interfaces but are separate slots on a separate IID.
    /// </summary>
    [Guid("B322F428-C4DA-45A8-95AE-AA9A3C785067"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ISBService
    {
        /// <summary>
        /// Both strings are input-only BSTRs; nothing is returned except through a possible
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCompanyProduct([In, MarshalAs(UnmanagedType.BStr)] string company, [In, MarshalAs(UnmanagedType.BStr)] string product);
        /// <summary>
        /// Two separate out BSTRs, each allocated by the callee and freed by the marshaler after
        /// conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCompanyProduct([MarshalAs(UnmanagedType.BStr)] out string company, [MarshalAs(UnmanagedType.BStr)] out string product);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetApplicationFolder([MarshalAs(UnmanagedType.BStr)] out string appFolder);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Suspend();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Resume();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetProductVersion([MarshalAs(UnmanagedType.BStr)] out string ProductVersion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetServiceState(out SBService_StateEnum state);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetInstallationFolder([MarshalAs(UnmanagedType.BStr)] out string installationFolder);
        /// <summary>
        /// Like GetConfig but keyed by fileName, which is passed in as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPrivateConfig([In, MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] out string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPrivateConfig([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetStateRestart();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryErrorState(out sbyte HasError);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearErrorState();
        /// <summary>
        /// Three separate one-byte outputs, each returned as a raw sbyte.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QuerySKU(out sbyte HasFirewall, out sbyte HasAntivirus, out sbyte HasSpyware);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopClients();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReloadSkuConfigData();
        /// <summary>
        /// The three enums are passed by value as their underlying integers, followed by an
        /// unsigned errorCode and an input-only message string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClientLogSystemEvent([In] SBService_SubsystemEnum Subsystem, [In] SBSystemEventTypeEnum Type, [In] SBSystemEventDescriptionEnum Description, [In] uint errorCode, [In, MarshalAs(UnmanagedType.BStr)] string ErrorMessage);
        /// <summary>
        /// Takes a name in and returns a second name through an out BSTR; the same shape repeats in
        /// FPQuarTransfer and TelFileTransfer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FPFileTransfer([In, MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] out string transferFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FPQuarTransfer([In, MarshalAs(UnmanagedType.BStr)] string QID, [MarshalAs(UnmanagedType.BStr)] out string transferFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TelFileTransfer([In, MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] out string transferFileName);
        /// <summary>
        /// The enum and both uints are passed by value, and nothing comes back but the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendMsgToClients([In] SBService_ClientMsgTypesEnum MsgType, [In] uint MsgParam1, [In] uint MsgParam2);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRunningProcsList([MarshalAs(UnmanagedType.BStr)] out string listXmlData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveSocialWatchHistory([In, MarshalAs(UnmanagedType.BStr)] string HistoryXml);
    }

    /// <summary>
    /// Interface whose methods return version and path strings through out BSTRs alongside
    /// parameterless commands and a config pair.
    /// </summary>
    [Guid("91C0198E-F2FD-4CC7-8858-C2272DC99C75"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ISBSoftwareUpdates
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetLocalVersionNumber([MarshalAs(UnmanagedType.BStr)] out string version);
        /// <summary>
        /// The out parameter shares the method's name, which C# allows; the flag and the version
        /// string are two independent outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IsUpdateDownloaded(out sbyte IsUpdateDownloaded, [MarshalAs(UnmanagedType.BStr)] out string version);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSoftwareUpdatePath([MarshalAs(UnmanagedType.BStr)] out string softwareUpdatePath);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SPURSDownloadNow();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CancelDownload();
    }

    /// <summary>
    /// Interface whose members report definition versions and status, apply updates, look up threat
    /// data and carry their own config pair.
    /// </summary>
    [Guid("E426C725-B8CE-406A-9171-F59471F9600B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ISBThreatDefinitions
    {
        /// <summary>
        /// The version is read as an unsigned 32-bit number and the release date as a separate
        /// string, so the two are not combined into one value here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetLocalDefVersion(out uint version, [MarshalAs(UnmanagedType.BStr)] out string defReleaseDate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDefFreshness(out sbyte bDefsAreFresh);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReportClientUpdateStatus([In] SBThreatDefinitions_StatusEnum clientUpdateStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SPURSCheckForUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SPURSForceFullUpdate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyThreatUpdate([In, MarshalAs(UnmanagedType.BStr)] string PathToThreatUpdate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyThreatUpdateBlocking([In, MarshalAs(UnmanagedType.BStr)] string PathToThreatUpdate);
        /// <summary>
        /// After the input ThreatId come fourteen outputs bound by position: found, eight strings,
        /// canQuarantine and optionLevel as signed bytes, threatLevel and categoryID as unsigned
        /// bytes, and adviseType as a uint. Reordering any of them would misassign values without a
        /// compile error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryThreatData([In] uint ThreatId, out sbyte found, [MarshalAs(UnmanagedType.BStr)] out string adviceDescription, [MarshalAs(UnmanagedType.BStr)] out string shortDescription, [MarshalAs(UnmanagedType.BStr)] out string categoryName, [MarshalAs(UnmanagedType.BStr)] out string customData, [MarshalAs(UnmanagedType.BStr)] out string threatData, [MarshalAs(UnmanagedType.BStr)] out string authorURL, [MarshalAs(UnmanagedType.BStr)] out string typeName, [MarshalAs(UnmanagedType.BStr)] out string author, out sbyte canQuarantine, out sbyte optionLevel, out byte threatLevel, out byte categoryID, out uint adviseType);
        /// <summary>
        /// knownType is read back as the enum's underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryFilePath([In, MarshalAs(UnmanagedType.BStr)] string filePath, out SBThreatDefinitions_KnownTypeEnum knownType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CancelUpdate();
    }

    /// <summary>
    /// A single-method interface with its own IID, so casting to it succeeds only if the object
    /// answers QueryInterface for this Guid.
    /// </summary>
    [Guid("B3566D12-5895-4511-ADB2-125BFF23891E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ISBZenvivio
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetZenvivioVersion([MarshalAs(UnmanagedType.BStr)] out string version);
    }

    /// <summary>
    /// Exposes only a config pair; a caller must cast to this interface to reach these two slots,
    /// not to any of the other interfaces.
    /// </summary>
    [Guid("46E40214-7877-40F1-8F13-6E57FD213D13"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ISBWSC
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);
    }

    /// <summary>
    /// Interface whose members read and write config, read a status value, switch the filter on or
    /// off and reset it to defaults.
    /// </summary>
    [Guid("141E16A7-2474-4DF3-9BE1-3D3D489DC327"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ISBWebFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string ConfigXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string ConfigXml);
        /// <summary>
        /// The status value is read back as the enum's underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetWebFilterStatus(out SBWF_StatusEnum FWStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnableWebFilter();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisableWebFilter();
        /// <summary>
        /// Both arguments travel by value: the enum as its underlying integer and
        /// DeleteUserDefinedRules as a raw signed byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WFResetToDefaults([In] SBFirewall_DefaultStateEnum fwMode, [In] sbyte DeleteUserDefinedRules);
    }
}
