/*
 * Receives the LanGuard callbacks that a COM source raises on this sink and forwards each one to
 * the delegate in its matching public field, doing nothing while that field is null.
 */
namespace Interop.NorveLin
{
    /// <summary>
    /// _ISBLanGuardEvents_SinkHelper.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISBLanGuardEvents_SinkHelper : _ISBLanGuardEvents
    {

        public _ISBLanGuardEvents_LanGuardConfigChangeCBEventHandler m_LanGuardConfigChangeCBDelegate;
        public _ISBLanGuardEvents_LanGuardStateChangeCBEventHandler m_LanGuardStateChangeCBDelegate;
        /// <summary>
        /// Holds the cookie that Advise returned for this sink; the shared cleanup reads it by
        /// reflection under this exact name and as an int.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Wrapper for method LanGuardConfigChangeCB
        /// </summary>
        public void LanGuardConfigChangeCB()
        {
            if ((this.m_LanGuardConfigChangeCBDelegate != null))
            {
                this.m_LanGuardConfigChangeCBDelegate();
            }
        }

        /// <summary>
        /// Wrapper for method LanGuardStateChangeCB
        /// </summary>
        public void LanGuardStateChangeCB(global::Interop.NorveLin.SBLanGuard_StateEnum state, sbyte flag)
        {
            if ((this.m_LanGuardStateChangeCBDelegate != null))
            {
                this.m_LanGuardStateChangeCBDelegate(state, flag);
            }
        }

        /// <summary>
        /// Only this assembly can create the helper; both delegates start null, so callbacks that
        /// arrive before a delegate is assigned are dropped.
        /// </summary>
        internal _ISBLanGuardEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_LanGuardConfigChangeCBDelegate = null;
            m_LanGuardStateChangeCBDelegate = null;
        }
    }
}
