/*
 * Declares COM sink interfaces for four native sources: ActiveProtection, EmailAV, HIPS and
 * LanGuard. It also declares delegate types whose parameter lists copy those callbacks one for
 * one. The native side calls the sink methods by vtable slot. A provider can hand each call's
 * arguments straight to a managed delegate of the same shape. String payloads cross as BSTRs and
 * become managed strings, while states and statuses cross as enums. The two firewall delegates
 * here go with the firewall sink declared in NorveLin.Events.cs.
 */
namespace Interop.NorveLin {
    
    /// <summary>
    /// IUnknown-only, so calls bind by vtable slot. The method order here must
    /// match the native interface, and reordering or inserting methods sends calls to the wrong
    /// slot.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("0720C092-F3DA-46F7-BDC9-74863B797A07")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _ISBActiveProtectionEvents {
        
        /// <summary>
        /// ComImport with InternalCall means there is no managed body; the runtime calls through
        /// the COM vtable. This is the first slot after IUnknown's three, and the XML arrives as a
        /// BSTR marshaled to a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void APPublishingCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string APEventXML);
        
        /// <summary>
        /// This has the same shape as APPublishingCB but its own slot, so swapping the two sends
        /// each payload to the other handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void APReportingCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string APEventXML);
        
        /// <summary>
        /// The state crosses as its underlying integer, and enum marshaling does no range check. A
        /// value with no named member still reaches the handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void APStateChangeCB([System.Runtime.InteropServices.InAttribute()] SBActiveProtection_StateEnum APState);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void APStatusChangeCB([System.Runtime.InteropServices.InAttribute()] SBActiveProtection_StatusEnum APstatus);
        
        /// <summary>
        /// This is the last of five slots. It carries no data, only the fact of a change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void APConfigChangeCB();
    }
    
    /// <summary>
    /// ComVisible(false) keeps these managed handler types out of COM. Each one copies its sink
    /// method's parameters, so a callback can be forwarded unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBActiveProtectionEvents_APConfigChangeCBEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBActiveProtectionEvents_APStateChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBActiveProtection_StateEnum APState);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBActiveProtectionEvents_APStatusChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBActiveProtection_StatusEnum APstatus);
    
    /// <summary>
    /// The slot order is state change, config change, then the XML notification. EmailAVNotifyCB's
    /// delegate is declared in NorveLin.Events.cs.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5973BE92-0338-4FFA-BF58-1B0082BEAFD3")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface _ISBEmailAVEvents {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EmailAVStateChangeCB([System.Runtime.InteropServices.InAttribute()] SBEmailAV_StateEnum EmailAVState);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EmailAVConfigChangeCB();
        
        /// <summary>
        /// This is the third slot, and the XML arrives as a BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EmailAVNotifyCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EmailAVEventXML);
    }
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBEmailAVEvents_EmailAVStateChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBEmailAV_StateEnum EmailAVState);
    
    /// <summary>
    /// These are the firewall handlers for the two callbacks without string payloads. The string
    /// ones sit beside _ISBFirewallEvents in NorveLin.Events.cs.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWConfigChangeCBEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBFirewallEvents_FWStatusChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBFirewall_StatusEnum FWStatus);
    
    /// <summary>
    /// Config change comes first here but last in _ISBActiveProtectionEvents, so the two
    /// interfaces' slot layouts differ even where method names match.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("AE2DC33B-E9FD-42E6-BFAC-F3B43306FE52")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _ISBHIPSEvents {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HIPSConfigChangeCB();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HIPSStateChangeCB([System.Runtime.InteropServices.InAttribute()] SBHIPS_StateEnum HIPSState);
        
        /// <summary>
        /// Publishing and reporting share one signature but hold different slots, third and fourth.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HIPSPublishingCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HIPSReportingCB([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string HIPSEventXML);
        
        /// <summary>
        /// This is the fifth and last slot, with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HIPSStatsChangeCB();
    }
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBHIPSEvents_HIPSConfigChangeCBEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBHIPSEvents_HIPSStateChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBHIPS_StateEnum HIPSState);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBHIPSEvents_HIPSStatsChangeCBEventHandler();
    
    /// <summary>
    /// There are two slots: config change, then state change.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("4BDB78E2-477D-4F6C-96AC-FBF1E125115B")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _ISBLanGuardEvents {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LanGuardConfigChangeCB();
        
        /// <summary>
        /// RebootRequired crosses as a one-byte signed integer with no bool marshaling, so handlers
        /// get the raw number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LanGuardStateChangeCB([System.Runtime.InteropServices.InAttribute()] SBLanGuard_StateEnum ScannerState, [System.Runtime.InteropServices.InAttribute()] sbyte RebootRequired);
    }
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBLanGuardEvents_LanGuardConfigChangeCBEventHandler();
    
    /// <summary>
    /// This takes the same two parameters and types as LanGuardStateChangeCB, sbyte included, so a
    /// forwarded call loses nothing.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ISBLanGuardEvents_LanGuardStateChangeCBEventHandler([System.Runtime.InteropServices.InAttribute()] SBLanGuard_StateEnum ScannerState, [System.Runtime.InteropServices.InAttribute()] sbyte RebootRequired);
}
