/*
 * Wraps an ActiveX COM control so that .NET code can set its connection and display settings, call
 * its playback, search and download operations, and receive its notifications as .NET events.
 * RPBXClass has no managed bodies. Constructing it makes the runtime create the registered COM
 * object by the class Guid, and each property access or method call is forwarded to that object by
 * DispId. The wrapper checks no arguments and imposes no order of calls.
 */
namespace RPBXLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	/// <summary>
	/// ComImport with a Guid makes that Guid the CLSID used to create the object, so the control
	/// must be registered or construction throws a COMException. ClassInterfaceType.None means no
	/// class interface is generated, so callers reach the object only through the interfaces it
	/// implements. ComSourceInterfaces names _DRPBXEvents as the interface the control raises
	/// events through.
	/// </summary>
	[ComSourceInterfaces(typeof(_DRPBXEvents))]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("C577BF34-8FBF-4419-84C9-9D2039967C12")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ComImport]
	public class RPBXClass : _DRPBX, RPBX, _DRPBXEvents_Event
	{
		/// <summary>
		/// Each get or set becomes an IDispatch call with this DispId, and these numbers must stay
		/// equal to the ones on _DRPBX. Strings cross as BSTRs, and [In] on a setter means the
		/// value is only passed to the control.
		/// </summary>
		[DispId(1)]
		public virtual extern string IpAddress { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(2)]
		public virtual extern int DataPort { get; set; }
		[DispId(3)]
		public virtual extern int CommandPort { get; set; }
		[DispId(4)]
		public virtual extern string UserName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(5)]
		public virtual extern string Password { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// A bool crosses IDispatch as VARIANT_BOOL, where true is -1 and false is 0.
		/// </summary>
		[DispId(6)]
		public virtual extern bool DisablePWD { get; set; }
		/// <summary>
		/// Unlike the int settings around it, this is a 16-bit short that holds -32768 to 32767. A
		/// larger int needs an explicit cast, which truncates: (short)40000 is -25536.
		/// </summary>
		[DispId(7)]
		public virtual extern short PannelMode { get; set; }
		[DispId(8)]
		public virtual extern bool FixVideoScreen { get; set; }
		[DispId(9)]
		public virtual extern int FixScreenWidth { get; set; }
		[DispId(10)]
		public virtual extern int FixScreenHeight { get; set; }
		[DispId(11)]
		public virtual extern int IdleTimeOut { get; set; }
		[DispId(12)]
		public virtual extern int AudioPort { get; set; }
		/// <summary>
		/// These events have no bodies. Adding or removing a handler goes through the runtime's COM
		/// event support for _DRPBXEvents, and each handler delegate type fixes that event's
		/// arguments.
		/// </summary>
		public virtual extern event _DRPBXEvents_OnLoginOKEventHandler OnLoginOK;
		public virtual extern event _DRPBXEvents_OnLoginFailEventHandler OnLoginFail;
		public virtual extern event _DRPBXEvents_OnGetListFailEventHandler OnGetListFail;
		public virtual extern event _DRPBXEvents_OnGetCamDateListEventHandler OnGetCamDateList;
		public virtual extern event _DRPBXEvents_OnGetAudDateListEventHandler OnGetAudDateList;
		public virtual extern event _DRPBXEvents_OnGetCamEventListEventHandler OnGetCamEventList;
		public virtual extern event _DRPBXEvents_OnGetAudEventListEventHandler OnGetAudEventList;
		public virtual extern event _DRPBXEvents_OnFileNotFindEventHandler OnFileNotFind;
		public virtual extern event _DRPBXEvents_OnFileReadyEventHandler OnFileReady;
		public virtual extern event _DRPBXEvents_OnStartDownloadFileEventHandler OnStartDownloadFile;
		public virtual extern event _DRPBXEvents_OnDownloadFailEventHandler OnDownloadFail;
		public virtual extern event _DRPBXEvents_OnDownloadCompleteEventHandler OnDownloadComplete;
		public virtual extern event _DRPBXEvents_OnGetPictureEventHandler OnGetPicture;
		public virtual extern event _DRPBXEvents_OnDisconnectEventHandler OnDisconnect;
		public virtual extern event _DRPBXEvents_OnCantFindEventListEventHandler OnCantFindEventList;
		public virtual extern event _DRPBXEvents_OnInvalidVersionEventHandler OnInvalidVersion;
		public virtual extern event _DRPBXEvents_RPBEventsEventHandler RPBEvents;
		public virtual extern event _DRPBXEvents_PlayFile2EventEventHandler PlayFile2Event;
		public virtual extern event _DRPBXEvents_SearchDownloadAVIEventEventHandler SearchDownloadAVIEvent;
		public virtual extern event _DRPBXEvents_DownloadAVIEventEventHandler DownloadAVIEvent;
		public virtual extern event _DRPBXEvents_DownAVICompleteEventHandler DownAVIComplete;
		public virtual extern event _DRPBXEvents_ImageWndLButtonDownEventHandler ImageWndLButtonDown;
		public virtual extern event _DRPBXEvents_ImageWndLButtonUpEventHandler ImageWndLButtonUp;
		/// <summary>
		/// InternalCall with MethodCodeType.Runtime means the runtime supplies the body, which
		/// forwards the call to the COM object. PreserveSig keeps the declared int or bool as the
		/// value the caller gets back.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int PlayX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(14)]
		public virtual extern int StopX();
		[DispId(15)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SnapShotX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(16)]
		public virtual extern int DownloadX();
		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int PauseX();
		[DispId(18)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int GetListX();
		[DispId(19)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int FullScreenX();
		/// <summary>
		/// The camera index here is a short, and the date and time are two separate BSTR strings
		/// whose format the control defines. PlayFile2 instead takes an int index and DateTime
		/// values.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(20)]
		public virtual extern int PlayFile(
			[In] short CamIndex, 
			[In, MarshalAs(UnmanagedType.BStr)] string Date, 
			[In, MarshalAs(UnmanagedType.BStr)] string Time);
		[DispId(21)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int GetVersion();
		[DispId(22)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool QueryEventsByDate(
			[In] int Index, 
			[In, MarshalAs(UnmanagedType.BStr)] string Date);
		[DispId(23)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool ResumeX();
		[DispId(24)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int LoginX();
		[DispId(25)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool ShowSlider([In] bool bShow);
		[DispId(26)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int ShowListMenuX();
		[DispId(27)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool ShowSmartSearchX();
		[DispId(28)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool FastForward([In] bool bFast);
		[DispId(29)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool DisconnectX();
		[DispId(30)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int GetSVRVersion();
		[DispId(31)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool HideSmartSearchX();
		[DispId(32)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool EnableDirectDraw([In] bool bEnable);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(33)]
		public virtual extern bool EnableRPBAudio([In] bool bEnable);
		/// <summary>
		/// Unlike EnableDirectDraw and EnableRPBAudio, which return bool, this returns a string
		/// marshaled from a BSTR. A null BSTR from the control arrives as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(34)]
		public virtual extern string EnableRSAEncrypt([In] bool bEnable);
		[DispId(35)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool ShowObjectSearch();
		[DispId(36)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool HideObjectSearch();
		/// <summary>
		/// UnmanagedType.Struct on an object means VARIANT. A boxed int is sent as VT_I4, a string
		/// as VT_BSTR and null as VT_EMPTY. The returned VARIANT comes back as the matching .NET
		/// type, so the result must be cast or tested before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(37)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object SetInfo(
			[In] int Resver1, 
			[In] int Resver2, 
			[In] int Resver3, 
			[In, MarshalAs(UnmanagedType.BStr)] string Resver4, 
			[In, MarshalAs(UnmanagedType.Struct)] object Resver5);
		/// <summary>
		/// Same shape as SetInfo with one int argument fewer. Its result is likewise a VARIANT
		/// unpacked to object, for example VT_BSTR as a string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(38)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern object GetInfo(
			[In] int Resver1, 
			[In] int Resver2, 
			[In, MarshalAs(UnmanagedType.BStr)] string Resver3, 
			[In, MarshalAs(UnmanagedType.Struct)] object Resver4);
		[DispId(39)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool DownloadToFile([In, MarshalAs(UnmanagedType.BStr)] string sFilePath);
		[DispId(40)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool ShowAudioMenu();
		[DispId(41)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool ShowOptionMenu();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(42)]
		public virtual extern bool ShowSmartSearchMenu();
		[DispId(43)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool ShowObjectSearchMenu();
		[DispId(44)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool ShowGetDataListMenu();
		/// <summary>
		/// DateTime arguments are marshaled as the OLE Automation DATE, a double that holds the
		/// time of day in its fraction: 06:00 adds .25 and 18:00 adds .75. DateTime.Kind is not
		/// carried, so local and UTC values with the same clock reading are sent identically.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(45)]
		public virtual extern int PlayFile2(
			[In] int CamIndex, 
			[In] DateTime StartTime, 
			[In] DateTime EndTime, 
			[In] int Reserve1, 
			[In] int Reserve2);
		/// <summary>
		/// Uses the same int index and DATE-marshaled range as PlayFile2, adds the destination
		/// folder as a BSTR, and returns an int.
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int DownloadFiles(
			[In] int CamIndex, 
			[In] DateTime StartTime, 
			[In] DateTime EndTime, 
			[In, MarshalAs(UnmanagedType.BStr)] string FolderPath, 
			[In] int Reserve1);
	}
}
