/*
 * Exposes the single config-change callback of the WSC event interface as a .NET event. Each add
 * lazily finds the connection point, advises a new sink helper and keeps its cookie, and each
 * remove unadvises the first helper holding an equal delegate. Once the last helper is removed,
 * the connection point is released and both fields are nulled, so a later add starts over through
 * Init.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.NorveLin
{
	internal sealed partial class _ISBWSCEvents_EventProvider: _ISBWSCEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// If FindConnectionPoint throws, the fields are left as they were and the next add
		/// retries.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmp;
			Guid g = new Guid(new byte[]{(byte)0xF, (byte)0xCE, (byte)0x3C, (byte)0x5C, (byte)0x3E, (byte)0x2E, (byte)0x5A, (byte)0x48, (byte)0xB9, (byte)0xC8, (byte)0x5E, (byte)0x66, (byte)0xC2, (byte)0x28, (byte)0x2F, (byte)0x43});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
			this.m_ConnectionPoint = tmp;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public void add_ConfigChangeCB(_ISBWSCEvents_ConfigChangeCBEventHandler iSBWSCEvents_ConfigChangeCBEventHandler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_ISBWSCEvents_SinkHelper sbwscEvents_SinkHelper = new _ISBWSCEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(sbwscEvents_SinkHelper, out dwCookie);
				sbwscEvents_SinkHelper.m_dwCookie = dwCookie;
				sbwscEvents_SinkHelper.m_ConfigChangeCBDelegate = iSBWSCEvents_ConfigChangeCBEventHandler;
				this.m_aEventSinkHelpers.Add(sbwscEvents_SinkHelper);
			}
		}

		/// <summary>
		/// With only one event, every helper holds a delegate here. Removing a handler that was
		/// never added changes nothing.
		/// </summary>
		public void remove_ConfigChangeCB(_ISBWSCEvents_ConfigChangeCBEventHandler iSBWSCEvents_ConfigChangeCBEventHandler)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++)
					{
						_ISBWSCEvents_SinkHelper sbwscEvents_SinkHelper = (_ISBWSCEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sbwscEvents_SinkHelper.m_ConfigChangeCBDelegate != null && sbwscEvents_SinkHelper.m_ConfigChangeCBDelegate.Equals(iSBWSCEvents_ConfigChangeCBEventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sbwscEvents_SinkHelper.m_dwCookie);
							// With one handler attached, count is 1, so this remove releases the
							// connection point; with two, the first remove does not.
							if (count == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public _ISBWSCEvents_EventProvider(object RCW)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
