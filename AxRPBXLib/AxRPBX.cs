/*
 * Hosts an ActiveX control in Windows Forms through AxHost. It exposes the control's properties
 * and methods as .NET members and re-raises its COM events as .NET events. AxHost drives the
 * lifecycle: AttachInterfaces stores the control's dispatch interface in ocx, CreateSink connects
 * an AxRPBXEventMulticaster to the control's _DRPBXEvents connection point, and DetachSink
 * disconnects it. Every property accessor and method first checks that ocx is set, and throws
 * InvalidActiveXStateException naming the member and access kind when it is not. Otherwise it
 * passes arguments and return values straight through. The internal RaiseOn methods forward each
 * notification to the handlers subscribed to the matching event.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace AxRPBXLib
{
	/// <summary>
	/// AxHost functionality wrapper for ActiveX control RPBX.ocx
	/// </summary>
	[AxHost.ClsidAttribute("{c577bf34-8fbf-4419-84c9-9d2039967c12}")]
	[DefaultEvent("OnLoginOK")]
	[DesignTimeVisible(true)]
	public class AxRPBX : AxHost
	{
		/// <summary>
		/// Typed interface to the hosted control. It stays null until AttachInterfaces succeeds,
		/// and stays null if the cast there throws; while it is null, every property and method
		/// below throws InvalidActiveXStateException instead of reaching the control.
		/// </summary>
		private RPBXLib._DRPBX ocx			= null;
		/// <summary>
		/// Sink object built in CreateSink with a reference to this wrapper. It is the object
		/// advised on the control's event connection point.
		/// </summary>
		private AxRPBXEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Connection handle returned when the sink is advised on the control. DetachSink uses it
		/// to unadvise; it is still null if construction in CreateSink threw.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = null;

		/// <summary>
		/// Passes the class id, without braces, to AxHost, which creates the control from it. It is
		/// the same id given in the ClsidAttribute on the class.
		/// </summary>
		public AxRPBX() : base("c577bf34-8fbf-4419-84c9-9d2039967c12") {}

		/// <summary>
		/// Occurs when the control receives an OnLoginOK event from the ActiveX control.
		/// </summary>
		public event System.EventHandler OnLoginOK;

		/// <summary>
		/// Login Fail
		/// </summary>
		public event System.EventHandler OnLoginFail;

		/// <summary>
		/// Get list Fail
		/// </summary>
		public event System.EventHandler OnGetListFail;

		/// <summary>
		/// Get Cam Date List
		/// </summary>
		public event _DRPBXEvents_OnGetCamDateListEventHandler OnGetCamDateList;

		/// <summary>
		/// Get Aud Date List
		/// </summary>
		public event _DRPBXEvents_OnGetAudDateListEventHandler OnGetAudDateList;

		/// <summary>
		/// Get Cam Event List
		/// </summary>
		public event _DRPBXEvents_OnGetCamEventListEventHandler OnGetCamEventList;

		/// <summary>
		/// Get Aud Event List
		/// </summary>
		public event _DRPBXEvents_OnGetAudEventListEventHandler OnGetAudEventList;

		/// <summary>
		/// File Not Find
		/// </summary>
		public event System.EventHandler OnFileNotFind;

		/// <summary>
		/// File Ready
		/// </summary>
		public event System.EventHandler OnFileReady;

		/// <summary>
		/// Start Download
		/// </summary>
		public event _DRPBXEvents_OnStartDownloadFileEventHandler OnStartDownloadFile;

		/// <summary>
		/// Download Fail
		/// </summary>
		public event System.EventHandler OnDownloadFail;

		/// <summary>
		/// Download complete
		/// </summary>
		public event System.EventHandler OnDownloadComplete;

		/// <summary>
		/// Get Picture Complete
		/// </summary>
		public event _DRPBXEvents_OnGetPictureEventHandler OnGetPicture;

		/// <summary>
		/// Connect to server fail, or server was converse broken.
		/// </summary>
		public event System.EventHandler OnDisconnect;

		/// <summary>
		/// Can'f find event list
		/// </summary>
		public event System.EventHandler OnCantFindEventList;

		/// <summary>
		/// Invalid RPX Version
		/// </summary>
		public event _DRPBXEvents_OnInvalidVersionEventHandler OnInvalidVersion;

		/// <summary>
		/// RDBX Triggered
		/// </summary>
		public event _DRPBXEvents_RPBEventsEventHandler RPBEvents;

		/// <summary>
		/// Play file online
		/// </summary>
		public event _DRPBXEvents_PlayFile2EventEventHandler PlayFile2Event;

		/// <summary>
		/// Handlers receive a _DRPBXEvents_SearchDownloadAVIEventEvent argument. Within this class
		/// it is raised only from RaiseOnSearchDownloadAVIEvent.
		/// </summary>
		public event _DRPBXEvents_SearchDownloadAVIEventEventHandler SearchDownloadAVIEvent;

		/// <summary>
		/// Handlers receive a _DRPBXEvents_DownloadAVIEventEvent argument. Within this class it is
		/// raised only from RaiseOnDownloadAVIEvent.
		/// </summary>
		public event _DRPBXEvents_DownloadAVIEventEventHandler DownloadAVIEvent;

		/// <summary>
		/// Download avi file complete
		/// </summary>
		public event _DRPBXEvents_DownAVICompleteEventHandler DownAVIComplete;

		/// <summary>
		/// Plain EventHandler carrying no extra data, raised through RaiseOnImageWndLButtonDown.
		/// </summary>
		public event System.EventHandler ImageWndLButtonDown;

		/// <summary>
		/// Counterpart of ImageWndLButtonDown, raised through RaiseOnImageWndLButtonUp with plain
		/// EventArgs.
		/// </summary>
		public event System.EventHandler ImageWndLButtonUp;


		/// <summary>
		/// Is DVR server IP Address
		/// </summary>
		[DispId(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string IpAddress
		{
			// Reads from the control on every call, since this wrapper keeps no cached copy.
			// Reading before the control exists therefore throws rather than returning a default.
			get
			{
				// This guard is the pattern shared by every accessor and method in the class. A
				// missing interface surfaces as InvalidActiveXStateException carrying the member
				// name and whether the access was a get, a set or a call.
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("IpAddress", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IpAddress;
			}
			set
			{
				// The value is handed over unchanged, and the wrapper does no validation of its
				// own. A null or empty string goes to the control exactly as given.
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("IpAddress", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.IpAddress = value;
			}
		}

		/// <summary>
		/// RPBX Port
		/// </summary>
		[DispId(2)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int DataPort
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("DataPort", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DataPort;
			}
			set
			{
				// No range check is made here, so a port number such as 70000 or -1 is forwarded
				// to the control unchanged.
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("DataPort", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DataPort = value;
			}
		}

		/// <summary>
		/// RPBX Cmd port
		/// </summary>
		[DispId(3)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int CommandPort
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("CommandPort", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.CommandPort;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("CommandPort", AxHost.ActiveXInvokeKind.PropertySet);
				// Stored on the control independently of DataPort. Setting one port does not touch
				// the other.
				ocx.CommandPort = value;
			}
		}

		/// <summary>
		/// User Name
		/// </summary>
		[DispId(4)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string UserName
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.UserName;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.UserName = value;
			}
		}

		/// <summary>
		/// Password
		/// </summary>
		[DispId(5)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Password
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Password;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertySet);
				// The wrapper holds no field for this value; it exists only on the control behind
				// ocx.
				ocx.Password = value;
			}
		}

		/// <summary>
		/// Disable login password dialog
		/// </summary>
		[DispId(6)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool DisablePWD
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("DisablePWD", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DisablePWD;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("DisablePWD", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DisablePWD = value;
			}
		}

		/// <summary>
		/// DispId 7 is the dispatch id of this member on the control's interface. The Hidden
		/// serialization setting, used on every property here, keeps the forms designer from
		/// writing the value into generated initialization code.
		/// </summary>
		[DispId(7)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short PannelMode
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("PannelMode", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PannelMode;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("PannelMode", AxHost.ActiveXInvokeKind.PropertySet);
				// The property type is short, so callers holding an int must narrow it before
				// assignment. For example, 40000 does not fit and needs an explicit cast.
				ocx.PannelMode = value;
			}
		}

		[DispId(8)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool FixVideoScreen
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("FixVideoScreen", AxHost.ActiveXInvokeKind.PropertyGet);
				// Forwarded like the other flags. The wrapper does not link it to FixScreenWidth
				// or FixScreenHeight; each is read and written separately on the control.
				return ocx.FixVideoScreen;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("FixVideoScreen", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.FixVideoScreen = value;
			}
		}

		/// <summary>
		/// Fix video screen width
		/// </summary>
		[DispId(9)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int FixScreenWidth
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("FixScreenWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.FixScreenWidth;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("FixScreenWidth", AxHost.ActiveXInvokeKind.PropertySet);
				// Any int, including zero or a negative value, is passed on unchanged.
				ocx.FixScreenWidth = value;
			}
		}

		/// <summary>
		/// Fix video screen height
		/// </summary>
		[DispId(10)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int FixScreenHeight
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("FixScreenHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.FixScreenHeight;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("FixScreenHeight", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.FixScreenHeight = value;
			}
		}


		[DispId(11)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int IdleTimeOut
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("IdleTimeOut", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IdleTimeOut;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("IdleTimeOut", AxHost.ActiveXInvokeKind.PropertySet);
				// Forwarded unchanged; this wrapper attaches no unit or limit to the number.
				ocx.IdleTimeOut = value;
			}
		}

		[DispId(12)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int AudioPort
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("AudioPort", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.AudioPort;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("AudioPort", AxHost.ActiveXInvokeKind.PropertySet);
				// A third independent port value next to DataPort and CommandPort, with the same
				// pass-through behaviour.
				ocx.AudioPort = value;
			}
		}


		public virtual int GetVersion()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Returns the control's own number without interpreting it. GetSVRVersion is a
			// separate call with its own result.
			return ocx.GetVersion();

		}

		public virtual bool QueryEventsByDate(int index, System.String date)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("QueryEventsByDate", AxHost.ActiveXInvokeKind.MethodInvoke);
			// index and date are forwarded as given. The date string is not parsed or checked
			// here, so its accepted format is whatever the control itself takes.
			return ocx.QueryEventsByDate(index, date);

		}

		public virtual bool ResumeX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ResumeX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ResumeX();

		}

		public virtual int LoginX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("LoginX", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The int result is the control's own code, which this wrapper does not interpret.
			// OnLoginOK and OnLoginFail are separate paths that reach subscribers through the
			// RaiseOn methods.
			return ocx.LoginX();

		}

		public virtual bool ShowSlider(bool bShow)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowSlider", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The bool result comes straight from the control; the wrapper neither changes nor
			// checks it.
			return ocx.ShowSlider(bShow);

		}

		public virtual int ShowListMenuX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowListMenuX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ShowListMenuX();

		}

		public virtual bool ShowSmartSearchX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowSmartSearchX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ShowSmartSearchX();

		}

		public virtual bool FastForward(bool bFast)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("FastForward", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.FastForward(bFast);

		}

		public virtual bool DisconnectX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("DisconnectX", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Only calls into the control. It does not touch cookie, so the event sink stays
			// advised after this returns.
			return ocx.DisconnectX();

		}

		public virtual int GetSVRVersion()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetSVRVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetSVRVersion();

		}

		public virtual bool HideSmartSearchX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("HideSmartSearchX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.HideSmartSearchX();

		}

		public virtual bool EnableDirectDraw(bool bEnable)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("EnableDirectDraw", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The flag and the bool result both pass through unchanged.
			return ocx.EnableDirectDraw(bEnable);

		}

		public virtual bool EnableRPBAudio(bool bEnable)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("EnableRPBAudio", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.EnableRPBAudio(bEnable);

		}

		public virtual System.String EnableRSAEncrypt(bool bEnable)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("EnableRSAEncrypt", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Unlike the other Enable methods, this one returns a string, handed back exactly as
			// the control produced it.
			return ocx.EnableRSAEncrypt(bEnable);

		}

		public virtual bool ShowObjectSearch()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowObjectSearch", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ShowObjectSearch();

		}

		public virtual bool HideObjectSearch()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("HideObjectSearch", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.HideObjectSearch();

		}

		public virtual System.Object SetInfo(int resver1, int resver2, int resver3, System.String resver4, System.Object resver5)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			// All five arguments and the object result pass through untouched. resver5 is typed
			// object, so the caller picks its COM-compatible value and the wrapper never inspects
			// the returned object.
			return ocx.SetInfo(resver1, resver2, resver3, resver4, resver5);

		}

		public virtual System.Object GetInfo(int resver1, int resver2, System.String resver3, System.Object resver4)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Same pass-through as SetInfo, with four arguments and an object result.
			return ocx.GetInfo(resver1, resver2, resver3, resver4);

		}

		public virtual bool DownloadToFile(System.String sFilePath)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("DownloadToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			// sFilePath is forwarded as given, with no null, empty or existence check in this
			// wrapper.
			return ocx.DownloadToFile(sFilePath);

		}

		public virtual bool ShowAudioMenu()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowAudioMenu", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ShowAudioMenu();

		}

		public virtual bool ShowOptionMenu()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowOptionMenu", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ShowOptionMenu();

		}

		public virtual bool ShowSmartSearchMenu()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowSmartSearchMenu", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ShowSmartSearchMenu();

		}

		public virtual bool ShowObjectSearchMenu()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowObjectSearchMenu", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ShowObjectSearchMenu();

		}

		public virtual bool ShowGetDataListMenu()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowGetDataListMenu", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ShowGetDataListMenu();

		}

		public virtual int PlayFile2(int camIndex, System.DateTime startTime, System.DateTime endTime, int reserve1, int reserve2)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("PlayFile2", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Both DateTime values are marshalled to the control as they are. A startTime later
			// than endTime is not rejected here.
			return ocx.PlayFile2(camIndex, startTime, endTime, reserve1, reserve2);

		}

		public virtual int DownloadFiles(int camIndex, System.DateTime startTime, System.DateTime endTime, System.String folderPath, int reserve1)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("DownloadFiles", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Camera index, time range and folderPath go to the control unchanged. The folder is
			// not checked or created by this wrapper.
			return ocx.DownloadFiles(camIndex, startTime, endTime, folderPath, reserve1);

		}

		public virtual int PlayX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("PlayX", AxHost.ActiveXInvokeKind.MethodInvoke);
			// PlayX, StopX, SnapShotX, DownloadX, PauseX, GetListX and FullScreenX all follow this
			// shape: no arguments, and the control's int code returned unchanged.
			return ocx.PlayX();

		}

		public virtual int StopX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("StopX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.StopX();

		}

		public virtual int SnapShotX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("SnapShotX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SnapShotX();

		}

		public virtual int DownloadX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("DownloadX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.DownloadX();

		}

		public virtual int PauseX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("PauseX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.PauseX();

		}

		public virtual int GetListX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetListX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetListX();

		}

		public virtual int FullScreenX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("FullScreenX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.FullScreenX();

		}

		public virtual int PlayFile(short camIndex, System.String date, System.String time)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("PlayFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			// Unlike PlayFile2, this takes a short camera index and separate date and time
			// strings. An index above 32767 cannot be passed, and the strings are not validated
			// here.
			return ocx.PlayFile(camIndex, date, time);

		}

		/// <summary>
		/// Creates the sink that handles events from the ActiveX control.
		/// </summary>
		protected override void CreateSink()
		{
			// Any exception while building the sink or advising it is discarded, so no error
			// reaches AxHost or the caller. In that case cookie stays null and the .NET events are
			// not raised.
			try
			{
				// The sink is given a reference to this wrapper when it is created.
				eventMulticaster = new AxRPBXEventMulticaster(this);
				// Advises the sink on ocx's connection point for _DRPBXEvents. This uses ocx as
				// the event source, so ocx must already have been assigned by AttachInterfaces.
				// The returned cookie is kept for DetachSink.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(RPBXLib._DRPBXEvents));
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Destroys the sink that handles events from the ActiveX control.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// Unadvises the sink. Any exception from this line, including one from a cookie
				// that was never created, is discarded.
				cookie.Disconnect();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Called when the ActiveX control is created. It attaches the underlying
		/// ActiveX control to the public properties, methods and events defined for
		/// the control.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// GetOcx returns the underlying control object. If the cast to _DRPBX throws, the
				// catch below discards it and ocx stays null, which then shows up as
				// InvalidActiveXStateException on the first member access.
				ocx = (RPBXLib._DRPBX)this.GetOcx();
			}
			catch(Exception)
			{
			}
		}

		internal void RaiseOnOnLoginOK(object sender, EventArgs e)
		{
			// Forwards sender and arguments unchanged to every OnLoginOK handler. With no
			// subscribers the call does nothing; the same holds for each RaiseOn method below.
			if(OnLoginOK != null)
				OnLoginOK(sender, e);
		}

		internal void RaiseOnOnLoginFail(object sender, EventArgs e)
		{
			if(OnLoginFail != null)
				OnLoginFail(sender, e);
		}

		internal void RaiseOnOnGetListFail(object sender, EventArgs e)
		{
			if(OnGetListFail != null)
				OnGetListFail(sender, e);
		}

		internal void RaiseOnOnGetCamDateList(object sender, _DRPBXEvents_OnGetCamDateListEvent e)
		{
			// Passes the typed _DRPBXEvents_OnGetCamDateListEvent argument through untouched, so
			// handlers see exactly what the caller supplied.
			if(OnGetCamDateList != null)
				OnGetCamDateList(sender, e);
		}

		internal void RaiseOnOnGetAudDateList(object sender, _DRPBXEvents_OnGetAudDateListEvent e)
		{
			if(OnGetAudDateList != null)
				OnGetAudDateList(sender, e);
		}

		internal void RaiseOnOnGetCamEventList(object sender, _DRPBXEvents_OnGetCamEventListEvent e)
		{
			if(OnGetCamEventList != null)
				OnGetCamEventList(sender, e);
		}

		internal void RaiseOnOnGetAudEventList(object sender, _DRPBXEvents_OnGetAudEventListEvent e)
		{
			if(OnGetAudEventList != null)
				OnGetAudEventList(sender, e);
		}

		internal void RaiseOnOnFileNotFind(object sender, EventArgs e)
		{
			if(OnFileNotFind != null)
				OnFileNotFind(sender, e);
		}

		internal void RaiseOnOnFileReady(object sender, EventArgs e)
		{
			if(OnFileReady != null)
				OnFileReady(sender, e);
		}

		internal void RaiseOnOnStartDownloadFile(object sender, _DRPBXEvents_OnStartDownloadFileEvent e)
		{
			// Forwards the typed start-of-download argument to OnStartDownloadFile handlers
			// without reading it.
			if(OnStartDownloadFile != null)
				OnStartDownloadFile(sender, e);
		}

		internal void RaiseOnOnDownloadFail(object sender, EventArgs e)
		{
			if(OnDownloadFail != null)
				OnDownloadFail(sender, e);
		}

		internal void RaiseOnOnDownloadComplete(object sender, EventArgs e)
		{
			if(OnDownloadComplete != null)
				OnDownloadComplete(sender, e);
		}

		internal void RaiseOnOnGetPicture(object sender, _DRPBXEvents_OnGetPictureEvent e)
		{
			if(OnGetPicture != null)
				OnGetPicture(sender, e);
		}

		internal void RaiseOnOnDisconnect(object sender, EventArgs e)
		{
			// Only notifies subscribers. Nothing in this class reacts to the disconnect, so ocx
			// and cookie remain as they were.
			if(OnDisconnect != null)
				OnDisconnect(sender, e);
		}

		internal void RaiseOnOnCantFindEventList(object sender, EventArgs e)
		{
			if(OnCantFindEventList != null)
				OnCantFindEventList(sender, e);
		}

		internal void RaiseOnOnInvalidVersion(object sender, _DRPBXEvents_OnInvalidVersionEvent e)
		{
			if(OnInvalidVersion != null)
				OnInvalidVersion(sender, e);
		}

		internal void RaiseOnRPBEvents(object sender, _DRPBXEvents_RPBEventsEvent e)
		{
			// RPBEvents has no On prefix, so its forwarding method is RaiseOnRPBEvents rather than
			// the doubled RaiseOnOn form used for the On-named events.
			if(RPBEvents != null)
				RPBEvents(sender, e);
		}

		internal void RaiseOnPlayFile2Event(object sender, _DRPBXEvents_PlayFile2EventEvent e)
		{
			if(PlayFile2Event != null)
				PlayFile2Event(sender, e);
		}

		internal void RaiseOnSearchDownloadAVIEvent(object sender, _DRPBXEvents_SearchDownloadAVIEventEvent e)
		{
			if(SearchDownloadAVIEvent != null)
				SearchDownloadAVIEvent(sender, e);
		}

		internal void RaiseOnDownloadAVIEvent(object sender, _DRPBXEvents_DownloadAVIEventEvent e)
		{
			if(DownloadAVIEvent != null)
				DownloadAVIEvent(sender, e);
		}

		internal void RaiseOnDownAVIComplete(object sender, _DRPBXEvents_DownAVICompleteEvent e)
		{
			// Forwards the typed completion argument for the AVI download to DownAVIComplete
			// handlers without reading it.
			if(DownAVIComplete != null)
				DownAVIComplete(sender, e);
		}

		internal void RaiseOnImageWndLButtonDown(object sender, EventArgs e)
		{
			// Plain EventArgs are passed through; no mouse position or button data is added by
			// this wrapper.
			if(ImageWndLButtonDown != null)
				ImageWndLButtonDown(sender, e);
		}

		internal void RaiseOnImageWndLButtonUp(object sender, EventArgs e)
		{
			// Mirrors RaiseOnImageWndLButtonDown for the button-release event.
			if(ImageWndLButtonUp != null)
				ImageWndLButtonUp(sender, e);
		}
	}
}
