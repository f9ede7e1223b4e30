/*
 * Forwards the WSC config-change callback to the stored delegate when one is set; the cookie from
 * Advise is kept alongside it for Unadvise.
 */
using System.Runtime.InteropServices;

namespace Interop.NorveLin
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ISBWSCEvents_SinkHelper: _ISBWSCEvents
	{
		public _ISBWSCEvents_ConfigChangeCBEventHandler m_ConfigChangeCBDelegate;
		public int m_dwCookie;

		public void ConfigChangeCB()
		{
			if(m_ConfigChangeCBDelegate != null)
				this.m_ConfigChangeCBDelegate();
			return;
		}

		internal _ISBWSCEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ConfigChangeCBDelegate = null;
		}
	}
}
