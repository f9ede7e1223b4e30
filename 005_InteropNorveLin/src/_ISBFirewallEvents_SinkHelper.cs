/*
 * Receives the firewall event interface's callbacks from the COM source and forwards each one to
 * the delegate stored in the matching field, doing nothing when that field is null. The event
 * provider creates one helper per subscribed handler and fills in only the field for that
 * handler's event, so each callback reaches at most one handler through any single helper. The
 * cookie from Advise is kept in m_dwCookie for the later Unadvise.
 */
using System.Runtime.InteropServices;

namespace Interop.NorveLin
{
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden
	/// hides the type in type-library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ISBFirewallEvents_SinkHelper: _ISBFirewallEvents
	{
		public _ISBFirewallEvents_FWConfigChangeCBEventHandler m_FWConfigChangeCBDelegate;
		public _ISBFirewallEvents_FWStatusChangeCBEventHandler m_FWStatusChangeCBDelegate;
		public _ISBFirewallEvents_FWPublishingCBEventHandler m_FWPublishingCBDelegate;
		public _ISBFirewallEvents_FWReportingCBEventHandler m_FWReportingCBDelegate;
		public _ISBFirewallEvents_FWNetworkStatsCBEventHandler m_FWNetworkStatsCBDelegate;
		public _ISBFirewallEvents_FWIDSStatsCBEventHandler m_FWIDSStatsCBDelegate;
		public _ISBFirewallEvents_FWFilterStatsCBEventHandler m_FWFilterStatsCBDelegate;
		public _ISBFirewallEvents_FWConnectionsCBEventHandler m_FWConnectionsCBDelegate;
		/// <summary>
		/// This stays zero until the provider copies in the value returned by Advise.
		/// </summary>
		public int m_dwCookie;

		public void FWConfigChangeCB()
		{
			if(m_FWConfigChangeCBDelegate != null)
				this.m_FWConfigChangeCBDelegate();
			return;
		}

		/// <summary>
		/// The status enum is passed to the handler exactly as the source sent it.
		/// </summary>
		public void FWStatusChangeCB([In] Interop.NorveLin.SBFirewall_StatusEnum fwStatus)
		{
			if(m_FWStatusChangeCBDelegate != null)
				this.m_FWStatusChangeCBDelegate(fwStatus);
			return;
		}

		public void FWPublishingCB([In, MarshalAs(UnmanagedType.BStr)] string bstrMsg)
		{
			if(m_FWPublishingCBDelegate != null)
				this.m_FWPublishingCBDelegate(bstrMsg);
			return;
		}

		public void FWReportingCB([In, MarshalAs(UnmanagedType.BStr)] string bstrMsg)
		{
			if(m_FWReportingCBDelegate != null)
				this.m_FWReportingCBDelegate(bstrMsg);
			return;
		}

		public void FWNetworkStatsCB([In, MarshalAs(UnmanagedType.BStr)] string bstrXml)
		{
			if(m_FWNetworkStatsCBDelegate != null)
				this.m_FWNetworkStatsCBDelegate(bstrXml);
			return;
		}

		public void FWIDSStatsCB([In, MarshalAs(UnmanagedType.BStr)] string bstrXml)
		{
			if(m_FWIDSStatsCBDelegate != null)
				this.m_FWIDSStatsCBDelegate(bstrXml);
			return;
		}

		public void FWFilterStatsCB([In, MarshalAs(UnmanagedType.BStr)] string bstrXml)
		{
			if(m_FWFilterStatsCBDelegate != null)
				this.m_FWFilterStatsCBDelegate(bstrXml);
			return;
		}

		public void FWConnectionsCB([In, MarshalAs(UnmanagedType.BStr)] string bstrXml)
		{
			if(m_FWConnectionsCBDelegate != null)
				this.m_FWConnectionsCBDelegate(bstrXml);
			return;
		}
		/// <summary>
		/// The constructor is internal, so only this assembly creates helpers, and every field
		/// starts cleared.
		/// </summary>
		internal _ISBFirewallEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_FWConfigChangeCBDelegate = null;
			m_FWStatusChangeCBDelegate = null;
			m_FWPublishingCBDelegate = null;
			m_FWReportingCBDelegate = null;
			m_FWNetworkStatsCBDelegate = null;
			m_FWIDSStatsCBDelegate = null;
			m_FWFilterStatsCBDelegate = null;
			m_FWConnectionsCBDelegate = null;
		}
	}
}
