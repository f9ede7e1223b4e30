/*
 * Three creatable COM classes are exposed to .NET through these wrappers. None of them has a
 * managed body: the runtime forwards every extern call through the interfaces the class implements
 * to the registered COM object, marshaling strings as BSTRs and copying out parameters back into
 * managed values. Configuration travels as XML strings through GetConfig and SetConfig pairs.
 * Notifications arrive through the event interfaces named in ComSourceInterfaces, which the
 * runtime connects to the COM object when a handler is added. The enums fix the integer codes
 * exchanged in these calls, so their numeric values must match the COM side exactly and cannot be
 * renumbered.
 */
namespace Interop.NorveLin
{
    /// <summary>
    /// A creatable COM class wrapper. Because of ComImport plus FCanCreate, a plain new
    /// SBActiveProtectionClass() makes the runtime activate the COM class whose CLSID is the Guid
    /// below. ClassInterfaceType.None means no class interface is generated, so calls go through
    /// the implemented interfaces. The ComSourceInterfaces string is a null-separated list ending
    /// in a double null. Here it names one event interface, and the events at the end of the class
    /// are wired to it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("5F6DA338-15AC-4927-BC8B-B8C52EEEC9EB")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("Interop.NorveLin._ISBActiveProtectionEvents\0\0")]
    public class SBActiveProtectionClass : Interop.NorveLin.ISBActiveProtection, Interop.NorveLin.SBActiveProtection, Interop.NorveLin._ISBActiveProtectionEvents_Event
    {
        /// <summary>
        /// Returns both values in one call through two out parameters, which the marshaler copies
        /// into the enums. A zero in either reads as its Unspecified member, since both enums start
        /// with Unspecified = 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAPState([System.Runtime.InteropServices.Out] out Interop.NorveLin.SBActiveProtection_StateEnum APState, [System.Runtime.InteropServices.Out] out Interop.NorveLin.SBActiveProtection_StatusEnum APstatus);
        /// <summary>
        /// Reads the whole configuration as one XML string. The marshaler converts the returned
        /// BSTR into a managed string and releases the BSTR, so the caller holds only the managed
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out] out string ConfigXml);
        /// <summary>
        /// Sends a configuration XML string to the component. It is copied into a BSTR for the
        /// duration of the call only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string ConfigXml);
        /// <summary>
        /// Answers the prompt identified by msgId for userName with one answer code. Allow is 1
        /// through PromptAcknowledgement at 6, and 0 is Unspecified. The outcome comes back in
        /// result, where 1 is Success and 2 and 3 name the quarantine and process-kill failures.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void APPromptAnswer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string msgId, [System.Runtime.InteropServices.In] Interop.NorveLin.SBActiveProtection_PromptAnswerEnum Answer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string userName, [System.Runtime.InteropServices.Out] out Interop.NorveLin.SBActiveProtection_ActionResultEnum result);
        /// <summary>
        /// EnableAP and DisableAP take no arguments and return nothing. The resulting state can be
        /// read back with GetAPState, whose state enum distinguishes Disabled 1, Enabled 2 and
        /// Snoozed 3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableAP();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableAP();
        /// <summary>
        /// The snooze argument is a signed byte rather than a bool, so it crosses the boundary as
        /// one raw byte with no boolean conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SnoozeAP([System.Runtime.InteropServices.In] sbyte snooze);
        /// <summary>
        /// Passes one event as an XML string. Nothing on the managed side validates the XML, so a
        /// failure can only surface from the COM call itself, as an exception raised from the
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void APSimulatePublishingEvent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string APEventXML);
        /// <summary>
        /// The enable flag goes in as one raw byte, and the outcome comes back as a plain uint
        /// rather than an enum, so callers must compare it numerically. GetAPLoggingState reads the
        /// flag back in the same one-byte form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAPLoggingState([System.Runtime.InteropServices.In] sbyte enable, [System.Runtime.InteropServices.Out] out uint result);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAPLoggingState([System.Runtime.InteropServices.Out] out sbyte enable);
        /// <summary>
        /// Passes a process id as an unsigned 32-bit value and returns a uint result code that has
        /// no enum naming its values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddPid([System.Runtime.InteropServices.In] uint Pid, [System.Runtime.InteropServices.Out] out uint result);
        /// <summary>
        /// An extern event whose add and remove accessors are supplied by the runtime
        /// (MethodCodeType.Runtime). Adding a handler makes the runtime subscribe to the COM
        /// object's event source through the interface named in ComSourceInterfaces.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event _ISBActiveProtectionEvents_APPublishingCBEventHandler APPublishingCB;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event _ISBActiveProtectionEvents_APReportingCBEventHandler APReportingCB;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event _ISBActiveProtectionEvents_APStateChangeCBEventHandler APStateChangeCB;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event _ISBActiveProtectionEvents_APStatusChangeCBEventHandler APStatusChangeCB;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern event _ISBActiveProtectionEvents_APConfigChangeCBEventHandler APConfigChangeCB;
    }

    /// <summary>
    /// Action codes start at -1, so the zero value is AllowWithOutNotify rather than Unspecified.
    /// Zero is also what an unset field of this type holds. From 0 to 5 the codes pair up: even
    /// codes 0, 2 and 4 act silently, and the odd code that follows each adds a notification. So
    /// for 0 through 5, (code &amp; 1) tells whether a notification is attached. Code 6 prompts the
    /// user instead.
    /// </summary>
    public enum SBActiveProtection_ActionEnum
    {
        SBActiveProtection_ActionUnspecified = -1,
        SBActiveProtection_ActionAllowWithOutNotify = 0,
        SBActiveProtection_ActionAllowWithNotify = 1,
        SBActiveProtection_ActionBlockWithOutNotify = 2,
        SBActiveProtection_ActionBlockWithNotify = 3,
        SBActiveProtection_ActionQuarantineWithOutNotify = 4,
        SBActiveProtection_ActionQuarantineWithNotify = 5,
        SBActiveProtection_ActionPromptUser = 6
    }

    /// <summary>
    /// Numbered implicitly from 0: Unspecified 0, Success 1, UnableToQuarantine 2,
    /// UnableToKillProcess 3. APPromptAnswer writes one of these into its result parameter.
    /// </summary>
    public enum SBActiveProtection_ActionResultEnum
    {
        SBActiveProtection_ActionResultUnspecified = 0,
        SBActiveProtection_ActionResultSuccess,
        SBActiveProtection_ActionResultUnableToQuarantine,
        SBActiveProtection_ActionResultUnableToKillProcess
    }

    /// <summary>
    /// Numbered implicitly 0 to 3 with Unspecified at 0, so an unset value never reads as a known
    /// authority.
    /// </summary>
    public enum SBActiveProtection_AuthorityEnum
    {
        SBActiveProtection_AuthorityUnspecified = 0,
        SBActiveProtection_AuthorityUserKnown,
        SBActiveProtection_AuthorityZenvivioKnown,
        SBActiveProtection_AuthorityUnknown
    }

    /// <summary>
    /// Disposition codes are Allowed 1, Blocked 2 and Quarantined 3, with 0 kept for Unspecified.
    /// </summary>
    public enum SBActiveProtection_DispositionEnum
    {
        SBActiveProtection_DispositionUnspecified = 0,
        SBActiveProtection_DispositionAllowed,
        SBActiveProtection_DispositionBlocked,
        SBActiveProtection_DispositionQuarantined
    }

    /// <summary>
    /// Ten codes, 0 to 9. None is 1, not 0, so a zero value means Unspecified. A test such as error
    /// == 0 therefore does not mean no error; compare against DispositionErrorNone instead.
    /// </summary>
    public enum SBActiveProtection_DispositionErrorEnum
    {
        SBActiveProtection_DispositionErrorUnspecified = 0,
        SBActiveProtection_DispositionErrorNone,
        SBActiveProtection_DispositionErrorFileTooBig,
        SBActiveProtection_DispositionErrorFileTooSmall,
        SBActiveProtection_DispositionErrorUnableToOpenFile,
        SBActiveProtection_DispositionErrorUnableToFindFile,
        SBActiveProtection_DispositionErrorUnableToQuarantine,
        SBActiveProtection_DispositionErrorUnableToKillProcess,
        SBActiveProtection_DispositionErrorUnableToBlock,
        SBActiveProtection_DispositionErrorOther
    }

    /// <summary>
    /// Marks which side of an event an item belongs to: Subject 1 or Object 2, with 0 as
    /// Unspecified.
    /// </summary>
    public enum SBActiveProtection_EventActorEnum
    {
        SBActiveProtection_EventActorUnspecified = 0,
        SBActiveProtection_EventActorSubject,
        SBActiveProtection_EventActorObject
    }

    /// <summary>
    /// Event types run Prompt 1, Notify 2 and AutoProcess 3, with 0 as Unspecified.
    /// </summary>
    public enum SBActiveProtection_EventTypeEnum
    {
        SBActiveProtection_EventTypeUnspecified = 0,
        SBActiveProtection_EventTypePrompt,
        SBActiveProtection_EventTypeNotify,
        SBActiveProtection_EventTypeAutoProcess
    }

    /// <summary>
    /// Implicit values are Defs 1 and User 2, with 0 as Unspecified.
    /// </summary>
    public enum SBActiveProtection_FileExtensionSourceEnum
    {
        SBActiveProtection_FileExtensionSourceUnspecified = 0,
        /// <summary>
        /// built-ins in defs
        /// </summary>
        SBActiveProtection_FileExtensionSourceDefs,
        /// <summary>
        /// user defined in settings
        /// </summary>
        SBActiveProtection_FileExtensionSourceUser
    }

    /// <summary>
    /// Starts at -1 like the action enum, so 0 is Unknown, and an unset field reads as Unknown
    /// rather than Unspecified. Good 1, Bad 2 and Suspicious 3 are followed by the User variants
    /// UserGood 4 and UserBad 5.
    /// </summary>
    public enum SBActiveProtection_KnownTypeEnum
    {
        SBActiveProtection_KnownTypeUnspecified = -1,
        SBActiveProtection_KnownTypeUnknown = 0,
        SBActiveProtection_KnownTypeGood,
        SBActiveProtection_KnownTypeBad,
        SBActiveProtection_KnownTypeSuspicious,
        SBActiveProtection_KnownTypeUserGood,
        SBActiveProtection_KnownTypeUserBad
    }

    /// <summary>
    /// Three monitor kinds numbered 1 to 3, with 0 as Unspecified.
    /// </summary>
    public enum SBActiveProtection_MonitorTypeEnum
    {
        SBActiveProtection_MonitorTypeUnspecified = 0,
        SBActiveProtection_MonitorTypeRegistry,
        SBActiveProtection_MonitorTypeFile,
        SBActiveProtection_MonitorTypeProcess
    }

    /// <summary>
    /// Monitor ids are sparse codes in blocks of a thousand: 1001 to 1011, 2001 to 2003 and 3001 to
    /// 3002, plus None = 0. Casting an integer such as 1012 or 2000 still yields a value of this
    /// type, but Enum.IsDefined returns false for it. Check received codes before treating them as
    /// a known monitor.
    /// </summary>
    public enum SBActiveProtection_MonitorsEnum
    {
        SBActiveProtection_Monitor_None = 0,
        SBActiveProtection_Monitor_IESettings = 1001,
        SBActiveProtection_Monitor_IEToolsAndAddons = 1002,
        SBActiveProtection_Monitor_InternetSettings = 1003,
        SBActiveProtection_Monitor_SystemStartup = 1004,
        SBActiveProtection_Monitor_Policies = 1005,
        SBActiveProtection_Monitor_Installs = 1006,
        SBActiveProtection_Monitor_ShellOptions = 1007,
        SBActiveProtection_Monitor_WinLogon = 1008,
        SBActiveProtection_Monitor_IniFileMapping = 1009,
        SBActiveProtection_Monitor_ContextMenuHandlers = 1010,
        SBActiveProtection_Monitor_ProxySettings = 1011,
        SBActiveProtection_Monitor_HostsFile = 2001,
        SBActiveProtection_Monitor_Trojans = 2002,
        SBActiveProtection_Monitor_OnAccess = 2003,
        SBActiveProtection_Monitor_Execution = 3001,
        SBActiveProtection_Monitor_LoadLibrary = 3002
    }

    /// <summary>
    /// These values feed the Answer parameter of APPromptAnswer. Allow 1 and AllowAlways 2 form a
    /// pair, as do Block 3 and BlockAlways 4. Quarantine is 5 and PromptAcknowledgement is 6.
    /// </summary>
    public enum SBActiveProtection_PromptAnswerEnum
    {
        SBActiveProtection_PromptAnswerUnspecified = 0,
        SBActiveProtection_PromptAnswerAllow,
        SBActiveProtection_PromptAnswerAllowAlways,
        SBActiveProtection_PromptAnswerBlock,
        SBActiveProtection_PromptAnswerBlockAlways,
        SBActiveProtection_PromptAnswerQuarantine,
        SBActiveProtection_PromptAnswerPromptAcknowledgement
    }

    /// <summary>
    /// Quarantine outcomes are Success 1, Failure 2 and RebootNeeded 3, with 0 as Unspecified.
    /// </summary>
    public enum SBActiveProtection_QuarantineResultCodeEnum
    {
        SBActiveProtection_QuarantineResultCodeUnspecified = 0,
        SBActiveProtection_QuarantineResultCodeSuccess,
        SBActiveProtection_QuarantineResultCodeFailure,
        SBActiveProtection_QuarantineResultCodeRebootNeeded
    }

    /// <summary>
    /// Reporting levels are numbered None 0, ErrorsOnly 1, Blocked 2, AllButWhitelisted 3 and All
    /// 4.
    /// </summary>
    public enum SBActiveProtection_ReportingEnum
    {
        SBActiveProtection_ReportingNone = 0,
        SBActiveProtection_ReportingErrorsOnly,
        SBActiveProtection_ReportingBlocked,
        SBActiveProtection_ReportingAllButWhitelisted,
        SBActiveProtection_ReportingAll
    }

    /// <summary>
    /// GetAPState returns one of these through its first out parameter. Snoozed 3 is a state of its
    /// own, distinct from Disabled 1.
    /// </summary>
    public enum SBActiveProtection_StateEnum
    {
        SBActiveProtection_StateUnspecified = 0,
        SBActiveProtection_StateDisabled,
        SBActiveProtection_StateEnabled,
        SBActiveProtection_StateSnoozed
    }

    /// <summary>
    /// Ok 1, RebootRequired 2 and Error 3 arrive through the second out parameter of GetAPState.
    /// </summary>
    public enum SBActiveProtection_StatusEnum
    {
        SBActiveProtection_StatusUnspecified = 0,
        SBActiveProtection_StatusOk,
        SBActiveProtection_StatusRebootRequired,
        SBActiveProtection_StatusError
    }

    /// <summary>
    /// Nineteen work-item codes numbered implicitly from NoOp 0 to 18. For example, QuickScan is 6,
    /// DeepScan 7 and RebootAgentComputer 15. Each code depends on its position, so inserting a
    /// member in the middle would shift every later value.
    /// </summary>
    public enum SBDeferredWorkTypeEnum
    {
        SB_DeferredWorkTypeNoOp = 0,
        SB_DeferredWorkTypeUnquarantine,
        SB_DeferredWorkTypeDeleteFromQuarantine,
        SB_DeferredWorkTypeUpdateSoftware,
        SB_DeferredWorkTypeUpdateThreatDefs,
        SB_DeferredWorkTypeUpdatePolicy,
        SB_DeferredWorkTypeQuickScan,
        SB_DeferredWorkTypeDeepScan,
        SB_DeferredWorkTypeResumeScan,
        SB_DeferredWorkTypeUninstallAgent,
        SB_DeferredWorkTypePauseScan,
        SB_DeferredWorkTypeReinitialize,
        SB_DeferredWorkTypeQuarantineRefresh,
        SB_DeferredWorkTypeShutdown,
        SB_DeferredWorkTypeAbortScan,
        SB_DeferredWorkTypeRebootAgentComputer,
        SB_DeferredWorkTypeLanGuardMissingPatchesScan,
        SB_DeferredWorkTypeLanGuardUpdatePatches,
        SB_DeferredWorkTypeLanGuardSetProxy
    }

    /// <summary>
    /// The second creatable wrapper, built like SBActiveProtectionClass: new activates it by the
    /// CLSID below, no class interface is generated, and one event interface is named in the
    /// double-null-terminated ComSourceInterfaces list.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("DB7777B6-5C67-4C49-BD93-EE9AE1F03085")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("Interop.NorveLin._ISBEmailAVEvents\0\0")]
    public class SBEmailAVClass : Interop.NorveLin.ISBEmailAV, Interop.NorveLin.SBEmailAV, Interop.NorveLin._ISBEmailAVEvents_Event
    {

        /// <summary>
        /// The same XML configuration pair as on the other two classes. GetConfig returns the whole
        /// configuration as one BSTR-marshaled string, and SetConfig sends one back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out] out string ConfigXml);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string ConfigXml);

        /// <summary>
        /// The single out value is a bit set rather than one state. SBEmailAV_StateEnum assigns the
        /// bits 1, 2, 4, 8 and 16, and the value can carry several of them at once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetEmailAVState([System.Runtime.InteropServices.Out] out Interop.NorveLin.SBEmailAV_StateEnum EmailAVState);

        /// <summary>
        /// Only the address of MessageAttachment crosses to COM, because a byref blittable byte is
        /// passed as a pointer. OriginalBufferSize alone tells the component how many bytes follow
        /// that address, so the managed memory there must hold at least that many. The out values
        /// give a replacement size, the action taken and the notification text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanAttachmentBuffer([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref byte MessageAttachment, [System.Runtime.InteropServices.In] uint OriginalBufferSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string AttachmentName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string DateTime, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string Subject, [System.Runtime.InteropServices.Out] out uint pReplacementBufferSize, [System.Runtime.InteropServices.Out] out Interop.NorveLin.SBEmailAV_ActionEnum pActionEnum, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out] out string pNotificationText);

        /// <summary>
        /// Returns an on/off byte and the appended text. The inbound and outbound getters have
        /// identical shapes and differ only in which direction's text they return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAppendedInboundText([System.Runtime.InteropServices.Out] out sbyte IsAppendedTextEnabled, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out] out string AppendedText);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetAppendedOutboundText([System.Runtime.InteropServices.Out] out sbyte IsAppendedTextEnabled, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out] out string AppendedText);

        /// <summary>
        /// Each of the three getters from here on returns one configured string as a BSTR-marshaled
        /// out value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUndeliveredSubjectPrefix([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out] out string UndeliveredSubjectPrefix);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUndeliveredBodyText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out] out string UndeliveredBodyText);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCloseEmailWindowMsgText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out] out string CloseEmailWindowMsgText);

        /// <summary>
        /// Scans a message body passed as one string. BodyType tells the component how to read it:
        /// plain 0, RTF 1, HTML 2, other 3. The processed body comes back in ModifiedBody, and the
        /// action taken comes back in pActionEnum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanBodyBuffer([System.Runtime.InteropServices.In] Interop.NorveLin.SBEmailAV_TextEnum BodyType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string OriginalBody, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string DateTime, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string Subject, [System.Runtime.InteropServices.Out] out Interop.NorveLin.SBEmailAV_ActionEnum pActionEnum, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out] out string ModifiedBody);

        /// <summary>
        /// The first of two calls describing URL handling: it returns an on/off byte. BadUrlAction
        /// then returns one of None 0, Quarantine_Old 1, Quarantine 2 or Delete 3.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsBadUrlCheckingEnabled([System.Runtime.InteropServices.Out] out sbyte Enabled);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BadUrlAction([System.Runtime.InteropServices.Out] out Interop.NorveLin.SBEmailAV_BadUrlActionEnum Action);

        /// <summary>
        /// Buffer is passed as a pointer to its first byte, and BufferSize says how many bytes
        /// follow it. Unlike the attachment scan, it is marked In only. quarantineId names the
        /// stored item, and CleanerResult reports a cleaner code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuarantineMessage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string Subject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string Extension, [System.Runtime.InteropServices.In] ref byte Buffer, [System.Runtime.InteropServices.In] uint BufferSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out] out string quarantineId, [System.Runtime.InteropServices.Out] out Interop.NorveLin.SBQuarantine_CleanerEnum CleanerResult);

        /// <summary>
        /// The size limit comes back as a whole number of megabytes in a uint. If bytes are
        /// computed as nSize * 1024 * 1024 in uint arithmetic, any value of 4096 or more overflows,
        /// since 4096 * 1048576 = 2^32. For example, 25 gives 26,214,400.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetMaxAttachmentSizeMB([System.Runtime.InteropServices.Out] out uint nSize);

        /// <summary>
        /// Text is scanned as the given TextEnum kind. Any bad URLs found come back as one XML
        /// string in BadUrlsXml rather than as an array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ScanTextForBadUrls([System.Runtime.InteropServices.In] Interop.NorveLin.SBEmailAV_TextEnum TextType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string Text, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out] out string BadUrlsXml);
        /// <summary>
        /// The three e-mail events are attached and detached through add_/remove_ method pairs
        /// whose bodies the runtime supplies. Detaching needs a delegate equal to the one that was
        /// added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_EmailAVStateChangeCB(_ISBEmailAVEvents_EmailAVStateChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_EmailAVStateChangeCB(_ISBEmailAVEvents_EmailAVStateChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_EmailAVConfigChangeCB(_ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_EmailAVConfigChangeCB(_ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_EmailAVNotifyCB(_ISBEmailAVEvents_EmailAVNotifyCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_EmailAVNotifyCB(_ISBEmailAVEvents_EmailAVNotifyCBEventHandler handler);
    }

    /// <summary>
    /// Codes run None 0, Cleaned 1, Quarantined 2, Deleted 3, Bad_Url 4 and Spam 5. Both scan
    /// methods report one of these through pActionEnum.
    /// </summary>
    public enum SBEmailAV_ActionEnum
    {
        SBEmailAV_Action_None = 0,
        /// <summary>
        /// file or url cleaned
        /// </summary>
        SBEmailAV_Action_Cleaned,
        /// <summary>
        /// file or url was quarantined
        /// </summary>
        SBEmailAV_Action_Quarantined,
        /// <summary>
        /// file or url was deleted
        /// </summary>
        SBEmailAV_Action_Deleted,
        /// <summary>
        /// bad url
        /// </summary>
        SBEmailAV_Action_Bad_Url,
        /// <summary>
        /// this email was considered spam
        /// </summary>
        SBEmailAV_Action_Spam,
    }

    /// <summary>
    /// Quarantine_Old 1 sits before Quarantine 2, so a check written as action ==
    /// SBEmailAV_BadUrlAction_Quarantine misses the value 1. Delete is 3 and None is 0.
    /// </summary>
    public enum SBEmailAV_BadUrlActionEnum
    {
        SBEmailAV_BadUrlAction_None = 0,
        /// <summary>
        /// Old Definition File Quarantine - Keep backwards compatible with definition files
        /// </summary>
        SBEmailAV_BadUrlAction_Quarantine_Old,
        SBEmailAV_BadUrlAction_Quarantine,
        SBEmailAV_BadUrlAction_Delete
    }

    /// <summary>
    /// Client ids 0 to 3. Unknown is 0, so it is also what an unset field holds.
    /// </summary>
    public enum SBEmailAV_ClientEnum
    {
        SBEmailAV_ClientUnknown=0,
        SBEmailAV_ClientOutlook,
        SBEmailAV_ClientOutlookExpress,
        SBEmailAV_ClientWindowsLiveMail
    }

    /// <summary>
    /// The values are the standard TCP ports of the three mail protocols: SMTP 25, POP3 110 and
    /// IMAP 143. A cast gives the port directly; for example, (int)SBEmailAV_DefaultPort_POP3 is
    /// 110.
    /// </summary>
    public enum SBEmailAV_DefaultPortEnum 
    {
        SBEmailAV_DefaultPort_SMTP = 25,
        SBEmailAV_DefaultPort_POP3 = 110,
        SBEmailAV_DefaultPort_IMAP = 143,
    }

    /// <summary>
    /// Negative values mark the non-protocol states, Unknown -2 and None -1, leaving 0, 1 and 2 for
    /// SMTP, POP3 and IMAP. As a result, an unset field reads as SMTP rather than None or Unknown.
    /// </summary>
    public enum SBEmailAV_MonitorEnum
    {
        SBEmailAV_Monitor_Unknown = -2,
        SBEmailAV_Monitor_None = -1,
        SBEmailAV_Monitor_SMTP = 0,
        SBEmailAV_Monitor_POP3 = 1,
        SBEmailAV_Monitor_IMAP = 2,
    }

    /// <summary>
    /// This refers to the u32RegStateBits portion of the SBEmailConfigurationState struct
    /// </summary>
    public enum SBEmailAV_StateEnum
    {
        /// <summary>
        /// Disabled is 0, meaning no bit is set. The four enabled bits are 1, 2, 4 and 16, and
        /// TDIDriverErrorBit is 8. A state of 5 therefore has bits 1 and 4 set; test each bit with
        /// (state &amp; bit) != 0. Without a [Flags] attribute, ToString() on such a combination
        /// prints the number instead of member names.
        /// </summary>
        SBEmailAV_StateDisabled = 0,
        SBEmailAV_StateOutlookEnabledBit = 1 << 0,
        SBEmailAV_StateOEEnabledBit = 1 << 1,
        SBEmailAV_StateTDIEnabledBit = 1 << 2,
        SBEmailAV_StateWLMailEnabledBit = 1 << 4,
        /// <summary>
        /// Declared after bit 4 but holds bit 3. Every member here uses an explicit shift, so
        /// declaration order does not change any value.
        /// </summary>
        SBEmailAV_StateTDIDriverErrorBit = 1 << 3,
    }

    /// <summary>
    /// Text kinds 0 to 3, shared by ScanBodyBuffer and ScanTextForBadUrls as their first argument.
    /// </summary>
    public enum SBEmailAV_TextEnum
    {
        SBEmailAV_TextPlain = 0,
        SBEmailAV_TextRTF,
        SBEmailAV_TextHTML,
        SBEmailAV_TextOther
    }
    
    /// <summary>
    /// The third creatable wrapper, structured like the other two. Besides the configuration and
    /// status getters, it exposes global switches, a traffic stop and resume pair, IDS rule
    /// management, reset calls, and eight event add_/remove_ pairs.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("F2C6E6BB-C773-4941-B61B-3CBEFD46F64D")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("Interop.NorveLin._ISBFirewallEvents\0\0")]
    public class SBFirewallClass : Interop.NorveLin.ISBFirewall, Interop.NorveLin.SBFirewall, Interop.NorveLin._ISBFirewallEvents_Event
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out] out string ConfigXml);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string ConfigXml);
        /// <summary>
        /// GetFWStatus and GetFWIDSStatus each return one enum value through an out parameter, so
        /// the two statuses are read with two separate calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWStatus([System.Runtime.InteropServices.Out] out Interop.NorveLin.SBFirewall_StatusEnum FWStatus);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWIDSStatus([System.Runtime.InteropServices.Out] out Interop.NorveLin.SBFirewall_IDSStatusEnum IDSStatus);
        /// <summary>
        /// EnableFW/DisableFW and EnableAllFW/DisableAllFW are separate argument-less calls with no
        /// result value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableFW();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableFW();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableAllFW();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableAllFW();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StopAllTraffic();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResumeAllTraffic();
        /// <summary>
        /// The same logging pattern as the active protection class: a one-byte flag goes in and a
        /// raw uint result comes out. GetFWLoggingState reads the flag back in one-byte form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFWLoggingState([System.Runtime.InteropServices.In] sbyte enable, [System.Runtime.InteropServices.Out] out uint result);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFWLoggingState([System.Runtime.InteropServices.Out] out sbyte enable);
        /// <summary>
        /// User IDS rules are created and updated from a string description passed as one BSTR.
        /// Deletion takes a numeric RuleId instead of a description.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateUserIDSRule([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string IdsInfo);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UpdateUserIDSRule([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string IdsInfo);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteUserIDSRule([System.Runtime.InteropServices.In] uint RuleId);
        /// <summary>
        /// LoadIDSRules takes no arguments. GetIDSRules returns the rules in IdsInfoPtr, which
        /// despite its name is a managed string after BSTR marshaling, not a pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadIDSRules();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetIDSRules([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out] out string IdsInfoPtr);
        /// <summary>
        /// The answer is sent as a whole event XML string rather than an id plus an enum, as
        /// APPromptAnswer uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWPromptAnswer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string FWEventXML);
        /// <summary>
        /// Applies one SBFirewall_EventRequestEnum action, 0 to 5, to the event described by the
        /// XML. For example, 1 creates a rule and 5 removes the notification.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWEventRequest([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string FWEventXML, [System.Runtime.InteropServices.In] Interop.NorveLin.SBFirewall_EventRequestEnum request);
        /// <summary>
        /// The three reset calls differ in input. FWResetToPolicyDefaults takes nothing.
        /// FWResetToDefaults takes a mode (Simple 0, Learning 1, Off 2) and a one-byte flag for
        /// deleting user-defined rules. FWResetRules takes an old configuration XML and a mode and
        /// returns a new configuration XML.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetToPolicyDefaults();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetToDefaults([System.Runtime.InteropServices.In] Interop.NorveLin.SBFirewall_DefaultStateEnum fwMode, [System.Runtime.InteropServices.In] sbyte DeleteUserDefinedRules);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetRules([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string OldConfigXml, [System.Runtime.InteropServices.In] Interop.NorveLin.SBFirewall_DefaultStateEnum fwMode, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.Out] out string NewConfigXml);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWResetStatistics();
        /// <summary>
        /// Mirrors APSimulatePublishingEvent: one event XML string goes in and no result comes out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FWSimulatePublishingEvent([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.In] string FWEventXML);
        /// <summary>
        /// Firewall events use add_/remove_ method pairs whose bodies the runtime supplies.
        /// Detaching requires calling remove_ with a delegate equal to the one added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_FWConfigChangeCB(_ISBFirewallEvents_FWConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_FWConfigChangeCB(_ISBFirewallEvents_FWConfigChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_FWStatusChangeCB(_ISBFirewallEvents_FWStatusChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_FWStatusChangeCB(_ISBFirewallEvents_FWStatusChangeCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_FWPublishingCB(_ISBFirewallEvents_FWPublishingCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_FWPublishingCB(_ISBFirewallEvents_FWPublishingCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_FWReportingCB(_ISBFirewallEvents_FWReportingCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_FWReportingCB(_ISBFirewallEvents_FWReportingCBEventHandler handler);
        /// <summary>
        /// The network, IDS and filter statistics events and the connections event are separate
        /// sources, so each one needs its own handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_FWNetworkStatsCB(_ISBFirewallEvents_FWNetworkStatsCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_FWNetworkStatsCB(_ISBFirewallEvents_FWNetworkStatsCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_FWIDSStatsCB(_ISBFirewallEvents_FWIDSStatsCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_FWIDSStatsCB(_ISBFirewallEvents_FWIDSStatsCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_FWFilterStatsCB(_ISBFirewallEvents_FWFilterStatsCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_FWFilterStatsCB(_ISBFirewallEvents_FWFilterStatsCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void add_FWConnectionsCB(_ISBFirewallEvents_FWConnectionsCBEventHandler handler);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void remove_FWConnectionsCB(_ISBFirewallEvents_FWConnectionsCBEventHandler handler);
    }
    
        
    /// <summary>
    /// Zero is Allow, so an unset action field reads as a silent allow. Allow (0, 1) and block (2,
    /// 3) each come as a plain and a notifying variant, and Ask is 4.
    /// </summary>
    public enum SBFirewall_ActionEnum
    {
        /// <summary>
        /// the firewall allowed the connection w/o notification
        /// </summary>
        SBFirewall_Action_Allow = 0,
        /// <summary>
        /// the firewall allowed the connection and notified
        /// </summary>
        SBFirewall_Action_Allow_Notify,
        /// <summary>
        /// the firewall blocked the connection w/o notification
        /// </summary>
        SBFirewall_Action_Block,
        /// <summary>
        /// the firewall blocked the connection and notified
        /// </summary>
        SBFirewall_Action_Block_Notify,
        /// <summary>
        /// the firewall should ask the user what to do with this connection
        /// </summary>
        SBFirewall_Action_Ask
    }
    
    
    /// <summary>
    /// Numbering starts at 1, with Ethernet 1 and RAS 2, so 0 has no member and marks an unset
    /// value.
    /// </summary>
    public enum SBFirewall_AdapterMediumEnum
    {
        
        SBFirewall_Adapter_Medium_Ethernet = 1,
        
        SBFirewall_Adapter_Medium_RAS
    }
    
    
    /// <summary>
    /// Reasons 1 to 6 follow implicitly from New_RAS = 1; for example, New_Ethernet is 4 and
    /// New_Network is 6. NoChange then jumps to 9, leaving 7 and 8 without names.
    /// </summary>
    public enum SBFirewall_AdapterReasonEnum
    {
        
        SBFirewall_Adapter_Reason_New_RAS = 1,
        
        SBFirewall_Adapter_Reason_Modified_RAS,
        
        SBFirewall_Adapter_Reason_Allowed_RAS,
        
        SBFirewall_Adapter_Reason_New_Ethernet,
        
        SBFirewall_Adapter_Reason_Modified_Ethernet,
        
        SBFirewall_Adapter_Reason_New_Network,
        
        SBFirewall_Adapter_Reason_NoChange = 9
    }
    
    
    /// <summary>
    /// Connected is 1 and Disconnected is 2; 0 has no member.
    /// </summary>
    public enum SBFirewall_AdapterStatusEnum
    {
        
        SBFirewall_Adapter_Status_Connected = 1,
        
        SBFirewall_Adapter_Status_Disconnected
    }
    
    
    /// <summary>
    /// Host 0 and Range 1 are implicit, and Subnet's explicit 2 equals the value it would get
    /// anyway. The type tells how the accompanying address string is to be read.
    /// </summary>
    public enum SBFirewall_AddressTypeEnum
    {
        /// <summary>
        /// Address string contains a name or the IP address of a remote computer.
        /// </summary>
        SBFirewall_AddressType_Host = 0,
        /// <summary>
        /// Address string contains a IP address range
        /// </summary>
        SBFirewall_AddressType_Range,
        /// <summary>
        /// Address string contains a subnet address.
        /// </summary>
        SBFirewall_AddressType_Subnet = 2
    }
    
    
    /// <summary>
    /// Rule types run implicitly from 0 to 8: Port 1, Network 2, Advanced 3, WebFilter 4, Ids 5,
    /// Hips 6, Adapter 7, PUP 8. ChangedSetting's explicit 9 continues that sequence, so inserting
    /// a member before PUP would give two members the value 9.
    /// </summary>
    public enum SBFirewall_ClientRuleTypeEnum
    {
        /// <summary>
        /// this matches the app object type in the updater
        /// </summary>
        SBFirewall_ClientRuleType_Application = 0,
        
        SBFirewall_ClientRuleType_Port,
        
        SBFirewall_ClientRuleType_Network,
        
        SBFirewall_ClientRuleType_Advanced,
        
        SBFirewall_ClientRuleType_WebFilter,
        /// <summary>
        /// this matches the ids object type in the updater
        /// </summary>
        SBFirewall_ClientRuleType_Ids,
        /// <summary>
        /// this matches the hips object type in the updater
        /// </summary>
        SBFirewall_ClientRuleType_Hips,
        /// <summary>
        /// this matches the adapters object type in the updater
        /// </summary>
        SBFirewall_ClientRuleType_Adapter,
        /// <summary>
        /// this matches the potentially unwanted programs object type in the updater
        /// </summary>
        SBFirewall_ClientRuleType_PUP,
        /// <summary>
        /// Reports a changed setting in the firewall.
        /// </summary>
        SBFirewall_ClientRuleType_ChangedSetting = 9
    }
    
    
    /// <summary>
    /// Connection states run from 1 to 10: Created 1, Sending 2, Listening 3, ConnectingOut 4,
    /// ConnectedOut 5, ConnectingIn 6, ConnectedIn 7, Disconnecting 8, IsClosing 9, Disconnected
    /// 10. No member uses 0.
    /// </summary>
    public enum SBFirewall_ConnectionStatusEnum
    {
        
        SBFirewall_Connection_Status_ConnCreated = 1,
        
        SBFirewall_Connection_Status_ConnSending,
        
        SBFirewall_Connection_Status_ConnListening,
        
        SBFirewall_Connection_Status_ConnConnectingOut,
        
        SBFirewall_Connection_Status_ConnConnectedOut,
        
        SBFirewall_Connection_Status_ConnConnectingIn,
        
        SBFirewall_Connection_Status_ConnConnectedIn,
        
        SBFirewall_Connection_Status_ConnDisconnecting,
        
        SBFirewall_Connection_Status_ConnIsClosing,
        
        SBFirewall_Connection_Status_ConnDisconnected
    }

    /// <summary>
    /// FWResetToDefaults and FWResetRules take these modes, 0 to 2. Simple is 0, so it is also what
    /// an unset field holds.
    /// </summary>
    public enum SBFirewall_DefaultStateEnum
    {
        /// <summary>
        /// simple mode
        /// </summary>
        SBFirewall_DefaultState_Simple = 0,
        /// <summary>
        /// learning mode
        /// </summary>
        SBFirewall_DefaultState_Learning,
        /// <summary>
        /// off mode
        /// </summary>
        SBFirewall_DefaultState_Off
    }
    
    
    /// <summary>
    /// Detail levels for ETW logging: Error 0 and Verbose 1.
    /// </summary>
    public enum SBFirewall_ETWDetailLevelEnum
    {
        /// <summary>
        /// log only error type events
        /// </summary>
        SBFirewall_ETW_Error = 0,
        /// <summary>
        /// log all mode events
        /// </summary>
        SBFirewall_ETW_Verbose
    }
    
    
    /// <summary>
    /// Every member has an explicit value from 0 to 5, so reordering the declarations would not
    /// change the codes sent to FWEventRequest.
    /// </summary>
    public enum SBFirewall_EventRequestEnum
    {
        /// <summary>
        /// no operation
        /// </summary>
        SBFirewall_Request_None = 0,
        /// <summary>
        /// create an allow rule for the action described in the event
        /// </summary>
        SBFirewall_Request_CreateRule = 1,
        /// <summary>
        /// disable the rule described in the event
        /// </summary>
        SBFirewall_Request_DisableRule = 2,
        /// <summary>
        /// add this hosts url to the trusted zone
        /// </summary>
        SBFirewall_Request_AddToTrustedZone = 3,
        /// <summary>
        /// add this hosts url to the internet zone
        /// </summary>
        SBFirewall_Request_AddToInetZone = 4,
        /// <summary>
        /// remove the notification from gui and allow event to be logged
        /// </summary>
        SBFirewall_Request_RemoveNotify = 5
    }
    
    
    /// <summary>
    /// Error is 0, so a zero-initialized result reads as an error rather than an allow or a block.
    /// Allow is 1 and Block is 2.
    /// </summary>
    public enum SBFirewall_EventResultEnum
    {
        /// <summary>
        /// error no decision was made
        /// </summary>
        SBFirewall_Result_Error = 0,
        /// <summary>
        /// allowed the connection
        /// </summary>
        SBFirewall_Result_Allow,
        /// <summary>
        /// blocked the connection
        /// </summary>
        SBFirewall_Result_Block
    }
}
