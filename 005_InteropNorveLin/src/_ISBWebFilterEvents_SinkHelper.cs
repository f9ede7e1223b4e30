/*
 * Receives the five web filter event callbacks from the COM source and forwards each one to the
 * delegate in the matching field, doing nothing when that field is null. A helper with only one
 * field set reacts to just that event and ignores the rest. m_dwCookie holds the value Advise
 * returned for this helper, for use with Unadvise.
 */
using System.Runtime.InteropServices;

namespace Interop.NorveLin
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _ISBWebFilterEvents_SinkHelper: _ISBWebFilterEvents
	{
		public _ISBWebFilterEvents_ConfigChangeCBEventHandler m_ConfigChangeCBDelegate;
		public _ISBWebFilterEvents_WebFilterStateChangeCBEventHandler m_WebFilterStateChangeCBDelegate;
		public _ISBWebFilterEvents_WebFilterStatsCBEventHandler m_WebFilterStatsCBDelegate;
		public _ISBWebFilterEvents_WebFilterPublishingCBEventHandler m_WebFilterPublishingCBDelegate;
		public _ISBWebFilterEvents_WebFilterReportingCBEventHandler m_WebFilterReportingCBDelegate;
		public int m_dwCookie;

		public void ConfigChangeCB()
		{
			if(m_ConfigChangeCBDelegate != null)
				this.m_ConfigChangeCBDelegate();
			return;
		}

		/// <summary>
		/// The web filter status enum is passed to the handler exactly as the source sent it.
		/// </summary>
		public void WebFilterStateChangeCB([In] Interop.NorveLin.SBWF_StatusEnum wfStatus)
		{
			if(m_WebFilterStateChangeCBDelegate != null)
				this.m_WebFilterStateChangeCBDelegate(wfStatus);
			return;
		}

		public void WebFilterStatsCB([In, MarshalAs(UnmanagedType.BStr)] string bstrXml)
		{
			if(m_WebFilterStatsCBDelegate != null)
				this.m_WebFilterStatsCBDelegate(bstrXml);
			return;
		}

		public void WebFilterPublishingCB([In, MarshalAs(UnmanagedType.BStr)] string bstrMsg)
		{
			if(m_WebFilterPublishingCBDelegate != null)
				this.m_WebFilterPublishingCBDelegate(bstrMsg);
			return;
		}

		public void WebFilterReportingCB([In, MarshalAs(UnmanagedType.BStr)] string bstrMsg)
		{
			if(m_WebFilterReportingCBDelegate != null)
				this.m_WebFilterReportingCBDelegate(bstrMsg);
			return;
		}

		/// <summary>
		/// Only this assembly can create helpers, and every field starts cleared until a subscriber
		/// fills one in.
		/// </summary>
		internal _ISBWebFilterEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ConfigChangeCBDelegate = null;
			m_WebFilterStateChangeCBDelegate = null;
			m_WebFilterStatsCBDelegate = null;
			m_WebFilterPublishingCBDelegate = null;
			m_WebFilterReportingCBDelegate = null;
		}
	}
}
