/*
 * Unadvises and releases the COM event connections held by the event providers below, and turns
 * off the warning C# gives for a method named Finalize, which each of them declares. Each
 * provider's Finalize takes its own lock and passes Release its connection point and sink-helper
 * list by reference. Release unadvises each sink by the cookie in its m_dwCookie field, releases
 * the point, and nulls both fields. Any exception is swallowed, so both fields are still cleared
 * when unadvising fails part way.
 */
#pragma warning disable 465

namespace Interop.NorveLin
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	/// <summary>
	/// The cleanup that these providers' Dispose calls as Finalize: every advised sink is
	/// unadvised by its cookie and the connection point is released, so a later add starts over.
	/// </summary>
	internal static class EventProviderCleanup
	{
		internal static void Release(ref IConnectionPoint point, ref ArrayList sinks)
		{
			try
			{
				if (point != null)
				{
					// The list is untyped and each provider uses a different helper type, so the
					// cookie is read by reflection; every sink needs a public int field named
					// m_dwCookie.
					foreach (object sink in sinks)
						point.Unadvise((int)sink.GetType().GetField("m_dwCookie").GetValue(sink));
					// ReleaseComObject accepts only a runtime-callable wrapper, so a point that is
					// not one is skipped.
					if (Marshal.IsComObject(point))
						Marshal.ReleaseComObject(point);
				}
			}
			catch (Exception)
			{
			}
			point = null;
			sinks = null;
		}
	}

	internal sealed partial class _ISBHIPSEvents_EventProvider
	{
		public void Finalize()
		{
			lock (this)
				EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers);
		}
	}

	internal sealed partial class _ISBRegistrationEvents_EventProvider
	{
		public void Finalize()
		{
			lock (this)
				EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers);
		}
	}

	internal sealed partial class _ISBThreatDefinitionsEvents_EventProvider
	{
		public void Finalize()
		{
			lock (this)
				EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers);
		}
	}

	internal sealed partial class _ISBQuarantineEvents_EventProvider
	{
		public void Finalize()
		{
			lock (this)
				EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers);
		}
	}

	internal sealed partial class _ISBFirewallEvents_EventProvider
	{
		public void Finalize()
		{
			lock (this)
				EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers);
		}
	}

	internal sealed partial class _ISBLanGuardEvents_EventProvider
	{
		public void Finalize()
		{
			lock (this)
				EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers);
		}
	}

	internal sealed partial class _ISBWSCEvents_EventProvider
	{
		public void Finalize()
		{
			lock (this)
				EventProviderCleanup.Release(ref m_ConnectionPoint, ref m_aEventSinkHelpers);
		}
	}
}
