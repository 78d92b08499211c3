namespace LIVEXLib
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;
    
    /// <summary>
    /// Receives the viewer control's event calls through the _DLiveXEvents interface and forwards
    /// each one to the matching public delegate field. The sink does no work of its own: every
    /// method either calls its one delegate with the arguments unchanged or does nothing. FHidden
    /// keeps the type out of type-library browsers. ClassInterfaceType.None means COM clients see
    /// only the _DLiveXEvents interface, not a class interface generated from this class's other
    /// public members.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DLiveXEvents_SinkHelper : _DLiveXEvents
    {
        /// <summary>
        /// Each delegate field holds the handler for one event, and the method of the same base
        /// name reads it. A null field means nobody is listening, and that event is dropped. The
        /// fields are public and are not synchronized. Whoever assigns them must combine or remove
        /// delegates so that earlier handlers on the same event are kept as intended. A plain
        /// assignment replaces every handler already attached.
        /// </summary>
        public _DLiveXEvents_v82SuspiciousEventHandler m_v82SuspiciousDelegate;
        public _DLiveXEvents_GPSDataStoreInDeviceEventHandler m_GPSDataStoreInDeviceDelegate;
        public _DLiveXEvents_ZigbeeInfoEventHandler m_ZigbeeInfoDelegate;
        public _DLiveXEvents_ITBoxInfoEventHandler m_ITBoxInfoDelegate;
        public _DLiveXEvents_CounterInfoEventHandler m_CounterInfoDelegate;
        public _DLiveXEvents_ZigbeeDataStoreInDeviceEventHandler m_ZigbeeDataStoreInDeviceDelegate;
        public _DLiveXEvents_RecvRS485DataEventHandler m_RecvRS485DataDelegate;
        public _DLiveXEvents_MouseLButtonDownEventHandler m_MouseLButtonDownDelegate;
        public _DLiveXEvents_MouseLButtonUpEventHandler m_MouseLButtonUpDelegate;
        public _DLiveXEvents_MouseRButtonUpEventHandler m_MouseRButtonUpDelegate;
        public _DLiveXEvents_MouseRButtonDownEventHandler m_MouseRButtonDownDelegate;
        public _DLiveXEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DLiveXEvents_OCXMouseMoveEventHandler m_OCXMouseMoveDelegate;
        public _DLiveXEvents_MouseLButtonDblClkEventHandler m_MouseLButtonDblClkDelegate;
        public _DLiveXEvents_MouseRButtonDblClkEventHandler m_MouseRButtonDblClkDelegate;
        public _DLiveXEvents_WirelessScanFinishEventHandler m_WirelessScanFinishDelegate;
        public _DLiveXEvents_SDCardStatusEventHandler m_SDCardStatusDelegate;
        public _DLiveXEvents_WirelessScanInfoEventHandler m_WirelessScanInfoDelegate;
        public _DLiveXEvents_MouseEnterEventHandler m_MouseEnterDelegate;
        public _DLiveXEvents_MouseLeaveEventHandler m_MouseLeaveDelegate;
        public _DLiveXEvents_NetworkSettingChangeEventHandler m_NetworkSettingChangeDelegate;
        public _DLiveXEvents_CFDiskFullEventHandler m_CFDiskFullDelegate;
        public _DLiveXEvents_CompressDataCallbackEventHandler m_CompressDataCallbackDelegate;
        public _DLiveXEvents_SvrTypeEventHandler m_SvrTypeDelegate;
        public _DLiveXEvents_SvrNotSupportEventHandler m_SvrNotSupportDelegate;
        public _DLiveXEvents_OutputPinStatusChangeEventHandler m_OutputPinStatusChangeDelegate;
        public _DLiveXEvents_InputPinActiveChangeEventHandler m_InputPinActiveChangeDelegate;
        public _DLiveXEvents_OutputPinActiveChangeEventHandler m_OutputPinActiveChangeDelegate;
        public _DLiveXEvents_CamRecordStatusChangeEventHandler m_CamRecordStatusChangeDelegate;
        public _DLiveXEvents_IOMonitorActiveChangeEventHandler m_IOMonitorActiveChangeDelegate;
        public _DLiveXEvents_ScheduleActiveChangeEventHandler m_ScheduleActiveChangeDelegate;
        public _DLiveXEvents_CamMotionStatusEventHandler m_CamMotionStatusDelegate;
        public _DLiveXEvents_v82OutPinStatusUpdateEventHandler m_v82OutPinStatusUpdateDelegate;
        public _DLiveXEvents_v82InPinStatusUpdateEventHandler m_v82InPinStatusUpdateDelegate;
        public _DLiveXEvents_V82InPinDisableUpdateEventHandler m_V82InPinDisableUpdateDelegate;
        public _DLiveXEvents_V82OutPinDisableUpdateEventHandler m_V82OutPinDisableUpdateDelegate;
        public _DLiveXEvents_v82CamMonitorEventHandler m_v82CamMonitorDelegate;
        public _DLiveXEvents_v82GUIWindowSizeUpdateEventHandler m_v82GUIWindowSizeUpdateDelegate;
        public _DLiveXEvents_v82ExtraEventEventHandler m_v82ExtraEventDelegate;
        public _DLiveXEvents_v82ImgDefogStatusEventHandler m_v82ImgDefogStatusDelegate;
        public _DLiveXEvents_v82ImgStabilizerStatusEventHandler m_v82ImgStabilizerStatusDelegate;
        public _DLiveXEvents_ChangeVideoCodecStatusEventHandler m_ChangeVideoCodecStatusDelegate;
        public _DLiveXEvents_ChangeVideoResolutionStatusEventHandler m_ChangeVideoResolutionStatusDelegate;
        public _DLiveXEvents_GPSDataEventHandler m_GPSDataDelegate;
        public _DLiveXEvents_GPSConvertDataEventHandler m_GPSConvertDataDelegate;
        public _DLiveXEvents_WeigandDataEventHandler m_WeigandDataDelegate;
        public _DLiveXEvents_v82CurrentImageSizeEventHandler m_v82CurrentImageSizeDelegate;
        public _DLiveXEvents_v82SVRCfgChangedEventHandler m_v82SVRCfgChangedDelegate;
        public _DLiveXEvents_OpenGoogleMapEventHandler m_OpenGoogleMapDelegate;
        public _DLiveXEvents_GPSData2EventHandler m_GPSData2Delegate;
        public _DLiveXEvents_v82IntruderEventHandler m_v82IntruderDelegate;
        public _DLiveXEvents_v82ObjectLostEventHandler m_v82ObjectLostDelegate;
        public _DLiveXEvents_OnChangeCamErrEventHandler m_OnChangeCamErrDelegate;
        public _DLiveXEvents_OnConnectEventHandler m_OnConnectDelegate;
        public _DLiveXEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        public _DLiveXEvents_OnLButtonDownEventHandler m_OnLButtonDownDelegate;
        public _DLiveXEvents_OnLoginOKEventHandler m_OnLoginOKDelegate;
        public _DLiveXEvents_OnPlayEventHandler m_OnPlayDelegate;
        public _DLiveXEvents_OnPlayErrorEventHandler m_OnPlayErrorDelegate;
        public _DLiveXEvents_OnStopErrorEventHandler m_OnStopErrorDelegate;
        public _DLiveXEvents_OnThreadExitEventHandler m_OnThreadExitDelegate;
        public _DLiveXEvents_OnRButtonDownEventHandler m_OnRButtonDownDelegate;
        public _DLiveXEvents_OnVideoLostEventHandler m_OnVideoLostDelegate;
        public _DLiveXEvents_OnCameraNotReadyEventHandler m_OnCameraNotReadyDelegate;
        public _DLiveXEvents_OnDBClickEventHandler m_OnDBClickDelegate;
        public _DLiveXEvents_OutControlTimeEventHandler m_OutControlTimeDelegate;
        public _DLiveXEvents_OnPTZTimeEventHandler m_OnPTZTimeDelegate;
        public _DLiveXEvents_OnSensorAlarmEventHandler m_OnSensorAlarmDelegate;
        public _DLiveXEvents_OnReleasePTZEventHandler m_OnReleasePTZDelegate;
        public _DLiveXEvents_OnAudioErrorEventHandler m_OnAudioErrorDelegate;
        public _DLiveXEvents_OnCntConnectEventHandler m_OnCntConnectDelegate;
        public _DLiveXEvents_OnServerCloseEventHandler m_OnServerCloseDelegate;
        public _DLiveXEvents_OnLoginFailEventHandler m_OnLoginFailDelegate;
        public _DLiveXEvents_OnChangeCamOKEventHandler m_OnChangeCamOKDelegate;
        public _DLiveXEvents_OnMotionEventHandler m_OnMotionDelegate;
        public _DLiveXEvents_OnGetPictureEventHandler m_OnGetPictureDelegate;
        public _DLiveXEvents_OnSvrCamMotionEventHandler m_OnSvrCamMotionDelegate;
        public _DLiveXEvents_OnIOEventEventHandler m_OnIOEventDelegate;
        public _DLiveXEvents_CountDownEventHandler m_CountDownDelegate;
        public _DLiveXEvents_TooManyUsersEventHandler m_TooManyUsersDelegate;
        public _DLiveXEvents_OnGuestTimeOutEventHandler m_OnGuestTimeOutDelegate;
        public _DLiveXEvents_OnInvalidVersionEventHandler m_OnInvalidVersionDelegate;
        public _DLiveXEvents_UpdateHTMLTitleEventHandler m_UpdateHTMLTitleDelegate;
        public _DLiveXEvents_DataCallbackEventHandler m_DataCallbackDelegate;
        /// <summary>
        /// The constructor sets this to 0. It is not read or changed anywhere in this class, so its
        /// meaning comes from the code that registers and unregisters the sink. Keep it as an int
        /// field, because outside code expects to store and read it here.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Every forwarding method follows the same pattern. It tests the delegate for null,
        /// invokes it, and returns. The return inside the if has no effect, because nothing follows
        /// the block. When the delegate is null the call is a silent no-op. No default value, error
        /// or log entry is produced. An exception thrown by a handler is not caught here, so it
        /// propagates back out through the interface call to the control.
        /// </summary>
        public void v82Suspicious(int a, int b, int c)
        {
            if (m_v82SuspiciousDelegate != null)
            {
                m_v82SuspiciousDelegate(a, b, c);
                return;
            }
        }
        /// <summary>
        /// The seven arguments pass through in the order the interface declares them: three ints, a
        /// string, a DateTime, and two ints. The string may be null or empty and is handed on as
        /// received. The same shape is used by ZigbeeInfo, ZigbeeDataStoreInDevice and GPSData.
        /// </summary>
        public void GPSDataStoreInDevice(int a, int b, int c, string d, System.DateTime e, int f, int g)
        {
            if (m_GPSDataStoreInDeviceDelegate != null)
            {
                m_GPSDataStoreInDeviceDelegate(a, b, c, d, e, f, g);
                return;
            }
        }
        public void ZigbeeInfo(int a, int b, int c, string d, System.DateTime e, int f, int g)
        {
            if (m_ZigbeeInfoDelegate != null)
            {
                m_ZigbeeInfoDelegate(a, b, c, d, e, f, g);
                return;
            }
        }
        /// <summary>
        /// Same shape as GPSDataStoreInDevice, with one more trailing int. A handler with the
        /// seven-argument signature will not fit this delegate type.
        /// </summary>
        public void ITBoxInfo(int a, int b, int c, string d, System.DateTime e, int f, int g, int h)
        {
            if (m_ITBoxInfoDelegate != null)
            {
                m_ITBoxInfoDelegate(a, b, c, d, e, f, g, h);
                return;
            }
        }
        /// <summary>
        /// The DateTime comes sixth here, after five ints, not fourth as in the GPS and Zigbee
        /// events. Handlers must follow this order, because all the parameters are positional and
        /// several share the same type.
        /// </summary>
        public void CounterInfo(int a, int b, int c, int d, int e, System.DateTime f, int g, int h)
        {
            if (m_CounterInfoDelegate != null)
            {
                m_CounterInfoDelegate(a, b, c, d, e, f, g, h);
                return;
            }
        }
        public void ZigbeeDataStoreInDevice(int a, int b, int c, string d, System.DateTime e, int f, int g)
        {
            if (m_ZigbeeDataStoreInDeviceDelegate != null)
            {
                m_ZigbeeDataStoreInDeviceDelegate(a, b, c, d, e, f, g);
                return;
            }
        }
        /// <summary>
        /// The string argument is forwarded as given, with no decoding or length check. Any
        /// interpretation of its contents belongs to the handler.
        /// </summary>
        public void RecvRS485Data(int a, int b, int c, string d, int e)
        {
            if (m_RecvRS485DataDelegate != null)
            {
                m_RecvRS485DataDelegate(a, b, c, d, e);
                return;
            }
        }
        public void MouseLButtonDown(int a, int b, int c)
        {
            if (m_MouseLButtonDownDelegate != null)
            {
                m_MouseLButtonDownDelegate(a, b, c);
                return;
            }
        }
        public void MouseLButtonUp(int a, int b, int c)
        {
            if (m_MouseLButtonUpDelegate != null)
            {
                m_MouseLButtonUpDelegate(a, b, c);
                return;
            }
        }
        public void MouseRButtonUp(int a, int b, int c)
        {
            if (m_MouseRButtonUpDelegate != null)
            {
                m_MouseRButtonUpDelegate(a, b, c);
                return;
            }
        }
        public void MouseRButtonDown(int a, int b, int c)
        {
            if (m_MouseRButtonDownDelegate != null)
            {
                m_MouseRButtonDownDelegate(a, b, c);
                return;
            }
        }
        /// <summary>
        /// Unlike the other mouse events, this one starts with two shorts and carries four
        /// arguments. The MouseXxx handlers with three ints do not match this delegate type.
        /// </summary>
        public void MouseDown(short a, short b, int c, int d)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(a, b, c, d);
                return;
            }
        }
        public void OCXMouseMove(int a, int b, int c)
        {
            if (m_OCXMouseMoveDelegate != null)
            {
                m_OCXMouseMoveDelegate(a, b, c);
                return;
            }
        }
        public void MouseLButtonDblClk(int a, int b, int c)
        {
            if (m_MouseLButtonDblClkDelegate != null)
            {
                m_MouseLButtonDblClkDelegate(a, b, c);
                return;
            }
        }
        public void MouseRButtonDblClk(int a, int b, int c)
        {
            if (m_MouseRButtonDblClkDelegate != null)
            {
                m_MouseRButtonDblClkDelegate(a, b, c);
                return;
            }
        }
        /// <summary>
        /// The middle argument is a short, not an int. The delegate signature has to match it
        /// exactly, or the assignment will not compile.
        /// </summary>
        public void WirelessScanFinish(int a, short b, int c)
        {
            if (m_WirelessScanFinishDelegate != null)
            {
                m_WirelessScanFinishDelegate(a, b, c);
                return;
            }
        }
        /// <summary>
        /// The last argument is a short. SDCardStatus and WirelessScanFinish put their short in
        /// different positions, so they cannot share one handler method.
        /// </summary>
        public void SDCardStatus(int a, int b, short c)
        {
            if (m_SDCardStatusDelegate != null)
            {
                m_SDCardStatusDelegate(a, b, c);
                return;
            }
        }
        /// <summary>
        /// After the leading int come seven strings. Any of them may be null or empty, and each is
        /// forwarded without trimming or validation.
        /// </summary>
        public void WirelessScanInfo(int a, string b, string c, string d, string e, string f, string g, string h)
        {
            if (m_WirelessScanInfoDelegate != null)
            {
                m_WirelessScanInfoDelegate(a, b, c, d, e, f, g, h);
                return;
            }
        }
        public void MouseEnter(int a, int b, int c)
        {
            if (m_MouseEnterDelegate != null)
            {
                m_MouseEnterDelegate(a, b, c);
                return;
            }
        }
        public void MouseLeave(int a, int b, int c)
        {
            if (m_MouseLeaveDelegate != null)
            {
                m_MouseLeaveDelegate(a, b, c);
                return;
            }
        }
        /// <summary>
        /// This event takes no arguments, so the handler learns only that the event happened. Any
        /// details must be read back from the control separately.
        /// </summary>
        public void NetworkSettingChange()
        {
            if (m_NetworkSettingChangeDelegate != null)
            {
                m_NetworkSettingChangeDelegate();
                return;
            }
        }
        public void CFDiskFull()
        {
            if (m_CFDiskFullDelegate != null)
            {
                m_CFDiskFullDelegate();
                return;
            }
        }
        /// <summary>
        /// Forwarded like any other three-int event. The sink attaches no meaning to the values,
        /// and passes any value, including zero or negative values, through unchanged.
        /// </summary>
        public void CompressDataCallback(int a, int b, int c)
        {
            if (m_CompressDataCallbackDelegate != null)
            {
                m_CompressDataCallbackDelegate(a, b, c);
                return;
            }
        }
        public void SvrType(int a, int b, int c, int d)
        {
            if (m_SvrTypeDelegate != null)
            {
                m_SvrTypeDelegate(a, b, c, d);
                return;
            }
        }
        public void SvrNotSupport(int a, int b, int c)
        {
            if (m_SvrNotSupportDelegate != null)
            {
                m_SvrNotSupportDelegate(a, b, c);
                return;
            }
        }
        /// <summary>
        /// All four arguments are shorts. InputPinActiveChange and OutputPinActiveChange below use
        /// three shorts plus an int, so their handlers are not interchangeable with this one.
        /// </summary>
        public void OutputPinStatusChange(short a, short b, short c, short d)
        {
            if (m_OutputPinStatusChangeDelegate != null)
            {
                m_OutputPinStatusChangeDelegate(a, b, c, d);
                return;
            }
        }
        public void InputPinActiveChange(short a, short b, short c, int d)
        {
            if (m_InputPinActiveChangeDelegate != null)
            {
                m_InputPinActiveChangeDelegate(a, b, c, d);
                return;
            }
        }
        public void OutputPinActiveChange(short a, short b, short c, int d)
        {
            if (m_OutputPinActiveChangeDelegate != null)
            {
                m_OutputPinActiveChangeDelegate(a, b, c, d);
                return;
            }
        }
        /// <summary>
        /// Two shorts followed by two ints. IOMonitorActiveChange and ScheduleActiveChange start
        /// with a single short, so each of these events needs its own handler signature.
        /// </summary>
        public void CamRecordStatusChange(short a, short b, int c, int d)
        {
            if (m_CamRecordStatusChangeDelegate != null)
            {
                m_CamRecordStatusChangeDelegate(a, b, c, d);
                return;
            }
        }
        public void IOMonitorActiveChange(short a, int b, int c, int d)
        {
            if (m_IOMonitorActiveChangeDelegate != null)
            {
                m_IOMonitorActiveChangeDelegate(a, b, c, d);
                return;
            }
        }
        public void ScheduleActiveChange(short a, int b, int c, int d)
        {
            if (m_ScheduleActiveChangeDelegate != null)
            {
                m_ScheduleActiveChangeDelegate(a, b, c, d);
                return;
            }
        }
        public void CamMotionStatus(int a, int b, int c)
        {
            if (m_CamMotionStatusDelegate != null)
            {
                m_CamMotionStatusDelegate(a, b, c);
                return;
            }
        }
        /// <summary>
        /// This group of pin-update events (in and out, status and disable) all take five ints.
        /// Because the signatures are identical, one handler method can be attached to several of
        /// them. The handler then cannot tell which event fired unless separate handlers are used.
        /// </summary>
        public void v82OutPinStatusUpdate(int a, int b, int c, int d, int e)
        {
            if (m_v82OutPinStatusUpdateDelegate != null)
            {
                m_v82OutPinStatusUpdateDelegate(a, b, c, d, e);
                return;
            }
        }
        public void v82InPinStatusUpdate(int a, int b, int c, int d, int e)
        {
            if (m_v82InPinStatusUpdateDelegate != null)
            {
                m_v82InPinStatusUpdateDelegate(a, b, c, d, e);
                return;
            }
        }
        public void V82InPinDisableUpdate(int a, int b, int c, int d, int e)
        {
            if (m_V82InPinDisableUpdateDelegate != null)
            {
                m_V82InPinDisableUpdateDelegate(a, b, c, d, e);
                return;
            }
        }
        public void V82OutPinDisableUpdate(int a, int b, int c, int d, int e)
        {
            if (m_V82OutPinDisableUpdateDelegate != null)
            {
                m_V82OutPinDisableUpdateDelegate(a, b, c, d, e);
                return;
            }
        }
        public void v82CamMonitor(int a, int b, int c, int d, int e, int f)
        {
            if (m_v82CamMonitorDelegate != null)
            {
                m_v82CamMonitorDelegate(a, b, c, d, e, f);
                return;
            }
        }
        public void v82GUIWindowSizeUpdate(int a, int b, int c, int d)
        {
            if (m_v82GUIWindowSizeUpdateDelegate != null)
            {
                m_v82GUIWindowSizeUpdateDelegate(a, b, c, d);
                return;
            }
        }
        /// <summary>
        /// The string sits fourth, between three leading ints and two trailing ints. It is
        /// forwarded as received, including a null.
        /// </summary>
        public void v82ExtraEvent(int a, int b, int c, string d, int e, int f)
        {
            if (m_v82ExtraEventDelegate != null)
            {
                m_v82ExtraEventDelegate(a, b, c, d, e, f);
                return;
            }
        }
        public void v82ImgDefogStatus(int a, int b, int c, int d, int e)
        {
            if (m_v82ImgDefogStatusDelegate != null)
            {
                m_v82ImgDefogStatusDelegate(a, b, c, d, e);
                return;
            }
        }
        /// <summary>
        /// The fifth argument is a short here, while the defog event just above uses an int in the
        /// same position. Handlers written for one will not bind to the other.
        /// </summary>
        public void v82ImgStabilizerStatus(int a, int b, int c, int d, short e)
        {
            if (m_v82ImgStabilizerStatusDelegate != null)
            {
                m_v82ImgStabilizerStatusDelegate(a, b, c, d, e);
                return;
            }
        }
        /// <summary>
        /// The codec event ends in a short, and the resolution event below ends in five ints. Each
        /// needs its own delegate type.
        /// </summary>
        public void ChangeVideoCodecStatus(int a, int b, int c, short d)
        {
            if (m_ChangeVideoCodecStatusDelegate != null)
            {
                m_ChangeVideoCodecStatusDelegate(a, b, c, d);
                return;
            }
        }
        public void ChangeVideoResolutionStatus(int a, int b, int c, int d, int e)
        {
            if (m_ChangeVideoResolutionStatusDelegate != null)
            {
                m_ChangeVideoResolutionStatusDelegate(a, b, c, d, e);
                return;
            }
        }
        public void GPSData(int a, int b, int c, string d, System.DateTime e, int f, int g)
        {
            if (m_GPSDataDelegate != null)
            {
                m_GPSDataDelegate(a, b, c, d, e, f, g);
                return;
            }
        }
        /// <summary>
        /// This is the widest event: ten arguments of mixed types (int, int, double, double,
        /// DateTime, string, string, int, int, int). The two doubles and the DateTime are passed
        /// through with no range or validity check.
        /// </summary>
        public void GPSConvertData(int a, int b, double c, double d, System.DateTime e, string f, string g, int h, int i, int j)
        {
            if (m_GPSConvertDataDelegate != null)
            {
                m_GPSConvertDataDelegate(a, b, c, d, e, f, g, h, i, j);
                return;
            }
        }
        /// <summary>
        /// The StdPicture and the object argument are COM values passed straight to the handler.
        /// The sink neither keeps nor releases them, so any lifetime handling of the picture or the
        /// object is left to the handler. Either one may be null.
        /// </summary>
        public void WeigandData(int a, int b, int c, int d, System.DateTime e, int f, stdole.StdPicture g, int h, object i)
        {
            if (m_WeigandDataDelegate != null)
            {
                m_WeigandDataDelegate(a, b, c, d, e, f, g, h, i);
                return;
            }
        }
        public void v82CurrentImageSize(int a, int b, int c, int d)
        {
            if (m_v82CurrentImageSizeDelegate != null)
            {
                m_v82CurrentImageSizeDelegate(a, b, c, d);
                return;
            }
        }
        public void v82SVRCfgChanged(int a, int b, int c)
        {
            if (m_v82SVRCfgChangedDelegate != null)
            {
                m_v82SVRCfgChangedDelegate(a, b, c);
                return;
            }
        }
        public void OpenGoogleMap(int a, int b, int c)
        {
            if (m_OpenGoogleMapDelegate != null)
            {
                m_OpenGoogleMapDelegate(a, b, c);
                return;
            }
        }
        /// <summary>
        /// Five float arguments are followed by an object. As with WeigandData, the object is
        /// forwarded without inspection or conversion.
        /// </summary>
        public void GPSData2(int a, int b, float c, float d, float e, float f, float g, object h)
        {
            if (m_GPSData2Delegate != null)
            {
                m_GPSData2Delegate(a, b, c, d, e, f, g, h);
                return;
            }
        }
        public void v82Intruder(int a, int b, int c)
        {
            if (m_v82IntruderDelegate != null)
            {
                m_v82IntruderDelegate(a, b, c);
                return;
            }
        }
        public void v82ObjectLost(int a, int b, int c)
        {
            if (m_v82ObjectLostDelegate != null)
            {
                m_v82ObjectLostDelegate(a, b, c);
                return;
            }
        }
        /// <summary>
        /// From here on, most events carry no arguments and only report that something happened. A
        /// handler that needs context has to query the control itself.
        /// </summary>
        public void OnChangeCamErr()
        {
            if (m_OnChangeCamErrDelegate != null)
            {
                m_OnChangeCamErrDelegate();
                return;
            }
        }
        public void OnConnect()
        {
            if (m_OnConnectDelegate != null)
            {
                m_OnConnectDelegate();
                return;
            }
        }
        public void OnDisconnect()
        {
            if (m_OnDisconnectDelegate != null)
            {
                m_OnDisconnectDelegate();
                return;
            }
        }
        public void OnLButtonDown()
        {
            if (m_OnLButtonDownDelegate != null)
            {
                m_OnLButtonDownDelegate();
                return;
            }
        }
        public void OnLoginOK()
        {
            if (m_OnLoginOKDelegate != null)
            {
                m_OnLoginOKDelegate();
                return;
            }
        }
        public void OnPlay()
        {
            if (m_OnPlayDelegate != null)
            {
                m_OnPlayDelegate();
                return;
            }
        }
        public void OnPlayError()
        {
            if (m_OnPlayErrorDelegate != null)
            {
                m_OnPlayErrorDelegate();
                return;
            }
        }
        public void OnStopError()
        {
            if (m_OnStopErrorDelegate != null)
            {
                m_OnStopErrorDelegate();
                return;
            }
        }
        public void OnThreadExit()
        {
            if (m_OnThreadExitDelegate != null)
            {
                m_OnThreadExitDelegate();
                return;
            }
        }
        public void OnRButtonDown()
        {
            if (m_OnRButtonDownDelegate != null)
            {
                m_OnRButtonDownDelegate();
                return;
            }
        }
        public void OnVideoLost()
        {
            if (m_OnVideoLostDelegate != null)
            {
                m_OnVideoLostDelegate();
                return;
            }
        }
        public void OnCameraNotReady()
        {
            if (m_OnCameraNotReadyDelegate != null)
            {
                m_OnCameraNotReadyDelegate();
                return;
            }
        }
        public void OnDBClick()
        {
            if (m_OnDBClickDelegate != null)
            {
                m_OnDBClickDelegate();
                return;
            }
        }
        /// <summary>
        /// The bool comes first and the int second. COM booleans are marshalled to a .NET bool
        /// before they reach this method.
        /// </summary>
        public void OutControlTime(bool a, int b)
        {
            if (m_OutControlTimeDelegate != null)
            {
                m_OutControlTimeDelegate(a, b);
                return;
            }
        }
        /// <summary>
        /// The order here is short, bool, int. A handler must take the parameters in exactly this
        /// order.
        /// </summary>
        public void OnPTZTime(short a, bool b, int c)
        {
            if (m_OnPTZTimeDelegate != null)
            {
                m_OnPTZTimeDelegate(a, b, c);
                return;
            }
        }
        /// <summary>
        /// The first argument is a bool, followed by three strings and two shorts. Each string may
        /// be null and is forwarded unchanged.
        /// </summary>
        public void OnSensorAlarm(bool a, string b, string c, string d, short e, short f)
        {
            if (m_OnSensorAlarmDelegate != null)
            {
                m_OnSensorAlarmDelegate(a, b, c, d, e, f);
                return;
            }
        }
        /// <summary>
        /// OnReleasePTZ and OnAudioError both take a single short. One handler method could be
        /// attached to both, but it could not tell them apart.
        /// </summary>
        public void OnReleasePTZ(short a)
        {
            if (m_OnReleasePTZDelegate != null)
            {
                m_OnReleasePTZDelegate(a);
                return;
            }
        }
        public void OnAudioError(short a)
        {
            if (m_OnAudioErrorDelegate != null)
            {
                m_OnAudioErrorDelegate(a);
                return;
            }
        }
        public void OnCntConnect()
        {
            if (m_OnCntConnectDelegate != null)
            {
                m_OnCntConnectDelegate();
                return;
            }
        }
        public void OnServerClose()
        {
            if (m_OnServerCloseDelegate != null)
            {
                m_OnServerCloseDelegate();
                return;
            }
        }
        public void OnLoginFail()
        {
            if (m_OnLoginFailDelegate != null)
            {
                m_OnLoginFailDelegate();
                return;
            }
        }
        public void OnChangeCamOK()
        {
            if (m_OnChangeCamOKDelegate != null)
            {
                m_OnChangeCamOKDelegate();
                return;
            }
        }
        public void OnMotion()
        {
            if (m_OnMotionDelegate != null)
            {
                m_OnMotionDelegate();
                return;
            }
        }
        /// <summary>
        /// The picture and both strings are forwarded as received. The sink keeps no reference to
        /// the picture after the call returns.
        /// </summary>
        public void OnGetPicture(stdole.StdPicture a, string b, string c)
        {
            if (m_OnGetPictureDelegate != null)
            {
                m_OnGetPictureDelegate(a, b, c);
                return;
            }
        }
        public void OnSvrCamMotion(int a)
        {
            if (m_OnSvrCamMotionDelegate != null)
            {
                m_OnSvrCamMotionDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Two shorts, four strings, then two ints. Because the strings sit in the middle, a
        /// positional mistake in a handler will show up as a compile error rather than as silently
        /// wrong values.
        /// </summary>
        public void OnIOEvent(short a, short b, string c, string d, string e, string f, int g, int h)
        {
            if (m_OnIOEventDelegate != null)
            {
                m_OnIOEventDelegate(a, b, c, d, e, f, g, h);
                return;
            }
        }
        /// <summary>
        /// CountDown, TooManyUsers and OnSvrCamMotion each take a single int and have no other
        /// context. The value is forwarded without a range check, so zero or negative values reach
        /// the handler as is.
        /// </summary>
        public void CountDown(int a)
        {
            if (m_CountDownDelegate != null)
            {
                m_CountDownDelegate(a);
                return;
            }
        }
        public void TooManyUsers(int a)
        {
            if (m_TooManyUsersDelegate != null)
            {
                m_TooManyUsersDelegate(a);
                return;
            }
        }
        public void OnGuestTimeOut()
        {
            if (m_OnGuestTimeOutDelegate != null)
            {
                m_OnGuestTimeOutDelegate();
                return;
            }
        }
        /// <summary>
        /// Both ints are passed on unchanged. The sink does not compare them or act on them.
        /// </summary>
        public void OnInvalidVersion(int a, int b)
        {
            if (m_OnInvalidVersionDelegate != null)
            {
                m_OnInvalidVersionDelegate(a, b);
                return;
            }
        }
        public void UpdateHTMLTitle()
        {
            if (m_UpdateHTMLTitleDelegate != null)
            {
                m_UpdateHTMLTitleDelegate();
                return;
            }
        }
        /// <summary>
        /// Like the other events, this handler runs on whatever thread the control uses to raise
        /// the event. The sink does not marshal the call to another thread.
        /// </summary>
        public void DataCallback(int a, int b, int c, int d)
        {
            if (m_DataCallbackDelegate != null)
            {
                m_DataCallbackDelegate(a, b, c, d);
                return;
            }
        }
        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create a sink.
        /// Instances are created and wired up by code elsewhere in the same assembly.
        /// </summary>
        internal _DLiveXEvents_SinkHelper()
        {
            // The cookie starts at 0, and every delegate starts null, so a new sink ignores every
            // event until a handler is assigned. These assignments only repeat the values the
            // fields already have by default. Removing them would not change behaviour.
            m_dwCookie = 0;
            m_v82SuspiciousDelegate = null;
            m_GPSDataStoreInDeviceDelegate = null;
            m_ZigbeeInfoDelegate = null;
            m_ITBoxInfoDelegate = null;
            m_CounterInfoDelegate = null;
            m_ZigbeeDataStoreInDeviceDelegate = null;
            m_RecvRS485DataDelegate = null;
            m_MouseLButtonDownDelegate = null;
            m_MouseLButtonUpDelegate = null;
            m_MouseRButtonUpDelegate = null;
            m_MouseRButtonDownDelegate = null;
            m_MouseDownDelegate = null;
            m_OCXMouseMoveDelegate = null;
            m_MouseLButtonDblClkDelegate = null;
            m_MouseRButtonDblClkDelegate = null;
            m_WirelessScanFinishDelegate = null;
            m_SDCardStatusDelegate = null;
            m_WirelessScanInfoDelegate = null;
            m_MouseEnterDelegate = null;
            m_MouseLeaveDelegate = null;
            m_NetworkSettingChangeDelegate = null;
            m_CFDiskFullDelegate = null;
            m_CompressDataCallbackDelegate = null;
            m_SvrTypeDelegate = null;
            m_SvrNotSupportDelegate = null;
            m_OutputPinStatusChangeDelegate = null;
            m_InputPinActiveChangeDelegate = null;
            m_OutputPinActiveChangeDelegate = null;
            m_CamRecordStatusChangeDelegate = null;
            m_IOMonitorActiveChangeDelegate = null;
            m_ScheduleActiveChangeDelegate = null;
            m_CamMotionStatusDelegate = null;
            m_v82OutPinStatusUpdateDelegate = null;
            m_v82InPinStatusUpdateDelegate = null;
            m_V82InPinDisableUpdateDelegate = null;
            m_V82OutPinDisableUpdateDelegate = null;
            m_v82CamMonitorDelegate = null;
            m_v82GUIWindowSizeUpdateDelegate = null;
            m_v82ExtraEventDelegate = null;
            m_v82ImgDefogStatusDelegate = null;
            m_v82ImgStabilizerStatusDelegate = null;
            m_ChangeVideoCodecStatusDelegate = null;
            m_ChangeVideoResolutionStatusDelegate = null;
            m_GPSDataDelegate = null;
            m_GPSConvertDataDelegate = null;
            m_WeigandDataDelegate = null;
            m_v82CurrentImageSizeDelegate = null;
            m_v82SVRCfgChangedDelegate = null;
            m_OpenGoogleMapDelegate = null;
            m_GPSData2Delegate = null;
            m_v82IntruderDelegate = null;
            m_v82ObjectLostDelegate = null;
            m_OnChangeCamErrDelegate = null;
            m_OnConnectDelegate = null;
            m_OnDisconnectDelegate = null;
            m_OnLButtonDownDelegate = null;
            m_OnLoginOKDelegate = null;
            m_OnPlayDelegate = null;
            m_OnPlayErrorDelegate = null;
            m_OnStopErrorDelegate = null;
            m_OnThreadExitDelegate = null;
            m_OnRButtonDownDelegate = null;
            m_OnVideoLostDelegate = null;
            m_OnCameraNotReadyDelegate = null;
            m_OnDBClickDelegate = null;
            m_OutControlTimeDelegate = null;
            m_OnPTZTimeDelegate = null;
            m_OnSensorAlarmDelegate = null;
            m_OnReleasePTZDelegate = null;
            m_OnAudioErrorDelegate = null;
            m_OnCntConnectDelegate = null;
            m_OnServerCloseDelegate = null;
            m_OnLoginFailDelegate = null;
            m_OnChangeCamOKDelegate = null;
            m_OnMotionDelegate = null;
            m_OnGetPictureDelegate = null;
            m_OnSvrCamMotionDelegate = null;
            m_OnIOEventDelegate = null;
            m_CountDownDelegate = null;
            m_TooManyUsersDelegate = null;
            m_OnGuestTimeOutDelegate = null;
            m_OnInvalidVersionDelegate = null;
            m_UpdateHTMLTitleDelegate = null;
            m_DataCallbackDelegate = null;
        }
    }
}
