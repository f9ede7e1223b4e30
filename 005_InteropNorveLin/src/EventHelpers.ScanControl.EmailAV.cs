/*
 * Bridges two COM connection-point event sources to .NET delegates. The ScanControl and EmailAV
 * event providers work the same way. The first handler added looks up a connection point on the
 * wrapped container. Each add then advises a fresh sink helper that holds that one delegate and
 * records the cookie returned by Advise. Each remove unadvises the first helper whose delegate for
 * that event equals the given one. When that helper was the only entry, the provider releases the
 * connection point and resets its state, so a later add starts over with Init. Every add and
 * remove runs under a Monitor lock on the provider instance.
 */
namespace Interop.NorveLin {
	using System;

	internal sealed partial class _ISBScanControlEvents_EventProvider : Interop.NorveLin._ISBScanControlEvents_Event, IDisposable {

		/// <summary>
		/// The COM object passed to the constructor. It is only used by Init to look up the
		/// connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One sink helper per handler added, in order of adding. It is null until the first add,
		/// and null again after the last helper is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Non-null exactly while helpers may be advised. The add methods use null here as the
		/// signal to run Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Lazily binds to the outgoing event interface. If FindConnectionPoint throws,
		/// m_ConnectionPoint stays null and the next add calls Init again.
		/// </summary>
		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// Builds the interface ID that FindConnectionPoint needs from its 16 raw bytes.
			System.Guid g = new System.Guid(new byte[] { 0x0c,0xd3,0x20,0x62,0xd3,0x21,0xcc,0x48,0x9c,0x64,0xa3,0xdd,0x5a,0x87,0xe7,0x63 });
			this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
			// A fresh list is created on each Init, because the last remove sets it to null.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Each call advises its own sink, even for a delegate that is already registered. Adding
		/// the same handler twice makes it fire twice, and it then takes two removes to drop both.
		/// </summary>
		public void add_ScanProgressStateCB(Interop.NorveLin._ISBScanControlEvents_ScanProgressStateCBEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_ConnectionPoint == null) {
					Init();
				}
				int dwCookie = 0;
				Interop.NorveLin._ISBScanControlEvents_SinkHelper helper = new Interop.NorveLin._ISBScanControlEvents_SinkHelper();
				// The helper is advised before its delegate is assigned. A callback arriving in
				// between finds no delegate on the helper.
				this.m_ConnectionPoint.Advise(helper, out dwCookie);
				// Keep the cookie on the helper: remove needs it to call Unadvise for exactly this
				// sink.
				helper.m_dwCookie = dwCookie;
				helper.m_ScanProgressStateCBDelegate = value;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// The search is linear, and only the first helper with an equal delegate is removed.
		/// Helpers serving other events never match, because their field for this event is null. If
		/// nothing matches, or no handler was ever added, nothing happens.
		/// </summary>
		public void remove_ScanProgressStateCB(Interop.NorveLin._ISBScanControlEvents_ScanProgressStateCBEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_aEventSinkHelpers != null) {
					// sz is the count before removal. The loop breaks right after any RemoveAt, so
					// the stale count is never used to index again.
					int sz = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < sz) {
						do {
							Interop.NorveLin._ISBScanControlEvents_SinkHelper helper = (Interop.NorveLin._ISBScanControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if ((helper.m_ScanProgressStateCBDelegate != null) && (helper.m_ScanProgressStateCBDelegate.Equals(value) != false)) {
								// The helper is dropped from the list before Unadvise. If Unadvise
								// throws, the list no longer references it anyway.
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// With two or more helpers before removal, others remain, and the
								// connection point is kept. For example, with sz = 2, one helper
								// stays advised.
								if (1 < sz)
									break;
								// With sz = 1 the last sink is gone. The COM connection point is
								// released, and both fields are nulled so the next add reruns
								// Init.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							i = (i + 1);
						} while (i < sz);
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same pattern as the ScanProgressStateCB pair, but the handler is stored in the helper's
		/// ScanProgressDetailsCB field.
		/// </summary>
		public void add_ScanProgressDetailsCB(Interop.NorveLin._ISBScanControlEvents_ScanProgressDetailsCBEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_ConnectionPoint == null) {
					Init();
				}
				int dwCookie = 0;
				Interop.NorveLin._ISBScanControlEvents_SinkHelper helper = new Interop.NorveLin._ISBScanControlEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_ScanProgressDetailsCBDelegate = value;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches only helpers whose ScanProgressDetailsCB field equals value. The last removal
		/// tears down the connection point as above.
		/// </summary>
		public void remove_ScanProgressDetailsCB(Interop.NorveLin._ISBScanControlEvents_ScanProgressDetailsCBEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_aEventSinkHelpers != null) {
					int sz = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < sz) {
						do {
							Interop.NorveLin._ISBScanControlEvents_SinkHelper helper = (Interop.NorveLin._ISBScanControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if ((helper.m_ScanProgressDetailsCBDelegate != null) && (helper.m_ScanProgressDetailsCBDelegate.Equals(value) != false)) {
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 < sz)
									break;
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							i = (i + 1);
						} while (i < sz);
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same advise-per-handler pattern, storing the handler in the helper's
		/// ScanProgressDetailsCB_Ex field.
		/// </summary>
		public void add_ScanProgressDetailsCB_Ex(Interop.NorveLin._ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_ConnectionPoint == null) {
					Init();
				}
				int dwCookie = 0;
				Interop.NorveLin._ISBScanControlEvents_SinkHelper helper = new Interop.NorveLin._ISBScanControlEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_ScanProgressDetailsCB_ExDelegate = value;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unadvises the first helper whose ScanProgressDetailsCB_Ex delegate equals value,
		/// releasing the connection point if it was the only helper.
		/// </summary>
		public void remove_ScanProgressDetailsCB_Ex(Interop.NorveLin._ISBScanControlEvents_ScanProgressDetailsCB_ExEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_aEventSinkHelpers != null) {
					int sz = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < sz) {
						do {
							Interop.NorveLin._ISBScanControlEvents_SinkHelper helper = (Interop.NorveLin._ISBScanControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if ((helper.m_ScanProgressDetailsCB_ExDelegate != null) && (helper.m_ScanProgressDetailsCB_ExDelegate.Equals(value) != false)) {
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 < sz)
									break;
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							i = (i + 1);
						} while (i < sz);
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Advises a new sink carrying only the CleanerProgressCB handler and keeps it with its
		/// cookie.
		/// </summary>
		public void add_CleanerProgressCB(Interop.NorveLin._ISBScanControlEvents_CleanerProgressCBEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_ConnectionPoint == null) {
					Init();
				}
				int dwCookie = 0;
				Interop.NorveLin._ISBScanControlEvents_SinkHelper helper = new Interop.NorveLin._ISBScanControlEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_CleanerProgressCBDelegate = value;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first CleanerProgressCB match. Helpers added for other events are skipped
		/// because their field for this event is null.
		/// </summary>
		public void remove_CleanerProgressCB(Interop.NorveLin._ISBScanControlEvents_CleanerProgressCBEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_aEventSinkHelpers != null) {
					int sz = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < sz) {
						do {
							Interop.NorveLin._ISBScanControlEvents_SinkHelper helper = (Interop.NorveLin._ISBScanControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if ((helper.m_CleanerProgressCBDelegate != null) && (helper.m_CleanerProgressCBDelegate.Equals(value) != false)) {
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 < sz)
									break;
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							i = (i + 1);
						} while (i < sz);
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Advises a new sink carrying only the ScanControlConfigChangeCB handler.
		/// </summary>
		public void add_ScanControlConfigChangeCB(Interop.NorveLin._ISBScanControlEvents_ScanControlConfigChangeCBEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_ConnectionPoint == null) {
					Init();
				}
				int dwCookie = 0;
				Interop.NorveLin._ISBScanControlEvents_SinkHelper helper = new Interop.NorveLin._ISBScanControlEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_ScanControlConfigChangeCBDelegate = value;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first ScanControlConfigChangeCB match. When it was the sole helper, the list
		/// and connection point are reset to null.
		/// </summary>
		public void remove_ScanControlConfigChangeCB(Interop.NorveLin._ISBScanControlEvents_ScanControlConfigChangeCBEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_aEventSinkHelpers != null) {
					int sz = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < sz) {
						do {
							Interop.NorveLin._ISBScanControlEvents_SinkHelper helper = (Interop.NorveLin._ISBScanControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if ((helper.m_ScanControlConfigChangeCBDelegate != null) && (helper.m_ScanControlConfigChangeCBDelegate.Equals(value) != false)) {
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 < sz)
									break;
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							i = (i + 1);
						} while (i < sz);
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Only casts and stores the source; no COM call happens until the first add. An object
		/// that does not implement IConnectionPointContainer makes this cast throw
		/// InvalidCastException.
		/// </summary>
		public _ISBScanControlEvents_EventProvider(object objectWithConnectionPoints) {
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}
		public void Dispose() {
			// MethodInfo.Invoke dispatches virtually, so this runs the instance's own Finalize
			// through reflection. The next line then stops the GC from finalizing it again.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// COM sink for the EmailAV events. The source calls every advised sink for every event, and
	/// each sink forwards only to the delegate it was given.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class _ISBEmailAVEvents_SinkHelper : Interop.NorveLin._ISBEmailAVEvents {

		/// <summary>
		/// In practice only one of these three fields is set per instance, by the provider method
		/// that created it. The others stay null.
		/// </summary>
		public Interop.NorveLin._ISBEmailAVEvents_EmailAVStateChangeCBEventHandler m_EmailAVStateChangeCBDelegate;
		public Interop.NorveLin._ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler m_EmailAVConfigChangeCBDelegate;
		public Interop.NorveLin._ISBEmailAVEvents_EmailAVNotifyCBEventHandler m_EmailAVNotifyCBDelegate;
		/// <summary>
		/// Cookie returned by Advise. Zero until the provider assigns it.
		/// </summary>
		public int m_dwCookie;


		/// <summary>
		/// If no state-change handler is attached, the call is ignored. This is the case for sinks
		/// registered for other events, or sinks just advised and not yet given a delegate.
		/// </summary>
		public void EmailAVStateChangeCB(Interop.NorveLin.SBEmailAV_StateEnum newState) {
			if (this.m_EmailAVStateChangeCBDelegate != null)
				this.m_EmailAVStateChangeCBDelegate(newState);
			else {
			}
		}
		/// <summary>
		/// Forwards the config-change notification only if this sink carries that handler.
		/// </summary>
		public void EmailAVConfigChangeCB() {
			if (this.m_EmailAVConfigChangeCBDelegate != null)
				this.m_EmailAVConfigChangeCBDelegate();
			else {
			}
		}
		/// <summary>
		/// Message is passed through unchanged to the notify handler, if one is set.
		/// </summary>
		public void EmailAVNotifyCB(string Message) {
			if (this.m_EmailAVNotifyCBDelegate != null)
				this.m_EmailAVNotifyCBDelegate(Message);
			else {
			}
		}
		/// <summary>
		/// Internal, so only code in this assembly, such as the provider, creates sinks. All
		/// delegates start null, so a new sink forwards nothing.
		/// </summary>
		internal _ISBEmailAVEvents_SinkHelper() {
			this.m_dwCookie = 0;
			this.m_EmailAVStateChangeCBDelegate = null;
			this.m_EmailAVConfigChangeCBDelegate = null;
			this.m_EmailAVNotifyCBDelegate = null;
		}
	}

	internal sealed partial class _ISBEmailAVEvents_EventProvider : Interop.NorveLin._ISBEmailAVEvents_Event, IDisposable {

		/// <summary>
		/// Same roles as the ScanControl provider's fields: source container, advised helpers, and
		/// the lazily found connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the EmailAV connection point from its interface ID. A failure leaves
		/// m_ConnectionPoint null, so Init is retried on the next add.
		/// </summary>
		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			System.Guid g = new System.Guid(new byte[] { 0x92,0xbe,0x73,0x59,0x38,0x03,0xfa,0x4f,0xbf,0x58,0x1b,0x00,0x82,0xbe,0xaf,0xd3 });
			this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Creates and advises a sink whose only delegate is the state-change handler. Adding the
		/// same handler twice gives two sinks and two calls per event.
		/// </summary>
		public void add_EmailAVStateChangeCB(Interop.NorveLin._ISBEmailAVEvents_EmailAVStateChangeCBEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_ConnectionPoint == null) {
					Init();
				}
				int dwCookie = 0;
				Interop.NorveLin._ISBEmailAVEvents_SinkHelper helper = new Interop.NorveLin._ISBEmailAVEvents_SinkHelper();
				// Advise happens before the delegate is stored. Events arriving in that gap reach
				// EmailAVStateChangeCB with a null delegate and are dropped.
				this.m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_EmailAVStateChangeCBDelegate = value;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first sink whose state-change delegate equals value. Calls with an unknown
		/// handler, or before any add, do nothing.
		/// </summary>
		public void remove_EmailAVStateChangeCB(Interop.NorveLin._ISBEmailAVEvents_EmailAVStateChangeCBEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_aEventSinkHelpers != null) {
					int sz = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < sz) {
						do {
							Interop.NorveLin._ISBEmailAVEvents_SinkHelper helper = (Interop.NorveLin._ISBEmailAVEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if ((helper.m_EmailAVStateChangeCBDelegate != null) && (helper.m_EmailAVStateChangeCBDelegate.Equals(value) != false)) {
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// Other sinks remain when the pre-removal count is two or more.
								// For example, with sz = 3, two sinks are still advised.
								if (1 < sz)
									break;
								// Removing the sole sink releases the connection point. It also
								// nulls both fields, which makes the next add call Init again.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							i = (i + 1);
						} while (i < sz);
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Advises a sink carrying only the config-change handler.
		/// </summary>
		public void add_EmailAVConfigChangeCB(Interop.NorveLin._ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_ConnectionPoint == null) {
					Init();
				}
				int dwCookie = 0;
				Interop.NorveLin._ISBEmailAVEvents_SinkHelper helper = new Interop.NorveLin._ISBEmailAVEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_EmailAVConfigChangeCBDelegate = value;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first sink whose config-change delegate equals value, with the same
		/// last-sink teardown.
		/// </summary>
		public void remove_EmailAVConfigChangeCB(Interop.NorveLin._ISBEmailAVEvents_EmailAVConfigChangeCBEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_aEventSinkHelpers != null) {
					int sz = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < sz) {
						do {
							Interop.NorveLin._ISBEmailAVEvents_SinkHelper helper = (Interop.NorveLin._ISBEmailAVEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if ((helper.m_EmailAVConfigChangeCBDelegate != null) && (helper.m_EmailAVConfigChangeCBDelegate.Equals(value) != false)) {
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 < sz)
									break;
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							i = (i + 1);
						} while (i < sz);
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Advises a sink carrying only the notify handler.
		/// </summary>
		public void add_EmailAVNotifyCB(Interop.NorveLin._ISBEmailAVEvents_EmailAVNotifyCBEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_ConnectionPoint == null) {
					Init();
				}
				int dwCookie = 0;
				Interop.NorveLin._ISBEmailAVEvents_SinkHelper helper = new Interop.NorveLin._ISBEmailAVEvents_SinkHelper();
				this.m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_EmailAVNotifyCBDelegate = value;
				this.m_aEventSinkHelpers.Add(helper);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first sink whose notify delegate equals value, with the same last-sink
		/// teardown.
		/// </summary>
		public void remove_EmailAVNotifyCB(Interop.NorveLin._ISBEmailAVEvents_EmailAVNotifyCBEventHandler value) {
			System.Threading.Monitor.Enter(this);
			try {
				if (this.m_aEventSinkHelpers != null) {
					int sz = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < sz) {
						do {
							Interop.NorveLin._ISBEmailAVEvents_SinkHelper helper = (Interop.NorveLin._ISBEmailAVEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							if ((helper.m_EmailAVNotifyCBDelegate != null) && (helper.m_EmailAVNotifyCBDelegate.Equals(value) != false)) {
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (1 < sz)
									break;
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							i = (i + 1);
						} while (i < sz);
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Stores the source as a connection-point container. The cast throws if it is not one, and
		/// connecting is deferred to the first add.
		/// </summary>
		public _ISBEmailAVEvents_EventProvider(object objectWithConnectionPoints) {
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithConnectionPoints;
		}
		/// <summary>
		/// Runs Finalize by reflection, which reaches any override on this instance, then
		/// suppresses later finalization by the GC.
		/// </summary>
		public void Dispose() {
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
	}
}
