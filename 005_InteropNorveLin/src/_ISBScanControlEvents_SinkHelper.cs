/*
 * Receives scan-control callbacks from a COM source and forwards each one to the delegate stored
 * in its matching public field, ignoring the callback while that field is null. The argument casts
 * convert each value to the type it already has, so listeners get the values unchanged and in the
 * same order.
 */
namespace Interop.NorveLin
{
    /// <summary>
    /// ClassInterfaceType.None gives the class no class interface, so COM callers reach it only
    /// through _ISBScanControlEvents; FHidden marks the type as hidden in type-library browsers.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISBScanControlEvents_SinkHelper : global::Interop.NorveLin._ISBScanControlEvents {
        /// <summary>
        /// Each delegate field serves one callback; several can be set on the same helper, and any
        /// field left null mutes only its own callback.
        /// </summary>
        public global::Interop.NorveLin._ISBScanControlEvents_ScanProgressStateCBEventHandler
            m_ScanProgressStateCBDelegate;

        public global::Interop.NorveLin._ISBScanControlEvents_ScanProgressDetailsCBEventHandler
            m_ScanProgressDetailsCBDelegate;

        public global::Interop.NorveLin._ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler
            m_ScanProgressDetailsCB_ExDelegate;

        public global::Interop.NorveLin._ISBScanControlEvents_CleanerProgressCBEventHandler m_CleanerProgressCBDelegate;

        public global::Interop.NorveLin._ISBScanControlEvents_ScanControlConfigChangeCBEventHandler
            m_ScanControlConfigChangeCBDelegate;

        /// <summary>
        /// Stays zero from the constructor until code outside the class stores a connection cookie
        /// here.
        /// </summary>
        public int m_dwCookie;
        #region _ISBScanControlEvents Members

        /// <summary>
        /// percentComplete is a signed byte and is passed on as the source gave it, with no range
        /// check here.
        /// </summary>
        public void ScanProgressStateCB
            (global::Interop.NorveLin.SBScanControl_StateEnum state, sbyte percentComplete) {
            if (m_ScanProgressStateCBDelegate != null) {
                m_ScanProgressStateCBDelegate(((global::Interop.NorveLin.
                    SBScanControl_StateEnum) (state)), ((sbyte) (percentComplete)));
            }
        }

        /// <summary>
        /// ScanProgressDetailsCB and the _Ex variant below are separate callbacks with separate
        /// delegates, so a handler set for one never sees calls to the other.
        /// </summary>
        public void ScanProgressDetailsCB
            (global::Interop.NorveLin.SBScanControl_StateEnum state,
             global::Interop.NorveLin.SBThreatDefinitions_TraceEnum trace, string path, string threatName,
             string threatGuid, uint threatType, uint filesScanned, uint threatsDetected) {
            if (m_ScanProgressDetailsCBDelegate != null) {
                m_ScanProgressDetailsCBDelegate(((global::Interop.NorveLin.
                    SBScanControl_StateEnum) (state)),
                                                ((global::Interop.NorveLin.
                                                    SBThreatDefinitions_TraceEnum) (trace)), ((string) (path)),
                                                ((string) (threatName)), ((string) (threatGuid)),
                                                ((uint) (threatType)), ((uint) (filesScanned)), ((uint) (threatsDetected)));
            }
        }

        /// <summary>
        /// Passes the first eight arguments in the same way as ScanProgressDetailsCB, then the
        /// eleven further numbers in their declared order.
        /// </summary>
        public void ScanProgressDetailsCB_Ex
            (global::Interop.NorveLin.SBScanControl_StateEnum state,
             global::Interop.NorveLin.SBThreatDefinitions_TraceEnum trace, string path, string threatName,
             string threatGuid, uint threatType, uint filesScanned, uint threatsDetected, uint pcat, uint pcatlabel,
             uint ttype, uint ttypelabel, uint type, uint threatId, uint severity, uint categoryType, uint handling,
             uint privacyRisk, uint close) {
            if (m_ScanProgressDetailsCB_ExDelegate != null) {
                m_ScanProgressDetailsCB_ExDelegate(((global::Interop.NorveLin.
                    SBScanControl_StateEnum) (state)),
                                                   ((global::Interop.NorveLin.
                                                       SBThreatDefinitions_TraceEnum) (trace)), ((string) (path)),
                                                   ((string) (threatName)), ((string) (threatGuid)), ((uint) (threatType)),
                                                   ((uint) (filesScanned)), ((uint) (threatsDetected)), ((uint) (pcat)),
                                                   ((uint) (pcatlabel)), ((uint) (ttype)), ((uint) (ttypelabel)),
                                                   ((uint) (type)),
                                                   ((uint) (threatId)), ((uint) (severity)), ((uint) (categoryType)),
                                                   ((uint) (handling)), ((uint) (privacyRisk)), ((uint) (close)));
            }
        }

        /// <summary>
        /// cleanerProgress, procId and the strings are forwarded as received; nothing is validated
        /// here.
        /// </summary>
        public void CleanerProgressCB
            (uint cleanerProgress, string threatName,
             global::Interop.NorveLin.SBThreatDefinitions_TraceEnum trace, string path, uint procId) {
            if (m_CleanerProgressCBDelegate != null) {
                m_CleanerProgressCBDelegate(((uint) (cleanerProgress)), ((string) (threatName)),
                                            ((global::Interop.NorveLin.SBThreatDefinitions_TraceEnum) (trace)),
                                            ((string) (path)), ((uint) (procId)));
            }
        }

        /// <summary>
        /// Has no arguments, so forwarding only invokes the delegate when it is set.
        /// </summary>
        public void ScanControlConfigChangeCB() {
            if (m_ScanControlConfigChangeCBDelegate != null)
                m_ScanControlConfigChangeCBDelegate();
        }

        #endregion

        /// <summary>
        /// Internal constructor: only this assembly creates the helper, and every callback starts
        /// muted with a zero cookie.
        /// </summary>
        internal _ISBScanControlEvents_SinkHelper() {
            m_dwCookie = 0;
            m_ScanProgressStateCBDelegate = null;
            m_ScanProgressDetailsCBDelegate = null;
            m_ScanProgressDetailsCB_ExDelegate = null;
            m_CleanerProgressCBDelegate = null;
            m_ScanControlConfigChangeCBDelegate = null;
        }
    }
}
