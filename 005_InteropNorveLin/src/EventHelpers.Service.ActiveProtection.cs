/*
 * Bridges two COM event sources to .NET events: each provider wraps an object that exposes COM
 * connection points, and each event add or remove turns a delegate into a COM sink subscription or
 * ends one. The first add calls Init, which looks up the connection point for the provider's event
 * interface and creates an empty sink list. Every add then creates a new sink, Advises it, stores
 * the returned cookie and the delegate in it, and appends it to that list. A remove finds the sink
 * holding an equal delegate for the same event and Unadvises its cookie; if that sink was the last
 * one in the list, it also releases the connection point and clears both fields, so the next add
 * starts again through Init. All add and remove bodies lock on the provider instance, so the list,
 * the connection point and the cookies change only under that one lock.
 */
namespace Interop.NorveLin
{
    using System;
    using System.Runtime.InteropServices;
    
    internal sealed partial class _ISBServiceEvents_EventProvider : _ISBServiceEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor from the object passed in, and used only by Init to find the
        /// connection point. A null container passes the constructor's cast and first fails when
        /// Init calls through it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one entry per completed add, across all events of this provider, in registration
        /// order. It is null before the first add and again after the last sink is removed, which
        /// is why remove checks it before looping.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Also serves as the initialized flag: add calls Init whenever this is null, and remove
        /// sets it back to null after releasing it once the sink list empties.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Resolves the connection point for this provider's source interface and starts a new sink
        /// list. It is called only from an add accessor while the lock is held, so two threads
        /// cannot run it at once for the same provider.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            pCP = null;
            System.Guid tmp_uuid;
            // These sixteen bytes form the interface identifier passed to FindConnectionPoint;
            // they must match the event interface the wrapped COM object exposes.
            tmp_uuid = new System.Guid(new byte[] {
                        (Byte)29, 
                        (Byte)164, 
                        (Byte)211, 
                        (Byte)132, 
                        (Byte)156, 
                        (Byte)118, 
                        (Byte)144, 
                        (Byte)65, 
                        (Byte)148, 
                        (Byte)205, 
                        (Byte)206, 
                        (Byte)189, 
                        (Byte)163, 
                        (Byte)234, 
                        (Byte)79, 
                        (Byte)51});
            // If this call throws, the list below is never created and m_ConnectionPoint stays
            // null, so the next add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_uuid, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // A fresh list replaces any earlier one. After a full teardown, remove has already set
            // the old list to null.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each handler added here gets its own sink and its own COM subscription. Adding the same
        /// delegate twice therefore creates two sinks, and the handler runs twice per callback.
        /// </summary>
        public event _ISBServiceEvents_PrivateConfigChangeCBEventHandler PrivateConfigChangeCB {
            add {
                // Locking on the provider instance serializes this accessor with every other add
                // and remove of this provider, including those of other events, because they all
                // share one list and one connection point.
                System.Threading.Monitor.Enter(this);
                try {
                    // The connection point is looked up lazily, on the first add and again after a
                    // remove has released it.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                    tmp_SinkHelper = new _ISBServiceEvents_SinkHelper();
                    int tmp_cookie;
                    tmp_cookie = 0;
                    // Advise registers the new sink with the COM source and returns the cookie
                    // that identifies this subscription; remove later needs that cookie for
                    // Unadvise.
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_PrivateConfigChangeCBDelegate = value;
                    // A sink is recorded only after Advise returns. If Advise throws, nothing is
                    // added and the finally block still releases the lock.
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Searches for the first sink whose slot for this event equals value. Delegates
            // compare equal when they have the same target and method, so a new delegate built
            // from the same method removes the handler.
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // A null list means nothing is registered, either before any add or after the
                    // last sink was removed. In that case removing does nothing.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmp_count;
                        // The count is read before any removal, so it shows whether the matching
                        // sink is the only one left in the list.
                        tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_index;
                        for (tmp_index = 0; (tmp_index < tmp_count); tmp_index = (tmp_index + 1)) {
                            _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                            tmp_SinkHelper = ((_ISBServiceEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            // Sinks created for other events keep this slot null and are skipped,
                            // so only a sink made by this event's add can match. A value that
                            // matches no sink leaves the list and the connection point unchanged.
                            if (((tmp_SinkHelper.m_PrivateConfigChangeCBDelegate != null) 
                                        && tmp_SinkHelper.m_PrivateConfigChangeCBDelegate.Equals(value))) {
                                // The loop never continues after RemoveAt, because it either
                                // returns or breaks. The index shift caused by the removal
                                // therefore never affects the search.
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                // For example, with three sinks listed, tmp_count is 3, so one is
                                // removed and the accessor returns with two left and the
                                // connection point kept. With one sink, tmp_count is 1 and the
                                // teardown below runs.
                                if ((tmp_count > 1)) {
                                    return ;
                                }
                                // Decrements the runtime callable wrapper's reference count on the
                                // connection point. Nulling both fields afterwards makes the next
                                // add run Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    // Runs on every path, including the early return above, so the lock is always
                    // released.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Follows the same subscription pattern as PrivateConfigChangeCB, but stores the delegate
        /// in the sink's ServiceStateCB slot, so a sink created here relays only that callback.
        /// </summary>
        public event _ISBServiceEvents_ServiceStateCBEventHandler ServiceStateCB {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        // Init is skipped when an add for any other event of this provider has
                        // already set up the connection point, since all events share it.
                        this.Init();
                    }
                    _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                    tmp_SinkHelper = new _ISBServiceEvents_SinkHelper();
                    int tmp_cookie;
                    tmp_cookie = 0;
                    // Each handler gets a separate Advise, so the COM source holds one sink per
                    // add rather than one per event.
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_cookie);
                    // The cookie is stored on the sink because remove only receives the delegate
                    // and must recover the cookie from the matching sink.
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_ServiceStateCBDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmp_count;
                        tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_index;
                        for (tmp_index = 0; (tmp_index < tmp_count); tmp_index = (tmp_index + 1)) {
                            _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                            tmp_SinkHelper = ((_ISBServiceEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            // Only this event's slot is compared. A ServiceStateCB handler cannot
                            // be removed through another event's remove, because that remove
                            // checks a slot this sink leaves null.
                            if (((tmp_SinkHelper.m_ServiceStateCBDelegate != null) 
                                        && tmp_SinkHelper.m_ServiceStateCBDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                // The count includes sinks for every event, so the connection
                                // point stays alive as long as any event of this provider still
                                // has a handler.
                                if ((tmp_count > 1)) {
                                    return ;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // The list is cleared together with the connection point, so the
                                // two fields are always either both set or both null.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handlers for the ServiceConfigChangeCB callback; each gets a new sink holding
        /// the delegate in that slot and the cookie from Advise.
        /// </summary>
        public event _ISBServiceEvents_ServiceConfigChangeCBEventHandler ServiceConfigChangeCB {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                    tmp_SinkHelper = new _ISBServiceEvents_SinkHelper();
                    int tmp_cookie;
                    tmp_cookie = 0;
                    // If a remove on another event has released the connection point, the Init
                    // call above has already reacquired it before this Advise.
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_ServiceConfigChangeCBDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmp_count;
                        tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_index;
                        for (tmp_index = 0; (tmp_index < tmp_count); tmp_index = (tmp_index + 1)) {
                            _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                            tmp_SinkHelper = ((_ISBServiceEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            // Equals is called on the stored delegate rather than on value, so a
                            // null value matches nothing and the accessor simply exits.
                            if (((tmp_SinkHelper.m_ServiceConfigChangeCBDelegate != null) 
                                        && tmp_SinkHelper.m_ServiceConfigChangeCBDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                // For example, if ServiceStateCB and ServiceConfigChangeCB each
                                // have one handler, tmp_count is 2 when removing the
                                // ServiceConfigChangeCB handler. The accessor returns early, and
                                // ServiceStateCB stays subscribed through the same connection
                                // point.
                                if ((tmp_count > 1)) {
                                    return ;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the same add and remove pattern, keyed on the sink's SystemErrorStateChangeCB slot.
        /// </summary>
        public event _ISBServiceEvents_SystemErrorStateChangeCBEventHandler SystemErrorStateChangeCB {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                    tmp_SinkHelper = new _ISBServiceEvents_SinkHelper();
                    int tmp_cookie;
                    tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    // The delegate is stored only after Advise has returned the cookie, so the
                    // sink carries both before it goes into the shared list.
                    tmp_SinkHelper.m_SystemErrorStateChangeCBDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmp_count;
                        tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_index;
                        for (tmp_index = 0; (tmp_index < tmp_count); tmp_index = (tmp_index + 1)) {
                            _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                            tmp_SinkHelper = ((_ISBServiceEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            // Only the first matching sink is removed. If the same delegate was
                            // added twice, a second remove is needed to remove the other sink.
                            if (((tmp_SinkHelper.m_SystemErrorStateChangeCBDelegate != null) 
                                        && tmp_SinkHelper.m_SystemErrorStateChangeCBDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                // Unadvise passes the cookie saved at add time and ends that
                                // sink's subscription on the connection point.
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if ((tmp_count > 1)) {
                                    return ;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Relays the SystemEventNotifyCB callback through the sink's matching slot; registration
        /// and teardown match the events above.
        /// </summary>
        public event _ISBServiceEvents_SystemEventNotifyCBEventHandler SystemEventNotifyCB {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                    tmp_SinkHelper = new _ISBServiceEvents_SinkHelper();
                    int tmp_cookie;
                    tmp_cookie = 0;
                    // Every successful Advise here adds one entry to the shared list, which later
                    // removes count when deciding whether to release the connection point.
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_SystemEventNotifyCBDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmp_count;
                        tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_index;
                        for (tmp_index = 0; (tmp_index < tmp_count); tmp_index = (tmp_index + 1)) {
                            _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                            tmp_SinkHelper = ((_ISBServiceEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            if (((tmp_SinkHelper.m_SystemEventNotifyCBDelegate != null) 
                                        && tmp_SinkHelper.m_SystemEventNotifyCBDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                // The sink is already out of the list when Unadvise runs. If
                                // Unadvise throws, the sink stays removed and the lock is released
                                // by the finally block.
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if ((tmp_count > 1)) {
                                    return ;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handlers to the SendMsgToClientsCB callback; the sink stores the delegate in
        /// its SendMsgToClientsCB slot.
        /// </summary>
        public event _ISBServiceEvents_SendMsgToClientsCBEventHandler SendMsgToClientsCB {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                    tmp_SinkHelper = new _ISBServiceEvents_SinkHelper();
                    int tmp_cookie;
                    tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_SendMsgToClientsCBDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmp_count;
                        tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_index;
                        for (tmp_index = 0; (tmp_index < tmp_count); tmp_index = (tmp_index + 1)) {
                            _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                            tmp_SinkHelper = ((_ISBServiceEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            if (((tmp_SinkHelper.m_SendMsgToClientsCBDelegate != null) 
                                        && tmp_SinkHelper.m_SendMsgToClientsCBDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                // Ends only this sink's subscription; sinks for other events or
                                // other handlers keep their own cookies.
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if ((tmp_count > 1)) {
                                    return ;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers handlers for the GetLastInputTickCount callback in the same way as the
        /// callbacks above, storing the delegate in the sink's GetLastInputTickCount slot.
        /// </summary>
        public event _ISBServiceEvents_GetLastInputTickCountEventHandler GetLastInputTickCount {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                    tmp_SinkHelper = new _ISBServiceEvents_SinkHelper();
                    int tmp_cookie;
                    tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_GetLastInputTickCountDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmp_count;
                        tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_index;
                        for (tmp_index = 0; (tmp_index < tmp_count); tmp_index = (tmp_index + 1)) {
                            _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                            tmp_SinkHelper = ((_ISBServiceEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            if (((tmp_SinkHelper.m_GetLastInputTickCountDelegate != null) 
                                        && tmp_SinkHelper.m_GetLastInputTickCountDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if ((tmp_count > 1)) {
                                    // An early return here leaves the connection point and the
                                    // remaining sinks untouched for the other handlers.
                                    return ;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers handlers for the SocialWatchHistoryCB callback, each through its own sink and
        /// cookie.
        /// </summary>
        public event _ISBServiceEvents_SocialWatchHistoryCBEventHandler SocialWatchHistoryCB {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                    tmp_SinkHelper = new _ISBServiceEvents_SinkHelper();
                    int tmp_cookie;
                    tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_SocialWatchHistoryCBDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmp_count;
                        tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_index;
                        for (tmp_index = 0; (tmp_index < tmp_count); tmp_index = (tmp_index + 1)) {
                            _ISBServiceEvents_SinkHelper tmp_SinkHelper;
                            tmp_SinkHelper = ((_ISBServiceEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            if (((tmp_SinkHelper.m_SocialWatchHistoryCBDelegate != null) 
                                        && tmp_SinkHelper.m_SocialWatchHistoryCBDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if ((tmp_count > 1)) {
                                    return ;
                                }
                                // This release happens only when this sink was the provider's last
                                // one, whichever event it belonged to.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only stores the container, cast to IConnectionPointContainer. No connection point is
        /// looked up until the first handler is added.
        /// </summary>
        public _ISBServiceEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the instance's finalizer through reflection. Because Finalize is virtual, Invoke
        /// dispatches to this type's override when one exists; the base Object.Finalize does
        /// nothing.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing finalization afterwards stops the garbage collector from running the
            // same cleanup a second time.
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// This is the callback object handed to Advise: COM calls its _ISBActiveProtectionEvents
    /// methods, and each one forwards to a delegate field. ClassInterfaceType.None exposes only the
    /// implemented interface to COM, and FHidden hides the class in type-library browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISBActiveProtectionEvents_SinkHelper : _ISBActiveProtectionEvents
    {
        
        /// <summary>
        /// Each provider add fills exactly one of these delegate slots and leaves the rest null, so
        /// one sink relays one event to one handler.
        /// </summary>
        public _ISBActiveProtectionEvents_APPublishingCBEventHandler m_APPublishingCBDelegate;

        public _ISBActiveProtectionEvents_APReportingCBEventHandler m_APReportingCBDelegate;

        public _ISBActiveProtectionEvents_APStateChangeCBEventHandler m_APStateChangeCBDelegate;

        public _ISBActiveProtectionEvents_APStatusChangeCBEventHandler m_APStatusChangeCBDelegate;

        public _ISBActiveProtectionEvents_APConfigChangeCBEventHandler m_APConfigChangeCBDelegate;
        
        /// <summary>
        /// Holds the cookie that Advise returned for this sink; remove passes it to Unadvise. It
        /// stays 0 until the add that created the sink stores the cookie.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null check covers two cases: a sink created for another event, and a callback that
        /// arrives after Advise but before the provider stores the delegate.
        /// </summary>
        public void APPublishingCB(string bstrName) {
            if ((this.m_APPublishingCBDelegate != null)) {
                this.m_APPublishingCBDelegate(bstrName);
            }
        }
        
        /// <summary>
        /// Forwards the name argument unchanged to the APReportingCB handler, if this sink holds
        /// one.
        /// </summary>
        public void APReportingCB(string bstrName) {
            if ((this.m_APReportingCBDelegate != null)) {
                this.m_APReportingCBDelegate(bstrName);
            }
        }
        
        /// <summary>
        /// Passes the state enum value through unchanged; the sink does not check or map it.
        /// </summary>
        public void APStateChangeCB(SBActiveProtection_StateEnum nState) {
            if ((this.m_APStateChangeCBDelegate != null)) {
                this.m_APStateChangeCBDelegate(nState);
            }
        }

        /// <summary>
        /// Passes the status enum value through unchanged; this does nothing for sinks created by
        /// other events' add accessors.
        /// </summary>
        public void APStatusChangeCB(SBActiveProtection_StatusEnum nStatus) {
            if ((this.m_APStatusChangeCBDelegate != null)) {
                this.m_APStatusChangeCBDelegate(nStatus);
            }
        }
        
        /// <summary>
        /// Carries no arguments; it only signals the APConfigChangeCB handler, if this sink has
        /// one.
        /// </summary>
        public void APConfigChangeCB() {
            if ((this.m_APConfigChangeCBDelegate != null)) {
                this.m_APConfigChangeCBDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks. Every slot starts null and the
        /// cookie starts at 0 until a provider add sets one slot and the cookie.
        /// </summary>
        internal _ISBActiveProtectionEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_APPublishingCBDelegate = null;
            this.m_APReportingCBDelegate = null;
            this.m_APStateChangeCBDelegate = null;
            this.m_APStatusChangeCBDelegate = null;
            this.m_APConfigChangeCBDelegate = null;
        }
    }

    internal sealed partial class _ISBActiveProtectionEvents_EventProvider : _ISBActiveProtectionEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Plays the same role as in the service provider: it holds the source object given to the
        /// constructor and is queried only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds only _ISBActiveProtectionEvents_SinkHelper instances, one per added handler; the
        /// casts in remove depend on that.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means either no handler has been added yet or the last one was removed; add
        /// checks this field to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the ActiveProtection connection point by its own interface identifier, which
        /// differs from the service provider's, and starts an empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            pCP = null;
            System.Guid tmp_uuid;
            tmp_uuid = new System.Guid(new byte[] {
                        (Byte)146, 
                        (Byte)192, 
                        (Byte)32, 
                        (Byte)7, 
                        (Byte)218, 
                        (Byte)243, 
                        (Byte)247, 
                        (Byte)70, 
                        (Byte)189, 
                        (Byte)201, 
                        (Byte)116, 
                        (Byte)134, 
                        (Byte)59, 
                        (Byte)121, 
                        (Byte)122, 
                        (Byte)7});
            // If the container does not offer this interface, the call fails, and neither the
            // connection point nor the list is set.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_uuid, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add creates a sink whose APPublishingCB slot holds the handler; the sink's
        /// APPublishingCB method then calls it with the name the source passes.
        /// </summary>
        public event _ISBActiveProtectionEvents_APPublishingCBEventHandler APPublishingCB {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISBActiveProtectionEvents_SinkHelper tmp_SinkHelper;
                    tmp_SinkHelper = new _ISBActiveProtectionEvents_SinkHelper();
                    int tmp_cookie;
                    tmp_cookie = 0;
                    // Between this Advise and storing the delegate two lines below, a callback
                    // would reach a sink whose slot is still null; the sink's null check makes
                    // that call do nothing.
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_APPublishingCBDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmp_count;
                        tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_index;
                        for (tmp_index = 0; (tmp_index < tmp_count); tmp_index = (tmp_index + 1)) {
                            _ISBActiveProtectionEvents_SinkHelper tmp_SinkHelper;
                            tmp_SinkHelper = ((_ISBActiveProtectionEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            if (((tmp_SinkHelper.m_APPublishingCBDelegate != null) 
                                        && tmp_SinkHelper.m_APPublishingCBDelegate.Equals(value))) {
                                // The matching sink is found by its APPublishingCB slot, then
                                // dropped from the list and unadvised by its own cookie.
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if ((tmp_count > 1)) {
                                    return ;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers handlers for APReportingCB, which the sink forwards with the name string it
        /// receives.
        /// </summary>
        public event _ISBActiveProtectionEvents_APReportingCBEventHandler APReportingCB {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISBActiveProtectionEvents_SinkHelper tmp_SinkHelper;
                    tmp_SinkHelper = new _ISBActiveProtectionEvents_SinkHelper();
                    int tmp_cookie;
                    tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    // The delegate is stored after the cookie, and the sink is added to the list
                    // last.
                    tmp_SinkHelper.m_APReportingCBDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmp_count;
                        tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_index;
                        for (tmp_index = 0; (tmp_index < tmp_count); tmp_index = (tmp_index + 1)) {
                            _ISBActiveProtectionEvents_SinkHelper tmp_SinkHelper;
                            tmp_SinkHelper = ((_ISBActiveProtectionEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            if (((tmp_SinkHelper.m_APReportingCBDelegate != null) 
                                        && tmp_SinkHelper.m_APReportingCBDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                // The count was read before removal, so 2 means one sink is left
                                // and the connection point is kept.
                                if ((tmp_count > 1)) {
                                    return ;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers handlers for APStateChangeCB; the sink passes the state enum value to the
        /// handler unchanged.
        /// </summary>
        public event _ISBActiveProtectionEvents_APStateChangeCBEventHandler APStateChangeCB {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISBActiveProtectionEvents_SinkHelper tmp_SinkHelper;
                    tmp_SinkHelper = new _ISBActiveProtectionEvents_SinkHelper();
                    int tmp_cookie;
                    tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    // Only this slot is set on the new sink, so its other callback methods do
                    // nothing.
                    tmp_SinkHelper.m_APStateChangeCBDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmp_count;
                        tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_index;
                        for (tmp_index = 0; (tmp_index < tmp_count); tmp_index = (tmp_index + 1)) {
                            _ISBActiveProtectionEvents_SinkHelper tmp_SinkHelper;
                            tmp_SinkHelper = ((_ISBActiveProtectionEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            if (((tmp_SinkHelper.m_APStateChangeCBDelegate != null) 
                                        && tmp_SinkHelper.m_APStateChangeCBDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if ((tmp_count > 1)) {
                                    return ;
                                }
                                // Runs only when this was the provider's last sink; the next add
                                // of any ActiveProtection event then calls Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers handlers for APStatusChangeCB; the sink passes the status enum value to the
        /// handler unchanged.
        /// </summary>
        public event _ISBActiveProtectionEvents_APStatusChangeCBEventHandler APStatusChangeCB {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISBActiveProtectionEvents_SinkHelper tmp_SinkHelper;
                    tmp_SinkHelper = new _ISBActiveProtectionEvents_SinkHelper();
                    int tmp_cookie;
                    tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    tmp_SinkHelper.m_APStatusChangeCBDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmp_count;
                        tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_index;
                        for (tmp_index = 0; (tmp_index < tmp_count); tmp_index = (tmp_index + 1)) {
                            _ISBActiveProtectionEvents_SinkHelper tmp_SinkHelper;
                            tmp_SinkHelper = ((_ISBActiveProtectionEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            // A handler added twice leaves two sinks, and each remove takes out
                            // the first match it finds.
                            if (((tmp_SinkHelper.m_APStatusChangeCBDelegate != null) 
                                        && tmp_SinkHelper.m_APStatusChangeCBDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if ((tmp_count > 1)) {
                                    return ;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers handlers for the argument-free APConfigChangeCB callback.
        /// </summary>
        public event _ISBActiveProtectionEvents_APConfigChangeCBEventHandler APConfigChangeCB {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _ISBActiveProtectionEvents_SinkHelper tmp_SinkHelper;
                    tmp_SinkHelper = new _ISBActiveProtectionEvents_SinkHelper();
                    int tmp_cookie;
                    tmp_cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_cookie;
                    // Like the other add accessors, this stores the handler in the new sink and
                    // records the sink in the shared list only after Advise succeeds.
                    tmp_SinkHelper.m_APConfigChangeCBDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int tmp_count;
                        tmp_count = this.m_aEventSinkHelpers.Count;
                        int tmp_index;
                        for (tmp_index = 0; (tmp_index < tmp_count); tmp_index = (tmp_index + 1)) {
                            _ISBActiveProtectionEvents_SinkHelper tmp_SinkHelper;
                            tmp_SinkHelper = ((_ISBActiveProtectionEvents_SinkHelper)(this.m_aEventSinkHelpers[tmp_index]));
                            if (((tmp_SinkHelper.m_APConfigChangeCBDelegate != null) 
                                        && tmp_SinkHelper.m_APConfigChangeCBDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(tmp_index);
                                this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                // For example, with one APConfigChangeCB sink and one
                                // APStateChangeCB sink, tmp_count is 2 here, so removing the
                                // APConfigChangeCB handler keeps the connection point for the
                                // other.
                                if ((tmp_count > 1)) {
                                    return ;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only casts and stores the container; the first add does the lookup through Init.
        /// </summary>
        public _ISBActiveProtectionEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Same pattern as the service provider's Dispose: it runs any finalizer override through
        /// reflection, then suppresses the collector's own finalization call.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
