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
        /// last sink is removed; Init and the last removal set or clear it together with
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
        public void add_v82Suspicious(_DLiveXEvents_v82SuspiciousEventHandler handler) {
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
                // Only this event's delegate field is set on the helper, and the remove methods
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
        public void remove_v82Suspicious(_DLiveXEvents_v82SuspiciousEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to GPSDataStoreInDevice with its own advised sink. The lock, lazy
        /// Init and one-connection-per-call rules are the same as for every add here.
        /// </summary>
        public void add_GPSDataStoreInDevice(_DLiveXEvents_GPSDataStoreInDeviceEventHandler handler) {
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
                // remove_GPSDataStoreInDevice matches on.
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
        public void remove_GPSDataStoreInDevice(_DLiveXEvents_GPSDataStoreInDeviceEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to ZigbeeInfo. Adding the same handler again makes a second sink,
        /// so it then runs twice per event.
        /// </summary>
        public void add_ZigbeeInfo(_DLiveXEvents_ZigbeeInfoEventHandler handler) {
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
        public void remove_ZigbeeInfo(_DLiveXEvents_ZigbeeInfoEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to ITBoxInfo through a new sink and cookie on the shared connection
        /// point.
        /// </summary>
        public void add_ITBoxInfo(_DLiveXEvents_ITBoxInfoEventHandler handler) {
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
        public void remove_ITBoxInfo(_DLiveXEvents_ITBoxInfoEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to CounterInfo. If Advise throws, the helper is not listed and the
        /// lock is still released.
        /// </summary>
        public void add_CounterInfo(_DLiveXEvents_CounterInfoEventHandler handler) {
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
        public void remove_CounterInfo(_DLiveXEvents_CounterInfoEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to ZigbeeDataStoreInDevice with a separate sink and cookie.
        /// </summary>
        public void add_ZigbeeDataStoreInDevice(_DLiveXEvents_ZigbeeDataStoreInDeviceEventHandler handler) {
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
        public void remove_ZigbeeDataStoreInDevice(_DLiveXEvents_ZigbeeDataStoreInDeviceEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers made by add_ZigbeeDataStoreInDevice have this field
                            // set.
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
        
        /// <summary>
        /// Subscribes a handler to RecvRS485Data. A null handler is advised too but can never be
        /// matched by the remove.
        /// </summary>
        public void add_RecvRS485Data(_DLiveXEvents_RecvRS485DataEventHandler handler) {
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
        public void remove_RecvRS485Data(_DLiveXEvents_RecvRS485DataEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to MouseLButtonDown through its own sink on the shared connection
        /// point.
        /// </summary>
        public void add_MouseLButtonDown(_DLiveXEvents_MouseLButtonDownEventHandler handler) {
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
        public void remove_MouseLButtonDown(_DLiveXEvents_MouseLButtonDownEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to MouseLButtonUp; Init runs first when no connection point is
        /// held.
        /// </summary>
        public void add_MouseLButtonUp(_DLiveXEvents_MouseLButtonUpEventHandler handler) {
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
        public void remove_MouseLButtonUp(_DLiveXEvents_MouseLButtonUpEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to MouseRButtonUp with a new sink and cookie.
        /// </summary>
        public void add_MouseRButtonUp(_DLiveXEvents_MouseRButtonUpEventHandler handler) {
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
        public void remove_MouseRButtonUp(_DLiveXEvents_MouseRButtonUpEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to MouseRButtonDown. A repeated add yields a second, independent
        /// connection.
        /// </summary>
        public void add_MouseRButtonDown(_DLiveXEvents_MouseRButtonDownEventHandler handler) {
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
        public void remove_MouseRButtonDown(_DLiveXEvents_MouseRButtonDownEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to MouseDown through a separate advised sink.
        /// </summary>
        public void add_MouseDown(_DLiveXEvents_MouseDownEventHandler handler) {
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
        public void remove_MouseDown(_DLiveXEvents_MouseDownEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OCXMouseMove with its own sink and cookie.
        /// </summary>
        public void add_OCXMouseMove(_DLiveXEvents_OCXMouseMoveEventHandler handler) {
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
        public void remove_OCXMouseMove(_DLiveXEvents_OCXMouseMoveEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to MouseLButtonDblClk; the helper is listed only after Advise
        /// succeeds.
        /// </summary>
        public void add_MouseLButtonDblClk(_DLiveXEvents_MouseLButtonDblClkEventHandler handler) {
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
        public void remove_MouseLButtonDblClk(_DLiveXEvents_MouseLButtonDblClkEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to MouseRButtonDblClk through a new sink on the shared connection
        /// point.
        /// </summary>
        public void add_MouseRButtonDblClk(_DLiveXEvents_MouseRButtonDblClkEventHandler handler) {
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
        public void remove_MouseRButtonDblClk(_DLiveXEvents_MouseRButtonDblClkEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to WirelessScanFinish with a separate sink and cookie.
        /// </summary>
        public void add_WirelessScanFinish(_DLiveXEvents_WirelessScanFinishEventHandler handler) {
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
        public void remove_WirelessScanFinish(_DLiveXEvents_WirelessScanFinishEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to SDCardStatus. Each add is one more connection.
        /// </summary>
        public void add_SDCardStatus(_DLiveXEvents_SDCardStatusEventHandler handler) {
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
        public void remove_SDCardStatus(_DLiveXEvents_SDCardStatusEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to WirelessScanInfo through its own advised sink.
        /// </summary>
        public void add_WirelessScanInfo(_DLiveXEvents_WirelessScanInfoEventHandler handler) {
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
        public void remove_WirelessScanInfo(_DLiveXEvents_WirelessScanInfoEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to MouseEnter with a new sink and cookie.
        /// </summary>
        public void add_MouseEnter(_DLiveXEvents_MouseEnterEventHandler handler) {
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
        public void remove_MouseEnter(_DLiveXEvents_MouseEnterEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to MouseLeave; Init runs first when the connection point was
        /// released or never fetched.
        /// </summary>
        public void add_MouseLeave(_DLiveXEvents_MouseLeaveEventHandler handler) {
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
        public void remove_MouseLeave(_DLiveXEvents_MouseLeaveEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to NetworkSettingChange through a separate sink.
        /// </summary>
        public void add_NetworkSettingChange(_DLiveXEvents_NetworkSettingChangeEventHandler handler) {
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
        public void remove_NetworkSettingChange(_DLiveXEvents_NetworkSettingChangeEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to CFDiskFull with its own connection.
        /// </summary>
        public void add_CFDiskFull(_DLiveXEvents_CFDiskFullEventHandler handler) {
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
        public void remove_CFDiskFull(_DLiveXEvents_CFDiskFullEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to CompressDataCallback through a new advised sink.
        /// </summary>
        public void add_CompressDataCallback(_DLiveXEvents_CompressDataCallbackEventHandler handler) {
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
        public void remove_CompressDataCallback(_DLiveXEvents_CompressDataCallbackEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to SvrType with a separate sink and cookie.
        /// </summary>
        public void add_SvrType(_DLiveXEvents_SvrTypeEventHandler handler) {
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
        public void remove_SvrType(_DLiveXEvents_SvrTypeEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to SvrNotSupport; a second add of the same handler makes a second
        /// sink.
        /// </summary>
        public void add_SvrNotSupport(_DLiveXEvents_SvrNotSupportEventHandler handler) {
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
        public void remove_SvrNotSupport(_DLiveXEvents_SvrNotSupportEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OutputPinStatusChange through its own advised sink.
        /// </summary>
        public void add_OutputPinStatusChange(_DLiveXEvents_OutputPinStatusChangeEventHandler handler) {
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
        public void remove_OutputPinStatusChange(_DLiveXEvents_OutputPinStatusChangeEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to InputPinActiveChange with a new sink and cookie.
        /// </summary>
        public void add_InputPinActiveChange(_DLiveXEvents_InputPinActiveChangeEventHandler handler) {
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
        public void remove_InputPinActiveChange(_DLiveXEvents_InputPinActiveChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only sinks added through add_InputPinActiveChange carry this field.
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
        
        /// <summary>
        /// Subscribes a handler to OutputPinActiveChange through a separate connection.
        /// </summary>
        public void add_OutputPinActiveChange(_DLiveXEvents_OutputPinActiveChangeEventHandler handler) {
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
        public void remove_OutputPinActiveChange(_DLiveXEvents_OutputPinActiveChangeEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to CamRecordStatusChange; the helper is listed only after Advise
        /// returns.
        /// </summary>
        public void add_CamRecordStatusChange(_DLiveXEvents_CamRecordStatusChangeEventHandler handler) {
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
        public void remove_CamRecordStatusChange(_DLiveXEvents_CamRecordStatusChangeEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to IOMonitorActiveChange with its own sink.
        /// </summary>
        public void add_IOMonitorActiveChange(_DLiveXEvents_IOMonitorActiveChangeEventHandler handler) {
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
        public void remove_IOMonitorActiveChange(_DLiveXEvents_IOMonitorActiveChangeEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to ScheduleActiveChange through a new advised sink.
        /// </summary>
        public void add_ScheduleActiveChange(_DLiveXEvents_ScheduleActiveChangeEventHandler handler) {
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
        public void remove_ScheduleActiveChange(_DLiveXEvents_ScheduleActiveChangeEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to CamMotionStatus with a separate sink and cookie.
        /// </summary>
        public void add_CamMotionStatus(_DLiveXEvents_CamMotionStatusEventHandler handler) {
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
        public void remove_CamMotionStatus(_DLiveXEvents_CamMotionStatusEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to v82OutPinStatusUpdate through its own connection.
        /// </summary>
        public void add_v82OutPinStatusUpdate(_DLiveXEvents_v82OutPinStatusUpdateEventHandler handler) {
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
        public void remove_v82OutPinStatusUpdate(_DLiveXEvents_v82OutPinStatusUpdateEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to v82InPinStatusUpdate with a new sink.
        /// </summary>
        public void add_v82InPinStatusUpdate(_DLiveXEvents_v82InPinStatusUpdateEventHandler handler) {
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
        public void remove_v82InPinStatusUpdate(_DLiveXEvents_v82InPinStatusUpdateEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to V82InPinDisableUpdate through a separate advised sink.
        /// </summary>
        public void add_V82InPinDisableUpdate(_DLiveXEvents_V82InPinDisableUpdateEventHandler handler) {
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
        public void remove_V82InPinDisableUpdate(_DLiveXEvents_V82InPinDisableUpdateEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to V82OutPinDisableUpdate with its own sink and cookie.
        /// </summary>
        public void add_V82OutPinDisableUpdate(_DLiveXEvents_V82OutPinDisableUpdateEventHandler handler) {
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
        public void remove_V82OutPinDisableUpdate(_DLiveXEvents_V82OutPinDisableUpdateEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to v82CamMonitor; Init runs first if no connection point is held.
        /// </summary>
        public void add_v82CamMonitor(_DLiveXEvents_v82CamMonitorEventHandler handler) {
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
        public void remove_v82CamMonitor(_DLiveXEvents_v82CamMonitorEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to v82GUIWindowSizeUpdate through a new advised sink.
        /// </summary>
        public void add_v82GUIWindowSizeUpdate(_DLiveXEvents_v82GUIWindowSizeUpdateEventHandler handler) {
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
        public void remove_v82GUIWindowSizeUpdate(_DLiveXEvents_v82GUIWindowSizeUpdateEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to v82ExtraEvent with a separate sink.
        /// </summary>
        public void add_v82ExtraEvent(_DLiveXEvents_v82ExtraEventEventHandler handler) {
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
        public void remove_v82ExtraEvent(_DLiveXEvents_v82ExtraEventEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to v82ImgDefogStatus through its own connection.
        /// </summary>
        public void add_v82ImgDefogStatus(_DLiveXEvents_v82ImgDefogStatusEventHandler handler) {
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
        public void remove_v82ImgDefogStatus(_DLiveXEvents_v82ImgDefogStatusEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to v82ImgStabilizerStatus with a new sink and cookie.
        /// </summary>
        public void add_v82ImgStabilizerStatus(_DLiveXEvents_v82ImgStabilizerStatusEventHandler handler) {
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
        public void remove_v82ImgStabilizerStatus(_DLiveXEvents_v82ImgStabilizerStatusEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to ChangeVideoCodecStatus through a separate advised sink.
        /// </summary>
        public void add_ChangeVideoCodecStatus(_DLiveXEvents_ChangeVideoCodecStatusEventHandler handler) {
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
        public void remove_ChangeVideoCodecStatus(_DLiveXEvents_ChangeVideoCodecStatusEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to ChangeVideoResolutionStatus with its own sink.
        /// </summary>
        public void add_ChangeVideoResolutionStatus(_DLiveXEvents_ChangeVideoResolutionStatusEventHandler handler) {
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
        public void remove_ChangeVideoResolutionStatus(_DLiveXEvents_ChangeVideoResolutionStatusEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to GPSData through a new connection on the shared point.
        /// </summary>
        public void add_GPSData(_DLiveXEvents_GPSDataEventHandler handler) {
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
        public void remove_GPSData(_DLiveXEvents_GPSDataEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to GPSConvertData with a separate sink and cookie.
        /// </summary>
        public void add_GPSConvertData(_DLiveXEvents_GPSConvertDataEventHandler handler) {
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
        public void remove_GPSConvertData(_DLiveXEvents_GPSConvertDataEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers from add_GPSConvertData have this field set.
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
        
        /// <summary>
        /// Subscribes a handler to WeigandData through its own advised sink.
        /// </summary>
        public void add_WeigandData(_DLiveXEvents_WeigandDataEventHandler handler) {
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
        public void remove_WeigandData(_DLiveXEvents_WeigandDataEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to v82CurrentImageSize with a new sink.
        /// </summary>
        public void add_v82CurrentImageSize(_DLiveXEvents_v82CurrentImageSizeEventHandler handler) {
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
        public void remove_v82CurrentImageSize(_DLiveXEvents_v82CurrentImageSizeEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to v82SVRCfgChanged through a separate connection.
        /// </summary>
        public void add_v82SVRCfgChanged(_DLiveXEvents_v82SVRCfgChangedEventHandler handler) {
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
        public void remove_v82SVRCfgChanged(_DLiveXEvents_v82SVRCfgChangedEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OpenGoogleMap with its own sink and cookie.
        /// </summary>
        public void add_OpenGoogleMap(_DLiveXEvents_OpenGoogleMapEventHandler handler) {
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
        public void remove_OpenGoogleMap(_DLiveXEvents_OpenGoogleMapEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to GPSData2 through a new advised sink.
        /// </summary>
        public void add_GPSData2(_DLiveXEvents_GPSData2EventHandler handler) {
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
        public void remove_GPSData2(_DLiveXEvents_GPSData2EventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to v82Intruder with a separate sink.
        /// </summary>
        public void add_v82Intruder(_DLiveXEvents_v82IntruderEventHandler handler) {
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
        public void remove_v82Intruder(_DLiveXEvents_v82IntruderEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to v82ObjectLost through its own connection.
        /// </summary>
        public void add_v82ObjectLost(_DLiveXEvents_v82ObjectLostEventHandler handler) {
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
        public void remove_v82ObjectLost(_DLiveXEvents_v82ObjectLostEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnChangeCamErr with a new sink and cookie.
        /// </summary>
        public void add_OnChangeCamErr(_DLiveXEvents_OnChangeCamErrEventHandler handler) {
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
        public void remove_OnChangeCamErr(_DLiveXEvents_OnChangeCamErrEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnConnect through a separate advised sink.
        /// </summary>
        public void add_OnConnect(_DLiveXEvents_OnConnectEventHandler handler) {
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
        public void remove_OnConnect(_DLiveXEvents_OnConnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only sinks added through add_OnConnect carry this field.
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
        
        /// <summary>
        /// Subscribes a handler to OnDisconnect with its own sink.
        /// </summary>
        public void add_OnDisconnect(_DLiveXEvents_OnDisconnectEventHandler handler) {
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
        public void remove_OnDisconnect(_DLiveXEvents_OnDisconnectEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnLButtonDown through a new connection; it is a different field
        /// from MouseLButtonDown.
        /// </summary>
        public void add_OnLButtonDown(_DLiveXEvents_OnLButtonDownEventHandler handler) {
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
        public void remove_OnLButtonDown(_DLiveXEvents_OnLButtonDownEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnLoginOK with a separate sink and cookie.
        /// </summary>
        public void add_OnLoginOK(_DLiveXEvents_OnLoginOKEventHandler handler) {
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
        public void remove_OnLoginOK(_DLiveXEvents_OnLoginOKEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnPlay through its own advised sink.
        /// </summary>
        public void add_OnPlay(_DLiveXEvents_OnPlayEventHandler handler) {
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
        public void remove_OnPlay(_DLiveXEvents_OnPlayEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnPlayError with a new sink.
        /// </summary>
        public void add_OnPlayError(_DLiveXEvents_OnPlayErrorEventHandler handler) {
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
        public void remove_OnPlayError(_DLiveXEvents_OnPlayErrorEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnStopError through a separate connection.
        /// </summary>
        public void add_OnStopError(_DLiveXEvents_OnStopErrorEventHandler handler) {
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
        public void remove_OnStopError(_DLiveXEvents_OnStopErrorEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnThreadExit with its own sink and cookie.
        /// </summary>
        public void add_OnThreadExit(_DLiveXEvents_OnThreadExitEventHandler handler) {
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
        public void remove_OnThreadExit(_DLiveXEvents_OnThreadExitEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnRButtonDown through a new advised sink.
        /// </summary>
        public void add_OnRButtonDown(_DLiveXEvents_OnRButtonDownEventHandler handler) {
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
        public void remove_OnRButtonDown(_DLiveXEvents_OnRButtonDownEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnVideoLost with a separate sink.
        /// </summary>
        public void add_OnVideoLost(_DLiveXEvents_OnVideoLostEventHandler handler) {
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
        public void remove_OnVideoLost(_DLiveXEvents_OnVideoLostEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnCameraNotReady through its own connection.
        /// </summary>
        public void add_OnCameraNotReady(_DLiveXEvents_OnCameraNotReadyEventHandler handler) {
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
        public void remove_OnCameraNotReady(_DLiveXEvents_OnCameraNotReadyEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnDBClick with a new sink and cookie.
        /// </summary>
        public void add_OnDBClick(_DLiveXEvents_OnDBClickEventHandler handler) {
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
        public void remove_OnDBClick(_DLiveXEvents_OnDBClickEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OutControlTime through a separate advised sink.
        /// </summary>
        public void add_OutControlTime(_DLiveXEvents_OutControlTimeEventHandler handler) {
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
        public void remove_OutControlTime(_DLiveXEvents_OutControlTimeEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnPTZTime with its own sink.
        /// </summary>
        public void add_OnPTZTime(_DLiveXEvents_OnPTZTimeEventHandler handler) {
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
        public void remove_OnPTZTime(_DLiveXEvents_OnPTZTimeEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnSensorAlarm through a new connection.
        /// </summary>
        public void add_OnSensorAlarm(_DLiveXEvents_OnSensorAlarmEventHandler handler) {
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
        public void remove_OnSensorAlarm(_DLiveXEvents_OnSensorAlarmEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnReleasePTZ with a separate sink and cookie.
        /// </summary>
        public void add_OnReleasePTZ(_DLiveXEvents_OnReleasePTZEventHandler handler) {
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
        public void remove_OnReleasePTZ(_DLiveXEvents_OnReleasePTZEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only sinks from add_OnReleasePTZ have this field set.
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
        
        /// <summary>
        /// Subscribes a handler to OnAudioError through its own advised sink.
        /// </summary>
        public void add_OnAudioError(_DLiveXEvents_OnAudioErrorEventHandler handler) {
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
        public void remove_OnAudioError(_DLiveXEvents_OnAudioErrorEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnCntConnect with a new sink.
        /// </summary>
        public void add_OnCntConnect(_DLiveXEvents_OnCntConnectEventHandler handler) {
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
        public void remove_OnCntConnect(_DLiveXEvents_OnCntConnectEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnServerClose through a separate connection.
        /// </summary>
        public void add_OnServerClose(_DLiveXEvents_OnServerCloseEventHandler handler) {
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
        public void remove_OnServerClose(_DLiveXEvents_OnServerCloseEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnLoginFail with its own sink and cookie.
        /// </summary>
        public void add_OnLoginFail(_DLiveXEvents_OnLoginFailEventHandler handler) {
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
        public void remove_OnLoginFail(_DLiveXEvents_OnLoginFailEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnChangeCamOK through a new advised sink.
        /// </summary>
        public void add_OnChangeCamOK(_DLiveXEvents_OnChangeCamOKEventHandler handler) {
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
        public void remove_OnChangeCamOK(_DLiveXEvents_OnChangeCamOKEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnMotion with a separate sink.
        /// </summary>
        public void add_OnMotion(_DLiveXEvents_OnMotionEventHandler handler) {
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
        public void remove_OnMotion(_DLiveXEvents_OnMotionEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnGetPicture through its own connection.
        /// </summary>
        public void add_OnGetPicture(_DLiveXEvents_OnGetPictureEventHandler handler) {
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
        public void remove_OnGetPicture(_DLiveXEvents_OnGetPictureEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnSvrCamMotion with a new sink and cookie.
        /// </summary>
        public void add_OnSvrCamMotion(_DLiveXEvents_OnSvrCamMotionEventHandler handler) {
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
        public void remove_OnSvrCamMotion(_DLiveXEvents_OnSvrCamMotionEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnIOEvent through a separate advised sink.
        /// </summary>
        public void add_OnIOEvent(_DLiveXEvents_OnIOEventEventHandler handler) {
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
        public void remove_OnIOEvent(_DLiveXEvents_OnIOEventEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to CountDown with its own sink.
        /// </summary>
        public void add_CountDown(_DLiveXEvents_CountDownEventHandler handler) {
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
        public void remove_CountDown(_DLiveXEvents_CountDownEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to TooManyUsers through a new connection.
        /// </summary>
        public void add_TooManyUsers(_DLiveXEvents_TooManyUsersEventHandler handler) {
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
        public void remove_TooManyUsers(_DLiveXEvents_TooManyUsersEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnGuestTimeOut with a separate sink and cookie.
        /// </summary>
        public void add_OnGuestTimeOut(_DLiveXEvents_OnGuestTimeOutEventHandler handler) {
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
        public void remove_OnGuestTimeOut(_DLiveXEvents_OnGuestTimeOutEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to OnInvalidVersion through its own advised sink.
        /// </summary>
        public void add_OnInvalidVersion(_DLiveXEvents_OnInvalidVersionEventHandler handler) {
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
        public void remove_OnInvalidVersion(_DLiveXEvents_OnInvalidVersionEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to UpdateHTMLTitle with a new sink.
        /// </summary>
        public void add_UpdateHTMLTitle(_DLiveXEvents_UpdateHTMLTitleEventHandler handler) {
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
        public void remove_UpdateHTMLTitle(_DLiveXEvents_UpdateHTMLTitleEventHandler handler) {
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
        
        /// <summary>
        /// Subscribes a handler to DataCallback through a separate connection; it uses a different
        /// field from CompressDataCallback.
        /// </summary>
        public void add_DataCallback(_DLiveXEvents_DataCallbackEventHandler handler) {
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
        public void remove_DataCallback(_DLiveXEvents_DataCallbackEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _DLiveXEvents_SinkHelper sinkHelper = ((_DLiveXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only helpers from add_DataCallback have this field set.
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
        
        /// <summary>
        /// Stores the container only; no connection point is looked up until the first add. The
        /// cast throws if the object does not implement IConnectionPointContainer, so a wrong
        /// container fails here rather than at the first subscription.
        /// </summary>
        public _DLiveXEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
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
