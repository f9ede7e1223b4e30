/*
 * Forwards QuarantineStateChangeCB from the COM source to m_QuarantineStateChangeCBDelegate and
 * drops it while that delegate is null; m_dwCookie keeps the Advise cookie used later to unadvise.
 */
namespace Interop.NorveLin
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISBQuarantineEvents_SinkHelper : _ISBQuarantineEvents
    {
        
        public _ISBQuarantineEvents_QuarantineStateChangeCBEventHandler m_QuarantineStateChangeCBDelegate;
        
        public int m_dwCookie;

        public void QuarantineStateChangeCB(string bstrFullFilePath, SBQuarantine_ActionEnum nAction, SBQuarantine_CleanerEnum nCleaner) {
            if ((this.m_QuarantineStateChangeCBDelegate != null)) {
                this.m_QuarantineStateChangeCBDelegate(bstrFullFilePath, nAction, nCleaner);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates the helper, which starts with no handler and a
        /// zero cookie.
        /// </summary>
        internal _ISBQuarantineEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_QuarantineStateChangeCBDelegate = null;
        }
    }
}
