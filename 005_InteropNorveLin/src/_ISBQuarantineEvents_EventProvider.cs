/*
 * Exposes the quarantine callbacks of a COM object as a .NET event. The first add finds the
 * object's connection point through Init; every add then advises a new sink helper that holds one
 * handler and keeps it with its cookie. Remove unadvises the first helper whose delegate equals
 * the handler. After the last one it releases the point and clears the list, so a later add starts
 * over. All of this runs under lock(this).
 */
namespace Interop.NorveLin
{

	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	//----------------------------------------------------------------------------//
	// CLASS: _ISBQuarantineEvents_EventProvider

	internal sealed partial class _ISBQuarantineEvents_EventProvider : Interop.NorveLin._ISBQuarantineEvents_Event, System.IDisposable
	{
		IConnectionPointContainer m_ConnectionPointContainer;
		ArrayList m_aEventSinkHelpers;
		IConnectionPoint m_ConnectionPoint;

		void Init()
		{
			IConnectionPoint pCP = null;
			// Interface ID of the outgoing events interface whose connection point is requested.
			Guid guid = new Guid(new byte[] { 0xb4, 0x4, 0x33, 0xb, 0x7a, 0x91, 0x54, 0x4f, 0xaa, 0xc4, 0x73, 0xee, 0xcf, 0xb2, 0xc, 0x53 }
			);
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
			m_ConnectionPoint = (IConnectionPoint) pCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_QuarantineStateChangeCB(_ISBQuarantineEvents_QuarantineStateChangeCBEventHandler eventHandler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				_ISBQuarantineEvents_SinkHelper sinkHelper = new _ISBQuarantineEvents_SinkHelper();
				int cookie;
				// The delegate is set only after Advise, so an event arriving in between finds it
				// null and is dropped.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_QuarantineStateChangeCBDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_QuarantineStateChangeCB(_ISBQuarantineEvents_QuarantineStateChangeCBEventHandler eventHandler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cnt = m_aEventSinkHelpers.Count;
					for (int index = 0; index < cnt; index++)
					{
						_ISBQuarantineEvents_SinkHelper sinkHelper = (_ISBQuarantineEvents_SinkHelper) m_aEventSinkHelpers[index];
						if ((sinkHelper.m_QuarantineStateChangeCBDelegate != null) && (sinkHelper.m_QuarantineStateChangeCBDelegate.Equals(eventHandler)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// cnt was read before RemoveAt, so 1 means the list is now empty: with
							// handlers A and B, removing A keeps the point and removing B releases
							// it.
							if (cnt == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public _ISBQuarantineEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}


		public void Dispose()
		{
			this.Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
