/*
 * Bridges three COM event source interfaces to .NET delegates through COM connection points. For
 * each interface, an event provider wraps the source's IConnectionPointContainer and looks up the
 * connection point for the sink interface when the first handler is added. Each add creates a new
 * sink helper, advises it to that connection point, stores the returned cookie and one delegate on
 * it, and keeps it in a list. Calls from the source land on the sink helpers, which forward only
 * to the delegate they hold. Removing a handler unadvises the first matching helper; when that was
 * the last one, the provider releases the connection point and resets, so the next add looks it up
 * again.
 */
namespace Interop.NorveLin
{

    /// <summary>
    /// _ISBHIPSEvents_SinkHelper.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISBHIPSEvents_SinkHelper : _ISBHIPSEvents
    {

        /// <summary>
        /// The provider's add method that creates a helper assigns only one of these five
        /// delegates; the others stay null, so the other callbacks on that helper do nothing.
        /// </summary>
        public _ISBHIPSEvents_HIPSConfigChangeCBEventHandler m_HIPSConfigChangeCBDelegate;
        public _ISBHIPSEvents_HIPSStateChangeCBEventHandler m_HIPSStateChangeCBDelegate;
        public _ISBHIPSEvents_HIPSPublishingCBEventHandler m_HIPSPublishingCBDelegate;
        public _ISBHIPSEvents_HIPSReportingCBEventHandler m_HIPSReportingCBDelegate;
        public _ISBHIPSEvents_HIPSStatsChangeCBEventHandler m_HIPSStatsChangeCBDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper; the provider passes it back
        /// to Unadvise when the matching handler is removed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Wrapper for method HIPSConfigChangeCB
        /// </summary>
        public void HIPSConfigChangeCB()
        {
            // The source may call any callback of the sink interface on any advised helper, so
            // this null check turns callbacks for events this helper was not created for into
            // no-ops.
            if ((this.m_HIPSConfigChangeCBDelegate != null))
            {
                // Any exception thrown by the handler propagates out of this method to the caller
                // of the callback.
                this.m_HIPSConfigChangeCBDelegate();
            }
        }

        /// <summary>
        /// Wrapper for method HIPSStateChangeCB
        /// </summary>
        public void HIPSStateChangeCB(global::Interop.NorveLin.SBHIPS_StateEnum state)
        {
            if ((this.m_HIPSStateChangeCBDelegate != null))
            {
                // The state value from the source is handed to the handler unchanged.
                this.m_HIPSStateChangeCBDelegate(state);
            }
        }

        /// <summary>
        /// Wrapper for method HIPSPublishingCB
        /// </summary>
        public void HIPSPublishingCB(string message)
        {
            if ((this.m_HIPSPublishingCBDelegate != null))
            {
                // The message is forwarded exactly as received, including a null or empty string.
                this.m_HIPSPublishingCBDelegate(message);
            }
        }

        /// <summary>
        /// Wrapper for method HIPSReportingCB
        /// </summary>
        public void HIPSReportingCB(string message)
        {
            if ((this.m_HIPSReportingCBDelegate != null))
            {
                // Forwards the message string as received; no checks are made on its content.
                this.m_HIPSReportingCBDelegate(message);
            }
        }

        /// <summary>
        /// Wrapper for method HIPSStatsChangeCB
        /// </summary>
        public void HIPSStatsChangeCB()
        {
            if ((this.m_HIPSStatsChangeCBDelegate != null))
            {
                // Takes no arguments, so the handler only learns that the callback happened.
                this.m_HIPSStatsChangeCBDelegate();
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers; the provider fills in the
        /// cookie and a single delegate after construction.
        /// </summary>
        internal _ISBHIPSEvents_SinkHelper()
        {
            // Starts at zero; the real cookie is written only after Advise returns.
            m_dwCookie = 0;
            m_HIPSConfigChangeCBDelegate = null;
            m_HIPSStateChangeCBDelegate = null;
            m_HIPSPublishingCBDelegate = null;
            m_HIPSReportingCBDelegate = null;
            m_HIPSStatsChangeCBDelegate = null;
        }
    }

    /// <summary>
    /// _ISBHIPSEvents_EventProvider.
    /// </summary>
    internal sealed partial class _ISBHIPSEvents_EventProvider : _ISBHIPSEvents_Event, System.IDisposable
    {

        /// <summary>
        /// The source object passed to the constructor; only Init uses it, to find the connection
        /// point.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per added handler, in the order added; it is null before the first
        /// add and again after the last remove.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and again once the last handler is removed; add methods test it
        /// to decide whether to call Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the sink interface and creates an empty helper list;
        /// add methods call it only while holding the lock and only when the connection point is
        /// null.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint oIConnectionPoint = null;
            // The IID of the sink interface, built with the Guid byte-array constructor; it must
            // match the interface the source exposes for FindConnectionPoint to return a
            // connection point.
            System.Guid iidSink = new System.Guid(new byte[] {
                59,
                195,
                45,
                174,
                253,
                233,
                230,
                66,
                191,
                172,
                243,
                180,
                51,
                6,
                254,
                82});
            // The IID goes by ref to match the COM signature; the out value is the connection
            // point that helpers are advised to.
            m_ConnectionPointContainer.FindConnectionPoint(ref iidSink, out oIConnectionPoint);
            m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)(oIConnectionPoint));
            // The list is created fresh, so a provider reset by removing its last handler starts
            // again with an empty list.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void add_HIPSConfigChangeCB(_ISBHIPSEvents_HIPSConfigChangeCBEventHandler handler)
        {
            // Locking on the provider keeps Init, Advise and the list update from interleaving
            // with any other add or remove on the same provider.
            lock (this)
            {
                // The source is not asked for its connection point until a handler is actually
                // added.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // A new helper per handler gives each handler its own COM connection and cookie;
                // adding the same handler twice makes two connections.
                _ISBHIPSEvents_SinkHelper oSinkHelper = new _ISBHIPSEvents_SinkHelper();
                int iCookie = 0;
                // Advise runs before the delegate is set, so a callback that arrives in between
                // reaches a null delegate and is ignored; if Advise throws, the helper is never
                // stored.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_HIPSConfigChangeCBDelegate = handler;
                // Stored only after Advise succeeds, so every helper in the list holds a cookie
                // that Unadvise can use.
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void remove_HIPSConfigChangeCB(_ISBHIPSEvents_HIPSConfigChangeCBEventHandler handler)
        {
            // Same lock as the add methods, so the list and connection point cannot change during
            // the search.
            lock (this)
            {
                // A null list means no handler was added or the last one was already removed, so
                // the call does nothing.
                if ((m_aEventSinkHelpers != null))
                {
                    // iMax is read once; the loop breaks right after RemoveAt, so the shortened
                    // list is never indexed past its end.
                    int iMax = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < iMax); i = (i + 1))
                    {
                        _ISBHIPSEvents_SinkHelper oSinkHelper = ((_ISBHIPSEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method and object matches; a handler that was never added
                        // matches nothing and the call does nothing.
                        if (((oSinkHelper.m_HIPSConfigChangeCBDelegate != null)
                                    && oSinkHelper.m_HIPSConfigChangeCBDelegate.Equals(handler)))
                        {
                            // The helper leaves the list before Unadvise is called on its cookie.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // iMax == 1 means this helper was the only one, so the list is now
                            // empty. Example: after two adds the count is 2; the first remove
                            // keeps the connection point, and the second sees iMax 1 and releases
                            // it.
                            if ((iMax == 1))
                            {
                                // Releases the runtime's reference to the connection point;
                                // nulling both fields afterwards makes the next add run Init
                                // again.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed, so a handler added twice must be
                            // removed twice.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void add_HIPSStateChangeCB(_ISBHIPSEvents_HIPSStateChangeCBEventHandler handler)
        {
            // Serializes this add with every other add and remove on this provider.
            lock (this)
            {
                // The first handler of any event on this provider triggers the lookup; later adds
                // reuse the same connection point.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // One helper per handler; the other four delegates on it stay null.
                _ISBHIPSEvents_SinkHelper oSinkHelper = new _ISBHIPSEvents_SinkHelper();
                int iCookie = 0;
                // If Advise fails with an exception, the list is left unchanged and no cookie is
                // stored.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_HIPSStateChangeCBDelegate = handler;
                // Only helpers that were advised successfully enter the list.
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void remove_HIPSStateChangeCB(_ISBHIPSEvents_HIPSStateChangeCBEventHandler handler)
        {
            lock (this)
            {
                // Nothing to remove when no handler is currently added.
                if ((m_aEventSinkHelpers != null))
                {
                    int iMax = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < iMax); i = (i + 1))
                    {
                        _ISBHIPSEvents_SinkHelper oSinkHelper = ((_ISBHIPSEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Only helpers created for the state-change event have this delegate set,
                        // so helpers for other events are skipped.
                        if (((oSinkHelper.m_HIPSStateChangeCBDelegate != null)
                                    && oSinkHelper.m_HIPSStateChangeCBDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // The last remaining helper is going away, so the shared connection
                            // point for all five events is released here.
                            if ((iMax == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void add_HIPSPublishingCB(_ISBHIPSEvents_HIPSPublishingCBEventHandler handler)
        {
            // The same lock guards the lazy Init and the list.
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ISBHIPSEvents_SinkHelper oSinkHelper = new _ISBHIPSEvents_SinkHelper();
                int iCookie = 0;
                // The cookie comes back through the out parameter and is stored on the helper for
                // later Unadvise.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_HIPSPublishingCBDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void remove_HIPSPublishingCB(_ISBHIPSEvents_HIPSPublishingCBEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int iMax = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < iMax); i = (i + 1))
                    {
                        _ISBHIPSEvents_SinkHelper oSinkHelper = ((_ISBHIPSEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Matching uses delegate equality, not reference identity.
                        if (((oSinkHelper.m_HIPSPublishingCBDelegate != null)
                                    && oSinkHelper.m_HIPSPublishingCBDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // Releasing here affects every event of this provider, but the list is
                            // empty by then, so no other handler is still connected.
                            if ((iMax == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void add_HIPSReportingCB(_ISBHIPSEvents_HIPSReportingCBEventHandler handler)
        {
            // Adds follow the same order as for the other events: lock, optional Init, Advise,
            // then store.
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ISBHIPSEvents_SinkHelper oSinkHelper = new _ISBHIPSEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                // Set after Advise, so an early callback is dropped by the helper's null check.
                oSinkHelper.m_HIPSReportingCBDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void remove_HIPSReportingCB(_ISBHIPSEvents_HIPSReportingCBEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int iMax = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < iMax); i = (i + 1))
                    {
                        _ISBHIPSEvents_SinkHelper oSinkHelper = ((_ISBHIPSEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Skips helpers whose reporting delegate is null, including those added
                        // for other events.
                        if (((oSinkHelper.m_HIPSReportingCBDelegate != null)
                                    && oSinkHelper.m_HIPSReportingCBDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            if ((iMax == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void add_HIPSStatsChangeCB(_ISBHIPSEvents_HIPSStatsChangeCBEventHandler handler)
        {
            // Lock held across Init, Advise and Add so the three stay consistent.
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ISBHIPSEvents_SinkHelper oSinkHelper = new _ISBHIPSEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                // Only this delegate is set on the new helper.
                oSinkHelper.m_HIPSStatsChangeCBDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void remove_HIPSStatsChangeCB(_ISBHIPSEvents_HIPSStatsChangeCBEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int iMax = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < iMax); i = (i + 1))
                    {
                        _ISBHIPSEvents_SinkHelper oSinkHelper = ((_ISBHIPSEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // The first helper whose stats-change delegate equals the handler is
                        // unadvised.
                        if (((oSinkHelper.m_HIPSStatsChangeCBDelegate != null)
                                    && oSinkHelper.m_HIPSStatsChangeCBDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // Count before removal was 1, so the list is empty and the provider
                            // resets.
                            if ((iMax == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container; the connection point is looked up on the first add. An object
        /// that does not implement IConnectionPointContainer fails this cast with
        /// InvalidCastException.
        /// </summary>
        public _ISBHIPSEvents_EventProvider(object pointContainer)
        {
            m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pointContainer));
        }

        /// <summary>
        /// Calls this class's Finalize method, then GC.SuppressFinalize removes the object from
        /// finalization so the runtime does not queue it later.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

    }

    /// <summary>
    /// _ISBRegistrationEvents_SinkHelper.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISBRegistrationEvents_SinkHelper : _ISBRegistrationEvents
    {

        /// <summary>
        /// Like the other sink helpers, each instance gets only one of these two delegates from the
        /// provider.
        /// </summary>
        public _ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler m_RegistrationCodeStatusChangeCBDelegate;
        public _ISBRegistrationEvents_ConfigChangeCBEventHandler m_ConfigChangeCBDelegate;
        /// <summary>
        /// Cookie from Advise, handed back to Unadvise when the matching handler is removed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Wrapper for method RegistrationCodeStatusChangeCB
        /// </summary>
        public void RegistrationCodeStatusChangeCB(global::Interop.NorveLin.SBRegistration_StatusEnum status)
        {
            // Ignores the callback when this helper was created for the other event.
            if ((this.m_RegistrationCodeStatusChangeCBDelegate != null))
            {
                // The status value arrives from the source and is passed on unchanged.
                this.m_RegistrationCodeStatusChangeCBDelegate(status);
            }
        }

        /// <summary>
        /// Wrapper for method ConfigChangeCB
        /// </summary>
        public void ConfigChangeCB()
        {
            // Null when this helper was created for the status event, making this callback a
            // no-op.
            if ((this.m_ConfigChangeCBDelegate != null))
            {
                this.m_ConfigChangeCBDelegate();
            }
        }

        /// <summary>
        /// Only this assembly creates helpers; the provider sets the cookie and one delegate after
        /// Advise.
        /// </summary>
        internal _ISBRegistrationEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_RegistrationCodeStatusChangeCBDelegate = null;
            m_ConfigChangeCBDelegate = null;
        }
    }

    /// <summary>
    /// _ISBRegistrationEvents_EventProvider.
    /// </summary>
    internal sealed partial class _ISBRegistrationEvents_EventProvider : _ISBRegistrationEvents_Event, System.IDisposable
    {

        /// <summary>
        /// The source object given to the constructor, used only by Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One helper per added handler; null before the first add and after the last remove.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no handler is connected; add methods call Init when they find it null.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the registration sink interface and starts an empty
        /// helper list; runs under the add method's lock.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint oIConnectionPoint = null;
            // The IID of the registration sink interface, built from sixteen bytes with the Guid
            // byte-array constructor.
            System.Guid iidSink = new System.Guid(new byte[] {
                25,
                221,
                132,
                146,
                140,
                2,
                136,
                69,
                143,
                193,
                232,
                224,
                231,
                238,
                220,
                143});
            // The lookup uses the IID above; the connection point it returns is shared by both
            // events.
            m_ConnectionPointContainer.FindConnectionPoint(ref iidSink, out oIConnectionPoint);
            m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)(oIConnectionPoint));
            // A fresh list each time the provider leaves its reset state.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void add_RegistrationCodeStatusChangeCB(_ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler handler)
        {
            // All adds and removes on this provider are serialized by this lock.
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ISBRegistrationEvents_SinkHelper oSinkHelper = new _ISBRegistrationEvents_SinkHelper();
                int iCookie = 0;
                // Advise happens before the delegate is assigned, so callbacks that come in
                // between are dropped by the helper's null check.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_RegistrationCodeStatusChangeCBDelegate = handler;
                // Added only after Advise returns, so every stored helper has a usable cookie.
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void remove_RegistrationCodeStatusChangeCB(_ISBRegistrationEvents_RegistrationCodeStatusChangeCBEventHandler handler)
        {
            lock (this)
            {
                // A null list means nothing is connected, so the call returns without effect.
                if ((m_aEventSinkHelpers != null))
                {
                    int iMax = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < iMax); i = (i + 1))
                    {
                        _ISBRegistrationEvents_SinkHelper oSinkHelper = ((_ISBRegistrationEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate equality compares method and target; helpers made for the
                        // config event have a null delegate here and are skipped.
                        if (((oSinkHelper.m_RegistrationCodeStatusChangeCBDelegate != null)
                                    && oSinkHelper.m_RegistrationCodeStatusChangeCBDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // When this was the only helper, the shared connection point is
                            // released and both fields are nulled for a later Init.
                            if ((iMax == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void add_ConfigChangeCB(_ISBRegistrationEvents_ConfigChangeCBEventHandler handler)
        {
            // Lock, lazy Init, Advise, then store the helper, in that order.
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ISBRegistrationEvents_SinkHelper oSinkHelper = new _ISBRegistrationEvents_SinkHelper();
                int iCookie = 0;
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                // Only the config delegate is set on this helper.
                oSinkHelper.m_ConfigChangeCBDelegate = handler;
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void remove_ConfigChangeCB(_ISBRegistrationEvents_ConfigChangeCBEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int iMax = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < iMax); i = (i + 1))
                    {
                        _ISBRegistrationEvents_SinkHelper oSinkHelper = ((_ISBRegistrationEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Finds the first helper holding an equal config delegate.
                        if (((oSinkHelper.m_ConfigChangeCBDelegate != null)
                                    && oSinkHelper.m_ConfigChangeCBDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // Example: with one status handler and one config handler, removing
                            // the config one sees iMax 2 and keeps the connection point.
                            if ((iMax == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The connection point is not looked up here; the first add does that through Init.
        /// </summary>
        public _ISBRegistrationEvents_EventProvider(object pointContainer)
        {
            m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pointContainer));
        }

        /// <summary>
        /// Finalize runs first, then SuppressFinalize keeps the runtime from queuing this object
        /// for finalization.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

    }

    /// <summary>
    /// _ISBThreatDefinitionsEvents_SinkHelper.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISBThreatDefinitionsEvents_SinkHelper : _ISBThreatDefinitionsEvents
    {

        /// <summary>
        /// Only one of these three delegates is set on any helper, by the add method that created
        /// it.
        /// </summary>
        public _ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler m_ThreatDefMergeCBDelegate;
        public _ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler m_ThreatDefinitionsConfigChangeCBDelegate;
        public _ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler m_ThreatDefinitionsPreUpdateCBDelegate;
        /// <summary>
        /// Holds the cookie from Advise so the provider can Unadvise this helper later.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Wrapper for method ThreatDefMergeCB
        /// </summary>
        public void ThreatDefMergeCB(uint firstValue, global::Interop.NorveLin.SBThreatDefinitions_StatusEnum status, uint secondValue, uint thirdValue)
        {
            // Ignored when this helper serves one of the other two events.
            if ((this.m_ThreatDefMergeCBDelegate != null))
            {
                // The three uint values and the status are passed in the order they arrive.
                this.m_ThreatDefMergeCBDelegate(firstValue, status, secondValue, thirdValue);
            }
        }

        /// <summary>
        /// Wrapper for method ThreatDefinitionsConfigChangeCB
        /// </summary>
        public void ThreatDefinitionsConfigChangeCB()
        {
            // No-op unless this helper was created for the config event.
            if ((this.m_ThreatDefinitionsConfigChangeCBDelegate != null))
            {
                this.m_ThreatDefinitionsConfigChangeCBDelegate();
            }
        }

        /// <summary>
        /// Wrapper for method ThreatDefinitionsPreUpdateCB
        /// </summary>
        public void ThreatDefinitionsPreUpdateCB(out sbyte result)
        {
            // With no delegate the result is 0 (no cancel). With a delegate, the out parameter
            // forces the handler to assign a value, and that value goes back to the service.
            result = 0;
            if ((this.m_ThreatDefinitionsPreUpdateCBDelegate != null))
            {
                // Each added handler has its own helper and connection, so the source calls each
                // one separately and receives each handler's result.
                this.m_ThreatDefinitionsPreUpdateCBDelegate(out result);
            }
        }

        /// <summary>
        /// Internal constructor; the provider assigns the cookie and a single delegate afterwards.
        /// </summary>
        internal _ISBThreatDefinitionsEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ThreatDefMergeCBDelegate = null;
            m_ThreatDefinitionsConfigChangeCBDelegate = null;
            m_ThreatDefinitionsPreUpdateCBDelegate = null;
        }
    }

    /// <summary>
    /// _ISBThreatDefinitionsEvents_EventProvider.
    /// </summary>
    internal sealed partial class _ISBThreatDefinitionsEvents_EventProvider : _ISBThreatDefinitionsEvents_Event, System.IDisposable
    {

        /// <summary>
        /// Source object from the constructor; only Init reads it.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Advised helpers in the order added; null while no handler is connected.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null when no handler is connected, which makes the next add call Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from add methods, under the lock, when the connection point is null.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint oIConnectionPoint = null;
            // The IID of the threat-definitions sink interface, built from sixteen bytes with the
            // Guid byte-array constructor.
            System.Guid iidSink = new System.Guid(new byte[] {
                131,
                220,
                234,
                13,
                247,
                198,
                172,
                77,
                184,
                158,
                239,
                159,
                125,
                30,
                239,
                81});
            m_ConnectionPointContainer.FindConnectionPoint(ref iidSink, out oIConnectionPoint);
            m_ConnectionPoint = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)(oIConnectionPoint));
            // Starts an empty list to hold the helpers advised from now on.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void add_ThreatDefMergeCB(_ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler handler)
        {
            // The lock keeps lazy Init and the list update consistent with concurrent removes.
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ISBThreatDefinitionsEvents_SinkHelper oSinkHelper = new _ISBThreatDefinitionsEvents_SinkHelper();
                int iCookie = 0;
                // The out cookie identifies this connection for Unadvise.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_ThreatDefMergeCBDelegate = handler;
                // Stored after Advise succeeds; a failing Advise leaves the list unchanged.
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void remove_ThreatDefMergeCB(_ISBThreatDefinitionsEvents_ThreatDefMergeCBEventHandler handler)
        {
            lock (this)
            {
                // Returns quietly when no handler is connected.
                if ((m_aEventSinkHelpers != null))
                {
                    int iMax = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < iMax); i = (i + 1))
                    {
                        _ISBThreatDefinitionsEvents_SinkHelper oSinkHelper = ((_ISBThreatDefinitionsEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Matches by delegate equality; only the first equal merge delegate is
                        // removed.
                        if (((oSinkHelper.m_ThreatDefMergeCBDelegate != null)
                                    && oSinkHelper.m_ThreatDefMergeCBDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // An iMax of 1 means the list is now empty, so the connection point is
                            // released.
                            if ((iMax == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void add_ThreatDefinitionsConfigChangeCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ISBThreatDefinitionsEvents_SinkHelper oSinkHelper = new _ISBThreatDefinitionsEvents_SinkHelper();
                int iCookie = 0;
                // Each add opens its own connection, even for a handler that is already present.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_ThreatDefinitionsConfigChangeCBDelegate = handler;
                // Only this delegate is set on the new helper.
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void remove_ThreatDefinitionsConfigChangeCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsConfigChangeCBEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int iMax = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < iMax); i = (i + 1))
                    {
                        _ISBThreatDefinitionsEvents_SinkHelper oSinkHelper = ((_ISBThreatDefinitionsEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Helpers for the merge or pre-update events have this delegate null and
                        // are skipped.
                        if (((oSinkHelper.m_ThreatDefinitionsConfigChangeCBDelegate != null)
                                    && oSinkHelper.m_ThreatDefinitionsConfigChangeCBDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // The provider resets only when the last helper of any of the three
                            // events is removed.
                            if ((iMax == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void add_ThreatDefinitionsPreUpdateCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler handler)
        {
            lock (this)
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                _ISBThreatDefinitionsEvents_SinkHelper oSinkHelper = new _ISBThreatDefinitionsEvents_SinkHelper();
                int iCookie = 0;
                // Advise runs before the delegate is set, so early pre-update calls on this helper
                // leave result at 0.
                m_ConnectionPoint.Advise(oSinkHelper, out iCookie);
                oSinkHelper.m_dwCookie = iCookie;
                oSinkHelper.m_ThreatDefinitionsPreUpdateCBDelegate = handler;
                // Kept in the list so a later remove can find this helper and its cookie.
                m_aEventSinkHelpers.Add(oSinkHelper);
            }
        }

        /// <summary>
        /// Add/remove methods.
        /// </summary>
        public void remove_ThreatDefinitionsPreUpdateCB(_ISBThreatDefinitionsEvents_ThreatDefinitionsPreUpdateCBEventHandler handler)
        {
            lock (this)
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int iMax = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < iMax); i = (i + 1))
                    {
                        _ISBThreatDefinitionsEvents_SinkHelper oSinkHelper = ((_ISBThreatDefinitionsEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // The first helper holding an equal pre-update delegate is unadvised.
                        if (((oSinkHelper.m_ThreatDefinitionsPreUpdateCBDelegate != null)
                                    && oSinkHelper.m_ThreatDefinitionsPreUpdateCBDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
                            // Releasing the connection point and nulling both fields returns the
                            // provider to its state before the first add.
                            if ((iMax == 1))
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps only the container; the connection point lookup waits for the first add.
        /// </summary>
        public _ISBThreatDefinitionsEvents_EventProvider(object pointContainer)
        {
            m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pointContainer));
        }

        /// <summary>
        /// Calls Finalize, then GC.SuppressFinalize keeps the runtime from queuing this object for
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

    }
}
