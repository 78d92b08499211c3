/*
 * Declares the managed view of a COM object's outgoing event interface, so .NET code can subscribe
 * to the object's notifications. _DRPBXEvents describes the raw IDispatch sink whose methods the
 * COM object invokes by DispId. _DRPBXEvents_Event re-exposes the same 23 notifications as
 * ordinary .NET events, and its ComEventInterface attribute tells the runtime to route each
 * handler added or removed through _DRPBXEvents_EventProvider. Each event is typed by one of the
 * 23 delegates below, whose parameter lists match the corresponding sink method in type and order.
 */
namespace RPBXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport and InterfaceIsIDispatch, the COM object reaches these methods only through
    /// IDispatch::Invoke. The Guid must therefore equal the source interface ID the object
    /// advertises, and each DispId, not the method name or its position, selects which method runs.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("F8740ED8-4CEF-4A56-9E98-8159CFAFB65A")]
    public interface _DRPBXEvents
    {
        /// <summary>
        /// PreserveSig stops the runtime from rewriting these signatures into HRESULT-returning
        /// ones. Every sink method returns void, so the COM caller gets no result value back from a
        /// handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnLoginOK();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnLoginFail();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnGetListFail();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnGetCamDateList([In] short CamIndex, [In, MarshalAs(UnmanagedType.BStr)] string Date);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnGetAudDateList([In] short AudIndex, [In, MarshalAs(UnmanagedType.BStr)] string Date);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnGetCamEventList([In] short CamIndex, [In, MarshalAs(UnmanagedType.BStr)] string Date, [MarshalAs(UnmanagedType.BStr), In] string Time, [In] int FileSize);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnGetAudEventList([In] short AudIndex, [In, MarshalAs(UnmanagedType.BStr)] string Date, [In, MarshalAs(UnmanagedType.BStr)] string Time, [In] int FileSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OnFileNotFind();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnFileReady();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        void OnStartDownloadFile([In] int FileSize);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDownloadFail();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        void OnDownloadComplete();
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnGetPicture([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture mPict, [In, MarshalAs(UnmanagedType.BStr)] string mTime, [MarshalAs(UnmanagedType.BStr), In] string mDate);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDisconnect();
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCantFindEventList();
        /// <summary>
        /// DispIds switch to hexadecimal here: 0x10 is 16, which continues the decimal run 1 to 15
        /// without a gap.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        void OnInvalidVersion([In] int ClientVersion, [In] int ServerVersion);
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RPBEvents([In] int Resver1, [In] int Resver2, [In] int Resver3, [In, MarshalAs(UnmanagedType.BStr)] string Resver4, [In, MarshalAs(UnmanagedType.Struct)] object Resver5);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        void PlayFile2Event([In] int CamIndex, [In] DateTime PlayTime, [In] int Status, [In, MarshalAs(UnmanagedType.BStr)] string Reserve1, [In] int Reserve2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        void SearchDownloadAVIEvent([In] int Status, [In] int CamIndex, [In] int FileCounts);
        /// <summary>
        /// DispId 20 is decimal and equals 0x14, so the sequence 0x13, 20, 0x15 is still the
        /// consecutive run 19, 20, 21. Renumbering any entry would send that call to a different
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        void DownloadAVIEvent([In] int Status, [In] int CamIndex, [In] int FileIndex, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int FileLength, [In] int CurrentSize, [In] int Reserve1, [In] int Reserve2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        void DownAVIComplete([In] int Status, [In] int CamIndex, [In] int FileCounts, [In] int Reserve1);
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ImageWndLButtonDown();
        [DispId(0x17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ImageWndLButtonUp();
    }

    /// <summary>
    /// ComEventInterface pairs this event interface with the sink interface and the provider type.
    /// The runtime uses that pairing whenever code adds or removes a handler on an object cast to
    /// this interface.
    /// </summary>
    [ComEventInterface(typeof(_DRPBXEvents), typeof(_DRPBXEvents_EventProvider))]
    public interface _DRPBXEvents_Event
    {
        /// <summary>
        /// Each event has the same name as its sink method, and its delegate's parameters mirror
        /// that method's. Arguments therefore reach subscribers unchanged in type and order.
        /// </summary>
        event _DRPBXEvents_OnLoginOKEventHandler OnLoginOK;
        event _DRPBXEvents_OnLoginFailEventHandler OnLoginFail;
        event _DRPBXEvents_OnGetListFailEventHandler OnGetListFail;
        event _DRPBXEvents_OnGetCamDateListEventHandler OnGetCamDateList;
        event _DRPBXEvents_OnGetAudDateListEventHandler OnGetAudDateList;
        event _DRPBXEvents_OnGetCamEventListEventHandler OnGetCamEventList;
        event _DRPBXEvents_OnGetAudEventListEventHandler OnGetAudEventList;
        event _DRPBXEvents_OnFileNotFindEventHandler OnFileNotFind;
        event _DRPBXEvents_OnFileReadyEventHandler OnFileReady;
        event _DRPBXEvents_OnStartDownloadFileEventHandler OnStartDownloadFile;
        event _DRPBXEvents_OnDownloadFailEventHandler OnDownloadFail;
        event _DRPBXEvents_OnDownloadCompleteEventHandler OnDownloadComplete;
        event _DRPBXEvents_OnGetPictureEventHandler OnGetPicture;
        event _DRPBXEvents_OnDisconnectEventHandler OnDisconnect;
        event _DRPBXEvents_OnCantFindEventListEventHandler OnCantFindEventList;
        event _DRPBXEvents_OnInvalidVersionEventHandler OnInvalidVersion;
        event _DRPBXEvents_RPBEventsEventHandler RPBEvents;
        event _DRPBXEvents_PlayFile2EventEventHandler PlayFile2Event;
        event _DRPBXEvents_SearchDownloadAVIEventEventHandler SearchDownloadAVIEvent;
        event _DRPBXEvents_DownloadAVIEventEventHandler DownloadAVIEvent;
        event _DRPBXEvents_DownAVICompleteEventHandler DownAVIComplete;
        event _DRPBXEvents_ImageWndLButtonDownEventHandler ImageWndLButtonDown;
        event _DRPBXEvents_ImageWndLButtonUpEventHandler ImageWndLButtonUp;
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of any type library exported from this assembly,
    /// so only managed code uses them. Their marshaling attributes repeat the sink's, so string,
    /// picture and VARIANT arguments are described the same way on both sides.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRPBXEvents_DownAVICompleteEventHandler([In] int Status, [In] int CamIndex, [In] int FileCounts, [In] int Reserve1);

    [ComVisible(false)]
    public delegate void _DRPBXEvents_DownloadAVIEventEventHandler([In] int Status, [In] int CamIndex, [In] int FileIndex, [MarshalAs(UnmanagedType.BStr), In] string FileName, [In] int FileLength, [In] int CurrentSize, [In] int Reserve1, [In] int Reserve2);

    /// <summary>
    /// Parameterless delegates serve the sink methods that carry no arguments, so such a handler
    /// learns only that the call happened.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRPBXEvents_ImageWndLButtonDownEventHandler();

    [ComVisible(false)]
    public delegate void _DRPBXEvents_ImageWndLButtonUpEventHandler();

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnCantFindEventListEventHandler();

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnDisconnectEventHandler();

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnDownloadCompleteEventHandler();

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnDownloadFailEventHandler();

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnFileNotFindEventHandler();

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnFileReadyEventHandler();

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnGetAudDateListEventHandler([In] short AudIndex, [MarshalAs(UnmanagedType.BStr), In] string Date);

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnGetAudEventListEventHandler([In] short AudIndex, [In, MarshalAs(UnmanagedType.BStr)] string Date, [In, MarshalAs(UnmanagedType.BStr)] string Time, [In] int FileSize);

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnGetCamDateListEventHandler([In] short CamIndex, [In, MarshalAs(UnmanagedType.BStr)] string Date);

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnGetCamEventListEventHandler([In] short CamIndex, [MarshalAs(UnmanagedType.BStr), In] string Date, [MarshalAs(UnmanagedType.BStr), In] string Time, [In] int FileSize);

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnGetListFailEventHandler();

    /// <summary>
    /// mPict is the same stdole.StdPicture reference the sink received. The handler works with that
    /// COM object directly rather than with a managed image.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnGetPictureEventHandler([In, MarshalAs(UnmanagedType.Interface)] stdole.StdPicture mPict, [MarshalAs(UnmanagedType.BStr), In] string mTime, [MarshalAs(UnmanagedType.BStr), In] string mDate);

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnInvalidVersionEventHandler([In] int ClientVersion, [In] int ServerVersion);

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnLoginFailEventHandler();

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnLoginOKEventHandler();

    [ComVisible(false)]
    public delegate void _DRPBXEvents_OnStartDownloadFileEventHandler([In] int FileSize);

    /// <summary>
    /// Status comes after CamIndex here, while SearchDownloadAVIEvent, DownloadAVIEvent and
    /// DownAVIComplete put Status first. Handlers for these events must not assume a shared
    /// parameter order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRPBXEvents_PlayFile2EventEventHandler([In] int CamIndex, [In] DateTime PlayTime, [In] int Status, [In, MarshalAs(UnmanagedType.BStr)] string Reserve1, [In] int Reserve2);

    /// <summary>
    /// Resver1 to Resver5 keep the sink's spelling, because the event name and the delegate
    /// signature are matched to the sink method as declared.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRPBXEvents_RPBEventsEventHandler([In] int Resver1, [In] int Resver2, [In] int Resver3, [In, MarshalAs(UnmanagedType.BStr)] string Resver4, [In, MarshalAs(UnmanagedType.Struct)] object Resver5);

    /// <summary>
    /// All three values are int here, unlike the short indexes of the date and event list
    /// delegates, so no widening is needed when they are stored beside the AVI download values.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DRPBXEvents_SearchDownloadAVIEventEventHandler([In] int Status, [In] int CamIndex, [In] int FileCounts);
}
