/*
 * Exposes two COM events of the LanGuard event interface as .NET events. It looks up one
 * connection point lazily, advises one sink helper per handler and releases the connection point
 * when its last helper is removed. The constructor only casts the wrapper to
 * IConnectionPointContainer, and Init runs on the first add after the connection point is found to
 * be null. Adds and removes lock this object because both events share the helper list and the
 * connection point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.NorveLin
{
	internal sealed partial class _ISBLanGuardEvents_EventProvider: _ISBLanGuardEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// This list holds helpers for both events; it is null before the first add and after the
		/// last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the interface whose GUID is given as bytes, then
		/// starts an empty helper list. If the lookup throws, neither field has changed.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmp;
			Guid g = new Guid(new byte[]{(byte)0xE2, (byte)0x78, (byte)0xDB, (byte)0x4B, (byte)0x7D, (byte)0x47, (byte)0x6C, (byte)0x4F, (byte)0x96, (byte)0xAC, (byte)0xFB, (byte)0xF1, (byte)0xE1, (byte)0x25, (byte)0x11, (byte)0x5B});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
			this.m_ConnectionPoint = tmp;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call advises a new helper, so the same handler added twice is called twice per
		/// event and needs two removes.
		/// </summary>
		public void add_LanGuardConfigChangeCB(_ISBLanGuardEvents_LanGuardConfigChangeCBEventHandler iSBLanGuardEvents_LanGuardConfigChangeCBEventHandler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_ISBLanGuardEvents_SinkHelper sbLanGuardEvents_SinkHelper = new _ISBLanGuardEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(sbLanGuardEvents_SinkHelper, out dwCookie);
				sbLanGuardEvents_SinkHelper.m_dwCookie = dwCookie;
				sbLanGuardEvents_SinkHelper.m_LanGuardConfigChangeCBDelegate = iSBLanGuardEvents_LanGuardConfigChangeCBEventHandler;
				this.m_aEventSinkHelpers.Add(sbLanGuardEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Removes the first helper whose config-change field equals the handler. Helpers for the
		/// state-change event hold null here and are skipped.
		/// </summary>
		public void remove_LanGuardConfigChangeCB(_ISBLanGuardEvents_LanGuardConfigChangeCBEventHandler iSBLanGuardEvents_LanGuardConfigChangeCBEventHandler)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++)
					{
						_ISBLanGuardEvents_SinkHelper sbLanGuardEvents_SinkHelper = (_ISBLanGuardEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sbLanGuardEvents_SinkHelper.m_LanGuardConfigChangeCBDelegate != null && sbLanGuardEvents_SinkHelper.m_LanGuardConfigChangeCBDelegate.Equals(iSBLanGuardEvents_LanGuardConfigChangeCBEventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sbLanGuardEvents_SinkHelper.m_dwCookie);
							// count is the size before removal, so 1 means the list is now empty;
							// the connection point is released and the next add runs Init again.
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

		/// <summary>
		/// The handler goes into the state-change field, sharing the connection point with the
		/// config-change handlers.
		/// </summary>
		public void add_LanGuardStateChangeCB(_ISBLanGuardEvents_LanGuardStateChangeCBEventHandler iSBLanGuardEvents_LanGuardStateChangeCBEventHandler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_ISBLanGuardEvents_SinkHelper sbLanGuardEvents_SinkHelper = new _ISBLanGuardEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(sbLanGuardEvents_SinkHelper, out dwCookie);
				sbLanGuardEvents_SinkHelper.m_dwCookie = dwCookie;
				sbLanGuardEvents_SinkHelper.m_LanGuardStateChangeCBDelegate = iSBLanGuardEvents_LanGuardStateChangeCBEventHandler;
				this.m_aEventSinkHelpers.Add(sbLanGuardEvents_SinkHelper);
			}
		}

		public void remove_LanGuardStateChangeCB(_ISBLanGuardEvents_LanGuardStateChangeCBEventHandler iSBLanGuardEvents_LanGuardStateChangeCBEventHandler)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++)
					{
						_ISBLanGuardEvents_SinkHelper sbLanGuardEvents_SinkHelper = (_ISBLanGuardEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sbLanGuardEvents_SinkHelper.m_LanGuardStateChangeCBDelegate != null && sbLanGuardEvents_SinkHelper.m_LanGuardStateChangeCBDelegate.Equals(iSBLanGuardEvents_LanGuardStateChangeCBEventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sbLanGuardEvents_SinkHelper.m_dwCookie);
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

		/// <summary>
		/// The wrapper must implement IConnectionPointContainer or the cast throws; nothing is
		/// advised until the first add.
		/// </summary>
		public _ISBLanGuardEvents_EventProvider(object RCW)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
		}

		/// <summary>
		/// Runs the class's Finalize, then stops the garbage collector from finalizing this object
		/// again.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
