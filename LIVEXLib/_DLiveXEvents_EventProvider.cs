/*
 * Turns the ActiveX control's COM event interface into .NET events. Each handler added to one of
 * the events below gets its own _DLiveXEvents_SinkHelper, which is advised on a connection point
 * found through the container passed to the constructor, and the handler is stored in that event's
 * field on the helper. Init looks up the connection point lazily on the first add. The connection
 * point is released when the last listed helper is removed, or by Cleanup through Dispose or the
 * finalizer. Every add, every remove and Cleanup lock the provider instance itself, so the helper
 * list and the connection point always change together under one monitor.
 */
namespace LIVEXLib {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    internal sealed partial class _DLiveXEvents_EventProvider : _DLiveXEvents_Event, IDisposable {
        /// <summary>
        /// Set once by the constructor and read only by Init. It is kept after the connection point
        /// is released, so a later add can look the connection point up again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per completed add, kept in add order. Null before the first add and after the
        /// last sink is removed; Init, the last removal and Cleanup set or clear it together with
        /// m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add runs Init, and null again after the last removal or Cleanup.
        /// Add treats null as the signal to call Init; remove and Cleanup use the field to Unadvise
        /// and then release.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the fixed interface ID built below and starts an empty
        /// helper list. Only the add accessors call it, under the lock and only while
        /// m_ConnectionPoint is null. If FindConnectionPoint fails, the interop call throws before
        /// either field is assigned, so both stay as they were and the add that called Init fails.
        /// </summary>
        private void Init() {
            IConnectionPoint connectionPoint = null;
            // Guid(byte[]) requires exactly sixteen bytes. This ID has to be the one the control's
            // connection point answers to, or the lookup below fails.
            Guid eventsIid = new Guid(new byte[] {
                    124,
                    174,
                    250,
                    10,
                    3,
                    58,
                    48,
                    64,
                    158,
                    235,
                    158,
                    181,
                    47,
                    181,
                    35,
                    40});
            // The ref is there only because the interop signature declares it that way. A
            // container without this connection point makes the call throw, and the out value is
            // never stored.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // A fresh list each time Init runs. Init runs only while the connection point is null,
            // and then the list is null as well, so no listed helper is replaced.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Each handler added here gets its own helper and its own connection. The lock, the helper
        /// list and the connection point are shared with every other event of this provider, so
        /// handlers of all events count together.
        /// </summary>
        public event _DLiveXEvents_v82SuspiciousEventHandler v82Suspicious {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                // m_ConnectionPoint is null on the very first add and after the last helper of any
                // event was removed or Cleanup ran. In both cases Init finds the connection point
                // again and starts a new list.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the cookie is stored and the helper is listed. If it throws,
                // the helper is never listed, so no later remove or Cleanup tries to Unadvise a
                // cookie that was never issued.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the only handle remove and Cleanup have for this connection, and
                // Unadvise is given exactly this value.
                sinkHelper.m_dwCookie = cookie;
                // Only this event's delegate field is set on the helper, and the remove accessors
                // find a helper by that field alone.
                sinkHelper.m_v82SuspiciousDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Removes at most one helper per call: the first, in add order, whose v82Suspicious field
        // equals the handler. A handler added twice needs two removes, and each unadvises one of
        // the two cookies.
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // cnt is taken before anything is removed and counts the helpers of every
                    // event. It decides below whether this removal empties the list.
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82SuspiciousDelegate != null) 
                                        && sinkHelper.m_v82SuspiciousDelegate.Equals(value))) {
                                // RemoveAt comes before Unadvise. If Unadvise throws, the helper
                                // is already off the list, the exception leaves through the
                                // finally, and the release below is skipped.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // cnt > 1 means other helpers remain, for this or any other event,
                                // so the connection point stays. Example: three listed helpers
                                // with the match at index 1: RemoveAt(1) leaves two and the loop
                                // breaks.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Reached only when the match was the single listed helper (cnt ==
                                // 1). The connection point is released and both fields are nulled,
                                // so the next add of any event calls Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // No match at this index. The walk ends when index reaches cnt, and a
                            // handler that was never added leaves everything unchanged without an
                            // exception.
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Same pattern as v82Suspicious; only the helper field differs. A helper added here is
        /// never matched by another event's remove, because each of those checks reads its own
        /// field, which is null on this helper.
        /// </summary>
        public event _DLiveXEvents_GPSDataStoreInDeviceEventHandler GPSDataStoreInDevice {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // The helper itself is passed to Advise as the sink. The out cookie is 0 in the
                // local until Advise assigns it, and only the assigned value is stored.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only m_GPSDataStoreInDeviceDelegate is set, which is what
                // the GPSDataStoreInDevice remove accessor matches on.
                sinkHelper.m_GPSDataStoreInDeviceDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_GPSDataStoreInDeviceDelegate != null) 
                                        && sinkHelper.m_GPSDataStoreInDeviceDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example with two listed helpers, one for GPSDataStoreInDevice
                                // and one for OnPlay: removing this handler sees cnt 2, removes
                                // and unadvises it, and breaks, keeping the connection point for
                                // the OnPlay helper.
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Subscribing the same ZigbeeInfo handler twice advises two helpers with two cookies. Each
        /// remove drops and unadvises only the earliest one still listed, so the handler stays
        /// connected until the second remove.
        /// </summary>
        public event _DLiveXEvents_ZigbeeInfoEventHandler ZigbeeInfo {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // Init runs under the lock, so two threads adding their first handlers at the
                    // same time cannot both look up a connection point. The second thread sees the
                    // field already set and skips this call.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ZigbeeInfoDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // An empty but non-null list is left when Init succeeded and Advise then
                    // threw, and it has cnt 0. This guard keeps the do-while from reading index 0,
                    // which would throw ArgumentOutOfRangeException.
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ZigbeeInfoDelegate != null) 
                                        && sinkHelper.m_ZigbeeInfoDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Remove matches with Delegate.Equals, so a new delegate built for the same target and
        /// method finds a helper that was added with another delegate instance.
        /// </summary>
        public event _DLiveXEvents_ITBoxInfoEventHandler ITBoxInfo {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ITBoxInfoDelegate = value;
                // The helper is listed only after Advise and the field assignments have succeeded,
                // so every listed helper carries a cookie that the connection point actually
                // issued.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ITBoxInfoDelegate != null) 
                                        && sinkHelper.m_ITBoxInfoDelegate.Equals(value))) {
                                // Both branches break right after RemoveAt. The entries behind
                                // index have shifted down by one and cnt no longer fits the list,
                                // so the walk must not continue.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Add and remove enter the monitor of the provider itself, the same object Cleanup locks,
        /// and wait without a timeout. The finally blocks exit it on every path, including
        /// exceptions thrown by COM calls.
        /// </summary>
        public event _DLiveXEvents_CounterInfoEventHandler CounterInfo {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, control leaves this try before the cookie or the list is
                // touched. The new helper is dropped and the list is exactly as it was.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CounterInfoDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Example: list [A, B, C], where B was added with this CounterInfo
                            // handler and A and C belong to other events. Index 0 fails the null
                            // check, index 1 matches, and RemoveAt(1) leaves [A, C].
                            if (((sinkHelper.m_CounterInfoDelegate != null) 
                                        && sinkHelper.m_CounterInfoDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// The helper list spans every event. It grows by one per successful add and shrinks by one
        /// per matching remove, so three adds and one remove, of any events, leave two helpers and
        /// two cookies.
        /// </summary>
        public event _DLiveXEvents_ZigbeeDataStoreInDeviceEventHandler ZigbeeDataStoreInDevice {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is stored on the helper itself, so remove never has to ask the
                // connection point which connection belongs to which handler.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ZigbeeDataStoreInDeviceDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers made by the ZigbeeDataStoreInDevice add accessor have this
                            // field set.
                            if (((sinkHelper.m_ZigbeeDataStoreInDeviceDelegate != null) 
                                        && sinkHelper.m_ZigbeeDataStoreInDeviceDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // ReleaseComObject drops this wrapper's reference to the COM
                                // connection point at once. The field is nulled next so that no
                                // later call goes through the released wrapper.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Each RecvRS485Data handler keeps its own connection from its add until a matching remove
        /// or Cleanup. No other event's accessors touch its helper, because each of them reads only
        /// its own field.
        /// </summary>
        public event _DLiveXEvents_RecvRS485DataEventHandler RecvRS485Data {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // If Init has just run and this Advise throws, the connection point stays held
                // with an empty list. The next add of any event sees it set, skips Init and
                // advises on it.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RecvRS485DataDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_RecvRS485DataDelegate != null) 
                                        && sinkHelper.m_RecvRS485DataDelegate.Equals(value))) {
                                // Because the entry is removed from the list first, even a
                                // throwing Unadvise takes the helper out of the provider's
                                // bookkeeping. Nothing retries that cookie later.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// After Dispose or Cleanup both fields are null again, so adding a handler here calls Init
        /// and connects anew. Nothing in add checks whether the provider was disposed.
        /// </summary>
        public event _DLiveXEvents_MouseLButtonDownEventHandler MouseLButtonDown {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // If FindConnectionPoint throws inside Init, neither field is assigned and no
                    // helper exists yet. The exception leaves this add after the finally has
                    // exited the monitor.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseLButtonDownDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // A snapshot of the count before the walk. It bounds the loop, and because it
                    // counts the helpers of all events, it tells the match branch whether the list
                    // will be empty afterwards.
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseLButtonDownDelegate != null) 
                                        && sinkHelper.m_MouseLButtonDownDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Removing a MouseLButtonUp handler that was never added, or was already removed, finds no
        /// match and changes nothing. No exception is raised.
        /// </summary>
        public event _DLiveXEvents_MouseLButtonUpEventHandler MouseLButtonUp {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseLButtonUpDelegate = value;
                // Appending last keeps the list in add order, which is the order remove searches,
                // so among equal delegates the oldest helper goes first.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseLButtonUpDelegate != null) 
                                        && sinkHelper.m_MouseLButtonUpDelegate.Equals(value))) {
                                // RemoveAt runs before Unadvise. If Unadvise throws, the exception
                                // passes through the finally, which exits the monitor, and the
                                // release branch below is not reached.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Removing the last MouseRButtonUp handler keeps the connection point while helpers added
        /// through other events remain. Release depends only on the total number of listed helpers.
        /// </summary>
        public event _DLiveXEvents_MouseRButtonUpEventHandler MouseRButtonUp {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Once the connection point exists, Advise is the only step of this add that can
                // fail. Every step after it changes managed state only.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseRButtonUpDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseRButtonUpDelegate != null) 
                                        && sinkHelper.m_MouseRButtonUpDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Here cnt was 1, so the helper just removed was the only one.
                                // With no connection left, the connection point is let go rather
                                // than kept for an empty list.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Adding one handler three times leaves three helpers. After two removes, one helper with
        /// that handler is still listed and still advised.
        /// </summary>
        public event _DLiveXEvents_MouseRButtonDownEventHandler MouseRButtonDown {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseRButtonDownDelegate = value;
                // ArrayList.Add appends at the end, which is what makes remove's rule, the first
                // equal helper in add order, hold.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseRButtonDownDelegate != null) 
                                        && sinkHelper.m_MouseRButtonDownDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves on to the next entry after a mismatch. With index starting at
                            // 0 and cnt at least 1, the walk visits indices 0 through cnt - 1 and
                            // then ends.
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Delegate equality compares target and method, and for multicast delegates the whole
        /// invocation list, so only a handler equal to the one that was added removes its helper.
        /// </summary>
        public event _DLiveXEvents_MouseDownEventHandler MouseDown {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new helper per add keeps each handler on its own connection. Removing one
                // handler therefore unadvises exactly one cookie and leaves every other connection
                // in place.
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseDownDelegate != null) 
                                        && sinkHelper.m_MouseDownDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise gets the cookie stored when this helper was advised,
                                // which ends only this helper's connection on the connection
                                // point.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OCXMouseMove shares the lock, the list and the connection point with every other event
        /// here, so an add on one event and a remove on another cannot interleave.
        /// </summary>
        public event _DLiveXEvents_OCXMouseMoveEventHandler OCXMouseMove {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OCXMouseMoveDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                // Exit runs on every path out of the try, including exceptions from Init or
                // Advise, so a failed add never leaves the provider locked for later accessors or
                // for Cleanup.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // cnt is 0 only for the empty list left after Init succeeded but Advise
                    // failed. The do-while body always runs at least once, so it is skipped in
                    // that case.
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OCXMouseMoveDelegate != null) 
                                        && sinkHelper.m_OCXMouseMoveDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Once every handler of every event has been removed, adding one here looks the connection
        /// point up again through the container stored by the constructor, because the old one was
        /// released.
        /// </summary>
        public event _DLiveXEvents_MouseLButtonDblClkEventHandler MouseLButtonDblClk {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // The helper object itself is passed as the sink. The out cookie starts at 0 and
                // only the value Advise returns is stored.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseLButtonDblClkDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Example: list [OnPlay helper, helper h, MouseDown helper], with
                            // value equal to h's handler. Index 0 has null in this field and is
                            // skipped, index 1 matches, and h is removed and unadvised.
                            if (((sinkHelper.m_MouseLButtonDblClkDelegate != null) 
                                        && sinkHelper.m_MouseLButtonDblClkDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// If this is the first add since construction, or since the last removal of any event, the
        /// connection point is looked up first. Later adds reuse it.
        /// </summary>
        public event _DLiveXEvents_MouseRButtonDblClkEventHandler MouseRButtonDblClk {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseRButtonDblClkDelegate = value;
                // Reached only when Advise succeeded. After an exception there this line is
                // skipped and the list keeps exactly its previous entries.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseRButtonDblClkDelegate != null) 
                                        && sinkHelper.m_MouseRButtonDblClkDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: cnt 4 means three helpers stay listed after RemoveAt,
                                // so the connection point is kept and the accessor returns through
                                // the finally.
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// A null handler passed to add is not rejected: a helper with a null field is advised and
        /// listed. The check in remove requires a non-null field, so it never matches that helper,
        /// and only Cleanup unadvises it.
        /// </summary>
        public event _DLiveXEvents_WirelessScanFinishEventHandler WirelessScanFinish {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_WirelessScanFinishDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null before the first add and after the last helper was removed or
                // Cleanup ran. A remove in either state has nothing to unadvise and returns.
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_WirelessScanFinishDelegate != null) 
                                        && sinkHelper.m_WirelessScanFinishDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Releasing here and nulling both fields puts the provider back in
                                // the state it had before its first add.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// An SDCardStatus handler keeps one connection from its add until the matching remove,
        /// Cleanup or Dispose.
        /// </summary>
        public event _DLiveXEvents_SDCardStatusEventHandler SDCardStatus {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Stored before the helper is listed, because remove and Cleanup read m_dwCookie
                // only from listed helpers.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SDCardStatusDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            // The untyped ArrayList returns object, so each entry is cast. Only
                            // the add accessors put entries in, and all of them are helpers, so
                            // the cast does not fail.
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_SDCardStatusDelegate != null) 
                                        && sinkHelper.m_SDCardStatusDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Each add is independent: two WirelessScanInfo handlers and one OnPlay handler mean three
        /// helpers and three connections on the same connection point.
        /// </summary>
        public event _DLiveXEvents_WirelessScanInfoEventHandler WirelessScanInfo {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise is called while the lock is held, so a slow Advise delays every other
                // add, remove and Cleanup on this provider until it returns.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_WirelessScanInfoDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_WirelessScanInfoDelegate != null) 
                                        && sinkHelper.m_WirelessScanInfoDelegate.Equals(value))) {
                                // From here on the helper is no longer listed, so Cleanup will not
                                // try to unadvise it again even if the Unadvise below throws.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Removing a MouseEnter handler touches only the first helper whose MouseEnter field
        /// equals it. Helpers of other events, which have null in that field, are passed over.
        /// </summary>
        public event _DLiveXEvents_MouseEnterEventHandler MouseEnter {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // Taken only when m_ConnectionPoint is null, which also means the list is
                    // null, so the new list Init creates never replaces helpers that are still
                    // advised.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseEnterDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseEnterDelegate != null) 
                                        && sinkHelper.m_MouseEnterDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Reached only when cnt was 1. The next add of any event finds
                                // m_ConnectionPoint null and runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Adding the same MouseLeave handler twice and removing it twice ends with no helpers, the
        /// connection point released and both fields null.
        /// </summary>
        public event _DLiveXEvents_MouseLeaveEventHandler MouseLeave {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // The cookie Advise returns is the only link between this helper and its
                // connection.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseLeaveDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Read once. The branch below compares this value, not the current Count, so
                    // cnt 1 means the list held a single entry and is now empty.
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseLeaveDelegate != null) 
                                        && sinkHelper.m_MouseLeaveDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Adds for NetworkSettingChange and for every other event are serialized by the same
        /// monitor, so the helper list never sees two Adds at once.
        /// </summary>
        public event _DLiveXEvents_NetworkSettingChangeEventHandler NetworkSettingChange {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NetworkSettingChangeDelegate = value;
                // Listed last, after Advise, the cookie and the handler are in place, so a listed
                // helper is always one whose connection was actually made.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_NetworkSettingChangeDelegate != null) 
                                        && sinkHelper.m_NetworkSettingChangeDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: two listed helpers, one here and one for OnMotion.
                                // Removing this handler sees cnt 2, removes and unadvises it, and
                                // breaks, so the OnMotion connection stays.
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// A CFDiskFull handler that was never added, or was already removed, makes remove walk the
        /// whole list without a match and leave it unchanged.
        /// </summary>
        public event _DLiveXEvents_CFDiskFullEventHandler CFDiskFull {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // On success the connection point holds the helper as a sink under the returned
                // cookie until Unadvise is called with that cookie.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CFDiskFullDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CFDiskFullDelegate != null) 
                                        && sinkHelper.m_CFDiskFullDelegate.Equals(value))) {
                                // Only the first equal helper is removed. A second helper with the
                                // same handler, added later, stays listed and advised.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Every add costs one Advise and every matching remove one Unadvise. The connection point
        /// itself is looked up once for each stretch of time in which at least one helper is
        /// listed.
        /// </summary>
        public event _DLiveXEvents_CompressDataCallbackEventHandler CompressDataCallback {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // Init assigns both fields, so after it returns the accessor continues with a
                    // non-null connection point and an empty list.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CompressDataCallbackDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CompressDataCallbackDelegate != null) 
                                        && sinkHelper.m_CompressDataCallbackDelegate.Equals(value))) {
                                // If Unadvise throws here, the helper has already lost its list
                                // entry. The exception propagates, the finally exits the monitor,
                                // and the release branch is skipped even when cnt was 1.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// SvrType handlers are stored only on their helpers, never in a multicast field on the
        /// provider, so each one is tracked and removed individually.
        /// </summary>
        public event _DLiveXEvents_SvrTypeEventHandler SvrType {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // No connection is recorded until Advise returns. A failure here leaves nothing to
                // undo except a connection point that Init may have just stored.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SvrTypeDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_SvrTypeDelegate != null) 
                                        && sinkHelper.m_SvrTypeDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // cnt > 1 covers every case in which at least one helper, for this
                                // or any other event, is still listed after RemoveAt.
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// The SvrNotSupport accessors reach the same connection point as the other events and add
        /// no state of their own beyond the helper's one field.
        /// </summary>
        public event _DLiveXEvents_SvrNotSupportEventHandler SvrNotSupport {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // Init is only called here under the lock and while no connection point is
                    // held. Called while one was held, its new list would replace the helpers
                    // still advised.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SvrNotSupportDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_SvrNotSupportDelegate != null) 
                                        && sinkHelper.m_SvrNotSupportDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // A helper whose field for this event is null, or holds an unequal
                            // delegate, is skipped, and index grows until it reaches cnt.
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Adding and then removing the same OutputPinStatusChange handler, with no other helpers
        /// listed, ends with the connection point released, because cnt is 1 at that remove.
        /// </summary>
        public event _DLiveXEvents_OutputPinStatusChangeEventHandler OutputPinStatusChange {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is stored after the cookie. Both are set before the list sees the
                // helper, so a remove on another thread, which must wait for the lock, never finds
                // a half-filled entry.
                sinkHelper.m_OutputPinStatusChangeDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OutputPinStatusChangeDelegate != null) 
                                        && sinkHelper.m_OutputPinStatusChangeDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie passed here is the one Advise issued for this helper
                                // only; the other helpers' cookies stay registered.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// InputPinActiveChange handlers follow the same add and remove rules as every event here.
        /// The only difference is the helper field that holds the handler.
        /// </summary>
        public event _DLiveXEvents_InputPinActiveChangeEventHandler InputPinActiveChange {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // If this Advise throws right after the first Init, the provider keeps a
                // connection point and an empty list until a later add succeeds or Cleanup
                // releases it.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_InputPinActiveChangeDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only sinks added through the InputPinActiveChange add accessor carry this
                            // field.
                            if (((sinkHelper.m_InputPinActiveChangeDelegate != null) 
                                        && sinkHelper.m_InputPinActiveChangeDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: a list of five helpers with the match at index 3.
                                // RemoveAt(3) leaves four, cnt 5 > 1, so the loop breaks and the
                                // connection point stays.
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// An OutputPinActiveChange handler added once is removed by one remove with an equal
        /// delegate. Later removes with that delegate find nothing.
        /// </summary>
        public event _DLiveXEvents_OutputPinActiveChangeEventHandler OutputPinActiveChange {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper object itself. The cookie is written to the local
                // first and copied to the helper only after Advise returns.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OutputPinActiveChangeDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OutputPinActiveChangeDelegate != null) 
                                        && sinkHelper.m_OutputPinActiveChangeDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Reached only when the matched helper was the sole entry. Without
                                // this release, a connection point with no listed sinks would stay
                                // held until Cleanup.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Remove never raises an error of its own: an unmatched handler, a null list and an empty
        /// list all end with the state unchanged.
        /// </summary>
        public event _DLiveXEvents_CamRecordStatusChangeEventHandler CamRecordStatusChange {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CamRecordStatusChangeDelegate = value;
                // The list grows only here, in the add accessors, so one entry equals one
                // connection made by Advise.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CamRecordStatusChangeDelegate != null) 
                                        && sinkHelper.m_CamRecordStatusChangeDelegate.Equals(value))) {
                                // After RemoveAt the helper can no longer be reached from the
                                // provider's fields, and the Unadvise right after is its last use
                                // here.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// IOMonitorActiveChange handlers count toward the total that keeps the connection point
        /// alive, and a single one of them is enough to keep it.
        /// </summary>
        public event _DLiveXEvents_IOMonitorActiveChangeEventHandler IOMonitorActiveChange {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // Init is reached only through add accessors such as this one. Remove and
                    // Cleanup never create a connection point.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_IOMonitorActiveChangeDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    // The search starts at the oldest helper, so search order is add order.
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_IOMonitorActiveChangeDelegate != null) 
                                        && sinkHelper.m_IOMonitorActiveChangeDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Each ScheduleActiveChange handler added means one more entry in the list shared by every
        /// event and one more cookie on the connection point.
        /// </summary>
        public event _DLiveXEvents_ScheduleActiveChangeEventHandler ScheduleActiveChange {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the add fails as a whole and the caller sees the exception;
                // the handler is not subscribed.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ScheduleActiveChangeDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ScheduleActiveChangeDelegate != null) 
                                        && sinkHelper.m_ScheduleActiveChangeDelegate.Equals(value))) {
                                // After RemoveAt(index) the list is one shorter. With cnt 1 it is
                                // now empty, which is the case the release below handles.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// A CamMotionStatus handler is compared with Equals against the delegate given to add. A
        /// delegate built for a different target object, even with the same method, does not match.
        /// </summary>
        public event _DLiveXEvents_CamMotionStatusEventHandler CamMotionStatus {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // This field is what the CamMotionStatus remove compares, and the cookie above is
                // what it unadvises.
                sinkHelper.m_CamMotionStatusDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CamMotionStatusDelegate != null) 
                                        && sinkHelper.m_CamMotionStatusDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Nulling the field is what makes the next add call Init. If the
                                // released wrapper were left here, that add would call it instead.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// The v82OutPinStatusUpdate accessors share one helper type with every event; the type's
        /// per-event fields are what keep their handlers apart.
        /// </summary>
        public event _DLiveXEvents_v82OutPinStatusUpdateEventHandler v82OutPinStatusUpdate {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise is made under the provider's lock, and the sink it registers is this
                // helper, not the provider.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82OutPinStatusUpdateDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A field left null by adds for other events fails the first test, so
                            // Equals is only called on helpers from this event's add.
                            if (((sinkHelper.m_v82OutPinStatusUpdateDelegate != null) 
                                        && sinkHelper.m_v82OutPinStatusUpdateDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Subscribing and then unsubscribing one v82InPinStatusUpdate handler while others stay
        /// subscribed advises and unadvises one connection; the rest are unaffected.
        /// </summary>
        public event _DLiveXEvents_v82InPinStatusUpdateEventHandler v82InPinStatusUpdate {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82InPinStatusUpdateDelegate = value;
                // The list entry is the last step. Up to here, an exception leaves nothing listed
                // for this call.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82InPinStatusUpdateDelegate != null) 
                                        && sinkHelper.m_v82InPinStatusUpdateDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // cnt was 1, so the helper just removed was the last one of all
                                // events and the connection point is released.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// An add here on a disposed provider reconnects, because Dispose only nulls the fields and
        /// add sets them again through Init.
        /// </summary>
        public event _DLiveXEvents_V82InPinDisableUpdateEventHandler V82InPinDisableUpdate {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // Init sets both fields together, which keeps the rule that the list is
                    // non-null exactly when a connection point is held.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_V82InPinDisableUpdateDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_V82InPinDisableUpdateDelegate != null) 
                                        && sinkHelper.m_V82InPinDisableUpdateDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // No match so far. When index reaches cnt the walk ends and nothing
                            // has changed.
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Handlers of V82OutPinDisableUpdate cannot be removed through any other event's remove,
        /// even with an equal delegate, because those accessors read other fields.
        /// </summary>
        public event _DLiveXEvents_V82OutPinDisableUpdateEventHandler V82OutPinDisableUpdate {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise hands out a cookie per call and two helpers never share one, which lets
                // remove end one connection at a time.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_V82OutPinDisableUpdateDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_V82OutPinDisableUpdateDelegate != null) 
                                        && sinkHelper.m_V82OutPinDisableUpdateDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise by cookie. After it, the connection point no longer
                                // holds this helper as a sink.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// A v82CamMonitor handler added from any thread is serialized with all other accessors by
        /// the provider's monitor.
        /// </summary>
        public event _DLiveXEvents_v82CamMonitorEventHandler v82CamMonitor {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82CamMonitorDelegate = value;
                // Appending keeps add order, so with two equal handlers the earlier helper is the
                // one the next remove takes.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82CamMonitorDelegate != null) 
                                        && sinkHelper.m_v82CamMonitorDelegate.Equals(value))) {
                                // Taking the entry out first keeps the list and the cookies in
                                // step: an entry never stays listed after its Unadvise has been
                                // tried.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Example: one handler for v82GUIWindowSizeUpdate and one for OnConnect, both removed in
        /// either order. The first remove sees cnt 2 and keeps the connection point; the second
        /// sees cnt 1 and releases it.
        /// </summary>
        public event _DLiveXEvents_v82GUIWindowSizeUpdateEventHandler v82GUIWindowSizeUpdate {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // On the first add with no connection point held, Init looks one up and starts
                    // the list before the helper is advised.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82GUIWindowSizeUpdateDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82GUIWindowSizeUpdateDelegate != null) 
                                        && sinkHelper.m_v82GUIWindowSizeUpdateDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // The release happens under the lock, so an add waiting on the
                                // monitor sees m_ConnectionPoint already null and calls Init for a
                                // new one.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Removing a v82ExtraEvent handler searches the list from index 0, so its cost grows with
        /// the number of helpers of all events.
        /// </summary>
        public event _DLiveXEvents_v82ExtraEventEventHandler v82ExtraEvent {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // The cookie is an out value and stays 0 in the local until Advise assigns it.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82ExtraEventDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The null check comes first, then Equals on the stored delegate. A
                            // stored null is never compared, and a null value passed to remove
                            // matches nothing.
                            if (((sinkHelper.m_v82ExtraEventDelegate != null) 
                                        && sinkHelper.m_v82ExtraEventDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// v82ImgDefogStatus shares the provider's single connection point; every handler of every
        /// event becomes one sink on it.
        /// </summary>
        public event _DLiveXEvents_v82ImgDefogStatusEventHandler v82ImgDefogStatus {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // Init's FindConnectionPoint throws when the container does not offer this
                    // connection point, and the add then fails with no state changed.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82ImgDefogStatusDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82ImgDefogStatusDelegate != null) 
                                        && sinkHelper.m_v82ImgDefogStatusDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // With the wrapper released, the field is cleared before anything
                                // in this provider can reach the wrapper through it.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// A v82ImgStabilizerStatus handler stays connected until a matching remove, Dispose, or
        /// the finalizer's Cleanup.
        /// </summary>
        public event _DLiveXEvents_v82ImgStabilizerStatusEventHandler v82ImgStabilizerStatus {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise is called while the lock is held, so a slow connection point stalls every
                // other accessor of this provider until it returns.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82ImgStabilizerStatusDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Example: list [h1, h2], neither matching. Indices 0 and 1 fail,
                            // index becomes 2 == cnt, the loop ends and both helpers stay listed.
                            if (((sinkHelper.m_v82ImgStabilizerStatusDelegate != null) 
                                        && sinkHelper.m_v82ImgStabilizerStatusDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// ChangeVideoCodecStatus handlers are kept in the helper list, not on the provider, so
        /// adding one never changes how other events' handlers are stored.
        /// </summary>
        public event _DLiveXEvents_ChangeVideoCodecStatusEventHandler ChangeVideoCodecStatus {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // An exception from Advise is not caught here. It reaches the caller of += after
                // the finally exits the monitor.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ChangeVideoCodecStatusDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ChangeVideoCodecStatusDelegate != null) 
                                        && sinkHelper.m_ChangeVideoCodecStatusDelegate.Equals(value))) {
                                // The index is still valid here, because nothing was removed
                                // during this walk before the match.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Removing a handler equal to one added for another event does not remove that helper,
        /// because matching is done per event field.
        /// </summary>
        public event _DLiveXEvents_ChangeVideoResolutionStatusEventHandler ChangeVideoResolutionStatus {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // Init never runs while a connection point is held, so earlier helpers and
                    // their cookies stay in the list.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ChangeVideoResolutionStatusDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ChangeVideoResolutionStatusDelegate != null) 
                                        && sinkHelper.m_ChangeVideoResolutionStatusDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list together with the connection point lets remove
                                // and Cleanup use either field as the test for having nothing to
                                // do.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// GPSData helpers are unadvised either one at a time through remove or all at once by
        /// Cleanup; both use the cookie stored here.
        /// </summary>
        public event _DLiveXEvents_GPSDataEventHandler GPSData {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The delegate stored here is held by the helper, and the helper by the list and
                // the connection point, until remove or Cleanup lets go of it.
                sinkHelper.m_GPSDataDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_GPSDataDelegate != null) 
                                        && sinkHelper.m_GPSDataDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Only the single-helper case releases. With more helpers listed,
                                // control left at the break above.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// GPSConvertData follows the shared pattern: its add creates one helper and one connection
        /// per handler.
        /// </summary>
        public event _DLiveXEvents_GPSConvertDataEventHandler GPSConvertData {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Copied from the out local only after Advise has succeeded, so the helper never
                // holds a cookie the connection point did not issue.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_GPSConvertDataDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers from the GPSConvertData add accessor have this field
                            // set.
                            if (((sinkHelper.m_GPSConvertDataDelegate != null) 
                                        && sinkHelper.m_GPSConvertDataDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: cnt 2 with the match at index 0. RemoveAt(0) leaves one
                                // helper, which moves to index 0, and the loop breaks here, so
                                // that shifted entry is not examined.
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// WeigandData handlers added in one order can be removed in any order, because each remove
        /// searches the whole list from the start.
        /// </summary>
        public event _DLiveXEvents_WeigandDataEventHandler WeigandData {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // If Advise fails after an earlier add had already made the connection point, the
                // earlier helpers are unaffected.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_WeigandDataDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_WeigandDataDelegate != null) 
                                        && sinkHelper.m_WeigandDataDelegate.Equals(value))) {
                                // The list shrinks by one here, before the COM call, so its count
                                // is cnt - 1 from now on: 0 in the release case and at least 1
                                // otherwise.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Handlers of v82CurrentImageSize, like all the others, are never invoked by this class;
        /// it only connects and disconnects the helpers that hold them.
        /// </summary>
        public event _DLiveXEvents_v82CurrentImageSizeEventHandler v82CurrentImageSize {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // This check and Init are inside the try, so the finally exits the monitor
                    // even when Init throws.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82CurrentImageSizeDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82CurrentImageSizeDelegate != null) 
                                        && sinkHelper.m_v82CurrentImageSizeDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // A break here leaves the connection point and the remaining
                                // helpers as they are; only cnt == 1 goes on to the release.
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Handlers added to v82SVRCfgChanged before Dispose are unadvised by Dispose. Removing
        /// them afterwards finds a null list and does nothing.
        /// </summary>
        public event _DLiveXEvents_v82SVRCfgChangedEventHandler v82SVRCfgChanged {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is set after the cookie, and both are in place before the list
                // exposes the helper to remove or Cleanup.
                sinkHelper.m_v82SVRCfgChangedDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82SVRCfgChangedDelegate != null) 
                                        && sinkHelper.m_v82SVRCfgChangedDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // The release covers only the connection point wrapper; the helper
                                // just unadvised was already dropped from the list above.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Adding an OpenGoogleMap handler never affects existing helpers; it only appends a new
        /// one with its own connection.
        /// </summary>
        public event _DLiveXEvents_OpenGoogleMapEventHandler OpenGoogleMap {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise is where the connection point learns about the new sink; nothing is
                // visible to it before this call.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OpenGoogleMapDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            // Entries are read by index rather than through an enumerator, so the
                            // RemoveAt inside the loop cannot trip an enumerator's version check.
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OpenGoogleMapDelegate != null) 
                                        && sinkHelper.m_OpenGoogleMapDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// GPSData2 is one of the events sharing a single cookie list. No per-event counts are
        /// kept, only the total.
        /// </summary>
        public event _DLiveXEvents_GPSData2EventHandler GPSData2 {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_GPSData2Delegate = value;
                // After this line the helper is visible to every remove accessor, but only the
                // GPSData2 remove can match it, because its other fields stay null.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_GPSData2Delegate != null) 
                                        && sinkHelper.m_GPSData2Delegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Releasing here, instead of keeping the connection point, means a
                                // provider with no handlers left holds no COM reference besides
                                // the container.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Removing a v82Intruder handler while none of its helpers is listed leaves every other
        /// event's helpers and the connection point untouched.
        /// </summary>
        public event _DLiveXEvents_v82IntruderEventHandler v82Intruder {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise receives the helper object. The cookie it returns identifies this
                // connection on this connection point and is needed to end it.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82IntruderDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82IntruderDelegate != null) 
                                        && sinkHelper.m_v82IntruderDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // A throwing Unadvise propagates to the caller of -=. By then the
                                // helper is already unlisted, and the finally releases the lock.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// v82ObjectLost uses the provider's lazy connection: no COM lookup happens until some
        /// handler of some event is added.
        /// </summary>
        public event _DLiveXEvents_v82ObjectLostEventHandler v82ObjectLost {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82ObjectLostDelegate = value;
                // Because the helper is added to the list last, a helper whose Advise failed can
                // never be found by Cleanup.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82ObjectLostDelegate != null) 
                                        && sinkHelper.m_v82ObjectLostDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // cnt counts the helpers of all events, so removing the only
                                // v82ObjectLost handler keeps the connection point whenever any
                                // other event still has one.
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// An OnChangeCamErr handler that is added twice and removed once stays connected through
        /// the second helper.
        /// </summary>
        public event _DLiveXEvents_OnChangeCamErrEventHandler OnChangeCamErr {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // Lazy lookup: the connection point is found here on demand and released again
                    // by the remove that empties the list.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnChangeCamErrDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnChangeCamErrDelegate != null) 
                                        && sinkHelper.m_OnChangeCamErrDelegate.Equals(value))) {
                                // Example: list [h], with h holding this handler. cnt is 1,
                                // RemoveAt(0) empties the list, Unadvise ends h's connection, and
                                // the branch below releases the connection point.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OnConnect handlers are added and removed through the same shared list and lock as every
        /// other event of this provider.
        /// </summary>
        public event _DLiveXEvents_OnConnectEventHandler OnConnect {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // If this Advise throws, no OnConnect helper is listed, and a later remove with
                // the same handler finds nothing.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnConnectDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only sinks added through the OnConnect add accessor carry this field.
                            if (((sinkHelper.m_OnConnectDelegate != null) 
                                        && sinkHelper.m_OnConnectDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Only the single-entry case reaches this line. The provider then
                                // holds no connection point until the next add.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OnDisconnect handlers that Cleanup has unadvised are no longer visible to remove,
        /// because the list is null by then.
        /// </summary>
        public event _DLiveXEvents_OnDisconnectEventHandler OnDisconnect {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // The out cookie is assigned by Advise. If Advise throws, the local is discarded
                // along with the helper.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDisconnectDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnDisconnectDelegate != null) 
                                        && sinkHelper.m_OnDisconnectDelegate.Equals(value))) {
                                // Removing by index takes exactly the matched entry without a
                                // second search.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// One OnLButtonDown handler means one helper and one cookie; the provider does not merge
        /// equal handlers into a single connection.
        /// </summary>
        public event _DLiveXEvents_OnLButtonDownEventHandler OnLButtonDown {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // Init creates the list here, which is why the Add below can rely on
                    // m_aEventSinkHelpers being non-null.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLButtonDownDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnLButtonDownDelegate != null) 
                                        && sinkHelper.m_OnLButtonDownDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: cnt 3 with the match at index 2. The last entry is
                                // removed, two stay, and the method breaks without releasing.
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OnLoginOK handlers can be removed from any thread; the monitor orders the removal with
        /// any concurrent add or Cleanup.
        /// </summary>
        public event _DLiveXEvents_OnLoginOKEventHandler OnLoginOK {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise returns the cookie through an out parameter, as the IConnectionPoint
                // interop signature declares.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLoginOKDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnLoginOKDelegate != null) 
                                        && sinkHelper.m_OnLoginOKDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // The release comes only after Unadvise: the last connection is
                                // ended first, then the connection point wrapper is let go.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OnPlay follows the shared rules: lazy Init on add, first-match removal in add order, and
        /// release when the last helper of all events goes.
        /// </summary>
        public event _DLiveXEvents_OnPlayEventHandler OnPlay {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPlayDelegate = value;
                // A listed helper is a connected helper. This holds because the list is only
                // appended to here, after Advise.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Counted before the match so that the branch below can tell whether this
                    // removal empties the list; 1 means it does.
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnPlayDelegate != null) 
                                        && sinkHelper.m_OnPlayDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// The OnPlayError add locks, connects and lists. If any step throws, the later steps do
        /// not run and the lock is still released.
        /// </summary>
        public event _DLiveXEvents_OnPlayErrorEventHandler OnPlayError {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise is not retried; a failure goes straight to the caller.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPlayErrorDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnPlayErrorDelegate != null) 
                                        && sinkHelper.m_OnPlayErrorDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // At this point the list is empty. Releasing and nulling both
                                // fields returns the provider to the state it had right after
                                // construction.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Adding OnStopError handlers after a remove or Cleanup released the connection point
        /// starts a fresh list through Init.
        /// </summary>
        public event _DLiveXEvents_OnStopErrorEventHandler OnStopError {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // A successful Advise means the connection point now holds the helper as a sink,
                // which keeps the helper alive apart from the list.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnStopErrorDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnStopErrorDelegate != null) 
                                        && sinkHelper.m_OnStopErrorDelegate.Equals(value))) {
                                // Dropping the list entry removes the list's reference to this
                                // helper; the connection point's reference ends with the Unadvise
                                // that follows.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OnThreadExit handlers, like all the others here, are matched on remove by equality of
        /// the stored delegate, not by helper or cookie.
        /// </summary>
        public event _DLiveXEvents_OnThreadExitEventHandler OnThreadExit {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise uses the connection point found by Init. If the list was just created,
                // this helper becomes its first entry.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnThreadExitDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnThreadExitDelegate != null) 
                                        && sinkHelper.m_OnThreadExitDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Reached only with cnt 1. The wrapper is released while the field
                                // still refers to it, and the field is cleared right after.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Adding OnRButtonDown handlers makes COM calls only for Init's lookup and for Advise, and
        /// both run while the monitor is held.
        /// </summary>
        public event _DLiveXEvents_OnRButtonDownEventHandler OnRButtonDown {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRButtonDownDelegate = value;
                // Appended only after success, so a failed add leaves m_aEventSinkHelpers.Count
                // unchanged.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnRButtonDownDelegate != null) 
                                        && sinkHelper.m_OnRButtonDownDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Ends the connection created by the add that made this helper; no
                                // other connection is affected.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// An OnVideoLost handler equal to one already added creates a second connection rather
        /// than being ignored.
        /// </summary>
        public event _DLiveXEvents_OnVideoLostEventHandler OnVideoLost {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // Init runs only for the first add after construction, after the last removal,
                    // or after Cleanup; every other add reuses the connection point already held.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnVideoLostDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Example: two helpers hold equal OnVideoLost handlers at indices 0
                            // and 2. This check matches index 0 first, so the helper at index 2
                            // stays until the next remove.
                            if (((sinkHelper.m_OnVideoLostDelegate != null) 
                                        && sinkHelper.m_OnVideoLostDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// The OnCameraNotReady accessors leave the monitor through finally blocks, so a COM
        /// exception in either accessor never keeps the provider locked.
        /// </summary>
        public event _DLiveXEvents_OnCameraNotReadyEventHandler OnCameraNotReady {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // A failed Advise for this event leaves all previously listed helpers of every
                // event connected.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCameraNotReadyDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnCameraNotReadyDelegate != null) 
                                        && sinkHelper.m_OnCameraNotReadyDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    // cnt is the count before RemoveAt. cnt 2 means one helper
                                    // remains, so the connection point stays for it.
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OnDBClick handlers are independent connections on the shared connection point; their
        /// number is limited only by what Advise accepts.
        /// </summary>
        public event _DLiveXEvents_OnDBClickEventHandler OnDBClick {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The value is stored as given; add does not copy, combine or check it.
                sinkHelper.m_OnDBClickDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnDBClickDelegate != null) 
                                        && sinkHelper.m_OnDBClickDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Skips this helper. The do-while exits once index equals cnt, so at
                            // most cnt entries are read.
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OutControlTime, like every event here, has no handler count of its own. Whether the
        /// connection point survives a remove depends on the helpers of all events.
        /// </summary>
        public event _DLiveXEvents_OutControlTimeEventHandler OutControlTime {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise runs after any Init, so on the first add both the lookup and the
                // connection happen within this one locked call.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OutControlTimeDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OutControlTimeDelegate != null) 
                                        && sinkHelper.m_OutControlTimeDelegate.Equals(value))) {
                                // With cnt 1 this empties the list, and the release branch below
                                // then applies.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// An OnPTZTime handler subscribed before the provider is disposed is disconnected by
        /// Dispose, and later adds do not add it again.
        /// </summary>
        public event _DLiveXEvents_OnPTZTimeEventHandler OnPTZTime {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPTZTimeDelegate = value;
                // After this Add the helper is visible to every remove and to Cleanup, all of
                // which run under the same lock.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnPTZTimeDelegate != null) 
                                        && sinkHelper.m_OnPTZTimeDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Reached when the match was the last listed helper. The
                                // connection point is released, and later removes find a null
                                // list.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OnSensorAlarm handlers follow the same first-match rule: of several equal handlers, the
        /// one added earliest is removed first.
        /// </summary>
        public event _DLiveXEvents_OnSensorAlarmEventHandler OnSensorAlarm {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // An exception from Advise, such as a COMException for a failing result, passes
                // unchanged to the code that added the handler.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSensorAlarmDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnSensorAlarmDelegate != null) 
                                        && sinkHelper.m_OnSensorAlarmDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie was written to m_dwCookie when this helper was added
                                // and has not changed since, because nothing else writes it.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OnReleasePTZ handlers are tracked with one helper each, in the list shared with every
        /// other event.
        /// </summary>
        public event _DLiveXEvents_OnReleasePTZEventHandler OnReleasePTZ {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers this helper with the connection point found by Init. Until it
                // returns, the helper is reachable only from this accessor.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnReleasePTZDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only sinks from the OnReleasePTZ add accessor have this field set.
                            if (((sinkHelper.m_OnReleasePTZDelegate != null) 
                                        && sinkHelper.m_OnReleasePTZDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: cnt 2 with the match at index 1. RemoveAt(1) leaves one
                                // helper at index 0, and the loop breaks, keeping the connection
                                // point for it.
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Removing an OnAudioError handler that was never added walks all cnt entries and returns
        /// with nothing changed.
        /// </summary>
        public event _DLiveXEvents_OnAudioErrorEventHandler OnAudioError {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise may use a connection point that an earlier add found long ago. It stays
                // in use until the last removal or Cleanup releases it.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAudioErrorDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnAudioErrorDelegate != null) 
                                        && sinkHelper.m_OnAudioErrorDelegate.Equals(value))) {
                                // The matched entry is removed by position, so the entries after
                                // it move down, and the break that follows keeps the walk from
                                // reading them.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Each OnCntConnect handler adds one sink to the connection point. The same handler added
        /// N times becomes N sinks and needs N removes.
        /// </summary>
        public event _DLiveXEvents_OnCntConnectEventHandler OnCntConnect {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The value is stored without a null check. A null stays on the helper, and the
                // remove below, which skips null fields, never matches it.
                sinkHelper.m_OnCntConnectDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnCntConnectDelegate != null) 
                                        && sinkHelper.m_OnCntConnectDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Because Unadvise comes after the list change, the helper is
                                // unlisted whether or not Unadvise succeeds.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OnServerClose handlers still listed when Dispose runs are unadvised there, in add order,
        /// along with every other event's helpers.
        /// </summary>
        public event _DLiveXEvents_OnServerCloseEventHandler OnServerClose {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // The connection point stores the sink and returns a cookie; this provider keeps
                // no other record of the connection.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnServerCloseDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnServerCloseDelegate != null) 
                                        && sinkHelper.m_OnServerCloseDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // The last helper is gone, so the connection point is released
                                // here instead of waiting for Dispose or the finalizer.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OnLoginFail handlers are unadvised only through this event's remove or through Cleanup;
        /// no other path does it.
        /// </summary>
        public event _DLiveXEvents_OnLoginFailEventHandler OnLoginFail {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // The container stored by the constructor is first used inside Init, so a null
                    // container makes this call throw NullReferenceException.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLoginFailDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // cnt 0 is possible only when an add ran Init but its Advise then failed; the
                    // walk is skipped in that case.
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnLoginFailDelegate != null) 
                                        && sinkHelper.m_OnLoginFailDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OnChangeCamOK is handled like every other event, and handlers of different events never
        /// share a helper.
        /// </summary>
        public event _DLiveXEvents_OnChangeCamOKEventHandler OnChangeCamOK {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here belongs to this helper only, and it is the value that
                // will end this connection.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnChangeCamOKDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnChangeCamOKDelegate != null) 
                                        && sinkHelper.m_OnChangeCamOKDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Any cnt above 1 keeps the connection point; only a list that
                                // held exactly this one helper is torn down.
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OnMotion handlers added from different threads are listed in the order the threads
        /// acquired the monitor.
        /// </summary>
        public event _DLiveXEvents_OnMotionEventHandler OnMotion {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMotionDelegate = value;
                // Listing is the last step, so an OnMotion handler becomes removable only once
                // this line has run.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnMotionDelegate != null) 
                                        && sinkHelper.m_OnMotionDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // The list held only this helper, so after Unadvise no sink
                                // remains on the connection point and it is released.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// An OnGetPicture handler keeps its connection even if the caller drops its own reference
        /// to the delegate, because the helper holds the delegate.
        /// </summary>
        public event _DLiveXEvents_OnGetPictureEventHandler OnGetPicture {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // When Init has just run, its lookup and this Advise happen in the same locked
                // call. Either can throw, and only Init's result survives an Advise failure.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetPictureDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnGetPictureDelegate != null) 
                                        && sinkHelper.m_OnGetPictureDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // cnt 1 falls through to the release; any larger value keeps the
                                // connection point.
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Removing OnSvrCamMotion handlers one by one until none of any event remains releases the
        /// connection point on the final remove.
        /// </summary>
        public event _DLiveXEvents_OnSvrCamMotionEventHandler OnSvrCamMotion {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise uses this helper as the sink; the helper is not yet shared with any other
                // code.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSvrCamMotionDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Example: value equals the handler held by the helper at index 4 of
                            // 6. Indices 0 to 3 fail this test, index 4 matches, and cnt 6 leads
                            // to the break below.
                            if (((sinkHelper.m_OnSvrCamMotionDelegate != null) 
                                        && sinkHelper.m_OnSvrCamMotionDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OnIOEvent handlers are connected when they are added, not on first use; the provider has
        /// no notion of an event being raised.
        /// </summary>
        public event _DLiveXEvents_OnIOEventEventHandler OnIOEvent {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    // The first OnIOEvent add, or any event's add while nothing is connected, pays
                    // for the connection point lookup.
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnIOEventDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnIOEventDelegate != null) 
                                        && sinkHelper.m_OnIOEventDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // More than one helper was listed, so the connection point keeps
                                // serving the helpers that remain.
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// CountDown handlers use the same first-match removal as the rest, so equal handlers are
        /// removed in the order they were added.
        /// </summary>
        public event _DLiveXEvents_CountDownEventHandler CountDown {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws for a CountDown handler, the caller's += fails and nothing is
                // listed for it.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CountDownDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CountDownDelegate != null) 
                                        && sinkHelper.m_CountDownDelegate.Equals(value))) {
                                // Example: list [h] holding this CountDown handler. RemoveAt(0)
                                // empties the list, Unadvise ends the connection, cnt 1 fails the
                                // test below, and the connection point is released.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// TooManyUsers handlers still listed when the provider is finalized without Dispose are
        /// unadvised by the finalizer's Cleanup.
        /// </summary>
        public event _DLiveXEvents_TooManyUsersEventHandler TooManyUsers {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is kept on the helper so that remove can compare it; nothing in this
                // class calls it.
                sinkHelper.m_TooManyUsersDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_TooManyUsersDelegate != null) 
                                        && sinkHelper.m_TooManyUsersDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Reached with cnt 1. Afterwards m_aEventSinkHelpers is null, so
                                // the next remove of any event returns at once.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// An OnGuestTimeOut remove and another event's add on a different thread run one after the
        /// other, in whichever order they take the monitor.
        /// </summary>
        public event _DLiveXEvents_OnGuestTimeOutEventHandler OnGuestTimeOut {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // The connection point used here is the one Init stored; it is not looked up again
                // while helpers are listed.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGuestTimeOutDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The null test keeps Equals off helpers of other events, whose
                            // OnGuestTimeOut field is null, and means a null value never matches.
                            if (((sinkHelper.m_OnGuestTimeOutDelegate != null) 
                                        && sinkHelper.m_OnGuestTimeOutDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// OnInvalidVersion handlers keep one connection each until removed. Removing one never
        /// disconnects another, even an equal one.
        /// </summary>
        public event _DLiveXEvents_OnInvalidVersionEventHandler OnInvalidVersion {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // The helper is advised first and listed afterwards. The reverse order would list
                // a helper whose connection might never be made.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnInvalidVersionDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnInvalidVersionDelegate != null) 
                                        && sinkHelper.m_OnInvalidVersionDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // The connection point wrapper is released at most once, here or
                                // in Cleanup, because both null the field right after releasing
                                // it.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// UpdateHTMLTitle handlers are connected and disconnected exactly like the others; there
        /// is no per-event state besides the helper field.
        /// </summary>
        public event _DLiveXEvents_UpdateHTMLTitleEventHandler UpdateHTMLTitle {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise runs under the lock. Any exception it throws leaves this add after the
                // finally, with the list unchanged.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UpdateHTMLTitleDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_UpdateHTMLTitleDelegate != null) 
                                        && sinkHelper.m_UpdateHTMLTitleDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The connection point ends the connection that was registered
                                // under this cookie when this helper was added.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// DataCallback handlers follow the same lifetime as all the others: connected by add, and
        /// disconnected by remove or by Cleanup through Dispose or the finalizer.
        /// </summary>
        public event _DLiveXEvents_DataCallbackEventHandler DataCallback {
        add {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // One Advise per added DataCallback handler; the provider never batches several
                // handlers into one connection.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DataCallbackDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        remove {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers from the DataCallback add accessor have this field set.
                            if (((sinkHelper.m_DataCallbackDelegate != null) 
                                        && sinkHelper.m_DataCallbackDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: cnt 1 with the match at index 0. RemoveAt(0) empties
                                // the list and this test fails, so the connection point is
                                // released below.
                                if ((cnt > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// The cast happens once, here, so an object lacking IConnectionPointContainer fails at
        /// construction with InvalidCastException. A null container passes the cast and only fails,
        /// with NullReferenceException, when the first add calls Init.
        /// </summary>
        public _DLiveXEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every sink still listed, in add order, then releases the connection point and
        /// nulls both fields, as the last remove does; a second call finds nothing to do. The
        /// release and the nulling run even if an Unadvise throws, and the exception then leaves
        /// through the finally.
        /// </summary>
        private void Cleanup() {
            // Takes the same monitor as the accessors, so no add or remove can change the list
            // while it is being walked.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint != null)) {
                    try {
                        // No call inside the loop changes the list, so enumerating it does not
                        // throw. Helpers whose handler field is null are unadvised here too.
                        foreach (_DLiveXEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                            // If one Unadvise throws, the loop stops there: later helpers are not
                            // unadvised, and the finally below still drops the whole list.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                    }
                    finally {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Runs Cleanup for a provider that was never disposed. A finalizer must not throw, so a
        /// failure there, for example from a control that is already gone, is ignored.
        /// </summary>
        ~_DLiveXEvents_EventProvider() {
            try {
                this.Cleanup();
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// Calls Cleanup first, then SuppressFinalize. If Cleanup throws, SuppressFinalize is
        /// skipped and the finalizer later calls Cleanup again, which finds m_ConnectionPoint
        /// already null and returns.
        /// </summary>
        public void Dispose() {
            this.Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
