namespace LIVEXLib {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    internal sealed partial class _DLiveXEvents_EventProvider : _DLiveXEvents_Event, IDisposable {
        /// <summary>
        /// The object passed to the constructor, seen as a connection point container; only Init
        /// uses it, to look up the event connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per completed add, kept in add order. Null before the first add and after the
        /// last sink is removed; Init, the last removal and Cleanup set or clear it together with
        /// m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The single connection point that every sink of this provider is advised on, whatever
        /// event it carries. Null means no sink is registered and the next add must run Init first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Finds the connection point for the event interface on the container and starts an empty
        /// sink list. Every add calls it while m_ConnectionPoint is null, so the lookup happens on
        /// the first subscription and again after the last one was removed. It runs under the
        /// caller's lock.
        /// </summary>
        private void Init() {
            IConnectionPoint tempConnectionPoint = null;
            // Interface identifier of the outgoing event interface requested from the container;
            // sinks advised on the resulting connection point are expected to implement this
            // interface.
            Guid tempGuid = new Guid(new byte[] {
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
            // FindConnectionPoint is declared without PreserveSig, so a failing HRESULT throws.
            // The list below is then not created and m_ConnectionPoint stays null, so the next add
            // tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = ((IConnectionPoint)(tempConnectionPoint));
            // A new list is made each time, so no helper from before a full release is carried
            // over.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Subscribes a handler to v82Suspicious by advising a new sink helper on the shared
        /// connection point. Each call makes its own COM connection, even for a handler that was
        /// already added, so a handler added twice runs twice and needs two removes. A null handler
        /// is still advised, but no remove can match it later.
        /// </summary>
        public event _DLiveXEvents_v82SuspiciousEventHandler v82Suspicious {
        add {
            _DLiveXEvents_v82SuspiciousEventHandler handler = value;
            // The lock is the provider instance itself, so every add and remove on this provider,
            // for any event, runs one at a time.
            System.Threading.Monitor.Enter(this);
            try {
                // No connection point is held before the first handler of any event is added, or
                // after the last one was removed; either way Init runs here first.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // One helper per subscription; the helper also carries the cookie needed to undo
                // this one connection.
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the control and returns the cookie for this connection.
                // If it throws, nothing is added to the list and the finally still releases the
                // lock.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Stored on the helper because all sinks share one connection point, and Unadvise
                // needs the cookie of the exact sink being removed.
                sinkHelper.m_dwCookie = cookie;
                // Only this event's delegate field is set on the helper, and the remove accessors
                // find a helper by that field alone.
                sinkHelper.m_v82SuspiciousDelegate = handler;
                // Listed only after Advise returned, so every entry in the list holds a cookie
                // from a completed Advise.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                // In finally so an exception from Init or Advise does not leave the provider
                // locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first sink, in add order, whose v82Suspicious delegate equals the
        /// handler, and unadvises its cookie. Only one sink is removed per call. If it was the last
        /// sink of any event, the connection point is released and both fields are nulled. No
        /// match, a null handler, or nothing added yet leaves everything unchanged.
        /// </summary>
        remove {
            _DLiveXEvents_v82SuspiciousEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                // Null before the first add and after the last sink was released; there is then
                // nothing to remove.
                if ((m_aEventSinkHelpers != null)) {
                    // Read once before the scan and compared with 1 after a removal, to tell
                    // whether the removed sink was the only one left. Example: helpers for
                    // OnMotion then v82Suspicious give cnt 2; index 0 is skipped, index 1 matches
                    // and is removed, and 2 > 1 keeps the connection point. Removing the OnMotion
                    // handler afterwards sees cnt 1 and releases it.
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // The do-while body would index an empty list without this guard.
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers made for other events have this field null and are skipped.
                            // Delegate.Equals matches a delegate with the same target and method,
                            // so a new delegate built from the same method on the same object also
                            // matches.
                            if (((sinkHelper.m_v82SuspiciousDelegate != null) 
                                        && sinkHelper.m_v82SuspiciousDelegate.Equals(handler))) {
                                // Taken out of the list before Unadvise; if Unadvise throws, the
                                // helper is already gone from the list and the exception leaves
                                // through the finally.
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Ends this one sink's connection with the cookie Advise returned
                                // for it.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Other sinks, for this or any other event, still use the
                                // connection point, so it is kept.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // Reached only when cnt was 1, so the list is now empty. Releases
                                // the runtime callable wrapper of the connection point; the field
                                // is nulled next so the released wrapper is not used again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // A null connection point makes the next add of any event call
                                // Init again.
                                m_ConnectionPoint = null;
                                // Cleared together with the connection point, so after a later
                                // re-subscribe only the new list from Init is in use.
                                m_aEventSinkHelpers = null;
                                // The scan ends at the first match, whatever the count.
                                break;
                            }
                            // Advances only when nothing was removed; every removal leaves the
                            // loop through a break, so shifted indices are never read.
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                // In finally so a failing Unadvise or release does not leave the provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        }
        
        /// <summary>
        /// Subscribes a handler to GPSDataStoreInDevice with its own advised sink. The lock, lazy
        /// Init and one-connection-per-call rules are the same as for every add here.
        /// </summary>
        public event _DLiveXEvents_GPSDataStoreInDeviceEventHandler GPSDataStoreInDevice {
        add {
            _DLiveXEvents_GPSDataStoreInDeviceEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only m_GPSDataStoreInDeviceDelegate is set, which is what
                // the GPSDataStoreInDevice remove accessor matches on.
                sinkHelper.m_GPSDataStoreInDeviceDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest sink whose GPSDataStoreInDevice delegate equals the handler. The
        /// connection point is released only when that sink was the last of any event.
        /// </summary>
        remove {
            _DLiveXEvents_GPSDataStoreInDeviceEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_GPSDataStoreInDeviceDelegate != null) 
                                        && sinkHelper.m_GPSDataStoreInDeviceDelegate.Equals(handler))) {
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
        /// Subscribes a handler to ZigbeeInfo. Adding the same handler again makes a second sink,
        /// so it then runs twice per event.
        /// </summary>
        public event _DLiveXEvents_ZigbeeInfoEventHandler ZigbeeInfo {
        add {
            _DLiveXEvents_ZigbeeInfoEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ZigbeeInfoDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one ZigbeeInfo sink per call, the first match in add order. A handler that was
        /// never added leaves the list untouched.
        /// </summary>
        remove {
            _DLiveXEvents_ZigbeeInfoEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A null stored delegate means the helper belongs to another event.
                            if (((sinkHelper.m_ZigbeeInfoDelegate != null) 
                                        && sinkHelper.m_ZigbeeInfoDelegate.Equals(handler))) {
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
        /// Subscribes a handler to ITBoxInfo through a new sink and cookie on the shared connection
        /// point.
        /// </summary>
        public event _DLiveXEvents_ITBoxInfoEventHandler ITBoxInfo {
        add {
            _DLiveXEvents_ITBoxInfoEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ITBoxInfoDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unadvises the first ITBoxInfo sink equal to the handler; the other sinks keep the
        /// connection point alive.
        /// </summary>
        remove {
            _DLiveXEvents_ITBoxInfoEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ITBoxInfoDelegate != null) 
                                        && sinkHelper.m_ITBoxInfoDelegate.Equals(handler))) {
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
        /// Subscribes a handler to CounterInfo. If Advise throws, the helper is not listed and the
        /// lock is still released.
        /// </summary>
        public event _DLiveXEvents_CounterInfoEventHandler CounterInfo {
        add {
            _DLiveXEvents_CounterInfoEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CounterInfoDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first CounterInfo sink matching the handler; when it was the only sink left,
        /// the connection point is released and m_ConnectionPoint becomes null.
        /// </summary>
        remove {
            _DLiveXEvents_CounterInfoEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CounterInfoDelegate != null) 
                                        && sinkHelper.m_CounterInfoDelegate.Equals(handler))) {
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
        /// Subscribes a handler to ZigbeeDataStoreInDevice with a separate sink and cookie.
        /// </summary>
        public event _DLiveXEvents_ZigbeeDataStoreInDeviceEventHandler ZigbeeDataStoreInDevice {
        add {
            _DLiveXEvents_ZigbeeDataStoreInDeviceEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ZigbeeDataStoreInDeviceDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one ZigbeeDataStoreInDevice sink matching the handler, in add order; nothing
        /// happens when the list is null or empty.
        /// </summary>
        remove {
            _DLiveXEvents_ZigbeeDataStoreInDeviceEventHandler handler = value;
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
                                        && sinkHelper.m_ZigbeeDataStoreInDeviceDelegate.Equals(handler))) {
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
        /// Subscribes a handler to RecvRS485Data. A null handler is advised too but can never be
        /// matched by the remove.
        /// </summary>
        public event _DLiveXEvents_RecvRS485DataEventHandler RecvRS485Data {
        add {
            _DLiveXEvents_RecvRS485DataEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_RecvRS485DataDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first RecvRS485Data sink equal to the handler and unadvises its cookie.
        /// </summary>
        remove {
            _DLiveXEvents_RecvRS485DataEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_RecvRS485DataDelegate != null) 
                                        && sinkHelper.m_RecvRS485DataDelegate.Equals(handler))) {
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
        /// Subscribes a handler to MouseLButtonDown through its own sink on the shared connection
        /// point.
        /// </summary>
        public event _DLiveXEvents_MouseLButtonDownEventHandler MouseLButtonDown {
        add {
            _DLiveXEvents_MouseLButtonDownEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseLButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one MouseLButtonDown sink per call; call it once for each add of the same
        /// handler.
        /// </summary>
        remove {
            _DLiveXEvents_MouseLButtonDownEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseLButtonDownDelegate != null) 
                                        && sinkHelper.m_MouseLButtonDownDelegate.Equals(handler))) {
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
        /// Subscribes a handler to MouseLButtonUp; Init runs first when no connection point is
        /// held.
        /// </summary>
        public event _DLiveXEvents_MouseLButtonUpEventHandler MouseLButtonUp {
        add {
            _DLiveXEvents_MouseLButtonUpEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseLButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest MouseLButtonUp sink matching the handler; the last sink of any
        /// event also releases the connection point.
        /// </summary>
        remove {
            _DLiveXEvents_MouseLButtonUpEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate equality compares target and method, not delegate identity.
                            if (((sinkHelper.m_MouseLButtonUpDelegate != null) 
                                        && sinkHelper.m_MouseLButtonUpDelegate.Equals(handler))) {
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
        /// Subscribes a handler to MouseRButtonUp with a new sink and cookie.
        /// </summary>
        public event _DLiveXEvents_MouseRButtonUpEventHandler MouseRButtonUp {
        add {
            _DLiveXEvents_MouseRButtonUpEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseRButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first MouseRButtonUp sink equal to the handler; other events' sinks are
        /// skipped by the null check.
        /// </summary>
        remove {
            _DLiveXEvents_MouseRButtonUpEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseRButtonUpDelegate != null) 
                                        && sinkHelper.m_MouseRButtonUpDelegate.Equals(handler))) {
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
        /// Subscribes a handler to MouseRButtonDown. A repeated add yields a second, independent
        /// connection.
        /// </summary>
        public event _DLiveXEvents_MouseRButtonDownEventHandler MouseRButtonDown {
        add {
            _DLiveXEvents_MouseRButtonDownEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseRButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one matching MouseRButtonDown sink; when none matches, the list and connection
        /// point stay as they are.
        /// </summary>
        remove {
            _DLiveXEvents_MouseRButtonDownEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseRButtonDownDelegate != null) 
                                        && sinkHelper.m_MouseRButtonDownDelegate.Equals(handler))) {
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
        /// Subscribes a handler to MouseDown through a separate advised sink.
        /// </summary>
        public event _DLiveXEvents_MouseDownEventHandler MouseDown {
        add {
            _DLiveXEvents_MouseDownEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first MouseDown sink whose delegate equals the handler and ends its
        /// connection.
        /// </summary>
        remove {
            _DLiveXEvents_MouseDownEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Fields of other events stay null on this helper, so this test picks
                            // MouseDown sinks only.
                            if (((sinkHelper.m_MouseDownDelegate != null) 
                                        && sinkHelper.m_MouseDownDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OCXMouseMove with its own sink and cookie.
        /// </summary>
        public event _DLiveXEvents_OCXMouseMoveEventHandler OCXMouseMove {
        add {
            _DLiveXEvents_OCXMouseMoveEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OCXMouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OCXMouseMove sink in add order; the connection point is released only when
        /// no sink of any event remains.
        /// </summary>
        remove {
            _DLiveXEvents_OCXMouseMoveEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OCXMouseMoveDelegate != null) 
                                        && sinkHelper.m_OCXMouseMoveDelegate.Equals(handler))) {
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
        /// Subscribes a handler to MouseLButtonDblClk; the helper is listed only after Advise
        /// succeeds.
        /// </summary>
        public event _DLiveXEvents_MouseLButtonDblClkEventHandler MouseLButtonDblClk {
        add {
            _DLiveXEvents_MouseLButtonDblClkEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseLButtonDblClkDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest MouseLButtonDblClk sink matching the handler.
        /// </summary>
        remove {
            _DLiveXEvents_MouseLButtonDblClkEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseLButtonDblClkDelegate != null) 
                                        && sinkHelper.m_MouseLButtonDblClkDelegate.Equals(handler))) {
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
        /// Subscribes a handler to MouseRButtonDblClk through a new sink on the shared connection
        /// point.
        /// </summary>
        public event _DLiveXEvents_MouseRButtonDblClkEventHandler MouseRButtonDblClk {
        add {
            _DLiveXEvents_MouseRButtonDblClkEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseRButtonDblClkDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one MouseRButtonDblClk sink equal to the handler and unadvises it.
        /// </summary>
        remove {
            _DLiveXEvents_MouseRButtonDblClkEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A null handler never matches, because the stored delegate is tested
                            // before Equals.
                            if (((sinkHelper.m_MouseRButtonDblClkDelegate != null) 
                                        && sinkHelper.m_MouseRButtonDblClkDelegate.Equals(handler))) {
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
        /// Subscribes a handler to WirelessScanFinish with a separate sink and cookie.
        /// </summary>
        public event _DLiveXEvents_WirelessScanFinishEventHandler WirelessScanFinish {
        add {
            _DLiveXEvents_WirelessScanFinishEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_WirelessScanFinishDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first WirelessScanFinish sink matching the handler; the connection point
        /// survives while other sinks remain.
        /// </summary>
        remove {
            _DLiveXEvents_WirelessScanFinishEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_WirelessScanFinishDelegate != null) 
                                        && sinkHelper.m_WirelessScanFinishDelegate.Equals(handler))) {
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
        /// Subscribes a handler to SDCardStatus. Each add is one more connection.
        /// </summary>
        public event _DLiveXEvents_SDCardStatusEventHandler SDCardStatus {
        add {
            _DLiveXEvents_SDCardStatusEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SDCardStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one SDCardStatus sink per call, the earliest match.
        /// </summary>
        remove {
            _DLiveXEvents_SDCardStatusEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_SDCardStatusDelegate != null) 
                                        && sinkHelper.m_SDCardStatusDelegate.Equals(handler))) {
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
        /// Subscribes a handler to WirelessScanInfo through its own advised sink.
        /// </summary>
        public event _DLiveXEvents_WirelessScanInfoEventHandler WirelessScanInfo {
        add {
            _DLiveXEvents_WirelessScanInfoEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_WirelessScanInfoDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first WirelessScanInfo sink equal to the handler; with a single sink left,
        /// the connection point is released as well.
        /// </summary>
        remove {
            _DLiveXEvents_WirelessScanInfoEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers carrying a WirelessScanInfo delegate can match here.
                            if (((sinkHelper.m_WirelessScanInfoDelegate != null) 
                                        && sinkHelper.m_WirelessScanInfoDelegate.Equals(handler))) {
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
        /// Subscribes a handler to MouseEnter with a new sink and cookie.
        /// </summary>
        public event _DLiveXEvents_MouseEnterEventHandler MouseEnter {
        add {
            _DLiveXEvents_MouseEnterEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseEnterDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one matching MouseEnter sink; no match changes nothing.
        /// </summary>
        remove {
            _DLiveXEvents_MouseEnterEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseEnterDelegate != null) 
                                        && sinkHelper.m_MouseEnterDelegate.Equals(handler))) {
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
        /// Subscribes a handler to MouseLeave; Init runs first when the connection point was
        /// released or never fetched.
        /// </summary>
        public event _DLiveXEvents_MouseLeaveEventHandler MouseLeave {
        add {
            _DLiveXEvents_MouseLeaveEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseLeaveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest MouseLeave sink equal to the handler and unadvises its cookie.
        /// </summary>
        remove {
            _DLiveXEvents_MouseLeaveEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseLeaveDelegate != null) 
                                        && sinkHelper.m_MouseLeaveDelegate.Equals(handler))) {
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
        /// Subscribes a handler to NetworkSettingChange through a separate sink.
        /// </summary>
        public event _DLiveXEvents_NetworkSettingChangeEventHandler NetworkSettingChange {
        add {
            _DLiveXEvents_NetworkSettingChangeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NetworkSettingChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first NetworkSettingChange sink matching the handler; the connection point
        /// stays while other sinks exist.
        /// </summary>
        remove {
            _DLiveXEvents_NetworkSettingChangeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Equal delegates share target and method.
                            if (((sinkHelper.m_NetworkSettingChangeDelegate != null) 
                                        && sinkHelper.m_NetworkSettingChangeDelegate.Equals(handler))) {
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
        /// Subscribes a handler to CFDiskFull with its own connection.
        /// </summary>
        public event _DLiveXEvents_CFDiskFullEventHandler CFDiskFull {
        add {
            _DLiveXEvents_CFDiskFullEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CFDiskFullDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one CFDiskFull sink per call, in add order.
        /// </summary>
        remove {
            _DLiveXEvents_CFDiskFullEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CFDiskFullDelegate != null) 
                                        && sinkHelper.m_CFDiskFullDelegate.Equals(handler))) {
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
        /// Subscribes a handler to CompressDataCallback through a new advised sink.
        /// </summary>
        public event _DLiveXEvents_CompressDataCallbackEventHandler CompressDataCallback {
        add {
            _DLiveXEvents_CompressDataCallbackEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CompressDataCallbackDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first CompressDataCallback sink equal to the handler; the last sink of any
        /// event also releases the connection point.
        /// </summary>
        remove {
            _DLiveXEvents_CompressDataCallbackEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CompressDataCallbackDelegate != null) 
                                        && sinkHelper.m_CompressDataCallbackDelegate.Equals(handler))) {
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
        /// Subscribes a handler to SvrType with a separate sink and cookie.
        /// </summary>
        public event _DLiveXEvents_SvrTypeEventHandler SvrType {
        add {
            _DLiveXEvents_SvrTypeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SvrTypeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one SvrType sink that matches the handler and ends its connection.
        /// </summary>
        remove {
            _DLiveXEvents_SvrTypeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers from other events leave this field null and are passed over.
                            if (((sinkHelper.m_SvrTypeDelegate != null) 
                                        && sinkHelper.m_SvrTypeDelegate.Equals(handler))) {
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
        /// Subscribes a handler to SvrNotSupport; a second add of the same handler makes a second
        /// sink.
        /// </summary>
        public event _DLiveXEvents_SvrNotSupportEventHandler SvrNotSupport {
        add {
            _DLiveXEvents_SvrNotSupportEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SvrNotSupportDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest SvrNotSupport sink equal to the handler.
        /// </summary>
        remove {
            _DLiveXEvents_SvrNotSupportEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_SvrNotSupportDelegate != null) 
                                        && sinkHelper.m_SvrNotSupportDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OutputPinStatusChange through its own advised sink.
        /// </summary>
        public event _DLiveXEvents_OutputPinStatusChangeEventHandler OutputPinStatusChange {
        add {
            _DLiveXEvents_OutputPinStatusChangeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OutputPinStatusChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OutputPinStatusChange sink per call; call it once for each add.
        /// </summary>
        remove {
            _DLiveXEvents_OutputPinStatusChangeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OutputPinStatusChangeDelegate != null) 
                                        && sinkHelper.m_OutputPinStatusChangeDelegate.Equals(handler))) {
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
        /// Subscribes a handler to InputPinActiveChange with a new sink and cookie.
        /// </summary>
        public event _DLiveXEvents_InputPinActiveChangeEventHandler InputPinActiveChange {
        add {
            _DLiveXEvents_InputPinActiveChangeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_InputPinActiveChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first InputPinActiveChange sink matching the handler; when the list is null,
        /// nothing happens.
        /// </summary>
        remove {
            _DLiveXEvents_InputPinActiveChangeEventHandler handler = value;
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
                                        && sinkHelper.m_InputPinActiveChangeDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OutputPinActiveChange through a separate connection.
        /// </summary>
        public event _DLiveXEvents_OutputPinActiveChangeEventHandler OutputPinActiveChange {
        add {
            _DLiveXEvents_OutputPinActiveChangeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OutputPinActiveChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OutputPinActiveChange sink equal to the handler and unadvises it.
        /// </summary>
        remove {
            _DLiveXEvents_OutputPinActiveChangeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OutputPinActiveChangeDelegate != null) 
                                        && sinkHelper.m_OutputPinActiveChangeDelegate.Equals(handler))) {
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
        /// Subscribes a handler to CamRecordStatusChange; the helper is listed only after Advise
        /// returns.
        /// </summary>
        public event _DLiveXEvents_CamRecordStatusChangeEventHandler CamRecordStatusChange {
        add {
            _DLiveXEvents_CamRecordStatusChangeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CamRecordStatusChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest CamRecordStatusChange sink matching the handler; the connection
        /// point goes only with the last sink.
        /// </summary>
        remove {
            _DLiveXEvents_CamRecordStatusChangeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CamRecordStatusChangeDelegate != null) 
                                        && sinkHelper.m_CamRecordStatusChangeDelegate.Equals(handler))) {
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
        /// Subscribes a handler to IOMonitorActiveChange with its own sink.
        /// </summary>
        public event _DLiveXEvents_IOMonitorActiveChangeEventHandler IOMonitorActiveChange {
        add {
            _DLiveXEvents_IOMonitorActiveChangeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_IOMonitorActiveChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one IOMonitorActiveChange sink per call, the first in add order.
        /// </summary>
        remove {
            _DLiveXEvents_IOMonitorActiveChangeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A null stored delegate marks a helper of another event.
                            if (((sinkHelper.m_IOMonitorActiveChangeDelegate != null) 
                                        && sinkHelper.m_IOMonitorActiveChangeDelegate.Equals(handler))) {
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
        /// Subscribes a handler to ScheduleActiveChange through a new advised sink.
        /// </summary>
        public event _DLiveXEvents_ScheduleActiveChangeEventHandler ScheduleActiveChange {
        add {
            _DLiveXEvents_ScheduleActiveChangeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ScheduleActiveChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first ScheduleActiveChange sink equal to the handler.
        /// </summary>
        remove {
            _DLiveXEvents_ScheduleActiveChangeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ScheduleActiveChangeDelegate != null) 
                                        && sinkHelper.m_ScheduleActiveChangeDelegate.Equals(handler))) {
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
        /// Subscribes a handler to CamMotionStatus with a separate sink and cookie.
        /// </summary>
        public event _DLiveXEvents_CamMotionStatusEventHandler CamMotionStatus {
        add {
            _DLiveXEvents_CamMotionStatusEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CamMotionStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one CamMotionStatus sink matching the handler; if no sink remains after it, the
        /// connection point is released.
        /// </summary>
        remove {
            _DLiveXEvents_CamMotionStatusEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CamMotionStatusDelegate != null) 
                                        && sinkHelper.m_CamMotionStatusDelegate.Equals(handler))) {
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
        /// Subscribes a handler to v82OutPinStatusUpdate through its own connection.
        /// </summary>
        public event _DLiveXEvents_v82OutPinStatusUpdateEventHandler v82OutPinStatusUpdate {
        add {
            _DLiveXEvents_v82OutPinStatusUpdateEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82OutPinStatusUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest v82OutPinStatusUpdate sink equal to the handler and unadvises its
        /// cookie.
        /// </summary>
        remove {
            _DLiveXEvents_v82OutPinStatusUpdateEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegates built from the same method on the same target compare
                            // equal here.
                            if (((sinkHelper.m_v82OutPinStatusUpdateDelegate != null) 
                                        && sinkHelper.m_v82OutPinStatusUpdateDelegate.Equals(handler))) {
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
        /// Subscribes a handler to v82InPinStatusUpdate with a new sink.
        /// </summary>
        public event _DLiveXEvents_v82InPinStatusUpdateEventHandler v82InPinStatusUpdate {
        add {
            _DLiveXEvents_v82InPinStatusUpdateEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82InPinStatusUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one v82InPinStatusUpdate sink per call; no match leaves everything unchanged.
        /// </summary>
        remove {
            _DLiveXEvents_v82InPinStatusUpdateEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82InPinStatusUpdateDelegate != null) 
                                        && sinkHelper.m_v82InPinStatusUpdateDelegate.Equals(handler))) {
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
        /// Subscribes a handler to V82InPinDisableUpdate through a separate advised sink.
        /// </summary>
        public event _DLiveXEvents_V82InPinDisableUpdateEventHandler V82InPinDisableUpdate {
        add {
            _DLiveXEvents_V82InPinDisableUpdateEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_V82InPinDisableUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first V82InPinDisableUpdate sink matching the handler.
        /// </summary>
        remove {
            _DLiveXEvents_V82InPinDisableUpdateEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_V82InPinDisableUpdateDelegate != null) 
                                        && sinkHelper.m_V82InPinDisableUpdateDelegate.Equals(handler))) {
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
        /// Subscribes a handler to V82OutPinDisableUpdate with its own sink and cookie.
        /// </summary>
        public event _DLiveXEvents_V82OutPinDisableUpdateEventHandler V82OutPinDisableUpdate {
        add {
            _DLiveXEvents_V82OutPinDisableUpdateEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_V82OutPinDisableUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one V82OutPinDisableUpdate sink equal to the handler; the other sinks keep the
        /// connection point.
        /// </summary>
        remove {
            _DLiveXEvents_V82OutPinDisableUpdateEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers carrying this delegate field can match.
                            if (((sinkHelper.m_V82OutPinDisableUpdateDelegate != null) 
                                        && sinkHelper.m_V82OutPinDisableUpdateDelegate.Equals(handler))) {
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
        /// Subscribes a handler to v82CamMonitor; Init runs first if no connection point is held.
        /// </summary>
        public event _DLiveXEvents_v82CamMonitorEventHandler v82CamMonitor {
        add {
            _DLiveXEvents_v82CamMonitorEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82CamMonitorDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest v82CamMonitor sink matching the handler.
        /// </summary>
        remove {
            _DLiveXEvents_v82CamMonitorEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82CamMonitorDelegate != null) 
                                        && sinkHelper.m_v82CamMonitorDelegate.Equals(handler))) {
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
        /// Subscribes a handler to v82GUIWindowSizeUpdate through a new advised sink.
        /// </summary>
        public event _DLiveXEvents_v82GUIWindowSizeUpdateEventHandler v82GUIWindowSizeUpdate {
        add {
            _DLiveXEvents_v82GUIWindowSizeUpdateEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82GUIWindowSizeUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one v82GUIWindowSizeUpdate sink per call and ends its connection.
        /// </summary>
        remove {
            _DLiveXEvents_v82GUIWindowSizeUpdateEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82GUIWindowSizeUpdateDelegate != null) 
                                        && sinkHelper.m_v82GUIWindowSizeUpdateDelegate.Equals(handler))) {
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
        /// Subscribes a handler to v82ExtraEvent with a separate sink.
        /// </summary>
        public event _DLiveXEvents_v82ExtraEventEventHandler v82ExtraEvent {
        add {
            _DLiveXEvents_v82ExtraEventEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82ExtraEventDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first v82ExtraEvent sink equal to the handler; the last sink of any event
        /// also releases the connection point.
        /// </summary>
        remove {
            _DLiveXEvents_v82ExtraEventEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Sinks of other events have this field null.
                            if (((sinkHelper.m_v82ExtraEventDelegate != null) 
                                        && sinkHelper.m_v82ExtraEventDelegate.Equals(handler))) {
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
        /// Subscribes a handler to v82ImgDefogStatus through its own connection.
        /// </summary>
        public event _DLiveXEvents_v82ImgDefogStatusEventHandler v82ImgDefogStatus {
        add {
            _DLiveXEvents_v82ImgDefogStatusEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82ImgDefogStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one v82ImgDefogStatus sink matching the handler, in add order.
        /// </summary>
        remove {
            _DLiveXEvents_v82ImgDefogStatusEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82ImgDefogStatusDelegate != null) 
                                        && sinkHelper.m_v82ImgDefogStatusDelegate.Equals(handler))) {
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
        /// Subscribes a handler to v82ImgStabilizerStatus with a new sink and cookie.
        /// </summary>
        public event _DLiveXEvents_v82ImgStabilizerStatusEventHandler v82ImgStabilizerStatus {
        add {
            _DLiveXEvents_v82ImgStabilizerStatusEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82ImgStabilizerStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest v82ImgStabilizerStatus sink equal to the handler.
        /// </summary>
        remove {
            _DLiveXEvents_v82ImgStabilizerStatusEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82ImgStabilizerStatusDelegate != null) 
                                        && sinkHelper.m_v82ImgStabilizerStatusDelegate.Equals(handler))) {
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
        /// Subscribes a handler to ChangeVideoCodecStatus through a separate advised sink.
        /// </summary>
        public event _DLiveXEvents_ChangeVideoCodecStatusEventHandler ChangeVideoCodecStatus {
        add {
            _DLiveXEvents_ChangeVideoCodecStatusEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ChangeVideoCodecStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one ChangeVideoCodecStatus sink per call; a handler that was never added changes
        /// nothing.
        /// </summary>
        remove {
            _DLiveXEvents_ChangeVideoCodecStatusEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A null handler never matches because the stored delegate is checked
                            // first.
                            if (((sinkHelper.m_ChangeVideoCodecStatusDelegate != null) 
                                        && sinkHelper.m_ChangeVideoCodecStatusDelegate.Equals(handler))) {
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
        /// Subscribes a handler to ChangeVideoResolutionStatus with its own sink.
        /// </summary>
        public event _DLiveXEvents_ChangeVideoResolutionStatusEventHandler ChangeVideoResolutionStatus {
        add {
            _DLiveXEvents_ChangeVideoResolutionStatusEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ChangeVideoResolutionStatusDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first ChangeVideoResolutionStatus sink matching the handler and unadvises
        /// it.
        /// </summary>
        remove {
            _DLiveXEvents_ChangeVideoResolutionStatusEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ChangeVideoResolutionStatusDelegate != null) 
                                        && sinkHelper.m_ChangeVideoResolutionStatusDelegate.Equals(handler))) {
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
        /// Subscribes a handler to GPSData through a new connection on the shared point.
        /// </summary>
        public event _DLiveXEvents_GPSDataEventHandler GPSData {
        add {
            _DLiveXEvents_GPSDataEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_GPSDataDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one GPSData sink equal to the handler; GPSData2 and GPSConvertData sinks use
        /// other fields and are not touched.
        /// </summary>
        remove {
            _DLiveXEvents_GPSDataEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_GPSDataDelegate != null) 
                                        && sinkHelper.m_GPSDataDelegate.Equals(handler))) {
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
        /// Subscribes a handler to GPSConvertData with a separate sink and cookie.
        /// </summary>
        public event _DLiveXEvents_GPSConvertDataEventHandler GPSConvertData {
        add {
            _DLiveXEvents_GPSConvertDataEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_GPSConvertDataDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest GPSConvertData sink matching the handler.
        /// </summary>
        remove {
            _DLiveXEvents_GPSConvertDataEventHandler handler = value;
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
                                        && sinkHelper.m_GPSConvertDataDelegate.Equals(handler))) {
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
        /// Subscribes a handler to WeigandData through its own advised sink.
        /// </summary>
        public event _DLiveXEvents_WeigandDataEventHandler WeigandData {
        add {
            _DLiveXEvents_WeigandDataEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_WeigandDataDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one WeigandData sink per call; the connection point goes only with the last
        /// sink.
        /// </summary>
        remove {
            _DLiveXEvents_WeigandDataEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_WeigandDataDelegate != null) 
                                        && sinkHelper.m_WeigandDataDelegate.Equals(handler))) {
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
        /// Subscribes a handler to v82CurrentImageSize with a new sink.
        /// </summary>
        public event _DLiveXEvents_v82CurrentImageSizeEventHandler v82CurrentImageSize {
        add {
            _DLiveXEvents_v82CurrentImageSizeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82CurrentImageSizeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first v82CurrentImageSize sink equal to the handler.
        /// </summary>
        remove {
            _DLiveXEvents_v82CurrentImageSizeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82CurrentImageSizeDelegate != null) 
                                        && sinkHelper.m_v82CurrentImageSizeDelegate.Equals(handler))) {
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
        /// Subscribes a handler to v82SVRCfgChanged through a separate connection.
        /// </summary>
        public event _DLiveXEvents_v82SVRCfgChangedEventHandler v82SVRCfgChanged {
        add {
            _DLiveXEvents_v82SVRCfgChangedEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82SVRCfgChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one v82SVRCfgChanged sink matching the handler and ends its connection.
        /// </summary>
        remove {
            _DLiveXEvents_v82SVRCfgChangedEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Equality is by target and method of the delegate.
                            if (((sinkHelper.m_v82SVRCfgChangedDelegate != null) 
                                        && sinkHelper.m_v82SVRCfgChangedDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OpenGoogleMap with its own sink and cookie.
        /// </summary>
        public event _DLiveXEvents_OpenGoogleMapEventHandler OpenGoogleMap {
        add {
            _DLiveXEvents_OpenGoogleMapEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OpenGoogleMapDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest OpenGoogleMap sink equal to the handler; nothing happens when none
        /// matches.
        /// </summary>
        remove {
            _DLiveXEvents_OpenGoogleMapEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OpenGoogleMapDelegate != null) 
                                        && sinkHelper.m_OpenGoogleMapDelegate.Equals(handler))) {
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
        /// Subscribes a handler to GPSData2 through a new advised sink.
        /// </summary>
        public event _DLiveXEvents_GPSData2EventHandler GPSData2 {
        add {
            _DLiveXEvents_GPSData2EventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_GPSData2Delegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one GPSData2 sink matching the handler; GPSData sinks use another field and are
        /// skipped.
        /// </summary>
        remove {
            _DLiveXEvents_GPSData2EventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_GPSData2Delegate != null) 
                                        && sinkHelper.m_GPSData2Delegate.Equals(handler))) {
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
        /// Subscribes a handler to v82Intruder with a separate sink.
        /// </summary>
        public event _DLiveXEvents_v82IntruderEventHandler v82Intruder {
        add {
            _DLiveXEvents_v82IntruderEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82IntruderDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first v82Intruder sink equal to the handler and unadvises its cookie.
        /// </summary>
        remove {
            _DLiveXEvents_v82IntruderEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers of other events leave this field null and never match.
                            if (((sinkHelper.m_v82IntruderDelegate != null) 
                                        && sinkHelper.m_v82IntruderDelegate.Equals(handler))) {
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
        /// Subscribes a handler to v82ObjectLost through its own connection.
        /// </summary>
        public event _DLiveXEvents_v82ObjectLostEventHandler v82ObjectLost {
        add {
            _DLiveXEvents_v82ObjectLostEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_v82ObjectLostDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one v82ObjectLost sink per call, the earliest match.
        /// </summary>
        remove {
            _DLiveXEvents_v82ObjectLostEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_v82ObjectLostDelegate != null) 
                                        && sinkHelper.m_v82ObjectLostDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnChangeCamErr with a new sink and cookie.
        /// </summary>
        public event _DLiveXEvents_OnChangeCamErrEventHandler OnChangeCamErr {
        add {
            _DLiveXEvents_OnChangeCamErrEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnChangeCamErrDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first OnChangeCamErr sink matching the handler; the last sink of any event
        /// also releases the connection point.
        /// </summary>
        remove {
            _DLiveXEvents_OnChangeCamErrEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnChangeCamErrDelegate != null) 
                                        && sinkHelper.m_OnChangeCamErrDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnConnect through a separate advised sink.
        /// </summary>
        public event _DLiveXEvents_OnConnectEventHandler OnConnect {
        add {
            _DLiveXEvents_OnConnectEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnConnectDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnConnect sink equal to the handler.
        /// </summary>
        remove {
            _DLiveXEvents_OnConnectEventHandler handler = value;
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
                                        && sinkHelper.m_OnConnectDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnDisconnect with its own sink.
        /// </summary>
        public event _DLiveXEvents_OnDisconnectEventHandler OnDisconnect {
        add {
            _DLiveXEvents_OnDisconnectEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDisconnectDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest OnDisconnect sink matching the handler and ends its connection.
        /// </summary>
        remove {
            _DLiveXEvents_OnDisconnectEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnDisconnectDelegate != null) 
                                        && sinkHelper.m_OnDisconnectDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnLButtonDown through a new connection; it is a different field
        /// from MouseLButtonDown.
        /// </summary>
        public event _DLiveXEvents_OnLButtonDownEventHandler OnLButtonDown {
        add {
            _DLiveXEvents_OnLButtonDownEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnLButtonDown sink per call; MouseLButtonDown sinks are not matched here.
        /// </summary>
        remove {
            _DLiveXEvents_OnLButtonDownEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnLButtonDownDelegate != null) 
                                        && sinkHelper.m_OnLButtonDownDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnLoginOK with a separate sink and cookie.
        /// </summary>
        public event _DLiveXEvents_OnLoginOKEventHandler OnLoginOK {
        add {
            _DLiveXEvents_OnLoginOKEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLoginOKDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first OnLoginOK sink equal to the handler.
        /// </summary>
        remove {
            _DLiveXEvents_OnLoginOKEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A null stored delegate means another event's helper.
                            if (((sinkHelper.m_OnLoginOKDelegate != null) 
                                        && sinkHelper.m_OnLoginOKDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnPlay through its own advised sink.
        /// </summary>
        public event _DLiveXEvents_OnPlayEventHandler OnPlay {
        add {
            _DLiveXEvents_OnPlayEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPlayDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnPlay sink matching the handler; the connection point is kept while other
        /// sinks remain.
        /// </summary>
        remove {
            _DLiveXEvents_OnPlayEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnPlayDelegate != null) 
                                        && sinkHelper.m_OnPlayDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnPlayError with a new sink.
        /// </summary>
        public event _DLiveXEvents_OnPlayErrorEventHandler OnPlayError {
        add {
            _DLiveXEvents_OnPlayErrorEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPlayErrorDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest OnPlayError sink equal to the handler and unadvises it.
        /// </summary>
        remove {
            _DLiveXEvents_OnPlayErrorEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnPlayErrorDelegate != null) 
                                        && sinkHelper.m_OnPlayErrorDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnStopError through a separate connection.
        /// </summary>
        public event _DLiveXEvents_OnStopErrorEventHandler OnStopError {
        add {
            _DLiveXEvents_OnStopErrorEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnStopErrorDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnStopError sink per call, in add order.
        /// </summary>
        remove {
            _DLiveXEvents_OnStopErrorEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers carrying an OnStopError delegate can match.
                            if (((sinkHelper.m_OnStopErrorDelegate != null) 
                                        && sinkHelper.m_OnStopErrorDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnThreadExit with its own sink and cookie.
        /// </summary>
        public event _DLiveXEvents_OnThreadExitEventHandler OnThreadExit {
        add {
            _DLiveXEvents_OnThreadExitEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnThreadExitDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first OnThreadExit sink matching the handler; with no sink left afterwards,
        /// the connection point is released.
        /// </summary>
        remove {
            _DLiveXEvents_OnThreadExitEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnThreadExitDelegate != null) 
                                        && sinkHelper.m_OnThreadExitDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnRButtonDown through a new advised sink.
        /// </summary>
        public event _DLiveXEvents_OnRButtonDownEventHandler OnRButtonDown {
        add {
            _DLiveXEvents_OnRButtonDownEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnRButtonDown sink equal to the handler.
        /// </summary>
        remove {
            _DLiveXEvents_OnRButtonDownEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnRButtonDownDelegate != null) 
                                        && sinkHelper.m_OnRButtonDownDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnVideoLost with a separate sink.
        /// </summary>
        public event _DLiveXEvents_OnVideoLostEventHandler OnVideoLost {
        add {
            _DLiveXEvents_OnVideoLostEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnVideoLostDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest OnVideoLost sink matching the handler and ends its connection.
        /// </summary>
        remove {
            _DLiveXEvents_OnVideoLostEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegates with the same target and method compare equal.
                            if (((sinkHelper.m_OnVideoLostDelegate != null) 
                                        && sinkHelper.m_OnVideoLostDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnCameraNotReady through its own connection.
        /// </summary>
        public event _DLiveXEvents_OnCameraNotReadyEventHandler OnCameraNotReady {
        add {
            _DLiveXEvents_OnCameraNotReadyEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCameraNotReadyDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnCameraNotReady sink per call; no match leaves the list as it is.
        /// </summary>
        remove {
            _DLiveXEvents_OnCameraNotReadyEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnCameraNotReadyDelegate != null) 
                                        && sinkHelper.m_OnCameraNotReadyDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnDBClick with a new sink and cookie.
        /// </summary>
        public event _DLiveXEvents_OnDBClickEventHandler OnDBClick {
        add {
            _DLiveXEvents_OnDBClickEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDBClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first OnDBClick sink equal to the handler.
        /// </summary>
        remove {
            _DLiveXEvents_OnDBClickEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnDBClickDelegate != null) 
                                        && sinkHelper.m_OnDBClickDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OutControlTime through a separate advised sink.
        /// </summary>
        public event _DLiveXEvents_OutControlTimeEventHandler OutControlTime {
        add {
            _DLiveXEvents_OutControlTimeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OutControlTimeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OutControlTime sink matching the handler; the last sink of any event also
        /// releases the connection point.
        /// </summary>
        remove {
            _DLiveXEvents_OutControlTimeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers of other events have this field null.
                            if (((sinkHelper.m_OutControlTimeDelegate != null) 
                                        && sinkHelper.m_OutControlTimeDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnPTZTime with its own sink.
        /// </summary>
        public event _DLiveXEvents_OnPTZTimeEventHandler OnPTZTime {
        add {
            _DLiveXEvents_OnPTZTimeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPTZTimeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest OnPTZTime sink equal to the handler and unadvises its cookie.
        /// </summary>
        remove {
            _DLiveXEvents_OnPTZTimeEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnPTZTimeDelegate != null) 
                                        && sinkHelper.m_OnPTZTimeDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnSensorAlarm through a new connection.
        /// </summary>
        public event _DLiveXEvents_OnSensorAlarmEventHandler OnSensorAlarm {
        add {
            _DLiveXEvents_OnSensorAlarmEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSensorAlarmDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnSensorAlarm sink per call, the first in add order.
        /// </summary>
        remove {
            _DLiveXEvents_OnSensorAlarmEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnSensorAlarmDelegate != null) 
                                        && sinkHelper.m_OnSensorAlarmDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnReleasePTZ with a separate sink and cookie.
        /// </summary>
        public event _DLiveXEvents_OnReleasePTZEventHandler OnReleasePTZ {
        add {
            _DLiveXEvents_OnReleasePTZEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnReleasePTZDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first OnReleasePTZ sink matching the handler.
        /// </summary>
        remove {
            _DLiveXEvents_OnReleasePTZEventHandler handler = value;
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
                                        && sinkHelper.m_OnReleasePTZDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnAudioError through its own advised sink.
        /// </summary>
        public event _DLiveXEvents_OnAudioErrorEventHandler OnAudioError {
        add {
            _DLiveXEvents_OnAudioErrorEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAudioErrorDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnAudioError sink equal to the handler; other sinks keep the connection
        /// point.
        /// </summary>
        remove {
            _DLiveXEvents_OnAudioErrorEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnAudioErrorDelegate != null) 
                                        && sinkHelper.m_OnAudioErrorDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnCntConnect with a new sink.
        /// </summary>
        public event _DLiveXEvents_OnCntConnectEventHandler OnCntConnect {
        add {
            _DLiveXEvents_OnCntConnectEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCntConnectDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest OnCntConnect sink matching the handler and ends its connection.
        /// </summary>
        remove {
            _DLiveXEvents_OnCntConnectEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnCntConnectDelegate != null) 
                                        && sinkHelper.m_OnCntConnectDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnServerClose through a separate connection.
        /// </summary>
        public event _DLiveXEvents_OnServerCloseEventHandler OnServerClose {
        add {
            _DLiveXEvents_OnServerCloseEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnServerCloseDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnServerClose sink per call; nothing happens when the list is null.
        /// </summary>
        remove {
            _DLiveXEvents_OnServerCloseEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A null handler never matches, since the stored delegate is tested
                            // first.
                            if (((sinkHelper.m_OnServerCloseDelegate != null) 
                                        && sinkHelper.m_OnServerCloseDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnLoginFail with its own sink and cookie.
        /// </summary>
        public event _DLiveXEvents_OnLoginFailEventHandler OnLoginFail {
        add {
            _DLiveXEvents_OnLoginFailEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLoginFailDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first OnLoginFail sink equal to the handler.
        /// </summary>
        remove {
            _DLiveXEvents_OnLoginFailEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnLoginFailDelegate != null) 
                                        && sinkHelper.m_OnLoginFailDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnChangeCamOK through a new advised sink.
        /// </summary>
        public event _DLiveXEvents_OnChangeCamOKEventHandler OnChangeCamOK {
        add {
            _DLiveXEvents_OnChangeCamOKEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnChangeCamOKDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnChangeCamOK sink matching the handler; the connection point goes only with
        /// the last sink.
        /// </summary>
        remove {
            _DLiveXEvents_OnChangeCamOKEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnChangeCamOKDelegate != null) 
                                        && sinkHelper.m_OnChangeCamOKDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnMotion with a separate sink.
        /// </summary>
        public event _DLiveXEvents_OnMotionEventHandler OnMotion {
        add {
            _DLiveXEvents_OnMotionEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMotionDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest OnMotion sink equal to the handler and unadvises it.
        /// </summary>
        remove {
            _DLiveXEvents_OnMotionEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers carrying an OnMotion delegate can match.
                            if (((sinkHelper.m_OnMotionDelegate != null) 
                                        && sinkHelper.m_OnMotionDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnGetPicture through its own connection.
        /// </summary>
        public event _DLiveXEvents_OnGetPictureEventHandler OnGetPicture {
        add {
            _DLiveXEvents_OnGetPictureEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetPictureDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnGetPicture sink per call, in add order.
        /// </summary>
        remove {
            _DLiveXEvents_OnGetPictureEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnGetPictureDelegate != null) 
                                        && sinkHelper.m_OnGetPictureDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnSvrCamMotion with a new sink and cookie.
        /// </summary>
        public event _DLiveXEvents_OnSvrCamMotionEventHandler OnSvrCamMotion {
        add {
            _DLiveXEvents_OnSvrCamMotionEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSvrCamMotionDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first OnSvrCamMotion sink matching the handler.
        /// </summary>
        remove {
            _DLiveXEvents_OnSvrCamMotionEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnSvrCamMotionDelegate != null) 
                                        && sinkHelper.m_OnSvrCamMotionDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnIOEvent through a separate advised sink.
        /// </summary>
        public event _DLiveXEvents_OnIOEventEventHandler OnIOEvent {
        add {
            _DLiveXEvents_OnIOEventEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnIOEventDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnIOEvent sink equal to the handler; other events' sinks are left in place.
        /// </summary>
        remove {
            _DLiveXEvents_OnIOEventEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A null stored delegate marks another event's helper.
                            if (((sinkHelper.m_OnIOEventDelegate != null) 
                                        && sinkHelper.m_OnIOEventDelegate.Equals(handler))) {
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
        /// Subscribes a handler to CountDown with its own sink.
        /// </summary>
        public event _DLiveXEvents_CountDownEventHandler CountDown {
        add {
            _DLiveXEvents_CountDownEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CountDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest CountDown sink matching the handler and ends its connection.
        /// </summary>
        remove {
            _DLiveXEvents_CountDownEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CountDownDelegate != null) 
                                        && sinkHelper.m_CountDownDelegate.Equals(handler))) {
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
        /// Subscribes a handler to TooManyUsers through a new connection.
        /// </summary>
        public event _DLiveXEvents_TooManyUsersEventHandler TooManyUsers {
        add {
            _DLiveXEvents_TooManyUsersEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_TooManyUsersDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one TooManyUsers sink per call; a handler that was never added changes nothing.
        /// </summary>
        remove {
            _DLiveXEvents_TooManyUsersEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_TooManyUsersDelegate != null) 
                                        && sinkHelper.m_TooManyUsersDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnGuestTimeOut with a separate sink and cookie.
        /// </summary>
        public event _DLiveXEvents_OnGuestTimeOutEventHandler OnGuestTimeOut {
        add {
            _DLiveXEvents_OnGuestTimeOutEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGuestTimeOutDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first OnGuestTimeOut sink equal to the handler.
        /// </summary>
        remove {
            _DLiveXEvents_OnGuestTimeOutEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Equality is by delegate target and method.
                            if (((sinkHelper.m_OnGuestTimeOutDelegate != null) 
                                        && sinkHelper.m_OnGuestTimeOutDelegate.Equals(handler))) {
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
        /// Subscribes a handler to OnInvalidVersion through its own advised sink.
        /// </summary>
        public event _DLiveXEvents_OnInvalidVersionEventHandler OnInvalidVersion {
        add {
            _DLiveXEvents_OnInvalidVersionEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnInvalidVersionDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnInvalidVersion sink matching the handler; the last sink of any event also
        /// releases the connection point.
        /// </summary>
        remove {
            _DLiveXEvents_OnInvalidVersionEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnInvalidVersionDelegate != null) 
                                        && sinkHelper.m_OnInvalidVersionDelegate.Equals(handler))) {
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
        /// Subscribes a handler to UpdateHTMLTitle with a new sink.
        /// </summary>
        public event _DLiveXEvents_UpdateHTMLTitleEventHandler UpdateHTMLTitle {
        add {
            _DLiveXEvents_UpdateHTMLTitleEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UpdateHTMLTitleDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest UpdateHTMLTitle sink equal to the handler and unadvises its cookie.
        /// </summary>
        remove {
            _DLiveXEvents_UpdateHTMLTitleEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_UpdateHTMLTitleDelegate != null) 
                                        && sinkHelper.m_UpdateHTMLTitleDelegate.Equals(handler))) {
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
        /// Subscribes a handler to DataCallback through a separate connection; it uses a different
        /// field from CompressDataCallback.
        /// </summary>
        public event _DLiveXEvents_DataCallbackEventHandler DataCallback {
        add {
            _DLiveXEvents_DataCallbackEventHandler handler = value;
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DLiveXEvents_SinkHelper sinkHelper = new _DLiveXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DataCallbackDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DataCallback sink per call; CompressDataCallback sinks are not matched here.
        /// </summary>
        remove {
            _DLiveXEvents_DataCallbackEventHandler handler = value;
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
                                        && sinkHelper.m_DataCallbackDelegate.Equals(handler))) {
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
        /// Stores the container only; no connection point is looked up until the first add. The
        /// cast throws if the object does not implement IConnectionPointContainer, so a wrong
        /// container fails here rather than at the first subscription.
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
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint != null)) {
                    try {
                        foreach (_DLiveXEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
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
        /// Calls Cleanup, then tells the runtime not to run a finalizer for this instance.
        /// </summary>
        public void Dispose() {
            this.Cleanup();
            // Comes after Cleanup, so if Cleanup throws, finalization is not suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
