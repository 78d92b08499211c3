/*
 * Adapts a callback interface to .NET delegates: the _DRPBXEvents_SinkHelper class implements
 * _DRPBXEvents, and each interface method checks whether its matching delegate field is set and,
 * if so, invokes it with its arguments unchanged. Code holding the helper attaches behaviour by
 * assigning those public fields, so an event with no delegate attached is dropped without error.
 * The constructor is internal, so only code in this assembly can create instances, and it starts
 * every delegate field null and the cookie at zero. No method converts, validates or stores event
 * data; the only state is the set of delegate fields plus the integer cookie.
 */
namespace RPBXLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    #pragma warning disable 1591
    
    /// <summary>
    /// ClassInterfaceType.None gives COM clients no class interface for this type, only the
    /// implemented _DRPBXEvents interface, and FHidden marks the type as hidden in its type
    /// library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DRPBXEvents_SinkHelper : _DRPBXEvents
    {
        
        /// <summary>
        /// Each delegate field is public and starts null; assigning one subscribes to that event,
        /// and because delegates can be multicast, combining several handlers into one field makes
        /// the matching method call all of them in order.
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
        /// Catch-all notification carrying three reserved integers, text and an untyped object;
        /// none of the arguments is interpreted or checked here.
        /// </summary>
        public _DRPBXEvents_RPBEventsEventHandler m_RPBEventsDelegate;
        
        public _DRPBXEvents_PlayFile2EventEventHandler m_PlayFile2EventDelegate;
        
        public _DRPBXEvents_SearchDownloadAVIEventEventHandler m_SearchDownloadAVIEventDelegate;
        
        public _DRPBXEvents_DownloadAVIEventEventHandler m_DownloadAVIEventDelegate;
        
        public _DRPBXEvents_DownAVICompleteEventHandler m_DownAVICompleteDelegate;
        
        public _DRPBXEvents_ImageWndLButtonDownEventHandler m_ImageWndLButtonDownDelegate;
        
        public _DRPBXEvents_ImageWndLButtonUpEventHandler m_ImageWndLButtonUpDelegate;
        
        /// <summary>
        /// The constructor sets this integer to zero, and nothing in this class reads or changes it
        /// afterwards, so any meaning it has comes from the code that uses the helper.
        /// </summary>
        public int m_dwCookie;
        
        public void OnLoginOK()
        {
            // The null test matters because invoking an unassigned delegate throws
            // NullReferenceException; with it, an event nobody handles becomes a no-op. Every
            // forwarding method below follows this same pattern.
            if ((this.m_OnLoginOKDelegate != null))
            {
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
        
        /// <summary>
        /// channel is a short here, while the AVI events further down take an int channel; either
        /// way the value is passed through with no range check.
        /// </summary>
        public void OnGetCamDateList(short channel, string date)
        {
            if ((this.m_OnGetCamDateListDelegate != null))
            {
                this.m_OnGetCamDateListDelegate(channel, date);
            }
        }
        
        public void OnGetAudDateList(short channel, string date)
        {
            if ((this.m_OnGetAudDateListDelegate != null))
            {
                this.m_OnGetAudDateListDelegate(channel, date);
            }
        }
        
        /// <summary>
        /// date and time both arrive as strings and fileSize as an int; nothing is parsed here, so
        /// a handler receives, for example, channel 3 with a size of 0 exactly as sent.
        /// </summary>
        public void OnGetCamEventList(short channel, string date, string time, int fileSize)
        {
            if ((this.m_OnGetCamEventListDelegate != null))
            {
                this.m_OnGetCamEventListDelegate(channel, date, time, fileSize);
            }
        }
        
        public void OnGetAudEventList(short channel, string date, string time, int fileSize)
        {
            if ((this.m_OnGetAudEventListDelegate != null))
            {
                this.m_OnGetAudEventListDelegate(channel, date, time, fileSize);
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
        /// fileSize is forwarded as received, so a zero or negative size reaches the handler
        /// unaltered.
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
        /// picture is a stdole StdPicture handed over as is; the argument order here is time before
        /// date, the reverse of the list events above, which take date before time.
        /// </summary>
        public void OnGetPicture(stdole.StdPicture picture, string time, string date)
        {
            if ((this.m_OnGetPictureDelegate != null))
            {
                this.m_OnGetPictureDelegate(picture, time, date);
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
        
        /// <summary>
        /// The two versions are forwarded without being compared; deciding whether, say, client 2
        /// against server 3 is acceptable is left entirely to the handler.
        /// </summary>
        public void OnInvalidVersion(int clientVersion, int serverVersion)
        {
            if ((this.m_OnInvalidVersionDelegate != null))
            {
                this.m_OnInvalidVersionDelegate(clientVersion, serverVersion);
            }
        }
        
        public void RPBEvents(int resver1, int resver2, int resver3, string resver4, object resver5)
        {
            if ((this.m_RPBEventsDelegate != null))
            {
                this.m_RPBEventsDelegate(resver1, resver2, resver3, resver4, resver5);
            }
        }
        
        /// <summary>
        /// The timestamp arrives already marshalled to System.DateTime; status and the reserved
        /// values are passed on uninterpreted.
        /// </summary>
        public void PlayFile2Event(int channel, System.DateTime time, int status, string reserve1, int reserve2)
        {
            if ((this.m_PlayFile2EventDelegate != null))
            {
                this.m_PlayFile2EventDelegate(channel, time, status, reserve1, reserve2);
            }
        }
        
        /// <summary>
        /// status, channel and count pass through untouched, so a count of zero is delivered the
        /// same way as any other value.
        /// </summary>
        public void SearchDownloadAVIEvent(int status, int channel, int count)
        {
            if ((this.m_SearchDownloadAVIEventDelegate != null))
            {
                this.m_SearchDownloadAVIEventDelegate(status, channel, count);
            }
        }
        
        /// <summary>
        /// Progress values are forwarded unchanged; for example, received 512000 of fileSize
        /// 1024000 for fileIndex 2 is not cross-checked here.
        /// </summary>
        public void DownloadAVIEvent(int status, int channel, int fileIndex, string fileName, int fileSize, int received, int reserve1, int reserve2)
        {
            // If a handler throws, the exception leaves this method, and any later handlers
            // combined into the same multicast delegate do not run.
            if ((this.m_DownloadAVIEventDelegate != null))
            {
                this.m_DownloadAVIEventDelegate(status, channel, fileIndex, fileName, fileSize, received, reserve1, reserve2);
            }
        }
        
        /// <summary>
        /// fileCount is an int passed on as received; zero or a negative value is not checked here.
        /// </summary>
        public void DownAVIComplete(int status, int channel, int fileCount, int reserve1)
        {
            if ((this.m_DownAVICompleteDelegate != null))
            {
                this.m_DownAVICompleteDelegate(status, channel, fileCount, reserve1);
            }
        }
        
        /// <summary>
        /// The button notifications carry no arguments, so a handler learns only that the event
        /// occurred, with no position or button state supplied.
        /// </summary>
        public void ImageWndLButtonDown()
        {
            if ((this.m_ImageWndLButtonDownDelegate != null))
            {
                this.m_ImageWndLButtonDownDelegate();
            }
        }
        
        public void ImageWndLButtonUp()
        {
            // Mirrors the button-down method; the two are independent, so a handler may be
            // attached to one without the other.
            if ((this.m_ImageWndLButtonUpDelegate != null))
            {
                this.m_ImageWndLButtonUpDelegate();
            }
        }
        
        /// <summary>
        /// The explicit null and zero assignments match the defaults the runtime already gives
        /// these fields, so the helper starts with no handlers attached and every event is a no-op
        /// until a field is assigned.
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
