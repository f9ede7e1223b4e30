/*
 * Receives service-level callbacks from a COM source and passes each one to the delegate in its
 * matching public field. Seven of the eight callbacks only notify and do nothing while their field
 * is null. GetLastInputTickCount instead returns a value to the source through its out parameter.
 */
namespace Interop.NorveLin {
	/// <summary>
	/// No class interface is generated, so COM reaches the helper only through _ISBServiceEvents,
	/// and FHidden keeps it out of type-library browsers.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class _ISBServiceEvents_SinkHelper : Interop.NorveLin._ISBServiceEvents {

		public Interop.NorveLin._ISBServiceEvents_PrivateConfigChangeCBEventHandler m_PrivateConfigChangeCBDelegate;
		public Interop.NorveLin._ISBServiceEvents_ServiceStateCBEventHandler m_ServiceStateCBDelegate;
		public Interop.NorveLin._ISBServiceEvents_ServiceConfigChangeCBEventHandler m_ServiceConfigChangeCBDelegate;
		public Interop.NorveLin._ISBServiceEvents_SystemErrorStateChangeCBEventHandler m_SystemErrorStateChangeCBDelegate;
		public Interop.NorveLin._ISBServiceEvents_SystemEventNotifyCBEventHandler m_SystemEventNotifyCBDelegate;
		public Interop.NorveLin._ISBServiceEvents_SendMsgToClientsCBEventHandler m_SendMsgToClientsCBDelegate;
		public Interop.NorveLin._ISBServiceEvents_GetLastInputTickCountEventHandler m_GetLastInputTickCountDelegate;
		public Interop.NorveLin._ISBServiceEvents_SocialWatchHistoryCBEventHandler m_SocialWatchHistoryCBDelegate;
		/// <summary>
		/// Stays zero until code outside the class stores the Advise cookie here.
		/// </summary>
		public int m_dwCookie;


		/// <summary>
		/// The empty else branch, here and in the other notifying callbacks, means a callback with
		/// no delegate simply returns.
		/// </summary>
		public void PrivateConfigChangeCB(string ChangeDescription) {
			if (this.m_PrivateConfigChangeCBDelegate != null)
				this.m_PrivateConfigChangeCBDelegate(ChangeDescription);
			else {
			}
		}
		public void ServiceStateCB(Interop.NorveLin.SBService_StateEnum serviceState) {
			if (this.m_ServiceStateCBDelegate != null)
				this.m_ServiceStateCBDelegate(serviceState);
			else {
			}
		}
		public void ServiceConfigChangeCB() {
			if (this.m_ServiceConfigChangeCBDelegate != null)
				this.m_ServiceConfigChangeCBDelegate();
			else {
			}
		}
		public void SystemErrorStateChangeCB(sbyte SystemErrorState) {
			if (this.m_SystemErrorStateChangeCBDelegate != null)
				this.m_SystemErrorStateChangeCBDelegate(SystemErrorState);
			else {
			}
		}
		public void SystemEventNotifyCB(string Message) {
			if (this.m_SystemEventNotifyCBDelegate != null)
				this.m_SystemEventNotifyCBDelegate(Message);
			else {
			}
		}
		/// <summary>
		/// message_type, Param0 and Param1 are forwarded exactly as received, with no checks here.
		/// </summary>
		public void SendMsgToClientsCB(Interop.NorveLin.SBService_ClientMsgTypesEnum message_type, uint Param0, uint Param1) {
			if (this.m_SendMsgToClientsCBDelegate != null)
				this.m_SendMsgToClientsCBDelegate(message_type, Param0, Param1);
			else {
			}
		}
		/// <summary>
		/// entryVal is 0 when no delegate is set. When a delegate is set, it is passed as out and
		/// must be assigned by the handler.
		/// </summary>
		public void GetLastInputTickCount(out uint entryVal) {
			// The handler fills entryVal directly, and that value goes back to the COM caller as
			// this call's result.
			if (this.m_GetLastInputTickCountDelegate != null)
				this.m_GetLastInputTickCountDelegate(out entryVal);
			else {
				// An out parameter must be assigned on every path before the method returns, so
				// this branch supplies a value.
				entryVal = 0;
			}
		}
		public void SocialWatchHistoryCB() {
			if (this.m_SocialWatchHistoryCBDelegate != null)
				this.m_SocialWatchHistoryCBDelegate();
			else {
			}
		}
		/// <summary>
		/// Only this assembly can construct the helper; every delegate starts null, so all
		/// callbacks are ignored until a delegate is assigned.
		/// </summary>
		internal _ISBServiceEvents_SinkHelper() {
			this.m_dwCookie = 0;
			this.m_PrivateConfigChangeCBDelegate = null;
			this.m_ServiceStateCBDelegate = null;
			this.m_ServiceConfigChangeCBDelegate = null;
			this.m_SystemErrorStateChangeCBDelegate = null;
			this.m_SystemEventNotifyCBDelegate = null;
			this.m_SendMsgToClientsCBDelegate = null;
			this.m_GetLastInputTickCountDelegate = null;
			this.m_SocialWatchHistoryCBDelegate = null;
		}
	}
}
