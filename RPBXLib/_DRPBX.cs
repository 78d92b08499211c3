/*
 * Declares the COM interfaces through which .NET code reaches the control. _DRPBX lists each
 * property and method with its DispId, and RPBX joins that interface with the event interface and
 * ties it to RPBXClass as the coclass. Because calls through _DRPBX are resolved at run time by
 * DispId rather than by vtable slot, the order in which members are declared does not matter, but
 * the numbers do.
 */
namespace RPBXLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;

	/// <summary>
	/// Dispinterface used for late-bound calls through IDispatch. TypeLibType combines the
	/// FDispatchable and FHidden flags. The Guid is the interface IID and must match the type
	/// library.
	/// </summary>
	[Guid("CCB8A712-4C52-4E18-A5E0-6626E1A05E72")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface _DRPBX
	{
		/// <summary>
		/// The control's properties; their DispIds are the ones on the matching AxRPBX properties.
		/// </summary>
		[DispId(1)]
		string IpAddress { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// The compiler checks that RPBXClass matches these member types, but it does not check
		/// that RPBXClass's DispIds match these, so a mismatch would go unnoticed at build time.
		/// </summary>
		[DispId(2)]
		int DataPort { get; set; }
		[DispId(3)]
		int CommandPort { get; set; }
		[DispId(4)]
		string UserName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(5)]
		string Password { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(6)]
		bool DisablePWD { get; set; }
		[DispId(7)]
		short PannelMode { get; set; }
		[DispId(8)]
		bool FixVideoScreen { get; set; }
		[DispId(9)]
		int FixScreenWidth { get; set; }
		[DispId(10)]
		int FixScreenHeight { get; set; }
		[DispId(11)]
		int IdleTimeOut { get; set; }
		[DispId(12)]
		int AudioPort { get; set; }
		/// <summary>
		/// The runtime supplies each method body: it packs the arguments into the dispatch call and
		/// unpacks the result. PreserveSig keeps the int or bool result as the return value callers
		/// see.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(13)]
		int PlayX();
		[DispId(14)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int StopX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(15)]
		int SnapShotX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(16)]
		int DownloadX();
		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int PauseX();
		[DispId(18)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetListX();
		[DispId(19)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int FullScreenX();
		/// <summary>
		/// CamIndex is a 16-bit short here but an int in PlayFile2 and DownloadFiles, so an int
		/// index above 32767 must be narrowed explicitly before this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(20)]
		int PlayFile(
			[In] short CamIndex, 
			[In, MarshalAs(UnmanagedType.BStr)] string Date, 
			[In, MarshalAs(UnmanagedType.BStr)] string Time);
		[DispId(21)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetVersion();
		/// <summary>
		/// Date travels as a BSTR string, as in PlayFile, and not as a DATE value as in PlayFile2.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(22)]
		bool QueryEventsByDate(
			[In] int Index, 
			[In, MarshalAs(UnmanagedType.BStr)] string Date);
		[DispId(23)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool ResumeX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(24)]
		int LoginX();
		[DispId(25)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool ShowSlider([In] bool bShow);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(26)]
		int ShowListMenuX();
		[DispId(27)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool ShowSmartSearchX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(28)]
		bool FastForward([In] bool bFast);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(29)]
		bool DisconnectX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(30)]
		int GetSVRVersion();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(31)]
		bool HideSmartSearchX();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(32)]
		bool EnableDirectDraw([In] bool bEnable);
		[DispId(33)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool EnableRPBAudio([In] bool bEnable);
		/// <summary>
		/// Apart from the two Info methods, which return object, this is the only member whose
		/// result is not an int or bool: it returns a BSTR string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(34)]
		string EnableRSAEncrypt([In] bool bEnable);
		[DispId(35)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool ShowObjectSearch();
		[DispId(36)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool HideObjectSearch();
		/// <summary>
		/// The object arguments become VARIANTs, so 5 is sent as VT_I4, a double as VT_R8 and null
		/// as VT_EMPTY. The result comes back through the same VARIANT conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(37)]
		object SetInfo(
			[In] int Resver1, 
			[In] int Resver2, 
			[In] int Resver3, 
			[In, MarshalAs(UnmanagedType.BStr)] string Resver4, 
			[In, MarshalAs(UnmanagedType.Struct)] object Resver5);
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(38)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		object GetInfo(
			[In] int Resver1, 
			[In] int Resver2, 
			[In, MarshalAs(UnmanagedType.BStr)] string Resver3, 
			[In, MarshalAs(UnmanagedType.Struct)] object Resver4);
		[DispId(39)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool DownloadToFile([In, MarshalAs(UnmanagedType.BStr)] string sFilePath);
		[DispId(40)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool ShowAudioMenu();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(41)]
		bool ShowOptionMenu();
		[DispId(42)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool ShowSmartSearchMenu();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(43)]
		bool ShowObjectSearchMenu();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(44)]
		bool ShowGetDataListMenu();
		/// <summary>
		/// StartTime and EndTime are marshaled as DATE doubles, so precision finer than a
		/// millisecond is lost. A default DateTime is sent as 0.0 rather than as an absent value.
		/// </summary>
		[DispId(45)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int PlayFile2(
			[In] int CamIndex, 
			[In] DateTime StartTime, 
			[In] DateTime EndTime, 
			[In] int Reserve1, 
			[In] int Reserve2);
		/// <summary>
		/// Follows PlayFile2's argument layout, with FolderPath in place of its Reserve1 and this
		/// Reserve1 in place of its Reserve2.
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int DownloadFiles(
			[In] int CamIndex, 
			[In] DateTime StartTime, 
			[In] DateTime EndTime, 
			[In, MarshalAs(UnmanagedType.BStr)] string FolderPath, 
			[In] int Reserve1);
	}

	/// <summary>
	/// RPBX reuses the IID of _DRPBX and adds no members. CoClass lets C# write new RPBX(), which
	/// the compiler turns into creating an RPBXClass typed as RPBX, so one reference gives both the
	/// methods and the events.
	/// </summary>
	[ComImport]
	[Guid("CCB8A712-4C52-4E18-A5E0-6626E1A05E72")]
	[CoClass(typeof(RPBXClass))]
	public interface RPBX : _DRPBX, _DRPBXEvents_Event
	{
	}
}
