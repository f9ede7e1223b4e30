/*
 * Bridges COM connection-point events to .NET delegates for two event sources: a web filter source
 * and a software-updates source. Each event provider keeps the source's connection-point container
 * and finds its connection point only when the first handler is added. For every added handler it
 * creates a new sink, advises it on the connection point, and stores the sink with its cookie in a
 * list. Removing a handler unadvises the first sink holding an equal delegate; once the last sink
 * is gone, it releases the connection point and drops the list, so the next add starts over. Every
 * add and remove runs under a lock on the provider instance, so the list and the connection point
 * always change together.
 */
namespace Interop.NorveLin
{
    internal sealed partial class _ISBWebFilterEvents_EventProvider : global::Interop.NorveLin._ISBWebFilterEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// The event source passed to the constructor; only Init reads it, to look up the
        /// connection point.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per successful add, in add order. It is null before the first add and
        /// again after the last sink is removed, which is how the remove methods know there is
        /// nothing to do.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected, either not yet or again after the last removal; each add
        /// checks it to decide whether Init must run first.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface whose id is built below and starts
        /// an empty sink list. Callers hold the lock and call it only while m_ConnectionPoint is
        /// null.
        /// </summary>
        private void Init() {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The id is built from a 16-byte array, the exact length the Guid(byte[]) constructor
            // requires.
            global::System.Guid tmp = new global::System.Guid(
                        new byte[]
                           {0x97, 0x48, 0xcd, 0xee, 0x51, 0xdd, 0x6d, 0x47, 0x99, 0x13, 0xb9, 0xc8, 0x08, 0x88, 0x5f, 0x03});
            // If the lookup throws, m_ConnectionPoint is never assigned and stays null, so the
            // next add simply tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
            // The list is created only after the connection point is in hand, so the two fields
            // become non-null together.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Registers one handler by giving it its own sink. Every call creates and advises a new
        /// sink, even for a handler already added, so adding the same handler twice yields two
        /// sinks and two callbacks per event.
        /// </summary>
        public void add_ConfigChangeCB(global::Interop.NorveLin._ISBWebFilterEvents_ConfigChangeCBEventHandler handler) {
            // Locking on this serializes all adds and removes on this provider against the shared
            // list and connection point; the finally releases the lock even when Init or Advise
            // throws.
            global::System.Threading.Monitor.Enter(this);
            try {
                // Lazy connection: the first add, or the first add after the last removal, finds
                // the connection point and recreates the list.
                if (m_ConnectionPoint == null) Init();
                global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper sinkHelper =
                    new global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the COM source and returns the cookie needed later to
                // disconnect it. If Advise throws, the sink is never added to the list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie and the delegate are stored only after Advise returns, so a callback
                // that arrives in between finds a sink with no delegate yet.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ConfigChangeCBDelegate = handler;
                // Added only after a successful Advise, so every sink in the list holds a cookie
                // that Unadvise can use.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first sink whose ConfigChangeCB delegate equals the given one, then stops.
        /// A handler that was never added, or null, matches nothing and the call changes nothing.
        /// Example: sinks [A, B], remove B: count is 2, index 0 fails, index 1 matches, B is
        /// removed and unadvised, and since 2 &gt; 1 the connection stays open.
        /// </summary>
        public void remove_ConfigChangeCB(global::Interop.NorveLin._ISBWebFilterEvents_ConfigChangeCBEventHandler @delegate) {
            global::System.Threading.Monitor.Enter(this);
            try {
                // A null list means no sink is connected, so there is nothing to remove.
                if (m_aEventSinkHelpers != null) {
                    // count is read once before the loop. The loop breaks right after RemoveAt, so
                    // the shrinking list never pushes the index past its end.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        do {
                            global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper sinkHelper =
                                (global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper) m_aEventSinkHelpers[index];
                            // Sinks made by the other add methods leave this field null and are
                            // skipped. Delegate equality compares target and method, so a
                            // separately built delegate for the same method and object still
                            // matches.
                            if (sinkHelper.m_ConfigChangeCBDelegate != null &&
                                sinkHelper.m_ConfigChangeCBDelegate.Equals(@delegate)) {
                                // The sink leaves the list before Unadvise. If Unadvise throws,
                                // the sink is already gone from the list, and the finally still
                                // releases the lock.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before removal, so count <= 1 means the list
                                // is now empty. Example: only sink A is left, count is 1, so after
                                // removing it the connection point is released and both fields
                                // become null, and the next add calls Init again.
                                if (count <= 1) {
                                    // ReleaseComObject drops the runtime's reference to the
                                    // connection point now instead of at garbage collection.
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                        m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_ConfigChangeCB, but the new sink carries the state-change delegate, so
        /// remove_WebFilterStateChangeCB is the only remove that can find it.
        /// </summary>
        public void add_WebFilterStateChangeCB
            (global::Interop.NorveLin._ISBWebFilterEvents_WebFilterStateChangeCBEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) Init();
                global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper sinkHelper =
                    new global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_WebFilterStateChangeCBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan as remove_ConfigChangeCB, but it matches on the state-change delegate; sinks
        /// added for other web filter events are never touched here.
        /// </summary>
        public void remove_WebFilterStateChangeCB
            (global::Interop.NorveLin._ISBWebFilterEvents_WebFilterStateChangeCBEventHandler @delegate) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        do {
                            global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper sinkHelper =
                                (global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper) m_aEventSinkHelpers[index];
                            if (sinkHelper.m_WebFilterStateChangeCBDelegate != null &&
                                sinkHelper.m_WebFilterStateChangeCBDelegate.Equals(@delegate)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // All five web filter events share this one connection point, so
                                // it is released only when no sink of any kind remains in the
                                // list.
                                if (count <= 1) {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                        m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_ConfigChangeCB, storing the stats delegate in the new sink.
        /// </summary>
        public void add_WebFilterStatsCB(global::Interop.NorveLin._ISBWebFilterEvents_WebFilterStatsCBEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) Init();
                global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper sinkHelper =
                    new global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_WebFilterStatsCBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one sink per call, the first whose stats delegate is equal, whatever its
        /// position among sinks for other events.
        /// </summary>
        public void remove_WebFilterStatsCB
            (global::Interop.NorveLin._ISBWebFilterEvents_WebFilterStatsCBEventHandler @delegate) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        do {
                            global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper sinkHelper =
                                (global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper) m_aEventSinkHelpers[index];
                            if (sinkHelper.m_WebFilterStatsCBDelegate != null &&
                                sinkHelper.m_WebFilterStatsCBDelegate.Equals(@delegate)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Reaching here with count 1 means this stats sink was the only
                                // sink left of any kind.
                                if (count <= 1) {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                        m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_ConfigChangeCB, storing the publishing delegate in the new sink.
        /// </summary>
        public void add_WebFilterPublishingCB
            (global::Interop.NorveLin._ISBWebFilterEvents_WebFilterPublishingCBEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) Init();
                global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper sinkHelper =
                    new global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_WebFilterPublishingCBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan as the other removes, matching on the publishing delegate; an unknown or null
        /// handler leaves the list and connection unchanged.
        /// </summary>
        public void remove_WebFilterPublishingCB
            (global::Interop.NorveLin._ISBWebFilterEvents_WebFilterPublishingCBEventHandler @delegate) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        do {
                            global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper sinkHelper =
                                (global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper) m_aEventSinkHelpers[index];
                            if (sinkHelper.m_WebFilterPublishingCBDelegate != null &&
                                sinkHelper.m_WebFilterPublishingCBDelegate.Equals(@delegate)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                        m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_ConfigChangeCB, storing the reporting delegate in the new sink.
        /// </summary>
        public void add_WebFilterReportingCB
            (global::Interop.NorveLin._ISBWebFilterEvents_WebFilterReportingCBEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) Init();
                global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper sinkHelper =
                    new global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_WebFilterReportingCBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same scan as the other removes, matching on the reporting delegate and removing only its
        /// first match.
        /// </summary>
        public void remove_WebFilterReportingCB
            (global::Interop.NorveLin._ISBWebFilterEvents_WebFilterReportingCBEventHandler @delegate) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        do {
                            global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper sinkHelper =
                                (global::Interop.NorveLin._ISBWebFilterEvents_SinkHelper) m_aEventSinkHelpers[index];
                            if (sinkHelper.m_WebFilterReportingCBDelegate != null &&
                                sinkHelper.m_WebFilterReportingCBDelegate.Equals(@delegate)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                        m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container; nothing is connected until the first add. The cast asks the
        /// object for IConnectionPointContainer and throws InvalidCastException if the object
        /// doesn't support it.
        /// </summary>
        public _ISBWebFilterEvents_EventProvider(object container) {
            m_ConnectionPointContainer =
                (global::System.Runtime.InteropServices.ComTypes.
                    IConnectionPointContainer) container;
        }

        /// <summary>
        /// Invokes Finalize through reflection, which dispatches to this instance's most derived
        /// Finalize, then tells the garbage collector not to call it again, so that cleanup runs
        /// once, at Dispose time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize",
                global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
                .Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// COM-visible receiver for software-updates events; the source calls its interface methods,
    /// and each one forwards to its matching delegate field. FHidden keeps the class out of
    /// type-library browsing. ClassInterfaceType.None means COM sees only the implemented event
    /// interface, with no generated class interface. Each instance is made by one add method and
    /// has one delegate set.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISBSoftwareUpdatesEvents_SinkHelper : global::Interop.NorveLin._ISBSoftwareUpdatesEvents {
        /// <summary>
        /// Set only by add_SoftwareUpdateCB; remove_SoftwareUpdateCB finds its sink by comparing
        /// this field.
        /// </summary>
        public global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler
            m_SoftwareUpdateCBDelegate;

        public global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler
            m_SoftwareConfigChangeCBDelegate;

        public global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler
            m_SoftwarePreUpdateCBDelegate;

        /// <summary>
        /// Cookie returned by Advise for this sink, which Unadvise needs to disconnect exactly this
        /// sink; it is zero until Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        #region _ISBSoftwareUpdatesEvents Members

        /// <summary>
        /// Forwards the message, the status and the two numbers unchanged; the casts are to the
        /// parameters' own types. With no delegate set the call is ignored. That covers sinks made
        /// for the other two events and the moment between Advise and the delegate being stored.
        /// </summary>
        public void SoftwareUpdateCB
            (string message, global::Interop.NorveLin.SBSoftwareUpdates_StatusEnum status, uint value1, uint value2) {
            if (m_SoftwareUpdateCBDelegate != null) {
                m_SoftwareUpdateCBDelegate(((string) (message)),
                                           ((global::Interop.NorveLin.
                                               SBSoftwareUpdates_StatusEnum) (status)), ((uint) (value1)),
                                           ((uint) (value2)));
            }
        }

        /// <summary>
        /// Takes no arguments; it is ignored on sinks added for the other two events.
        /// </summary>
        public void SoftwareConfigChangeCB() {
            if (m_SoftwareConfigChangeCBDelegate != null)
                m_SoftwareConfigChangeCBDelegate();
        }

        /// <summary>
        /// Ignored on any sink not created by add_SoftwarePreUpdateCB.
        /// </summary>
        public void SoftwarePreUpdateCB() {
            if (m_SoftwarePreUpdateCBDelegate != null)
                m_SoftwarePreUpdateCBDelegate();
        }

        #endregion

        /// <summary>
        /// Internal, so only this assembly creates sinks. It starts with no cookie and no
        /// delegates; the add methods fill in one delegate and the cookie after Advise.
        /// </summary>
        internal _ISBSoftwareUpdatesEvents_SinkHelper() {
            m_dwCookie = 0;
            m_SoftwareUpdateCBDelegate = null;
            m_SoftwareConfigChangeCBDelegate = null;
            m_SoftwarePreUpdateCBDelegate = null;
        }
    }

    internal sealed partial class _ISBSoftwareUpdatesEvents_EventProvider :
        global::Interop.NorveLin._ISBSoftwareUpdatesEvents_Event, global::System.IDisposable {
        /// <summary>
        /// Same roles as the web filter provider's fields: the container from the constructor, the
        /// sink list, and the lazily found connection point.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy setup as the web filter provider's Init, but for the software-updates event
        /// interface id below; it runs only under the lock and only while m_ConnectionPoint is
        /// null.
        /// </summary>
        private void Init() {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            global::System.Guid tmp = new global::System.Guid(
                        new byte[]
                           {0x4b, 0xa3, 0xc4, 0x82, 0x1a, 0x7e, 0xa6, 0x4a, 0x99, 0x48, 0x29, 0xf5, 0x61, 0x6f, 0xb7, 0xdf});
            // A throw here leaves m_ConnectionPoint null, so a later add retries the lookup.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call creates and advises a new sink holding only this delegate. A SoftwareUpdateCB
        /// callback reaches this handler only through that sink; sinks without this delegate ignore
        /// it.
        /// </summary>
        public void add_SoftwareUpdateCB(global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) Init();
                global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SinkHelper sinkHelper =
                    new global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, nothing is added to the list and the finally still releases
                // the lock.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SoftwareUpdateCBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink whose update delegate is equal. Example: handler H added twice
        /// gives sinks [H, H]; one remove takes out index 0 only, count is 2 so the connection
        /// stays, and a second remove reaches count 1 and releases it.
        /// </summary>
        public void remove_SoftwareUpdateCB
            (global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SoftwareUpdateCBEventHandler @delegate) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        do {
                            global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SinkHelper sinkHelper =
                                (global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SinkHelper)
                                m_aEventSinkHelpers[index];
                            if (sinkHelper.m_SoftwareUpdateCBDelegate != null &&
                                sinkHelper.m_SoftwareUpdateCBDelegate.Equals(@delegate)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count was taken before RemoveAt, so this branch runs only when
                                // the removed sink was the last one of any kind.
                                if (count <= 1) {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                        m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_SoftwareUpdateCB, storing the config-change delegate in the new sink.
        /// </summary>
        public void add_SoftwareConfigChangeCB
            (global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) Init();
                global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SinkHelper sinkHelper =
                    new global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SoftwareConfigChangeCBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the config-change delegate; sinks for updates or pre-updates are passed over
        /// even if they wrap the same target.
        /// </summary>
        public void remove_SoftwareConfigChangeCB
            (global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SoftwareConfigChangeCBEventHandler @delegate) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        do {
                            global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SinkHelper sinkHelper =
                                (global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SinkHelper)
                                m_aEventSinkHelpers[index];
                            if (sinkHelper.m_SoftwareConfigChangeCBDelegate != null &&
                                sinkHelper.m_SoftwareConfigChangeCBDelegate.Equals(@delegate)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                        m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_SoftwareUpdateCB, storing the pre-update delegate in the new sink.
        /// </summary>
        public void add_SoftwarePreUpdateCB
            (global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) Init();
                global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SinkHelper sinkHelper =
                    new global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SoftwarePreUpdateCBDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the pre-update delegate, removes at most one sink, and tears the connection
        /// down only when the list becomes empty.
        /// </summary>
        public void remove_SoftwarePreUpdateCB
            (global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SoftwarePreUpdateCBEventHandler @delegate) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count) {
                        do {
                            global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SinkHelper sinkHelper =
                                (global::Interop.NorveLin._ISBSoftwareUpdatesEvents_SinkHelper)
                                m_aEventSinkHelpers[index];
                            if (sinkHelper.m_SoftwarePreUpdateCBDelegate != null &&
                                sinkHelper.m_SoftwarePreUpdateCBDelegate.Equals(@delegate)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                        m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = index + 1;
                        } while (index < count);
                    }
                }
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the container without connecting; the cast throws InvalidCastException if the
        /// object lacks IConnectionPointContainer.
        /// </summary>
        public _ISBSoftwareUpdatesEvents_EventProvider(object container) {
            m_ConnectionPointContainer =
                (global::System.Runtime.InteropServices.ComTypes.
                    IConnectionPointContainer) container;
        }

        /// <summary>
        /// Same pattern as the web filter provider's Dispose: runs this instance's Finalize through
        /// reflection, then suppresses the garbage collector's later call to it.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize",
                global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
                .Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
