namespace RPBXLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    #pragma warning disable 1591
    
    /// <summary>
    /// Event sink for the _DRPBXEvents source interface: each interface method forwards to the
    /// matching delegate field. ClassInterfaceType.None keeps COM callers on the implemented event
    /// interface only, and FHidden keeps the type out of type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DRPBXEvents_SinkHelper : _DRPBXEvents
    {
        
        /// <summary>
        /// Delegate fields are public so the owning connection code can add and remove handlers
        /// directly; a null field means no handler is registered for that notification.
        /// </summary>
        public _DRPBXEvents_OnLoginOKEventHandler m_OnLoginOKDelegate;
        
        public _DRPBXEvents_OnLoginFailEventHandler m_OnLoginFailDelegate;
        
        public _DRPBXEvents_OnGetListFailEventHandler m_OnGetListFailDelegate;
        
        public _DRPBXEvents_OnGetCamDateListEventHandler m_OnGetCamDateListDelegate;
        
        public _DRPBXEvents_OnGetAudDateListEventHandler m_OnGetAudDateListDelegate;
        
        public _DRPBXEvents_OnGetCamEventListEventHandler m_OnGetCamEventListDelegate;
        
        public _DRPBXEvents_OnGetAudEventListEventHandler m_OnGetAudEventListDelegate;
        
        public _DRPBXEvents_OnFileNotFindEventHandler m_OnFileNotFindDelegate;
        
        public _DRPBXEvents_OnFileReadyEventHandler m_OnFileReadyDelegate;
        
        public _DRPBXEvents_OnStartDownloadFileEventHandler m_OnStartDownloadFileDelegate;
        
        public _DRPBXEvents_OnDownloadFailEventHandler m_OnDownloadFailDelegate;
        
        public _DRPBXEvents_OnDownloadCompleteEventHandler m_OnDownloadCompleteDelegate;
        
        public _DRPBXEvents_OnGetPictureEventHandler m_OnGetPictureDelegate;
        
        public _DRPBXEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        
        public _DRPBXEvents_OnCantFindEventListEventHandler m_OnCantFindEventListDelegate;
        
        public _DRPBXEvents_OnInvalidVersionEventHandler m_OnInvalidVersionDelegate;
        
        /// <summary>
        /// Catch-all notification carrying an event id, two integers, text and an untyped object;
        /// the meaning of each argument depends on the id and is not checked here.
        /// </summary>
        public _DRPBXEvents_RPBEventsEventHandler m_RPBEventsDelegate;
        
        public _DRPBXEvents_PlayFile2EventEventHandler m_PlayFile2EventDelegate;
        
        public _DRPBXEvents_SearchDownloadAVIEventEventHandler m_SearchDownloadAVIEventDelegate;
        
        public _DRPBXEvents_DownloadAVIEventEventHandler m_DownloadAVIEventDelegate;
        
        public _DRPBXEvents_DownAVICompleteEventHandler m_DownAVICompleteDelegate;
        
        public _DRPBXEvents_ImageWndLButtonDownEventHandler m_ImageWndLButtonDownDelegate;
        
        public _DRPBXEvents_ImageWndLButtonUpEventHandler m_ImageWndLButtonUpDelegate;
        
        /// <summary>
        /// Connection cookie for this sink's advise connection; it stays 0 until a connection sets
        /// it, and the same value identifies the connection when it is removed.
        /// </summary>
        public int m_dwCookie;
        
        public void OnLoginOK()
        {
            // Every forwarding method copies this shape: a null check, then the call. A
            // notification arriving with no handler is silently dropped rather than throwing into
            // the COM caller.
            if ((this.m_OnLoginOKDelegate != null))
            {
                // The field is read twice, once for the check and once for the call, so a handler
                // removed on another thread in between can still cause a null call; a local copy
                // would close that gap if handlers change while events fire.
                this.m_OnLoginOKDelegate();
            }
        }
        
        public void OnLoginFail()
        {
            if ((this.m_OnLoginFailDelegate != null))
            {
                this.m_OnLoginFailDelegate();
            }
        }
        
        public void OnGetListFail()
        {
            if ((this.m_OnGetListFailDelegate != null))
            {
                this.m_OnGetListFailDelegate();
            }
        }
        
        public void OnGetCamDateList(short channel, string dateList)
        {
            if ((this.m_OnGetCamDateListDelegate != null))
            {
                this.m_OnGetCamDateListDelegate(channel, dateList);
            }
        }
        
        public void OnGetAudDateList(short channel, string dateList)
        {
            if ((this.m_OnGetAudDateListDelegate != null))
            {
                this.m_OnGetAudDateListDelegate(channel, dateList);
            }
        }
        
        public void OnGetCamEventList(short channel, string date, string eventList, int eventCount)
        {
            if ((this.m_OnGetCamEventListDelegate != null))
            {
                this.m_OnGetCamEventListDelegate(channel, date, eventList, eventCount);
            }
        }
        
        public void OnGetAudEventList(short channel, string date, string eventList, int eventCount)
        {
            if ((this.m_OnGetAudEventListDelegate != null))
            {
                this.m_OnGetAudEventListDelegate(channel, date, eventList, eventCount);
            }
        }
        
        public void OnFileNotFind()
        {
            if ((this.m_OnFileNotFindDelegate != null))
            {
                this.m_OnFileNotFindDelegate();
            }
        }
        
        public void OnFileReady()
        {
            if ((this.m_OnFileReadyDelegate != null))
            {
                this.m_OnFileReadyDelegate();
            }
        }
        
        /// <summary>
        /// fileSize is passed as a 32-bit int exactly as received; no range check is made, so very
        /// large files depend on the sender's own limits.
        /// </summary>
        public void OnStartDownloadFile(int fileSize)
        {
            if ((this.m_OnStartDownloadFileDelegate != null))
            {
                this.m_OnStartDownloadFileDelegate(fileSize);
            }
        }
        
        public void OnDownloadFail()
        {
            if ((this.m_OnDownloadFailDelegate != null))
            {
                this.m_OnDownloadFailDelegate();
            }
        }
        
        public void OnDownloadComplete()
        {
            if ((this.m_OnDownloadCompleteDelegate != null))
            {
                this.m_OnDownloadCompleteDelegate();
            }
        }
        
        /// <summary>
        /// The picture is forwarded as the same COM object reference; the handler gets no copy, and
        /// releasing it is left to the receiver.
        /// </summary>
        public void OnGetPicture(stdole.StdPicture picture, string title, string detail)
        {
            if ((this.m_OnGetPictureDelegate != null))
            {
                this.m_OnGetPictureDelegate(picture, title, detail);
            }
        }
        
        public void OnDisconnect()
        {
            if ((this.m_OnDisconnectDelegate != null))
            {
                this.m_OnDisconnectDelegate();
            }
        }
        
        public void OnCantFindEventList()
        {
            if ((this.m_OnCantFindEventListDelegate != null))
            {
                this.m_OnCantFindEventListDelegate();
            }
        }
        
        public void OnInvalidVersion(int requiredVersion, int currentVersion)
        {
            if ((this.m_OnInvalidVersionDelegate != null))
            {
                this.m_OnInvalidVersionDelegate(requiredVersion, currentVersion);
            }
        }
        
        public void RPBEvents(int eventId, int firstParam, int secondParam, string text, object data)
        {
            if ((this.m_RPBEventsDelegate != null))
            {
                this.m_RPBEventsDelegate(eventId, firstParam, secondParam, text, data);
            }
        }
        
        /// <summary>
        /// The timestamp arrives already marshalled to System.DateTime; status and value are passed
        /// on uninterpreted.
        /// </summary>
        public void PlayFile2Event(int channel, System.DateTime time, int status, string fileName, int value)
        {
            if ((this.m_PlayFile2EventDelegate != null))
            {
                this.m_PlayFile2EventDelegate(channel, time, status, fileName, value);
            }
        }
        
        public void SearchDownloadAVIEvent(int channel, int status, int count)
        {
            if ((this.m_SearchDownloadAVIEventDelegate != null))
            {
                this.m_SearchDownloadAVIEventDelegate(channel, status, count);
            }
        }
        
        /// <summary>
        /// Progress values are forwarded unchanged; for example, received 512000 of fileSize
        /// 1024000 for fileIndex 2 of fileCount 5 is not cross-checked against progress here.
        /// </summary>
        public void DownloadAVIEvent(int channel, int status, int progress, string fileName, int fileSize, int received, int fileIndex, int fileCount)
        {
            if ((this.m_DownloadAVIEventDelegate != null))
            {
                this.m_DownloadAVIEventDelegate(channel, status, progress, fileName, fileSize, received, fileIndex, fileCount);
            }
        }
        
        /// <summary>
        /// totalSize is an int, so sums past int.MaxValue cannot be represented by this callback.
        /// </summary>
        public void DownAVIComplete(int channel, int status, int fileCount, int totalSize)
        {
            if ((this.m_DownAVICompleteDelegate != null))
            {
                this.m_DownAVICompleteDelegate(channel, status, fileCount, totalSize);
            }
        }
        
        public void ImageWndLButtonDown()
        {
            if ((this.m_ImageWndLButtonDownDelegate != null))
            {
                this.m_ImageWndLButtonDownDelegate();
            }
        }
        
        public void ImageWndLButtonUp()
        {
            if ((this.m_ImageWndLButtonUpDelegate != null))
            {
                this.m_ImageWndLButtonUpDelegate();
            }
        }
        
        /// <summary>
        /// Internal constructor, so only code in this assembly can create sinks. Clearing every
        /// field starts the sink with no handlers and no connection.
        /// </summary>
        internal _DRPBXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnLoginOKDelegate = null;
            this.m_OnLoginFailDelegate = null;
            this.m_OnGetListFailDelegate = null;
            this.m_OnGetCamDateListDelegate = null;
            this.m_OnGetAudDateListDelegate = null;
            this.m_OnGetCamEventListDelegate = null;
            this.m_OnGetAudEventListDelegate = null;
            this.m_OnFileNotFindDelegate = null;
            this.m_OnFileReadyDelegate = null;
            this.m_OnStartDownloadFileDelegate = null;
            this.m_OnDownloadFailDelegate = null;
            this.m_OnDownloadCompleteDelegate = null;
            this.m_OnGetPictureDelegate = null;
            this.m_OnDisconnectDelegate = null;
            this.m_OnCantFindEventListDelegate = null;
            this.m_OnInvalidVersionDelegate = null;
            this.m_RPBEventsDelegate = null;
            this.m_PlayFile2EventDelegate = null;
            this.m_SearchDownloadAVIEventDelegate = null;
            this.m_DownloadAVIEventDelegate = null;
            this.m_DownAVICompleteDelegate = null;
            this.m_ImageWndLButtonDownDelegate = null;
            this.m_ImageWndLButtonUpDelegate = null;
        }
    }
}
