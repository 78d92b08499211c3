/*
 * Hosts the LiveX ActiveX component inside a Windows Forms control and exposes its interface and
 * notifications to managed code. AxHost creates the component from the class id. AttachInterfaces
 * then stores it, cast to _DLiveX, in ocx, the one piece of state that every property and method
 * reads and forwards to after a null check. CreateSink builds an AxLiveXEventMulticaster that
 * holds a reference to this control and registers it on the component's _DLiveXEvents connection
 * point. DetachSink later ends that registration through the stored cookie. The internal RaiseOn
 * methods pass each notification to the public event of the same name, and skip any event that has
 * no handlers. Every member is virtual, so a derived class can override any forward.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace AxLIVEXLib
{
	/// <summary>
	/// AxHost functionality wrapper for ActiveX control LiveX
	/// </summary>
	[AxHost.ClsidAttribute("{8d58d690-6b71-4ee8-85ad-006db0287bf1}")]
	[DefaultEvent("OnChangeCamErr")]
	[DesignTimeVisible(true)]
	public class AxLiveX : AxHost
	{
		/// <summary>
		/// Assigned only in AttachInterfaces and never changed elsewhere in the class. If that cast
		/// fails, the field stays null for the life of the control, and every wrapper member goes
		/// on throwing.
		/// </summary>
		private LIVEXLib._DLiveX ocx			= null;
		/// <summary>
		/// Built in CreateSink and handed to the connection point. The field keeps the sink
		/// reachable while the control lives, although nothing else in the class reads it.
		/// </summary>
		private AxLiveXEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Returned when the sink is registered, and used by DetachSink to disconnect. It stays
		/// null if CreateSink fails before the registration completes.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = null;

		/// <summary>
		/// The GUID passed to AxHost must match the ClsidAttribute on the class and the Guid of
		/// LIVEXLib.LiveXClass, or the host would create a different component from the one the
		/// attribute declares.
		/// </summary>
		public AxLiveX() : base("8d58d690-6b71-4ee8-85ad-006db0287bf1") {}

		/// <summary>
		/// Raised through RaiseOnv82Suspicious when the component sends this notification.
		/// </summary>
		public event _DLiveXEvents_v82SuspiciousEventHandler v82Suspicious;

		/// <summary>
		/// Events of this kind give their handlers an argument object of the matching
		/// _DLiveXEvents_...Event type. The raising method passes that object through without
		/// reading or changing it.
		/// </summary>
		public event _DLiveXEvents_GPSDataStoreInDeviceEventHandler GPSDataStoreInDevice;

		public event _DLiveXEvents_ZigbeeInfoEventHandler ZigbeeInfo;

		public event _DLiveXEvents_ITBoxInfoEventHandler ITBoxInfo;

		public event _DLiveXEvents_CounterInfoEventHandler CounterInfo;

		public event _DLiveXEvents_ZigbeeDataStoreInDeviceEventHandler ZigbeeDataStoreInDevice;

		public event _DLiveXEvents_RecvRS485DataEventHandler RecvRS485Data;

		/// <summary>
		/// Raised when the component reports a left button press in its video window. The flag and the
		/// x and y values come in the event object as the component sent them.
		/// </summary>
		public event _DLiveXEvents_MouseLButtonDownEventHandler MouseLButtonDown;

		public event _DLiveXEvents_MouseLButtonUpEventHandler MouseLButtonUp;

		public event _DLiveXEvents_MouseRButtonUpEventHandler MouseRButtonUp;

		/// <summary>
		/// Raised when the component reports a right button press in its video window.
		/// </summary>
		public event _DLiveXEvents_MouseRButtonDownEventHandler MouseRButtonDown;

		/// <summary>
		/// Carries the component's MouseDown notification. The Event suffix keeps the name apart from
		/// the MouseDown event that Control already declares, which uses MouseEventHandler.
		/// </summary>
		public event _DLiveXEvents_MouseDownEventHandler MouseDownEvent;

		/// <summary>
		/// This event is named OCXMouseMove rather than given the Event suffix, so it also stays
		/// clear of Control.MouseMove without any renaming.
		/// </summary>
		public event _DLiveXEvents_OCXMouseMoveEventHandler OCXMouseMove;

		/// <summary>
		/// Raised when the component reports a left button double click in its video window.
		/// </summary>
		public event _DLiveXEvents_MouseLButtonDblClkEventHandler MouseLButtonDblClk;

		public event _DLiveXEvents_MouseRButtonDblClkEventHandler MouseRButtonDblClk;

		public event _DLiveXEvents_WirelessScanFinishEventHandler WirelessScanFinish;

		public event _DLiveXEvents_SDCardStatusEventHandler SDCardStatus;

		public event _DLiveXEvents_WirelessScanInfoEventHandler WirelessScanInfo;

		/// <summary>
		/// Carries the component's MouseEnter notification. The suffix keeps it apart from
		/// Control.MouseEnter.
		/// </summary>
		public event _DLiveXEvents_MouseEnterEventHandler MouseEnterEvent;

		/// <summary>
		/// Carries the component's MouseLeave notification. The suffix keeps it apart from
		/// Control.MouseLeave.
		/// </summary>
		public event _DLiveXEvents_MouseLeaveEventHandler MouseLeaveEvent;

		/// <summary>
		/// Notifications without arguments use System.EventHandler and receive a plain EventArgs.
		/// </summary>
		public event System.EventHandler NetworkSettingChange;

		public event System.EventHandler CFDiskFull;

		public event _DLiveXEvents_CompressDataCallbackEventHandler CompressDataCallback;

		/// <summary>
		/// Carries the component's SvrType notification. It takes the Event suffix like the mouse
		/// events above, so the multicaster calls RaiseOnSvrTypeEvent.
		/// </summary>
		public event _DLiveXEvents_SvrTypeEventHandler SvrTypeEvent;

		public event _DLiveXEvents_SvrNotSupportEventHandler SvrNotSupport;

		public event _DLiveXEvents_OutputPinStatusChangeEventHandler OutputPinStatusChange;

		public event _DLiveXEvents_InputPinActiveChangeEventHandler InputPinActiveChange;

		public event _DLiveXEvents_OutputPinActiveChangeEventHandler OutputPinActiveChange;

		public event _DLiveXEvents_CamRecordStatusChangeEventHandler CamRecordStatusChange;

		public event _DLiveXEvents_IOMonitorActiveChangeEventHandler IOMonitorActiveChange;

		public event _DLiveXEvents_ScheduleActiveChangeEventHandler ScheduleActiveChange;

		public event _DLiveXEvents_CamMotionStatusEventHandler CamMotionStatus;

		public event _DLiveXEvents_v82OutPinStatusUpdateEventHandler v82OutPinStatusUpdate;

		public event _DLiveXEvents_v82InPinStatusUpdateEventHandler v82InPinStatusUpdate;

		/// <summary>
		/// The v82 and V82 prefixes keep the component's exact casing. C# treats
		/// v82InPinStatusUpdate and V82InPinDisableUpdate as unrelated names, so a handler must be
		/// attached with the exact spelling.
		/// </summary>
		public event _DLiveXEvents_V82InPinDisableUpdateEventHandler V82InPinDisableUpdate;

		public event _DLiveXEvents_V82OutPinDisableUpdateEventHandler V82OutPinDisableUpdate;

		public event _DLiveXEvents_v82CamMonitorEventHandler v82CamMonitor;

		public event _DLiveXEvents_v82GUIWindowSizeUpdateEventHandler v82GUIWindowSizeUpdate;

		public event _DLiveXEvents_v82ExtraEventEventHandler v82ExtraEvent;

		public event _DLiveXEvents_v82ImgDefogStatusEventHandler v82ImgDefogStatus;

		public event _DLiveXEvents_v82ImgStabilizerStatusEventHandler v82ImgStabilizerStatus;

		public event _DLiveXEvents_ChangeVideoCodecStatusEventHandler ChangeVideoCodecStatus;

		public event _DLiveXEvents_ChangeVideoResolutionStatusEventHandler ChangeVideoResolutionStatus;

		public event _DLiveXEvents_GPSDataEventHandler GPSData;

		public event _DLiveXEvents_GPSConvertDataEventHandler GPSConvertData;

		public event _DLiveXEvents_WeigandDataEventHandler WeigandData;

		public event _DLiveXEvents_v82CurrentImageSizeEventHandler v82CurrentImageSize;

		public event _DLiveXEvents_v82SVRCfgChangedEventHandler v82SVRCfgChanged;

		public event _DLiveXEvents_OpenGoogleMapEventHandler OpenGoogleMap;

		public event _DLiveXEvents_GPSData2EventHandler GPSData2;

		public event _DLiveXEvents_v82IntruderEventHandler v82Intruder;

		public event _DLiveXEvents_v82ObjectLostEventHandler v82ObjectLost;

		/// <summary>
		/// OnChangeCamErr is the class's DefaultEvent, so double clicking the control in the
		/// Windows Forms designer generates a handler for this event.
		/// </summary>
		public event System.EventHandler OnChangeCamErr;

		/// <summary>
		/// Nothing in the wrapper ties this event to the bool that Connect returns. The two reach
		/// the caller by separate paths.
		/// </summary>
		public event System.EventHandler OnConnect;

		public event System.EventHandler OnDisconnect;

		public event System.EventHandler OnLButtonDown;

		public event System.EventHandler OnLoginOK;

		public event System.EventHandler OnPlay;

		public event System.EventHandler OnPlayError;

		public event System.EventHandler OnStopError;

		public event System.EventHandler OnThreadExit;

		public event System.EventHandler OnRButtonDown;

		public event System.EventHandler OnVideoLost;

		public event System.EventHandler OnCameraNotReady;

		public event System.EventHandler OnDBClick;

		/// <summary>
		/// From here on the list mixes argument-carrying events with EventArgs ones. The delegate
		/// type of each event decides which parameter type its RaiseOn method takes.
		/// </summary>
		public event _DLiveXEvents_OutControlTimeEventHandler OutControlTime;

		public event _DLiveXEvents_OnPTZTimeEventHandler OnPTZTime;

		public event _DLiveXEvents_OnSensorAlarmEventHandler OnSensorAlarm;

		public event _DLiveXEvents_OnReleasePTZEventHandler OnReleasePTZ;

		public event _DLiveXEvents_OnAudioErrorEventHandler OnAudioError;

		public event System.EventHandler OnCntConnect;

		public event System.EventHandler OnServerClose;

		public event System.EventHandler OnLoginFail;

		public event System.EventHandler OnChangeCamOK;

		public event System.EventHandler OnMotion;

		public event _DLiveXEvents_OnGetPictureEventHandler OnGetPicture;

		public event _DLiveXEvents_OnSvrCamMotionEventHandler OnSvrCamMotion;

		public event _DLiveXEvents_OnIOEventEventHandler OnIOEvent;

		public event _DLiveXEvents_CountDownEventHandler CountDown;

		public event _DLiveXEvents_TooManyUsersEventHandler TooManyUsers;

		public event System.EventHandler OnGuestTimeOut;

		public event _DLiveXEvents_OnInvalidVersionEventHandler OnInvalidVersion;

		public event System.EventHandler UpdateHTMLTitle;

		/// <summary>
		/// Handlers run synchronously on whatever thread calls RaiseOnDataCallback. The wrapper
		/// does no marshalling of its own onto the UI thread.
		/// </summary>
		public event _DLiveXEvents_DataCallbackEventHandler DataCallback;


		/// <summary>
		/// Unlike AxRPBX, the properties carry no DispId attribute, because _DLiveX declares them
		/// without one.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string IpAddress
		{
			// The member name and ActiveXInvokeKind given to the exception tell the caller which
			// call came before the component was attached, and whether it was a get, a set or a
			// method call. Here it is PropertyGet, and the setter below passes PropertySet.
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("IpAddress", AxHost.ActiveXInvokeKind.PropertyGet);
				// Returns whatever string the component holds. The wrapper checks or trims nothing
				// on the way out.
				return ocx.IpAddress;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("IpAddress", AxHost.ActiveXInvokeKind.PropertySet);
				// No format check is made here, so the string goes to the component exactly as
				// given.
				ocx.IpAddress = value;
			}
		}

		/// <summary>
		/// Read back, with IpAddress, Password and the ports, when 007 starts the records viewer.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string UserName
		{
			// The wrapper keeps no copy of any property value. Each getter therefore reflects the
			// component's current value, even after the component changes it itself.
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
		/// Hidden keeps the designer from writing this property into InitializeComponent. The
		/// password is therefore never placed in generated form code and must be assigned at run
		/// time, once ocx exists.
		/// </summary>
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
				ocx.Password = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int DataPort
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("DataPort", AxHost.ActiveXInvokeKind.PropertyGet);
				// The port is a plain int with no range check on either accessor.
				return ocx.DataPort;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("DataPort", AxHost.ActiveXInvokeKind.PropertySet);
				// A value such as 0 or 70000 reaches the component unchanged.
				ocx.DataPort = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int CommandPort
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("CommandPort", AxHost.ActiveXInvokeKind.PropertyGet);
				// The wrapper never compares CommandPort with DataPort, so equal values are
				// forwarded as well.
				return ocx.CommandPort;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("CommandPort", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.CommandPort = value;
			}
		}

		/// <summary>
		/// Set along with DataPort and CommandPort before Connect.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int AudioDataPort
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("AudioDataPort", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.AudioDataPort;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("AudioDataPort", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.AudioDataPort = value;
			}
		}

		/// <summary>
		/// The values are passed straight to the component without any check, including zero or
		/// negative sizes.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int FixHeight
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("FixHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.FixHeight;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("FixHeight", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.FixHeight = value;
			}
		}

		/// <summary>
		/// Width and height are set through two separate calls into the component, not through one
		/// combined update.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int FixWidth
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("FixWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.FixWidth;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("FixWidth", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.FixWidth = value;
			}
		}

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
		/// The wrapper treats this flag, FixWidth and FixHeight as unrelated calls and enforces no
		/// order among them.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool FixSize
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("FixSize", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.FixSize;
			}
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("FixSize", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.FixSize = value;
			}
		}

		/// <summary>
		/// The camera index is a short here, while the codec and resolution queries below take an int.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short DefaultCam
		{
			get
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("DefaultCam", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DefaultCam;
			}
			// A caller holding an int must cast it to short first. That cast wraps silently
			// outside a checked context, so 40000 arrives here as 40000 - 65536 = -25536.
			set
			{
				if(ocx == null)
					throw new AxHost.InvalidActiveXStateException("DefaultCam", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DefaultCam = value;
			}
		}


		/// <summary>
		/// The component's bool comes back unchanged. A false result is never turned into an
		/// exception, so callers have to check it themselves.
		/// </summary>
		public virtual bool PauseX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("PauseX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.PauseX();

		}

		public virtual bool PlayX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("PlayX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.PlayX();

		}

		public virtual bool ResumeX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ResumeX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ResumeX();

		}

		public virtual bool ShowCamMenuX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowCamMenuX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ShowCamMenuX();

		}

		public virtual bool ShowQulMenuX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowQulMenuX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.ShowQulMenuX();

		}

		/// <summary>
		/// The only result is the component's bool. No image or file name passes back through this
		/// wrapper.
		/// </summary>
		public virtual bool SnapShotX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("SnapShotX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SnapShotX();

		}

		/// <summary>
		/// The wrapper tracks no play state. StopX before PlayX, or ResumeX without PauseX, reaches
		/// the component like any other call.
		/// </summary>
		public virtual bool StopX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("StopX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.StopX();

		}

		public virtual bool PTZControlX()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("PTZControlX", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.PTZControlX();

		}

		/// <summary>
		/// The audio and microphone calls are four independent forwards with no state kept between
		/// them. Starting twice, or stopping without a start, is passed straight on.
		/// </summary>
		public virtual bool StartAudio()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("StartAudio", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.StartAudio();

		}

		public virtual bool StopAudio()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("StopAudio", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.StopAudio();

		}

		public virtual bool StartMicrophone()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("StartMicrophone", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.StartMicrophone();

		}

		public virtual bool StopMicrophone()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("StopMicrophone", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.StopMicrophone();

		}

		/// <summary>
		/// Returns the component's float value unchanged. Any rounding to a whole number is left to the
		/// caller.
		/// </summary>
		public virtual float GetFrameRate()
		{
			// For example, a reported 29.97 becomes 29 if a caller casts it to int, because the
			// cast truncates rather than rounds.
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetFrameRate", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetFrameRate();

		}

		/// <summary>
		/// Uses the connection values set through the properties above, such as IpAddress, the ports,
		/// UserName and Password. Set them before calling this.
		/// </summary>
		public virtual bool Connect()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.Connect();

		}

		/// <summary>
		/// The size index goes to the component as given. No range check is made here, so a value
		/// such as -1 is passed on as well.
		/// </summary>
		public virtual bool SetReceiveImageSize(short iSetSize)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetReceiveImageSize", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.SetReceiveImageSize(iSetSize);

		}

		/// <summary>
		/// The flag goes in unchanged and the component's bool comes back unchanged. The three
		/// Enable methods below follow the same rule.
		/// </summary>
		public virtual bool EnableDirectDraw(bool bEnable)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("EnableDirectDraw", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.EnableDirectDraw(bEnable);

		}

		/// <summary>
		/// Returns bool here, while AxRPBX.EnableRSAEncrypt returns a string.
		/// </summary>
		public virtual bool EnableRSAEncrypt(bool bEnable)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("EnableRSAEncrypt", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.EnableRSAEncrypt(bEnable);

		}

		public virtual bool EnableAutoScreenSize(bool bEnable)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("EnableAutoScreenSize", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.EnableAutoScreenSize(bEnable);

		}

		public virtual bool EnableVidDecoder(bool bEnable)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("EnableVidDecoder", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.EnableVidDecoder(bEnable);

		}

		/// <summary>
		/// The camera index is an int here. A value read from the short DefaultCam property widens
		/// to it implicitly without loss.
		/// </summary>
		public virtual int GetVideoCodecCounts(int iCam)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetVideoCodecCounts", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetVideoCodecCounts(iCam);

		}

		/// <summary>
		/// Neither the camera index nor the codec index is checked here. Whatever the component
		/// returns for them comes back as the count.
		/// </summary>
		public virtual int GetVideoResolutionCounts(int iCam, int iCodec)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetVideoResolutionCounts", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetVideoResolutionCounts(iCam, iCodec);

		}

		/// <summary>
		/// Takes camera, codec and resolution indexes in that order, like GetVideoResolutionHeight.
		/// </summary>
		public virtual int GetVideoResolutionWidth(int iCam, int iCodec, int iResolution)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetVideoResolutionWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetVideoResolutionWidth(iCam, iCodec, iResolution);

		}

		/// <summary>
		/// Building a frame size needs this call and GetVideoResolutionWidth, each with the same
		/// three indexes, because the component reports the two dimensions separately.
		/// </summary>
		public virtual int GetVideoResolutionHeight(int iCam, int iCodec, int iResolution)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetVideoResolutionHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetVideoResolutionHeight(iCam, iCodec, iResolution);

		}

		/// <summary>
		/// The flag is an int, not a bool. The value is passed to the component unchanged.
		/// </summary>
		public virtual int ShowCameraName(int iShow)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("ShowCameraName", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The int result is returned as the component gives it, and the wrapper attaches no
			// meaning to it.
			return ocx.ShowCameraName(iShow);

		}

		/// <summary>
		/// Creates the sink that handles events from the ActiveX control.
		/// </summary>
		protected override void CreateSink()
		{
			// If the multicaster is built but the registration fails, eventMulticaster is set
			// while cookie stays null. The empty catch keeps that failure from reaching AxHost, so
			// the control still loads.
			try
			{
				// The multicaster receives this control as the target for its RaiseOn calls. Those
				// methods are internal, so only code in this assembly can reach them.
				eventMulticaster = new AxLiveXEventMulticaster(this);
				// The connection point ties the multicaster to the component's _DLiveXEvents
				// interface. Without it none of the public events ever fire, even though calls
				// into the component still work.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(LIVEXLib._DLiveXEvents));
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
				// If CreateSink never assigned the cookie, this call throws a
				// NullReferenceException. The empty catch absorbs it, so detaching never fails
				// outward.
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
			// GetOcx returns the object AxHost created from the class id. The cast is what lets
			// later calls bind to _DLiveX directly instead of through late binding.
			try
			{
				// If GetOcx does not return an object implementing _DLiveX, the exception is
				// swallowed and ocx stays null, so every property and method below then throws
				// InvalidActiveXStateException instead of calling the component.
				ocx = (LIVEXLib._DLiveX)this.GetOcx();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// The null check lets the component notify even when no handler is attached. Invoking an
		/// event that has no subscribers would throw a NullReferenceException. Each method raises the
		/// event of the name that follows RaiseOn, so the four Event-suffixed events have Raise
		/// methods ending in Event as well.
		/// </summary>
		internal void RaiseOnv82Suspicious(object sender, _DLiveXEvents_v82SuspiciousEvent e)
		{
			if(v82Suspicious != null)
				v82Suspicious(sender, e);
		}

		/// <summary>
		/// Handlers see the sender passed in by the caller. The method never puts this control in
		/// its place.
		/// </summary>
		internal void RaiseOnGPSDataStoreInDevice(object sender, _DLiveXEvents_GPSDataStoreInDeviceEvent e)
		{
			if(GPSDataStoreInDevice != null)
				GPSDataStoreInDevice(sender, e);
		}

		internal void RaiseOnZigbeeInfo(object sender, _DLiveXEvents_ZigbeeInfoEvent e)
		{
			if(ZigbeeInfo != null)
				ZigbeeInfo(sender, e);
		}

		internal void RaiseOnITBoxInfo(object sender, _DLiveXEvents_ITBoxInfoEvent e)
		{
			if(ITBoxInfo != null)
				ITBoxInfo(sender, e);
		}

		internal void RaiseOnCounterInfo(object sender, _DLiveXEvents_CounterInfoEvent e)
		{
			if(CounterInfo != null)
				CounterInfo(sender, e);
		}

		internal void RaiseOnZigbeeDataStoreInDevice(object sender, _DLiveXEvents_ZigbeeDataStoreInDeviceEvent e)
		{
			if(ZigbeeDataStoreInDevice != null)
				ZigbeeDataStoreInDevice(sender, e);
		}

		internal void RaiseOnRecvRS485Data(object sender, _DLiveXEvents_RecvRS485DataEvent e)
		{
			if(RecvRS485Data != null)
				RecvRS485Data(sender, e);
		}

		internal void RaiseOnMouseLButtonDown(object sender, _DLiveXEvents_MouseLButtonDownEvent e)
		{
			if(MouseLButtonDown != null)
				MouseLButtonDown(sender, e);
		}

		internal void RaiseOnMouseLButtonUp(object sender, _DLiveXEvents_MouseLButtonUpEvent e)
		{
			if(MouseLButtonUp != null)
				MouseLButtonUp(sender, e);
		}

		internal void RaiseOnMouseRButtonUp(object sender, _DLiveXEvents_MouseRButtonUpEvent e)
		{
			if(MouseRButtonUp != null)
				MouseRButtonUp(sender, e);
		}

		internal void RaiseOnMouseRButtonDown(object sender, _DLiveXEvents_MouseRButtonDownEvent e)
		{
			if(MouseRButtonDown != null)
				MouseRButtonDown(sender, e);
		}

		/// <summary>
		/// Only MouseDownEvent handlers are invoked here. Handlers attached to Control.MouseDown
		/// are not reached through this path.
		/// </summary>
		internal void RaiseOnMouseDownEvent(object sender, _DLiveXEvents_MouseDownEvent e)
		{
			if(MouseDownEvent != null)
				MouseDownEvent(sender, e);
		}

		internal void RaiseOnOCXMouseMove(object sender, _DLiveXEvents_OCXMouseMoveEvent e)
		{
			if(OCXMouseMove != null)
				OCXMouseMove(sender, e);
		}

		internal void RaiseOnMouseLButtonDblClk(object sender, _DLiveXEvents_MouseLButtonDblClkEvent e)
		{
			if(MouseLButtonDblClk != null)
				MouseLButtonDblClk(sender, e);
		}

		internal void RaiseOnMouseRButtonDblClk(object sender, _DLiveXEvents_MouseRButtonDblClkEvent e)
		{
			if(MouseRButtonDblClk != null)
				MouseRButtonDblClk(sender, e);
		}

		internal void RaiseOnWirelessScanFinish(object sender, _DLiveXEvents_WirelessScanFinishEvent e)
		{
			if(WirelessScanFinish != null)
				WirelessScanFinish(sender, e);
		}

		internal void RaiseOnSDCardStatus(object sender, _DLiveXEvents_SDCardStatusEvent e)
		{
			if(SDCardStatus != null)
				SDCardStatus(sender, e);
		}

		internal void RaiseOnWirelessScanInfo(object sender, _DLiveXEvents_WirelessScanInfoEvent e)
		{
			if(WirelessScanInfo != null)
				WirelessScanInfo(sender, e);
		}

		/// <summary>
		/// This method invokes MouseEnterEvent alone. Nothing here raises Control.MouseEnter.
		/// </summary>
		internal void RaiseOnMouseEnterEvent(object sender, _DLiveXEvents_MouseEnterEvent e)
		{
			if(MouseEnterEvent != null)
				MouseEnterEvent(sender, e);
		}

		internal void RaiseOnMouseLeaveEvent(object sender, _DLiveXEvents_MouseLeaveEvent e)
		{
			if(MouseLeaveEvent != null)
				MouseLeaveEvent(sender, e);
		}

		/// <summary>
		/// The EventArgs is forwarded exactly as received. If the caller passes EventArgs.Empty,
		/// every handler gets that one shared instance.
		/// </summary>
		internal void RaiseOnNetworkSettingChange(object sender, EventArgs e)
		{
			if(NetworkSettingChange != null)
				NetworkSettingChange(sender, e);
		}

		internal void RaiseOnCFDiskFull(object sender, EventArgs e)
		{
			if(CFDiskFull != null)
				CFDiskFull(sender, e);
		}

		internal void RaiseOnCompressDataCallback(object sender, _DLiveXEvents_CompressDataCallbackEvent e)
		{
			if(CompressDataCallback != null)
				CompressDataCallback(sender, e);
		}

		internal void RaiseOnSvrTypeEvent(object sender, _DLiveXEvents_SvrTypeEvent e)
		{
			if(SvrTypeEvent != null)
				SvrTypeEvent(sender, e);
		}

		internal void RaiseOnSvrNotSupport(object sender, _DLiveXEvents_SvrNotSupportEvent e)
		{
			if(SvrNotSupport != null)
				SvrNotSupport(sender, e);
		}

		internal void RaiseOnOutputPinStatusChange(object sender, _DLiveXEvents_OutputPinStatusChangeEvent e)
		{
			if(OutputPinStatusChange != null)
				OutputPinStatusChange(sender, e);
		}

		internal void RaiseOnInputPinActiveChange(object sender, _DLiveXEvents_InputPinActiveChangeEvent e)
		{
			if(InputPinActiveChange != null)
				InputPinActiveChange(sender, e);
		}

		internal void RaiseOnOutputPinActiveChange(object sender, _DLiveXEvents_OutputPinActiveChangeEvent e)
		{
			if(OutputPinActiveChange != null)
				OutputPinActiveChange(sender, e);
		}

		internal void RaiseOnCamRecordStatusChange(object sender, _DLiveXEvents_CamRecordStatusChangeEvent e)
		{
			if(CamRecordStatusChange != null)
				CamRecordStatusChange(sender, e);
		}

		internal void RaiseOnIOMonitorActiveChange(object sender, _DLiveXEvents_IOMonitorActiveChangeEvent e)
		{
			if(IOMonitorActiveChange != null)
				IOMonitorActiveChange(sender, e);
		}

		internal void RaiseOnScheduleActiveChange(object sender, _DLiveXEvents_ScheduleActiveChangeEvent e)
		{
			if(ScheduleActiveChange != null)
				ScheduleActiveChange(sender, e);
		}

		internal void RaiseOnCamMotionStatus(object sender, _DLiveXEvents_CamMotionStatusEvent e)
		{
			if(CamMotionStatus != null)
				CamMotionStatus(sender, e);
		}

		internal void RaiseOnv82OutPinStatusUpdate(object sender, _DLiveXEvents_v82OutPinStatusUpdateEvent e)
		{
			if(v82OutPinStatusUpdate != null)
				v82OutPinStatusUpdate(sender, e);
		}

		internal void RaiseOnv82InPinStatusUpdate(object sender, _DLiveXEvents_v82InPinStatusUpdateEvent e)
		{
			if(v82InPinStatusUpdate != null)
				v82InPinStatusUpdate(sender, e);
		}

		/// <summary>
		/// Only V82InPinDisableUpdate subscribers are reached here. Handlers on
		/// v82InPinStatusUpdate are not reached.
		/// </summary>
		internal void RaiseOnV82InPinDisableUpdate(object sender, _DLiveXEvents_V82InPinDisableUpdateEvent e)
		{
			if(V82InPinDisableUpdate != null)
				V82InPinDisableUpdate(sender, e);
		}

		internal void RaiseOnV82OutPinDisableUpdate(object sender, _DLiveXEvents_V82OutPinDisableUpdateEvent e)
		{
			if(V82OutPinDisableUpdate != null)
				V82OutPinDisableUpdate(sender, e);
		}

		internal void RaiseOnv82CamMonitor(object sender, _DLiveXEvents_v82CamMonitorEvent e)
		{
			if(v82CamMonitor != null)
				v82CamMonitor(sender, e);
		}

		internal void RaiseOnv82GUIWindowSizeUpdate(object sender, _DLiveXEvents_v82GUIWindowSizeUpdateEvent e)
		{
			if(v82GUIWindowSizeUpdate != null)
				v82GUIWindowSizeUpdate(sender, e);
		}

		/// <summary>
		/// The event name already ends in Event, so its argument type reads
		/// _DLiveXEvents_v82ExtraEventEvent. The Raise name follows the usual RaiseOn plus event
		/// name rule.
		/// </summary>
		internal void RaiseOnv82ExtraEvent(object sender, _DLiveXEvents_v82ExtraEventEvent e)
		{
			if(v82ExtraEvent != null)
				v82ExtraEvent(sender, e);
		}

		internal void RaiseOnv82ImgDefogStatus(object sender, _DLiveXEvents_v82ImgDefogStatusEvent e)
		{
			if(v82ImgDefogStatus != null)
				v82ImgDefogStatus(sender, e);
		}

		internal void RaiseOnv82ImgStabilizerStatus(object sender, _DLiveXEvents_v82ImgStabilizerStatusEvent e)
		{
			if(v82ImgStabilizerStatus != null)
				v82ImgStabilizerStatus(sender, e);
		}

		internal void RaiseOnChangeVideoCodecStatus(object sender, _DLiveXEvents_ChangeVideoCodecStatusEvent e)
		{
			if(ChangeVideoCodecStatus != null)
				ChangeVideoCodecStatus(sender, e);
		}

		internal void RaiseOnChangeVideoResolutionStatus(object sender, _DLiveXEvents_ChangeVideoResolutionStatusEvent e)
		{
			if(ChangeVideoResolutionStatus != null)
				ChangeVideoResolutionStatus(sender, e);
		}

		internal void RaiseOnGPSData(object sender, _DLiveXEvents_GPSDataEvent e)
		{
			if(GPSData != null)
				GPSData(sender, e);
		}

		internal void RaiseOnGPSConvertData(object sender, _DLiveXEvents_GPSConvertDataEvent e)
		{
			if(GPSConvertData != null)
				GPSConvertData(sender, e);
		}

		internal void RaiseOnWeigandData(object sender, _DLiveXEvents_WeigandDataEvent e)
		{
			if(WeigandData != null)
				WeigandData(sender, e);
		}

		internal void RaiseOnv82CurrentImageSize(object sender, _DLiveXEvents_v82CurrentImageSizeEvent e)
		{
			if(v82CurrentImageSize != null)
				v82CurrentImageSize(sender, e);
		}

		internal void RaiseOnv82SVRCfgChanged(object sender, _DLiveXEvents_v82SVRCfgChangedEvent e)
		{
			if(v82SVRCfgChanged != null)
				v82SVRCfgChanged(sender, e);
		}

		internal void RaiseOnOpenGoogleMap(object sender, _DLiveXEvents_OpenGoogleMapEvent e)
		{
			if(OpenGoogleMap != null)
				OpenGoogleMap(sender, e);
		}

		/// <summary>
		/// GPSData and GPSData2 are separate events with separate argument types, and raising one
		/// never raises the other.
		/// </summary>
		internal void RaiseOnGPSData2(object sender, _DLiveXEvents_GPSData2Event e)
		{
			if(GPSData2 != null)
				GPSData2(sender, e);
		}

		internal void RaiseOnv82Intruder(object sender, _DLiveXEvents_v82IntruderEvent e)
		{
			if(v82Intruder != null)
				v82Intruder(sender, e);
		}

		internal void RaiseOnv82ObjectLost(object sender, _DLiveXEvents_v82ObjectLostEvent e)
		{
			if(v82ObjectLost != null)
				v82ObjectLost(sender, e);
		}

		/// <summary>
		/// The RaiseOn prefix is added to the full event name. For the event OnChangeCamErr this
		/// gives RaiseOnOnChangeCamErr, with On doubled, and the same holds for every On-named
		/// event below.
		/// </summary>
		internal void RaiseOnOnChangeCamErr(object sender, EventArgs e)
		{
			if(OnChangeCamErr != null)
				OnChangeCamErr(sender, e);
		}

		internal void RaiseOnOnConnect(object sender, EventArgs e)
		{
			if(OnConnect != null)
				OnConnect(sender, e);
		}

		internal void RaiseOnOnDisconnect(object sender, EventArgs e)
		{
			if(OnDisconnect != null)
				OnDisconnect(sender, e);
		}

		/// <summary>
		/// OnLButtonDown is separate from MouseLButtonDown. This one carries only EventArgs, with
		/// no flag or coordinates.
		/// </summary>
		internal void RaiseOnOnLButtonDown(object sender, EventArgs e)
		{
			if(OnLButtonDown != null)
				OnLButtonDown(sender, e);
		}

		internal void RaiseOnOnLoginOK(object sender, EventArgs e)
		{
			if(OnLoginOK != null)
				OnLoginOK(sender, e);
		}

		internal void RaiseOnOnPlay(object sender, EventArgs e)
		{
			if(OnPlay != null)
				OnPlay(sender, e);
		}

		internal void RaiseOnOnPlayError(object sender, EventArgs e)
		{
			if(OnPlayError != null)
				OnPlayError(sender, e);
		}

		internal void RaiseOnOnStopError(object sender, EventArgs e)
		{
			if(OnStopError != null)
				OnStopError(sender, e);
		}

		internal void RaiseOnOnThreadExit(object sender, EventArgs e)
		{
			if(OnThreadExit != null)
				OnThreadExit(sender, e);
		}

		internal void RaiseOnOnRButtonDown(object sender, EventArgs e)
		{
			if(OnRButtonDown != null)
				OnRButtonDown(sender, e);
		}

		internal void RaiseOnOnVideoLost(object sender, EventArgs e)
		{
			if(OnVideoLost != null)
				OnVideoLost(sender, e);
		}

		internal void RaiseOnOnCameraNotReady(object sender, EventArgs e)
		{
			if(OnCameraNotReady != null)
				OnCameraNotReady(sender, e);
		}

		/// <summary>
		/// OnDBClick is a plain EventArgs event, distinct from the two DblClk events, and this
		/// method raises only OnDBClick.
		/// </summary>
		internal void RaiseOnOnDBClick(object sender, EventArgs e)
		{
			if(OnDBClick != null)
				OnDBClick(sender, e);
		}

		internal void RaiseOnOutControlTime(object sender, _DLiveXEvents_OutControlTimeEvent e)
		{
			if(OutControlTime != null)
				OutControlTime(sender, e);
		}

		internal void RaiseOnOnPTZTime(object sender, _DLiveXEvents_OnPTZTimeEvent e)
		{
			if(OnPTZTime != null)
				OnPTZTime(sender, e);
		}

		internal void RaiseOnOnSensorAlarm(object sender, _DLiveXEvents_OnSensorAlarmEvent e)
		{
			if(OnSensorAlarm != null)
				OnSensorAlarm(sender, e);
		}

		internal void RaiseOnOnReleasePTZ(object sender, _DLiveXEvents_OnReleasePTZEvent e)
		{
			if(OnReleasePTZ != null)
				OnReleasePTZ(sender, e);
		}

		internal void RaiseOnOnAudioError(object sender, _DLiveXEvents_OnAudioErrorEvent e)
		{
			if(OnAudioError != null)
				OnAudioError(sender, e);
		}

		internal void RaiseOnOnCntConnect(object sender, EventArgs e)
		{
			if(OnCntConnect != null)
				OnCntConnect(sender, e);
		}

		internal void RaiseOnOnServerClose(object sender, EventArgs e)
		{
			if(OnServerClose != null)
				OnServerClose(sender, e);
		}

		internal void RaiseOnOnLoginFail(object sender, EventArgs e)
		{
			if(OnLoginFail != null)
				OnLoginFail(sender, e);
		}

		internal void RaiseOnOnChangeCamOK(object sender, EventArgs e)
		{
			if(OnChangeCamOK != null)
				OnChangeCamOK(sender, e);
		}

		internal void RaiseOnOnMotion(object sender, EventArgs e)
		{
			if(OnMotion != null)
				OnMotion(sender, e);
		}

		/// <summary>
		/// The argument object goes to the handlers unopened. Any picture data it holds is read
		/// only by the handlers.
		/// </summary>
		internal void RaiseOnOnGetPicture(object sender, _DLiveXEvents_OnGetPictureEvent e)
		{
			if(OnGetPicture != null)
				OnGetPicture(sender, e);
		}

		internal void RaiseOnOnSvrCamMotion(object sender, _DLiveXEvents_OnSvrCamMotionEvent e)
		{
			if(OnSvrCamMotion != null)
				OnSvrCamMotion(sender, e);
		}

		internal void RaiseOnOnIOEvent(object sender, _DLiveXEvents_OnIOEventEvent e)
		{
			if(OnIOEvent != null)
				OnIOEvent(sender, e);
		}

		internal void RaiseOnCountDown(object sender, _DLiveXEvents_CountDownEvent e)
		{
			if(CountDown != null)
				CountDown(sender, e);
		}

		internal void RaiseOnTooManyUsers(object sender, _DLiveXEvents_TooManyUsersEvent e)
		{
			if(TooManyUsers != null)
				TooManyUsers(sender, e);
		}

		internal void RaiseOnOnGuestTimeOut(object sender, EventArgs e)
		{
			if(OnGuestTimeOut != null)
				OnGuestTimeOut(sender, e);
		}

		internal void RaiseOnOnInvalidVersion(object sender, _DLiveXEvents_OnInvalidVersionEvent e)
		{
			if(OnInvalidVersion != null)
				OnInvalidVersion(sender, e);
		}

		internal void RaiseOnUpdateHTMLTitle(object sender, EventArgs e)
		{
			if(UpdateHTMLTitle != null)
				UpdateHTMLTitle(sender, e);
		}

		/// <summary>
		/// Handlers run in subscription order, and the caller waits until the last one returns. If
		/// a handler throws, the handlers after it are skipped and the exception reaches the
		/// caller.
		/// </summary>
		internal void RaiseOnDataCallback(object sender, _DLiveXEvents_DataCallbackEvent e)
		{
			if(DataCallback != null)
				DataCallback(sender, e);
		}
	}
}
