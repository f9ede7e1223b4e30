/*
 * Exposes the COM event source behind a runtime callable wrapper as eight .NET events, by
 * attaching one sink helper per handler to a single shared connection point. The constructor only
 * casts the wrapper to IConnectionPointContainer, and Init creates the connection point and the
 * helper list lazily on the first add. Each add calls Advise with a fresh
 * _ISBFirewallEvents_SinkHelper, keeps the returned cookie in it and stores the handler in that
 * helper's field for the event, so the source's callbacks reach the handler through the helper.
 * Each remove finds the matching helper, calls Unadvise with its cookie, and releases the
 * connection point once no helper is left. Every add and remove locks this object, because all
 * eight events share the list and the connection point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Interop.NorveLin
{
	internal sealed partial class _ISBFirewallEvents_EventProvider: _ISBFirewallEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and kept for the provider's lifetime, so Init can look the
		/// connection point up again after it has been released.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One entry per advised handler across all eight events. It is null until the first add
		/// and is set back to null when the last handler is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null both before the first add and after the last remove; every add uses that null to
		/// decide whether Init must run.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the event interface identified by the GUID below, then
		/// starts an empty helper list. It runs only under an add's lock, and if
		/// FindConnectionPoint throws, neither field has changed yet, so the next add simply tries
		/// again.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmp;
			// The bytes are in the order the Guid byte-array constructor expects, which is not the
			// order of the usual text form.
			Guid g = new Guid(new byte[]{(byte)0xCD, (byte)0x62, (byte)0xF, (byte)0xA, (byte)0x19, (byte)0x95, (byte)0xAC, (byte)0x44, (byte)0x93, (byte)0x27, (byte)0xE6, (byte)0xE7, (byte)0x37, (byte)0x44, (byte)0x8D, (byte)0x7});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
			this.m_ConnectionPoint = tmp;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// The helper gets its own Advise call, so adding the same handler twice creates two
		/// helpers and two cookies, and the handler then runs twice per event.
		/// </summary>
		public void add_FWConfigChangeCB(_ISBFirewallEvents_FWConfigChangeCBEventHandler iSBFirewallEvents_FWConfigChangeCBEventHandler)
		{
			lock(this)
			{
				// Null here means either nothing was ever attached or the last handler was
				// removed; in both cases Init reattaches and recreates the list.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = new _ISBFirewallEvents_SinkHelper();
				int dwCookie;
				// Advise runs before the handler is stored, so a callback arriving in between
				// finds the helper's field null and is ignored by the helper's null check. If
				// Advise throws, the helper never reaches the list.
				this.m_ConnectionPoint.Advise(sbFirewallEvents_SinkHelper, out dwCookie);
				// The cookie is the only key Unadvise accepts, so it has to stay with the helper
				// until the handler is removed.
				sbFirewallEvents_SinkHelper.m_dwCookie = dwCookie;
				sbFirewallEvents_SinkHelper.m_FWConfigChangeCBDelegate = iSBFirewallEvents_FWConfigChangeCBEventHandler;
				this.m_aEventSinkHelpers.Add(sbFirewallEvents_SinkHelper);
			}
		}

		/// <summary>
		/// Detaches the first helper in list order whose config-change field equals the handler.
		/// Delegate equality compares target and method, so a delegate rebuilt from the same
		/// instance method still matches. A handler that was never added, or a call before any add,
		/// changes nothing.
		/// </summary>
		public void remove_FWConfigChangeCB(_ISBFirewallEvents_FWConfigChangeCBEventHandler iSBFirewallEvents_FWConfigChangeCBEventHandler)
		{
			lock(this)
			{
				// The list is null before the first add and after the last remove, and in those
				// states there is nothing to unadvise.
				if (this.m_aEventSinkHelpers != null)
				{
					// count is taken before the loop and never refreshed. The loop ends right
					// after RemoveAt, so the shifted list is never indexed with the old size.
					int count = this.m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++)
					{
						_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = (_ISBFirewallEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						// Helpers attached for other events hold null in this field and are
						// skipped.
						if (sbFirewallEvents_SinkHelper.m_FWConfigChangeCBDelegate != null && sbFirewallEvents_SinkHelper.m_FWConfigChangeCBDelegate.Equals(iSBFirewallEvents_FWConfigChangeCBEventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sbFirewallEvents_SinkHelper.m_dwCookie);
							// count is the size before removal, so 1 means the list is now empty.
							// For example, with two handlers attached, the first remove leaves the
							// connection point open and the second releases it.
							if (count == 1)
							{
								// Releasing the wrapper reference and nulling both fields returns
								// the provider to its unused state, so the next add goes through
								// Init again.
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
		/// This add follows the same attach sequence, but stores the handler in the status-change
		/// field.
		/// </summary>
		public void add_FWStatusChangeCB(_ISBFirewallEvents_FWStatusChangeCBEventHandler iSBFirewallEvents_FWStatusChangeCBEventHandler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = new _ISBFirewallEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(sbFirewallEvents_SinkHelper, out dwCookie);
				sbFirewallEvents_SinkHelper.m_dwCookie = dwCookie;
				sbFirewallEvents_SinkHelper.m_FWStatusChangeCBDelegate = iSBFirewallEvents_FWStatusChangeCBEventHandler;
				this.m_aEventSinkHelpers.Add(sbFirewallEvents_SinkHelper);
			}
		}

		/// <summary>
		/// This remove matches only on the status-change field, so helpers for the other seven
		/// events are never touched.
		/// </summary>
		public void remove_FWStatusChangeCB(_ISBFirewallEvents_FWStatusChangeCBEventHandler iSBFirewallEvents_FWStatusChangeCBEventHandler)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++)
					{
						_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = (_ISBFirewallEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sbFirewallEvents_SinkHelper.m_FWStatusChangeCBDelegate != null && sbFirewallEvents_SinkHelper.m_FWStatusChangeCBDelegate.Equals(iSBFirewallEvents_FWStatusChangeCBEventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sbFirewallEvents_SinkHelper.m_dwCookie);
							// Because the list is shared by all events, the connection point stays
							// open while a helper for any event remains.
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
		/// The handler goes into the publishing field, and the helper hands it the marshalled
		/// string message.
		/// </summary>
		public void add_FWPublishingCB(_ISBFirewallEvents_FWPublishingCBEventHandler iSBFirewallEvents_FWPublishingCBEventHandler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = new _ISBFirewallEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(sbFirewallEvents_SinkHelper, out dwCookie);
				sbFirewallEvents_SinkHelper.m_dwCookie = dwCookie;
				sbFirewallEvents_SinkHelper.m_FWPublishingCBDelegate = iSBFirewallEvents_FWPublishingCBEventHandler;
				this.m_aEventSinkHelpers.Add(sbFirewallEvents_SinkHelper);
			}
		}

		/// <summary>
		/// The search starts at index 0 on every call, so a handler added twice needs two removes,
		/// and the oldest helper goes first.
		/// </summary>
		public void remove_FWPublishingCB(_ISBFirewallEvents_FWPublishingCBEventHandler iSBFirewallEvents_FWPublishingCBEventHandler)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++)
					{
						_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = (_ISBFirewallEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sbFirewallEvents_SinkHelper.m_FWPublishingCBDelegate != null && sbFirewallEvents_SinkHelper.m_FWPublishingCBDelegate.Equals(iSBFirewallEvents_FWPublishingCBEventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sbFirewallEvents_SinkHelper.m_dwCookie);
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
		/// The handler goes into the reporting field, and the helper passes the message string
		/// unchanged.
		/// </summary>
		public void add_FWReportingCB(_ISBFirewallEvents_FWReportingCBEventHandler iSBFirewallEvents_FWReportingCBEventHandler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = new _ISBFirewallEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(sbFirewallEvents_SinkHelper, out dwCookie);
				sbFirewallEvents_SinkHelper.m_dwCookie = dwCookie;
				sbFirewallEvents_SinkHelper.m_FWReportingCBDelegate = iSBFirewallEvents_FWReportingCBEventHandler;
				this.m_aEventSinkHelpers.Add(sbFirewallEvents_SinkHelper);
			}
		}

		public void remove_FWReportingCB(_ISBFirewallEvents_FWReportingCBEventHandler iSBFirewallEvents_FWReportingCBEventHandler)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++)
					{
						_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = (_ISBFirewallEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sbFirewallEvents_SinkHelper.m_FWReportingCBDelegate != null && sbFirewallEvents_SinkHelper.m_FWReportingCBDelegate.Equals(iSBFirewallEvents_FWReportingCBEventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sbFirewallEvents_SinkHelper.m_dwCookie);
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
		/// The handler goes into the network-stats field, and the helper hands it the XML string as
		/// received.
		/// </summary>
		public void add_FWNetworkStatsCB(_ISBFirewallEvents_FWNetworkStatsCBEventHandler iSBFirewallEvents_FWNetworkStatsCBEventHandler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = new _ISBFirewallEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(sbFirewallEvents_SinkHelper, out dwCookie);
				sbFirewallEvents_SinkHelper.m_dwCookie = dwCookie;
				sbFirewallEvents_SinkHelper.m_FWNetworkStatsCBDelegate = iSBFirewallEvents_FWNetworkStatsCBEventHandler;
				this.m_aEventSinkHelpers.Add(sbFirewallEvents_SinkHelper);
			}
		}

		public void remove_FWNetworkStatsCB(_ISBFirewallEvents_FWNetworkStatsCBEventHandler iSBFirewallEvents_FWNetworkStatsCBEventHandler)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++)
					{
						_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = (_ISBFirewallEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sbFirewallEvents_SinkHelper.m_FWNetworkStatsCBDelegate != null && sbFirewallEvents_SinkHelper.m_FWNetworkStatsCBDelegate.Equals(iSBFirewallEvents_FWNetworkStatsCBEventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sbFirewallEvents_SinkHelper.m_dwCookie);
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
		/// The handler goes into the IDS-stats field, using its own helper and cookie like every
		/// other event.
		/// </summary>
		public void add_FWIDSStatsCB(_ISBFirewallEvents_FWIDSStatsCBEventHandler iSBFirewallEvents_FWIDSStatsCBEventHandler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = new _ISBFirewallEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(sbFirewallEvents_SinkHelper, out dwCookie);
				sbFirewallEvents_SinkHelper.m_dwCookie = dwCookie;
				sbFirewallEvents_SinkHelper.m_FWIDSStatsCBDelegate = iSBFirewallEvents_FWIDSStatsCBEventHandler;
				this.m_aEventSinkHelpers.Add(sbFirewallEvents_SinkHelper);
			}
		}

		public void remove_FWIDSStatsCB(_ISBFirewallEvents_FWIDSStatsCBEventHandler iSBFirewallEvents_FWIDSStatsCBEventHandler)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++)
					{
						_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = (_ISBFirewallEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sbFirewallEvents_SinkHelper.m_FWIDSStatsCBDelegate != null && sbFirewallEvents_SinkHelper.m_FWIDSStatsCBDelegate.Equals(iSBFirewallEvents_FWIDSStatsCBEventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sbFirewallEvents_SinkHelper.m_dwCookie);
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
		/// The handler goes into the filter-stats field, and the helper forwards the XML string.
		/// </summary>
		public void add_FWFilterStatsCB(_ISBFirewallEvents_FWFilterStatsCBEventHandler iSBFirewallEvents_FWFilterStatsCBEventHandler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = new _ISBFirewallEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(sbFirewallEvents_SinkHelper, out dwCookie);
				sbFirewallEvents_SinkHelper.m_dwCookie = dwCookie;
				sbFirewallEvents_SinkHelper.m_FWFilterStatsCBDelegate = iSBFirewallEvents_FWFilterStatsCBEventHandler;
				this.m_aEventSinkHelpers.Add(sbFirewallEvents_SinkHelper);
			}
		}

		public void remove_FWFilterStatsCB(_ISBFirewallEvents_FWFilterStatsCBEventHandler iSBFirewallEvents_FWFilterStatsCBEventHandler)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++)
					{
						_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = (_ISBFirewallEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sbFirewallEvents_SinkHelper.m_FWFilterStatsCBDelegate != null && sbFirewallEvents_SinkHelper.m_FWFilterStatsCBDelegate.Equals(iSBFirewallEvents_FWFilterStatsCBEventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sbFirewallEvents_SinkHelper.m_dwCookie);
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
		/// The handler goes into the connections field, the last of the eight events this provider
		/// attaches.
		/// </summary>
		public void add_FWConnectionsCB(_ISBFirewallEvents_FWConnectionsCBEventHandler iSBFirewallEvents_FWConnectionsCBEventHandler)
		{
			lock(this)
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = new _ISBFirewallEvents_SinkHelper();
				int dwCookie;
				this.m_ConnectionPoint.Advise(sbFirewallEvents_SinkHelper, out dwCookie);
				sbFirewallEvents_SinkHelper.m_dwCookie = dwCookie;
				sbFirewallEvents_SinkHelper.m_FWConnectionsCBDelegate = iSBFirewallEvents_FWConnectionsCBEventHandler;
				this.m_aEventSinkHelpers.Add(sbFirewallEvents_SinkHelper);
			}
		}

		public void remove_FWConnectionsCB(_ISBFirewallEvents_FWConnectionsCBEventHandler iSBFirewallEvents_FWConnectionsCBEventHandler)
		{
			lock(this)
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for(int i = 0; i < count; i++)
					{
						_ISBFirewallEvents_SinkHelper sbFirewallEvents_SinkHelper = (_ISBFirewallEvents_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sbFirewallEvents_SinkHelper.m_FWConnectionsCBDelegate != null && sbFirewallEvents_SinkHelper.m_FWConnectionsCBDelegate.Equals(iSBFirewallEvents_FWConnectionsCBEventHandler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sbFirewallEvents_SinkHelper.m_dwCookie);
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
		/// Casting a COM wrapper queries it for the interface, so a wrapper without
		/// IConnectionPointContainer throws InvalidCastException here. Nothing is advised until the
		/// first add.
		/// </summary>
		public _ISBFirewallEvents_EventProvider(object RCW)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
		}

		/// <summary>
		/// Runs the class's Finalize and then tells the garbage collector not to finalize this
		/// object a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
