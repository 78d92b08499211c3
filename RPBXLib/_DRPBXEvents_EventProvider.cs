/*
 * Bridges a COM connection-point event source to .NET events. Each subscription to one of the
 * events creates a _DRPBXEvents_SinkHelper, advises it on one connection point found through the
 * container given to the constructor, and records the delegate and the returned cookie on that
 * helper. All events share one helper list and one connection point, which Init fills lazily on
 * the first add, and again after a teardown. A remove unadvises one matching helper; when that
 * helper was the only one listed, it also releases the connection point and clears both fields.
 * Dispose and the finalizer run Cleanup, which unadvises whatever remains, and every add, remove
 * and Cleanup locks on the instance.
 */
#pragma warning disable 1591

namespace RPBXLib {
    internal sealed partial class _DRPBXEvents_EventProvider : _DRPBXEvents_Event, System.IDisposable {

        /// <summary>
        /// Set once by the constructor and never cleared, so Init can look the connection point up
        /// again after any teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one _DRPBXEvents_SinkHelper per successful add, across all events, in add order,
        /// and each helper carries one cookie and one delegate. It is null before the first add and
        /// after the last removal or Cleanup, and it is set and cleared together with
        /// m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no subscription is active. The add accessors test this field, not the list,
        /// to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only under the lock, from an add accessor, when m_ConnectionPoint is null. It
        /// replaces the list outright, which loses nothing because every path that nulls
        /// m_ConnectionPoint also nulls the list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The interface ID of the event interface whose connection point is requested. The
            // Guid(byte[]) constructor requires exactly 16 bytes.
            System.Guid g_IID = new System.Guid(new byte[] { 216, 14, 116, 248, 239, 76, 86, 74, 158, 152, 129, 89, 207, 175, 182, 90 });
            // FindConnectionPoint takes the IID by ref. A failing HRESULT comes back as an
            // exception, which leaves m_ConnectionPoint null, so the next add calls Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref g_IID, out pCP);
            // Assigned only after the lookup returns, so a thrown lookup leaves both fields as
            // they were.
            m_ConnectionPoint = pCP;
            // A fresh empty list goes with each newly found connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribing connects lazily, then advises a new helper that carries only this handler.
        /// Adding the same handler twice gives two helpers and two cookies, so the COM source holds
        /// two sinks.
        /// </summary>
        public event _DRPBXEvents_OnLoginOKEventHandler OnLoginOK { add {
            // Locking on the instance serializes this accessor with every other add and remove and
            // with Cleanup, since all of them read and replace the same two fields.
            lock (this) {
                // True on the first subscription, and again after the last handler was removed or
                // after Dispose; in those cases the connection point is looked up anew.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // A separate helper per subscription lets one cookie be unadvised without touching
                // any other handler.
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                // Registers the helper as a sink with the COM source. If Advise throws, the helper
                // never reaches the list, and the connection point set by Init stays set even
                // though the list may be empty.
                m_ConnectionPoint.Advise(helper, out cookie);
                // Remove and Cleanup pass this cookie to Unadvise; it is the only link between the
                // helper and its registration on the source.
                helper.m_dwCookie = cookie;
                // Only this event's field is written here. A null value is stored as is, and since
                // the remove accessor for this event skips null fields, no OnLoginOK removal can
                // match such a helper; only Cleanup unadvises it.
                helper.m_OnLoginOKDelegate = value;
                // Listed only after Advise returned, so every listed helper carries a cookie that
                // Advise produced.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unhooks the first helper whose OnLoginOK handler equals value, so a handler added
        /// twice needs two removals. A handler that was never added, or a null or empty list,
        /// leaves everything unchanged.
        /// </summary>
        remove {
            // Uses the same lock as the add accessors, so a removal cannot interleave with Init or
            // with another removal that is scanning the list.
            lock (this) {
                // A null list means nothing is subscribed, either never or since the last
                // teardown, and the removal does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    // The count is read once. The loop breaks right after any RemoveAt, so it
                    // never indexes past the shrunken list.
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    // Guards the do-while, whose body would otherwise read index 0 of an empty
                    // list and throw.
                    if ((0 < helperSize)) {
                        do {
                            // ArrayList stores object. Only the add accessors insert, and each
                            // inserts a _DRPBXEvents_SinkHelper, so the cast holds.
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate equality compares target and method, so a freshly created
                            // delegate for the same method on the same object matches the stored
                            // one.
                            if (((helper.m_OnLoginOKDelegate != null)
                                        && (helper.m_OnLoginOKDelegate.Equals(value) == true))) {
                                // Taken off the list first; from here on only the local variable
                                // refers to it, so Cleanup will not see this helper.
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Asks the COM source to drop the sink registered under this
                                // cookie.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // helperSize is the count before RemoveAt. Example: with 3 helpers
                                // listed, 3 > 1, so the removal leaves 2 and the connection point
                                // stays. With 1 helper the list is now empty and the teardown
                                // below runs.
                                if ((helperSize > 1)) {
                                    break;
                                }
                                // Drops this side's reference to the connection point's runtime
                                // callable wrapper once no sink remains.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing this makes the next add of any event run Init, which
                                // finds the connection point again through the container.
                                m_ConnectionPoint = null;
                                // Nulled rather than emptied, matching Init and Cleanup, which
                                // create or drop the list together with the connection point.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Reached only when the helper at index did not match; a match always
                            // leaves the loop through break.
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// Subscribes to OnLoginFail by the same steps as OnLoginOK and stores the handler in
        /// m_OnLoginFailDelegate. Helpers for both events share one list and one connection point,
        /// so if an OnLoginOK subscription came first, this add skips Init.
        /// </summary>
        public event _DRPBXEvents_OnLoginFailEventHandler OnLoginFail { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnLoginFailDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Scans for an m_OnLoginFailDelegate equal to value. Example: with list [A for OnLoginOK,
        // B for OnLoginFail], removing B's handler finds it at index 1; helperSize was 2, so the
        // connection point stays for A.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnLoginFailDelegate != null)
                                        && (helper.m_OnLoginFailDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// OnGetListFail handlers land in m_OnGetListFailDelegate. Each add costs one Advise call
        /// and one cookie, however many other handlers are attached.
        /// </summary>
        public event _DRPBXEvents_OnGetListFailEventHandler OnGetListFail { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetListFailDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Only m_OnGetListFailDelegate is compared. When every listed helper was added for other
        // events, the scan walks all helperSize entries and changes nothing unless one of them
        // holds an equal delegate in this field.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnGetListFailDelegate != null)
                                        && (helper.m_OnGetListFailDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// Stores the handler in m_OnGetCamDateListDelegate. The lock is held across Advise, so
        /// another thread adding or removing on this provider waits until Advise returns.
        /// </summary>
        public event _DRPBXEvents_OnGetCamDateListEventHandler OnGetCamDateList { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetCamDateListDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Removing the last OnGetCamDateList handler while other events still have helpers only
        // unadvises it. The connection point is released only when the list held exactly one
        // helper before the removal.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnGetCamDateListDelegate != null)
                                        && (helper.m_OnGetCamDateListDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// The helper is built before Advise is called, so a failed Advise leaves that helper
        /// unreferenced and the list unchanged.
        /// </summary>
        public event _DRPBXEvents_OnGetAudDateListEventHandler OnGetAudDateList { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetAudDateListDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // A value never added to OnGetAudDateList still takes the lock and scans every listed
        // helper, then leaves with nothing unadvised.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnGetAudDateListDelegate != null)
                                        && (helper.m_OnGetAudDateListDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// When Init runs here it calls into the container kept since construction, so that object
        /// must stay usable for as long as subscriptions may be made.
        /// </summary>
        public event _DRPBXEvents_OnGetCamEventListEventHandler OnGetCamEventList { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetCamEventListDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Worked case: with list [A with h for OnGetCamEventList, B with h for OnGetCamEventList,
        // C for another event], the first removal of h takes A at index 0 with helperSize 3. The
        // second removal takes B, now at index 0, with helperSize 2, and C keeps the connection
        // point alive.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnGetCamEventListDelegate != null)
                                        && (helper.m_OnGetCamEventListDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// The handler goes to m_OnGetAudEventListDelegate and the cookie to m_dwCookie on the same
        /// helper, so one later Unadvise undoes exactly this subscription.
        /// </summary>
        public event _DRPBXEvents_OnGetAudEventListEventHandler OnGetAudEventList { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetAudEventListDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // The teardown here clears state that every event shares, but it runs only when this
        // event's matching helper was the single entry, after that helper has been unadvised.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnGetAudEventListDelegate != null)
                                        && (helper.m_OnGetAudEventListDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// A handler here and the identical delegate on another event are independent
        /// subscriptions, each with its own helper and cookie.
        /// </summary>
        public event _DRPBXEvents_OnFileNotFindEventHandler OnFileNotFind { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnFileNotFindDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // A null list means an earlier removal or Cleanup has already unadvised everything, so
        // removing at that point is a no-op rather than an error.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnFileNotFindDelegate != null)
                                        && (helper.m_OnFileNotFindDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// The stored delegate is value itself, even if it is multicast. Multicast delegates
        /// compare equal only with the same invocation list, so a combined handler added once is
        /// matched by an equal combined delegate, not by one of its parts.
        /// </summary>
        public event _DRPBXEvents_OnFileReadyEventHandler OnFileReady { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnFileReadyDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Unadvise receives the cookie returned by this helper's own Advise call, since each add
        // asks the source for a new cookie.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnFileReadyDelegate != null)
                                        && (helper.m_OnFileReadyDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// The list keeps add order and removal takes the earliest match. With repeated identical
        /// handlers, the oldest subscription is therefore unadvised first.
        /// </summary>
        public event _DRPBXEvents_OnStartDownloadFileEventHandler OnStartDownloadFile { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStartDownloadFileDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // helperSize counts the helpers of all events, not just OnStartDownloadFile ones. That is
        // why a removal never reaches the release branch while any other helper is still listed.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnStartDownloadFileDelegate != null)
                                        && (helper.m_OnStartDownloadFileDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// Init has to come before Advise. On the first subscription m_ConnectionPoint is null, and
        /// without Init the Advise call would throw NullReferenceException.
        /// </summary>
        public event _DRPBXEvents_OnDownloadFailEventHandler OnDownloadFail { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDownloadFailDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Example with handlers d1 and d2 on OnDownloadFail only: removing d2 skips index 0 and
        // matches at index 1 with helperSize 2, so it unadvises and keeps the connection point.
        // Removing d1 afterwards sees helperSize 1 and tears down.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnDownloadFailDelegate != null)
                                        && (helper.m_OnDownloadFailDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// Holds the instance lock for the lookup, the Advise call and the list insertion; the
        /// delegate is stored but not invoked here.
        /// </summary>
        public event _DRPBXEvents_OnDownloadCompleteEventHandler OnDownloadComplete { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDownloadCompleteDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // The comparison calls Equals on the stored delegate, so value may be null: Equals(null)
        // is false and nothing is removed.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnDownloadCompleteDelegate != null)
                                        && (helper.m_OnDownloadCompleteDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// Each add appends exactly one helper, so across all events the list grows by one per
        /// subscription and shrinks by one per matching removal.
        /// </summary>
        public event _DRPBXEvents_OnGetPictureEventHandler OnGetPicture { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGetPictureDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // After this teardown, a later add on any event starts over with Init and a new empty
        // list.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnGetPictureDelegate != null)
                                        && (helper.m_OnGetPictureDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// Stores into m_OnDisconnectDelegate. The registration lasts until a matching remove,
        /// Dispose or finalization; nothing here unadvises it otherwise.
        /// </summary>
        public event _DRPBXEvents_OnDisconnectEventHandler OnDisconnect { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDisconnectDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Matching uses equality rather than reference identity, so a handler created again from
        // the same method and target unsubscribes the earlier one.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnDisconnectDelegate != null)
                                        && (helper.m_OnDisconnectDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// If Advise throws on the very first subscription, Init has already stored the connection
        /// point and an empty list. Cleanup would later release that connection point with no
        /// cookie to unadvise.
        /// </summary>
        public event _DRPBXEvents_OnCantFindEventListEventHandler OnCantFindEventList { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCantFindEventListDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // The scan stops at the first helper whose m_OnCantFindEventListDelegate equals value;
        // later equal helpers remain advised.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnCantFindEventListDelegate != null)
                                        && (helper.m_OnCantFindEventListDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// Like the other adds, this does not check whether value is already subscribed. Duplicates
        /// are allowed, and each one registers its own sink with the COM source.
        /// </summary>
        public event _DRPBXEvents_OnInvalidVersionEventHandler OnInvalidVersion { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnInvalidVersionDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // When no helper matches, index climbs to helperSize and the loop exits without touching
        // the connection point or the list.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnInvalidVersionDelegate != null)
                                        && (helper.m_OnInvalidVersionDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// Stores the handler into m_RPBEventsDelegate on a helper of its own.
        /// </summary>
        public event _DRPBXEvents_RPBEventsEventHandler RPBEvents { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RPBEventsDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Teardown needs a match while helperSize is 1. With 0 helpers the loop is skipped, so an
        // empty but non-null list, left only when Advise failed after Init, is never torn down by
        // a removal.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_RPBEventsDelegate != null)
                                        && (helper.m_RPBEventsDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// Adds to different events all wait on the same lock, because one list and one connection
        /// point serve every event.
        /// </summary>
        public event _DRPBXEvents_PlayFile2EventEventHandler PlayFile2Event { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PlayFile2EventDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // A removal here can release the connection point that other events use later; they simply
        // run Init again on their next add, since the check is on m_ConnectionPoint.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_PlayFile2EventDelegate != null)
                                        && (helper.m_PlayFile2EventDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// The cookie's initial 0 is overwritten through Advise's out parameter before it is stored
        /// on the helper.
        /// </summary>
        public event _DRPBXEvents_SearchDownloadAVIEventEventHandler SearchDownloadAVIEvent { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SearchDownloadAVIEventDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // The order is list removal, then Unadvise, then the optional release. The release must
        // come after Unadvise because Unadvise is a call on the connection point being released.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_SearchDownloadAVIEventDelegate != null)
                                        && (helper.m_SearchDownloadAVIEventDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// Stores into m_DownloadAVIEventDelegate. An add made after Dispose still works, since
        /// Dispose leaves m_ConnectionPoint null and this branch then calls Init.
        /// </summary>
        public event _DRPBXEvents_DownloadAVIEventEventHandler DownloadAVIEvent { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DownloadAVIEventDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // When this helper was the only one listed, helperSize 1 fails the > 1 test and both
        // shared fields are cleared. No removal of any event matches anything until the next add.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_DownloadAVIEventDelegate != null)
                                        && (helper.m_DownloadAVIEventDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// Two adds in a row on a fresh provider: the first runs Init and Advise, while the second
        /// finds m_ConnectionPoint set and only advises, leaving a list of two helpers.
        /// </summary>
        public event _DRPBXEvents_DownAVICompleteEventHandler DownAVIComplete { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DownAVICompleteDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Only m_DownAVICompleteDelegate is compared, so the removal never reaches a helper
        // through another event's delegate field.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_DownAVICompleteDelegate != null)
                                        && (helper.m_DownAVICompleteDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// Stores into m_ImageWndLButtonDownDelegate. An exception from Init or Advise propagates
        /// out of the accessor, and the lock statement releases the lock on the way out.
        /// </summary>
        public event _DRPBXEvents_ImageWndLButtonDownEventHandler ImageWndLButtonDown { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ImageWndLButtonDownDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Exceptions from Unadvise or ReleaseComObject propagate to the caller of the remove, and
        // the lock is still released.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_ImageWndLButtonDownDelegate != null)
                                        && (helper.m_ImageWndLButtonDownDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// Written the same way as every other add here, differing only in writing
        /// m_ImageWndLButtonUpDelegate.
        /// </summary>
        public event _DRPBXEvents_ImageWndLButtonUpEventHandler ImageWndLButtonUp { add {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DRPBXEvents_SinkHelper helper = new _DRPBXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ImageWndLButtonUpDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        // Like each remove accessor, this unadvises at most one helper per call.
        remove {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int helperSize;
                    helperSize = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((0 < helperSize)) {
                        do {
                            _DRPBXEvents_SinkHelper helper = ((_DRPBXEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_ImageWndLButtonUpDelegate != null)
                                        && (helper.m_ImageWndLButtonUpDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperSize > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < helperSize));
                    }
                }
            }
        } }

        /// <summary>
        /// Only stores the container, so no COM call happens until the first add. The cast throws
        /// InvalidCastException for an object that does not implement IConnectionPointContainer; a
        /// null argument passes the cast, and the first add then throws NullReferenceException
        /// inside Init.
        /// </summary>
        public _DRPBXEvents_EventProvider(object pConnectionPointContainer) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pConnectionPointContainer));
        }

        /// <summary>
        /// Runs the cleanup the finalizer uses, then tells the garbage collector not to run it
        /// again for this instance.
        /// </summary>
        public void Dispose() {
            // Cleanup does nothing when m_ConnectionPoint is already null, so calling Dispose
            // twice, or after all handlers were removed, has no further effect. Exceptions from
            // Cleanup are not caught here.
            Cleanup();
            // Not reached if Cleanup throws, which leaves the finalizer to attempt Cleanup again.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A finalizer must not throw, so a failure of the COM calls is swallowed here.
        /// </summary>
        ~_DRPBXEvents_EventProvider() {
            // Runs on the finalizer thread and still takes the instance lock inside Cleanup.
            try {
                Cleanup();
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// Unadvises every sink cookie still listed and releases the connection point, as after
        /// the last removal; the container is kept.
        /// </summary>
        private void Cleanup() {
            // The same lock as the accessors keeps Cleanup from running while an add or remove is
            // changing the list.
            lock (this) {
                // Null means nothing is subscribed. The list is set and cleared together with the
                // connection point, so the foreach below never sees a null list.
                if ((m_ConnectionPoint != null)) {
                    // Unadvises in add order; the helpers stay in the list until the list
                    // reference is dropped below.
                    foreach (_DRPBXEvents_SinkHelper helper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released only after every cookie has been unadvised, because each Unadvise
                    // is a call on this connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    // After this, an add calls Init again and reconnects through the stored
                    // container.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
#pragma warning restore 1591
