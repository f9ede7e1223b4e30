/*
 * Declares the managed side of a COM interface to a native security component: enums that carry
 * event codes, severities, update statuses, verdicts and trace kinds, and four COM classes whose
 * methods have no managed bodies. A call on a class instance is sent by the runtime through the
 * interfaces the class implements to the native object, and the enums travel as arguments or out
 * values in those calls. For example, a status goes into ReportClientUpdateStatus and a verdict
 * comes back from QueryFilePath. Three of the classes also raise events, which the runtime wires
 * to the COM source interface named in each class's attributes. The classes declare no fields, so
 * all state lives in the native object.
 */
namespace Interop.NorveLin {
    
    
    /// <summary>
    /// Event codes run without gaps from 0 to 84. A value that has no member here still casts to
    /// the enum without error and prints as its bare number, so code that switches on these values
    /// needs a default branch.
    /// </summary>
    public enum SBSystemEventDescriptionEnum {
        
        /// <summary>
        /// Zero is the default of the enum, so a field or array element of this type that is never
        /// assigned reads as Undefined.
        /// </summary>
        SBSystem_Event_Undefined = 0,
        
        SBSystem_Service_Stop_Shutdown = 1,
        
        SBSystem_Service_Stop_User = 2,
        
        SBSystem_Service_Start = 3,
        
        SBSystem_Service_Pause = 4,
        
        SBSystem_Service_Resume = 5,
        
        SBSystem_ThreatNet_Transfer_Failed = 6,
        
        SBSystem_ThreatNet_Transfer_Occurred = 7,
        
        SBSystem_ThreatNet_Start_Controller_Failed = 8,
        
        SBSystem_AP_Enabled = 9,
        
        SBSystem_AP_Disabled = 10,
        
        SBSystem_AP_Config_Changed = 11,
        
        SBSystem_AP_Enable_Failed = 12,
        
        SBSystem_AP_Disable_Failed = 13,
        
        SBSystem_AP_Reboot_Required = 14,
        
        SBSystem_AP_Enabled_FailedNoDefs = 15,
        
        SBSystem_Software_Downloaded_Manual = 16,
        
        SBSystem_Software_Downloaded_Scheduled = 17,
        
        SBSystem_Software_Download_Failed = 18,
        
        SBSystem_Software_Download_Failed_Before_Request = 19,
        
        SBSystem_Software_Start_Controller_Failed = 20,
        
        SBSystem_Defs_Check_Scheduled = 21,
        
        SBSystem_Defs_Check_Manual = 22,
        
        SBSystem_Defs_Check_Full = 23,
        
        SBSystem_Defs_Downloaded = 24,
        
        SBSystem_Defs_Applied = 25,
        
        SBSystem_Defs_Cancelled = 26,
        
        SBSystem_Defs_Download_Failed = 27,
        
        SBSystem_Defs_Download_Failed_Before_Request = 28,
        
        SBSystem_Defs_Start_Controller_Failed = 29,
        
        SBSystem_Defs_No_Registration = 30,
        
        SBSystem_Defs_Auto_Internet_Off = 31,
        
        SBSystem_Defs_Controller_Disabled = 32,
        
        SBSystem_Scan_Completed_Scheduled_Deep = 33,
        
        SBSystem_Scan_Completed_Manual_Deep = 34,
        
        SBSystem_Scan_Completed_Scheduled_Quick = 35,
        
        SBSystem_Scan_Completed_Manual_Quick = 36,
        
        SBSystem_Scan_Completed_Scheduled_Custom = 37,
        
        SBSystem_Scan_Completed_Manual_Custom = 38,
        
        SBSystem_Scan_Cancelled = 39,
        
        SBSystem_Scan_Reboot_Required = 40,
        
        SBSystem_Scan_FailedNoDefs = 41,
        
        SBSystem_Scan_Start_Controller_Failed = 42,
        
        SBSystem_Quarantined_QRN = 43,
        
        SBSystem_Quarantined_UNQ = 44,
        
        SBSystem_Quarantined_DFQ = 45,
        
        SBSystem_Quarantined_Purge = 46,
        
        SBSystem_Quarantine_Start_Controller_Failed = 47,
        
        SBSystem_Email_AV_Reboot_Required = 48,
        
        SBSystem_Email_AV_Enabled = 49,
        
        SBSystem_Email_AV_Disabled = 50,
        
        SBSystem_Email_AV_EnabledNoDrivers = 51,
        
        SBSystem_Email_AV_ScanFailed = 52,
        
        SBSystem_Email_AV_ScanFailedNoDefs = 53,
        
        SBSystem_Registration_State_Changed = 54,
        
        SBSystem_Registration_Start_Controller_Failed = 55,
        
        SBSystem_Wsc_Start_Controller_Failed = 56,
        
        /// <summary>
        /// Codes from here onward are not grouped by subsystem the way the earlier ones are. Scan,
        /// definitions, service and quarantine codes reappear after 56, so a range check such as 33
        /// to 42 for scan events misses 57, 62 and 63.
        /// </summary>
        SBSystem_Scan_Completed_Failed = 57,
        
        SBSystem_Defs_Download_Not_Needed = 58,
        
        SBSystem_Defs_Check_Scan = 59,
        
        SBSystem_Service_Sleep = 60,
        
        SBSystem_Service_Wake = 61,
        
        SBSystem_Scan_Missed_Scan_Sleep = 62,
        
        SBSystem_Scan_Missed_Scan_Powered_Off = 63,
        
        /// <summary>
        /// The four failure codes from 64 to 67 match the quarantine codes 43 to 46 in the same
        /// order, so the failure for a given action is its code plus 21 (for example 43 becomes
        /// 64).
        /// </summary>
        SBSystem_Quarantined_QRN_failed = 64,
        
        SBSystem_Quarantined_UNQ_failed = 65,
        
        SBSystem_Quarantined_DFQ_failed = 66,
        
        SBSystem_Quarantined_Purge_failed = 67,
        
        SBSystem_AP_Incompatibles_Found = 68,
        
        SBSystem_FW_Enabled = 69,
        
        SBSystem_FW_Disabled = 70,
        
        SBSystem_IDS_Enabled = 71,
        
        SBSystem_IDS_Disabled = 72,
        
        SBSystem_WebFilter_Enabled = 73,
        
        SBSystem_WebFilter_Disabled = 74,
        
        SBSystem_BadWebBlock_Enabled = 75,
        
        SBSystem_BadWebBlock_Disabled = 76,
        
        SBSystem_Hips_Enabled = 77,
        
        SBSystem_Hips_Disabled = 78,
        
        SBSystem_FW_ResumeAllTraffic = 79,
        
        SBSystem_FW_StopAllTraffic = 80,
        
        SBSystem_AP_Blocked_File = 81,
        
        SBSystem_LanGuard_Scan_Completed = 82,
        
        SBSystem_LanGuard_Remediate_Completed = 83,
        
        SBSystem_LanGuard_Update_Completed = 84,
    }
    
    /// <summary>
    /// Severity that goes with a system event. Lower numbers are more severe, so a filter written
    /// as "value &lt;= WARNING" keeps errors and warnings and drops information.
    /// </summary>
    public enum SBSystemEventTypeEnum {
        
        /// <summary>
        /// Because ERROR is 0, an unset value of this type reads as an error, not as information.
        /// </summary>
        SBSystem_ERROR = 0,
        
        SBSystem_WARNING = 1,
        
        SBSystem_INFORMATION = 2,
    }
    
    /// <summary>
    /// The verdict QueryFilePath returns for a path. The default value 0 is Unknown, not
    /// Unspecified, so an unassigned variable of this type reads as Unknown; Unspecified has to be
    /// set explicitly as -1.
    /// </summary>
    public enum SBThreatDefinitions_KnownTypeEnum {
        
        SBThreatDefinitions_KnownTypeUnspecified = -1,
        
        SBThreatDefinitions_KnownTypeUnknown = 0,
        
        SBThreatDefinitions_KnownTypeGood = 1,
        
        SBThreatDefinitions_KnownTypeBad = 2,
        
        SBThreatDefinitions_KnownTypeSuspicious = 3,
    }
    
    /// <summary>
    /// Client update status passed to ReportClientUpdateStatus. Declaration order does not follow
    /// the numbers: Undefined is 101 and NotAllowed is 100, both far above Failed at 7. A
    /// comparison such as "status &gt;= Done" therefore also matches Failed, NotAllowed and
    /// Undefined.
    /// </summary>
    public enum SBThreatDefinitions_StatusEnum {
        
        SBThreatDefinitions_Undefined = 101,
        
        /// <summary>
        /// Downloading holds 0, so default(SBThreatDefinitions_StatusEnum) and any unset field of
        /// this type read as Downloading, not Undefined.
        /// </summary>
        SBThreatDefinitions_Downloading = 0,
        
        SBThreatDefinitions_Applying = 1,
        
        SBThreatDefinitions_Cancelled = 2,
        
        SBThreatDefinitions_Done = 3,
        
        SBThreatDefinitions_NoUpdateNeeded = 4,
        
        SBThreatDefinitions_Starting_Manual = 5,
        
        SBThreatDefinitions_Starting_Auto = 6,
        
        SBThreatDefinitions_NotAllowed = 100,
        
        /// <summary>
        /// Failed takes 7, the next number after Starting_Auto. NotAllowed and Undefined sit apart
        /// at 100 and 101, so a test for the normal steps of an update can use the range 0 to 7.
        /// </summary>
        SBThreatDefinitions_Failed = 7,
    }
    
    /// <summary>
    /// Holds the two values 8 and 9. These are the same numbers that have no member in
    /// SBThreatDefinitions_TraceEnum, so a TraceEnum variable cast from 8 or 9 prints as a bare
    /// number.
    /// </summary>
    public enum SBThreatDefinitions_ThreatEnum {
        
        SBThreatDefinitions_THREAT_DEF_RESUSCICATOR = 8,
        
        SBThreatDefinitions_THREAT_DEF_THREAT_DATA = 9,
    }
    
    /// <summary>
    /// Kinds of trace an item can carry. The numbers are not in declaration order and 8 and 9 have
    /// no member, so iterating with Enum.GetValues yields members sorted by number, not in the
    /// order written here.
    /// </summary>
    public enum SBThreatDefinitions_TraceEnum {
        
        SBThreatDefinitions_TRACE_URL = 0,
        
        SBThreatDefinitions_TRACE_COOKIE = 1,
        
        SBThreatDefinitions_TRACE_PROCESS = 2,
        
        SBThreatDefinitions_TRACE_REGISTRY = 3,
        
        SBThreatDefinitions_TRACE_FILE_FULL_PATH = 4,
        
        SBThreatDefinitions_TRACE_FOLDER = 5,
        
        SBThreatDefinitions_TRACE_MD5 = 6,
        
        SBThreatDefinitions_TRACE_FILENAME = 7,
        
        /// <summary>
        /// ARCHIVE_MEMBER is declared between FILENAME and FILE_EXTN but has the value 18. Code
        /// that depends on numeric order places it after TRACE_DEF_DATE (17).
        /// </summary>
        SBThreatDefinitions_TRACE_ARCHIVE_MEMBER = 18,
        
        SBThreatDefinitions_TRACE_FILE_EXTN = 10,
        
        SBThreatDefinitions_TRACE_MANAGED_KEY = 11,
        
        SBThreatDefinitions_TRACE_MANAGED_EXE = 12,
        
        SBThreatDefinitions_TRACE_MANAGED_FILE_PATH = 13,
        
        SBThreatDefinitions_TRACE_MANAGED_MD5 = 14,
        
        SBThreatDefinitions_TRACE_MEM_SIG = 15,
        
        SBThreatDefinitions_TRACE_BUFFER = 16,
        
        SBThreatDefinitions_TRACE_DEF_DATE = 17,
        
        SBThreatDefinitions_TRACE_PROCESS_MODULE = 19,
        
        SBThreatDefinitions_TRACE_PROCESS_THREAD = 20,
        
        SBThreatDefinitions_TRACE_PROCESS_MEMORY = 21,
        
        SBThreatDefinitions_TRACE_SYSTEM_MODULE = 22,
        
        SBThreatDefinitions_TRACE_HOOK_SSDT = 23,
        
        SBThreatDefinitions_TRACE_NTDLL_EXPORT = 24,
        
        SBThreatDefinitions_TRACE_HOOK_NTOS_EXPORT = 25,
        
        SBThreatDefinitions_TRACE_HOOK_IAT = 26,
        
        SBThreatDefinitions_TRACE_HOOK_SYSENTER = 27,
        
        SBThreatDefinitions_TRACE_HOOK_DEVICES = 28,
        
        SBThreatDefinitions_TRACE_HOOK_CODE_SECTION_RING0 = 29,
        
        SBThreatDefinitions_TRACE_HOOK_CODE_SECTION_RING3 = 30,
        
        SBThreatDefinitions_TRACE_HOOK_IDT = 31,
        
        SBThreatDefinitions_TRACE_MBR = 32,
        
        SBThreatDefinitions_TRACE_ROOTKIT = 33,
    }
    
    /// <summary>
    /// ComImport with ClassInterfaceType.None means the class exposes no class interface of its
    /// own. Every call goes through one of the listed interfaces to the native object, and "new"
    /// creates that object through COM, which the FCanCreate flag permits. The ComSourceInterfaces
    /// string names the event interface, ended by the double null the attribute format requires.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("05191E1B-B7D8-42DD-A52A-88011228A14F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Interop.NorveLin._ISBThreatDefinitionsEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SBThreatDefinitionsClass : ISBThreatDefinitions, SBThreatDefinitions, _ISBThreatDefinitionsEvents_Event {
        /// <summary>
        /// Returns two values from one native call: the definition version as an unsigned integer
        /// and a release date as a string marshalled from a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLocalDefVersion(out uint version, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string defReleaseDate);
        
        /// <summary>
        /// The result is marshalled as a signed byte rather than a bool, so callers compare the
        /// number themselves instead of testing a managed Boolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetDefFreshness(out sbyte bDefsAreFresh);
        
        /// <summary>
        /// Sends one SBThreatDefinitions_StatusEnum value to the native object. The enum travels as
        /// its underlying integer, so a cast number with no member, such as 50, still reaches the
        /// native side unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReportClientUpdateStatus([System.Runtime.InteropServices.InAttribute()] SBThreatDefinitions_StatusEnum clientUpdateStatus);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SPURSCheckForUpdate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SPURSForceFullUpdate();
        
        /// <summary>
        /// The update location is passed as a single BSTR string. The call returns once the native
        /// method returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ApplyThreatUpdate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathToThreatUpdate);
        
        /// <summary>
        /// Has the same signature as ApplyThreatUpdate. The two differ only in which native method
        /// the runtime calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ApplyThreatUpdateBlocking([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathToThreatUpdate);
        
        /// <summary>
        /// Looks up one threat by numeric id and fills fifteen out parameters in a single round
        /// trip: nine strings marshalled from BSTRs and six numbers. The order and types here must
        /// match the native method exactly, because the runtime places arguments by position;
        /// swapping two byte outs such as threatLevel and categoryID would silently exchange their
        /// values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryThreatData([System.Runtime.InteropServices.InAttribute()] uint ThreatId, out sbyte found, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string adviceDescription, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string shortDescription, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string categoryName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string customData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string threatData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string authorURL, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string typeName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string author, out sbyte canQuarantine, out sbyte optionLevel, out byte threatLevel, out byte categoryID, out uint adviseType);
        
        /// <summary>
        /// Takes a path as a BSTR and returns a SBThreatDefinitions_KnownTypeEnum verdict, which
        /// can be -1 to 3 or any other integer the native side writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryFilePath([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, out SBThreatDefinitions_KnownTypeEnum knownType);
        
        /// <summary>
        /// Configuration is passed as one string in each direction. Reading with GetConfig, editing
        /// the string and writing it back with SetConfig is the round trip these two methods
        /// support.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CancelUpdate();
        /// <summary>
        /// add_ and remove_ methods with MethodCodeType.Runtime have bodies supplied by the
        /// runtime. Adding a handler connects it to the native object's events through the source
        /// interface named in the class attributes, and removing it disconnects it. Each add should
        /// be paired with a remove using the same delegate instance, because removal looks up that
        /// instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_ThreatDefMergeCB(_ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_ThreatDefMergeCB(_ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler handler);
        /// <summary>
        /// Subscribes to configuration change notifications from the native object. This is the
        /// event side of the GetConfig and SetConfig pair above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_ThreatDefinitionsConfigChangeCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_ThreatDefinitionsConfigChangeCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler handler);
        /// <summary>
        /// The handler type comes from the events interface that the class attributes name, so its
        /// signature is fixed by that interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_ThreatDefinitionsPreUpdateCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_ThreatDefinitionsPreUpdateCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler handler);
    }
    
    /// <summary>
    /// A COM class with no event source and a single method. It is created and called the same way
    /// as the other classes, through its implemented interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("C4F66612-D788-4F33-92AF-6DAC6FC80C35")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class SBZenvivioClass : ISBZenvivio, SBZenvivio {
        /// <summary>
        /// The version comes back as a string marshalled from a BSTR, not as a number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetZenvivioVersion([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string version);
    }
    
    /// <summary>
    /// Status values for the web filter, returned by GetWebFilterStatus. The members use the prefix
    /// SBFW_ although the enum is named SBWF_. Running is 0, so an unset variable of this type
    /// reads as running.
    /// </summary>
    public enum SBWF_StatusEnum {
        
        SBFW_StatusRunning = 0,
        
        SBFW_StatusStopped = 1,
        
        SBFW_StatusPaused = 2,
        
        SBFW_StatusError = 3,
    }
    
    /// <summary>
    /// Same COM attribute set as the other classes, with _ISBWSCEvents as the event source
    /// interface. This class only reads and writes configuration and reports when it changes.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("157EAC4E-6E3C-419A-BDCB-546345690DEB")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Interop.NorveLin._ISBWSCEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SBWSCClass : ISBWSC, SBWSC, _ISBWSCEvents_Event {
        /// <summary>
        /// Same string-based configuration round trip as the threat definitions class, but against
        /// a separate native object, so the two configurations are independent strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        /// <summary>
        /// The one event of this class. The runtime connects and disconnects the handler the same
        /// way as for the threat definitions events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_ConfigChangeCB(_ISBWSCEvents_ConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_ConfigChangeCB(_ISBWSCEvents_ConfigChangeCBEventHandler handler);
    }
    
    /// <summary>
    /// Web filter COM class with five events. It combines configuration access, an on/off switch, a
    /// status query and a reset.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2BAA4D68-DB29-40DF-806A-B392073A7EF2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Interop.NorveLin._ISBWebFilterEvents\0\0")]
    public class SBWebFilterClass : ISBWebFilter, SBWebFilter, _ISBWebFilterEvents_Event {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ConfigXml);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigXml);
        
        /// <summary>
        /// The status comes back through an out parameter of type SBWF_StatusEnum, although the
        /// parameter is named FWStatus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetWebFilterStatus(out SBWF_StatusEnum FWStatus);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the outcome is read back with
        /// GetWebFilterStatus or seen through the state change event.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableWebFilter();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableWebFilter();
        
        /// <summary>
        /// Takes a mode value and an sbyte flag. The flag is a number, not a bool, so zero and
        /// non-zero are what the native side receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WFResetToDefaults([System.Runtime.InteropServices.InAttribute()] SBFirewall_DefaultStateEnum fwMode, [System.Runtime.InteropServices.InAttribute()] sbyte DeleteUserDefinedRules);
        /// <summary>
        /// Each event below has its own delegate type from _ISBWebFilterEvents. A handler can
        /// subscribe to any subset, and each subscription is connected to the native object on its
        /// own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_ConfigChangeCB(_ISBWebFilterEvents_ConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_ConfigChangeCB(_ISBWebFilterEvents_ConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_WebFilterStateChangeCB(_ISBWebFilterEvents_WebFilterStateChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_WebFilterStateChangeCB(_ISBWebFilterEvents_WebFilterStateChangeCBEventHandler handler);
        /// <summary>
        /// Statistics, publishing and reporting callbacks follow the same add and remove pattern.
        /// Their data reaches the managed side only through the delegate arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_WebFilterStatsCB(_ISBWebFilterEvents_WebFilterStatsCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_WebFilterStatsCB(_ISBWebFilterEvents_WebFilterStatsCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_WebFilterPublishingCB(_ISBWebFilterEvents_WebFilterPublishingCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_WebFilterPublishingCB(_ISBWebFilterEvents_WebFilterPublishingCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_WebFilterReportingCB(_ISBWebFilterEvents_WebFilterReportingCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_WebFilterReportingCB(_ISBWebFilterEvents_WebFilterReportingCBEventHandler handler);
    }
    
    /// <summary>
    /// Release stages numbered 0 to 3. Higher numbers are earlier stages, so "stage &gt;
    /// StageRelease" matches every stage except release, and 0 is the default value.
    /// </summary>
    public enum SpursSDK_StageEnum {
        
        SpursSDK_StageRelease = 0,
        
        SpursSDK_StagePreRelease = 1,
        
        SpursSDK_StageBeta = 2,
        
        SpursSDK_StagePreBeta = 3,
    }
}
