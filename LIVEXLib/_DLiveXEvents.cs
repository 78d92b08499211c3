#pragma warning disable 1591

namespace LIVEXLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///    Interface _DLiveXEvents 
    /// </summary>
    [ComImport()]
    [Guid("0AFAAE7C-3A03-4030-9EEB-9EB52FB52328")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DLiveXEvents
    {
        
        /// <summary>
        /// Calls reach this sink through IDispatch::Invoke, and the runtime picks the method by its
        /// DispId attribute, not by name or by position in the interface. Renaming a method keeps
        /// it working, but changing a number sends that event to a different method or to none.
        /// Parameterless events such as this one carry no data, so a handler learns only that the
        /// event fired.
        /// </summary>
        [DispId(1)]
        void OnChangeCamErr();
        
        [DispId(2)]
        void OnConnect();
        
        [DispId(3)]
        void OnDisconnect();
        
        [DispId(4)]
        void OnLButtonDown();
        
        [DispId(5)]
        void OnLoginOK();
        
        [DispId(6)]
        void OnPlay();
        
        [DispId(7)]
        void OnPlayError();
        
        [DispId(8)]
        void OnStopError();
        
        [DispId(9)]
        void OnThreadExit();
        
        [DispId(10)]
        void OnRButtonDown();
        
        [DispId(11)]
        void OnVideoLost();
        
        [DispId(12)]
        void OnCameraNotReady();
        
        [DispId(13)]
        void OnDBClick();
        
        /// <summary>
        /// State arrives as an automation VARIANT_BOOL, and the marshaler turns 0 into false and
        /// VARIANT_TRUE into true, so it needs no further conversion. time is a plain 32-bit signed
        /// value.
        /// </summary>
        [DispId(14)]
        void OutControlTime(bool State, int time);
        
        /// <summary>
        /// CamIndex arrives as a 16-bit value (VT_I2), so its range is -32768 to 32767. Code that
        /// keeps these values as int can widen them freely, but passing an int back into a short
        /// needs an explicit cast that can overflow.
        /// </summary>
        [DispId(15)]
        void OnPTZTime(short CamIndex, bool Status, int time);
        
        /// <summary>
        /// Date and time come as two separate BSTR strings rather than a DateTime, so any parsing,
        /// and the format it assumes, is left to the handler. A null BSTR from the sender reaches
        /// the handler as a null string, so check for null before calling string methods.
        /// </summary>
        [DispId(16)]
        void OnSensorAlarm(bool Alarm, [MarshalAs(UnmanagedType.BStr)] string PinName, [MarshalAs(UnmanagedType.BStr)] string Date, [MarshalAs(UnmanagedType.BStr)] string time, short Module, short PinNum);
        
        [DispId(17)]
        void OnReleasePTZ(short CamIndex);
        
        [DispId(18)]
        void OnAudioError(short Type);
        
        [DispId(19)]
        void OnCntConnect();
        
        [DispId(20)]
        void OnServerClose();
        
        [DispId(21)]
        void OnLoginFail();
        
        [DispId(22)]
        void OnChangeCamOK();
        
        [DispId(23)]
        void OnMotion();
        
        /// <summary>
        /// mPict is an interface pointer, so the handler receives a runtime callable wrapper around
        /// the sender's picture object. Keeping the reference keeps the underlying COM object alive
        /// until the wrapper is released or collected. mTime and mDate are strings, not a DateTime.
        /// </summary>
        [DispId(24)]
        void OnGetPicture([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture mPict, [MarshalAs(UnmanagedType.BStr)] string mTime, [MarshalAs(UnmanagedType.BStr)] string mDate);
        
        [DispId(25)]
        void OnSvrCamMotion(int mCamIndex);
        
        /// <summary>
        /// Arguments are matched by position, so this order must match the sender's order exactly.
        /// Swapping two parameters of the same type, such as Date and time or ModuleNum and IONum,
        /// would still compile and bind but would silently swap their values. EventID and
        /// ClientIndex are 16-bit, while ModuleNum and IONum are 32-bit.
        /// </summary>
        [DispId(26)]
        void OnIOEvent(short EventID, short ClientIndex, [MarshalAs(UnmanagedType.BStr)] string IP, [MarshalAs(UnmanagedType.BStr)] string IOName, [MarshalAs(UnmanagedType.BStr)] string Date, [MarshalAs(UnmanagedType.BStr)] string time, int ModuleNum, int IONum);
        
        [DispId(27)]
        void CountDown(int time);
        
        [DispId(28)]
        void TooManyUsers(int MaxUser);
        
        [DispId(29)]
        void OnGuestTimeOut();
        
        [DispId(30)]
        void OnInvalidVersion(int ClientVersion, int ServerVersion);
        
        [DispId(31)]
        void UpdateHTMLTitle();
        
        /// <summary>
        /// All four values are 32-bit signed integers (VT_I4), because C# int is always 32 bits.
        /// The handler gets the numbers themselves, and nothing in this declaration ties pInfo1 to
        /// pInfo3 to DataType.
        /// </summary>
        [DispId(32)]
        void DataCallback(int DataType, int pInfo1, int pInfo2, int pInfo3);
        
        [DispId(33)]
        void NetworkSettingChange();
        
        [DispId(34)]
        void CFDiskFull();
        
        [DispId(35)]
        void CompressDataCallback(int DataType, int pInfo1, int pInfo2);
        
        [DispId(36)]
        void SvrType(int Type, int Version, int DeviceID, int Reserve);
        
        /// <summary>
        /// SvrNotSupport carries the first three parameters of SvrType in the same order and types
        /// but has no Reserve, so the two events need handlers of different arity.
        /// </summary>
        [DispId(37)]
        void SvrNotSupport(int Type, int Version, int DeviceID);
        
        /// <summary>
        /// Every parameter here is 16-bit, Reserve included. InputPinActiveChange and
        /// OutputPinActiveChange below end with a 32-bit Reserve, so these look-alike events need
        /// different delegate types and one handler method cannot subscribe to both groups.
        /// </summary>
        [DispId(38)]
        void OutputPinStatusChange(short Module, short PinIndex, short Value, short Reserve);
        
        [DispId(39)]
        void InputPinActiveChange(short Module, short Pin, short Value, int Reserve);
        
        [DispId(40)]
        void OutputPinActiveChange(short Module, short Pin, short Value, int Reserve);
        
        /// <summary>
        /// CamIndex is 16-bit here, while later events such as CamMotionStatus pass iCam as int, so
        /// code that shares one camera variable across them must convert between the two widths.
        /// </summary>
        [DispId(41)]
        void CamRecordStatusChange(short CamIndex, short Value, int Reserve1, int Reserve2);
        
        [DispId(42)]
        void IOMonitorActiveChange(short Value, int Reserve1, int Reserve2, int Reserve3);
        
        [DispId(43)]
        void ScheduleActiveChange(short Value, int Reserve1, int Reserve2, int Reserve3);
        
        [DispId(44)]
        void CamMotionStatus(int iCam, int iStatus, int iReserve);
        
        /// <summary>
        /// This signature matches v82InPinStatusUpdate exactly, so a single method with five int
        /// parameters can be subscribed to both. That method then cannot tell from its arguments
        /// alone which of the two fired.
        /// </summary>
        [DispId(45)]
        void v82OutPinStatusUpdate(int Index, int iModule, int iPin, int iStatus, int Reserve);
        
        [DispId(46)]
        void v82InPinStatusUpdate(int Index, int iModule, int iPin, int iStatus, int Reserve);
        
        /// <summary>
        /// The name starts with an upper-case V, unlike v82InPinStatusUpdate. C# names are
        /// case-sensitive, so code must use the exact spelling, although dispatch itself goes by
        /// DispId 47.
        /// </summary>
        [DispId(47)]
        void V82InPinDisableUpdate(int Index, int iModule, int iPin, int iEnable, int Reserve);
        
        [DispId(48)]
        void V82OutPinDisableUpdate(int Index, int iModule, int iPin, int iEnable, int Reserve);
        
        [DispId(49)]
        void v82CamMonitor(int Index, int iCam, int iMonitor, int iType, int iAdjustEnable, int iReserve);
        
        [DispId(50)]
        void v82GUIWindowSizeUpdate(int iWidth, int iHeight, int Reserve1, int Reserve2);
        
        /// <summary>
        /// sMsg is a BSTR and may reach the handler as null. iCmdID and iValue are independent
        /// 32-bit values.
        /// </summary>
        [DispId(51)]
        void v82ExtraEvent(int Index, int iCmdID, int iValue, [MarshalAs(UnmanagedType.BStr)] string sMsg, int Reserve1, int Reserve2);
        
        [DispId(52)]
        void v82ImgDefogStatus(int Index, int iCam, int Enable, int Reserve1, int Reserve2);
        
        /// <summary>
        /// Reserve2 is 16-bit while Reserve1 is 32-bit, unlike v82ImgDefogStatus, whose two
        /// trailing values are both int, so handlers for these two events are not interchangeable.
        /// </summary>
        [DispId(53)]
        void v82ImgStabilizerStatus(int Index, int iCam, int iStatus, int Reserve1, short Reserve2);
        
        /// <summary>
        /// Reserve is 16-bit here, whereas ChangeVideoResolutionStatus right below ends with an int
        /// Reserve.
        /// </summary>
        [DispId(54)]
        void ChangeVideoCodecStatus(int iCam, int iCodecID, int Status, short Reserve);
        
        [DispId(55)]
        void ChangeVideoResolutionStatus(int iCam, int iWidth, int iHeight, int iStatus, int Reserve);
        
        /// <summary>
        /// tm is marshaled from an automation DATE, which stores a day count and fraction with no
        /// time zone. The resulting DateTime therefore has no zone of its own, and if its Kind is
        /// Unspecified, ToUniversalTime treats it as local time.
        /// </summary>
        [DispId(56)]
        void GPSData(int iIndex, int iCam, int iType, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime tm, int ExtraValue, int Reserve1);
        
        /// <summary>
        /// longiValue and latiValue arrive as 64-bit doubles (VT_R8), alongside longiStr and
        /// latiStr as strings. Nothing here ties the two forms together, so a handler should not
        /// assume they agree.
        /// </summary>
        [DispId(57)]
        void GPSConvertData(int iIndex, int iCam, double longiValue, double latiValue, System.DateTime tm, [MarshalAs(UnmanagedType.BStr)] string longiStr, [MarshalAs(UnmanagedType.BStr)] string latiStr, int speed, int ExtraValue, int Reserve);
        
        /// <summary>
        /// Reserve2 is a VARIANT marshaled to object, so its runtime type depends on what the
        /// sender stores, for example int for VT_I4 or string for VT_BSTR. VT_EMPTY arrives as
        /// null, so test the type before casting. Pic can be null when the sender passes a null
        /// interface pointer.
        /// </summary>
        [DispId(58)]
        void WeigandData(int iIndex, int iCam, int CardNo, int ConvertCardNo, System.DateTime tm, int Type, [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Pic, int Reserve1, [MarshalAs(UnmanagedType.Struct)] object Reserve2);
        
        /// <summary>
        /// This takes four ints just like v82GUIWindowSizeUpdate, so a method written for one also
        /// fits the other, and only the event it is subscribed to tells them apart.
        /// </summary>
        [DispId(59)]
        void v82CurrentImageSize(int iWidth, int iHeight, int iReserve1, int iReserve2);
        
        [DispId(60)]
        void v82SVRCfgChanged(int iType, int iReserve1, int iReserve2);
        
        [DispId(61)]
        void OpenGoogleMap(int iIndex, int iCam, int Reserve);
        
        /// <summary>
        /// These values are 32-bit floats (VT_R4) with a 24-bit significand, so precision shrinks
        /// as magnitude grows. For example, a value near 121 is stored in steps of 2^-17, about
        /// 0.0000076, so 121.123456 comes through as roughly 121.12346. Reserve2 is a VARIANT that
        /// needs the same type checks as in WeigandData.
        /// </summary>
        [DispId(62)]
        void GPSData2(int iIndex, int iCam, float PosX, float PosY, float speed, float Altitude, float Reserve1, [MarshalAs(UnmanagedType.Struct)] object Reserve2);
        
        /// <summary>
        /// v82Intruder, v82ObjectLost and v82Suspicious share the shape (int, int, int) but have
        /// separate DispIds. One handler method can serve all three only if it does not need to
        /// know which one fired.
        /// </summary>
        [DispId(63)]
        void v82Intruder(int iIndex, int iCam, int Reserve);
        
        [DispId(64)]
        void v82ObjectLost(int iIndex, int iCam, int Reserve);
        
        [DispId(65)]
        void v82Suspicious(int iIndex, int iCam, int Reserve);
        
        /// <summary>
        /// iDataLenth is sent separately from DataStr, and nothing here ties it to DataStr.Length,
        /// so a handler should bound any indexing by the string's own length. A BSTR carries a
        /// length prefix, so characters after an embedded null character survive marshaling into
        /// the string.
        /// </summary>
        [DispId(66)]
        void GPSDataStoreInDevice(int iIndex, int iCam, int iDataLenth, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime tm, int ExtraValue, int Reserve1);
        
        [DispId(67)]
        void ZigbeeInfo(int iIndex, int iCam, int iDataLength, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime tm, int ExtraValue, int Reserve);
        
        [DispId(68)]
        void ITBoxInfo(int iIndex, int iCam, int iDataLength, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime tm, int Type, int ExtraValue, int Reserve);
        
        /// <summary>
        /// iStatus comes first here, followed by iIndex and iCam, whereas the neighbouring events
        /// start with iIndex. A handler copied from one of them without reordering its parameters
        /// would read the wrong values.
        /// </summary>
        [DispId(69)]
        void CounterInfo(int iStatus, int iIndex, int iCam, int iIn, int iOut, System.DateTime tm, int iReserve1, int iReserve2);
        
        [DispId(70)]
        void ZigbeeDataStoreInDevice(int iIndex, int iCam, int iDataLength, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime EventTm, int ExtraValue, int Reserve);
        
        /// <summary>
        /// rs485_index is a separate value from Index. Like the length counts above, dataLength is
        /// not checked against sData.Length.
        /// </summary>
        [DispId(71)]
        void RecvRS485Data(int Index, int rs485_index, int dataLength, [MarshalAs(UnmanagedType.BStr)] string sData, int Reserve);
        
        /// <summary>
        /// This DispId 72 event is distinct from the stock MouseDown event at -605 below. The two
        /// have different signatures, three ints versus two shorts and two ints, so each needs its
        /// own handler.
        /// </summary>
        [DispId(72)]
        void MouseLButtonDown(int dwFlag, int dwX, int dwY);
        
        [DispId(73)]
        void MouseLButtonUp(int dwFlag, int dwX, int dwY);
        
        [DispId(74)]
        void MouseRButtonUp(int dwFlag, int dwX, int dwY);
        
        [DispId(75)]
        void MouseRButtonDown(int dwFlag, int dwX, int dwY);
        
        /// <summary>
        /// -605 is the standard OLE stock DISPID for MouseDown, and Button, Shift, x and y follow
        /// that stock event's parameter list. ComAliasName only records the stdole pixel-position
        /// type names in metadata, so the values still marshal as plain 32-bit integers.
        /// </summary>
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// Numbering resumes at 76 after 75, leaving the stock event above outside the 1-to-83
        /// sequence. Declaration order has no effect on dispatch.
        /// </summary>
        [DispId(76)]
        void OCXMouseMove(int dwFlag, int dwX, int dwY);
        
        [DispId(77)]
        void MouseLButtonDblClk(int dwFlag, int dwX, int dwY);
        
        [DispId(78)]
        void MouseRButtonDblClk(int dwFlag, int dwX, int dwY);
        
        /// <summary>
        /// iAPCount is 16-bit while iIndex and iReserve are 32-bit, so a handler method must
        /// declare its middle parameter as short to match the delegate.
        /// </summary>
        [DispId(79)]
        void WirelessScanFinish(int iIndex, short iAPCount, int iReserve);
        
        [DispId(80)]
        void SDCardStatus(int Index, int Status, short Reserve);
        
        /// <summary>
        /// All seven text fields arrive as strings, channel and quality included. Turning any of
        /// them into numbers is up to the handler, and any of them may be null.
        /// </summary>
        [DispId(81)]
        void WirelessScanInfo(int Index, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string address, [MarshalAs(UnmanagedType.BStr)] string Mode, [MarshalAs(UnmanagedType.BStr)] string essid, [MarshalAs(UnmanagedType.BStr)] string encry, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string quality);
        
        [DispId(82)]
        void MouseEnter(int dwFlag, int dwX, int dwY);
        
        /// <summary>
        /// MouseEnter and MouseLeave share the (int, int, int) shape of the other custom mouse
        /// events, so one method can be subscribed to several of them.
        /// </summary>
        [DispId(83)]
        void MouseLeave(int dwFlag, int dwX, int dwY);
    }
    
    /// <summary>
    /// Parameterless handler type matching CFDiskFull. ComVisible false keeps the delegate out of
    /// any exported type library. The other events' delegates below are declared the same way.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLiveXEvents_CFDiskFullEventHandler();
    
    /// <summary>
    /// Delegates for parameterless events all have the same shape, but they are distinct types. An
    /// instance of one cannot be assigned to a variable of another, although a method group
    /// converts to either.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnChangeCamErrEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnConnectEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnDisconnectEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnLButtonDownEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnLoginOKEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnPlayEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnPlayErrorEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnStopErrorEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnThreadExitEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnRButtonDownEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnVideoLostEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnCameraNotReadyEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnDBClickEventHandler();
    
    /// <summary>
    /// The parameter list repeats OutControlTime from the sink interface in the same order and with
    /// the same types. Keep each delegate in step with its sink method whenever either one changes.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OutControlTimeEventHandler(bool State, int time);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnPTZTimeEventHandler(short CamIndex, bool Status, int time);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnSensorAlarmEventHandler(bool Alarm, [MarshalAs(UnmanagedType.BStr)] string PinName, [MarshalAs(UnmanagedType.BStr)] string Date, [MarshalAs(UnmanagedType.BStr)] string time, short Module, short PinNum);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnReleasePTZEventHandler(short CamIndex);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnAudioErrorEventHandler(short Type);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnCntConnectEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnServerCloseEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnLoginFailEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnChangeCamOKEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnMotionEventHandler();
    
    /// <summary>
    /// Every subscriber to OnGetPicture receives the same StdPicture wrapper. Calling
    /// Marshal.ReleaseComObject on it in one handler can leave the wrapper unusable for the
    /// handlers that run after it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnGetPictureEventHandler([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture mPict, [MarshalAs(UnmanagedType.BStr)] string mTime, [MarshalAs(UnmanagedType.BStr)] string mDate);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnSvrCamMotionEventHandler(int mCamIndex);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnIOEventEventHandler(short EventID, short ClientIndex, [MarshalAs(UnmanagedType.BStr)] string IP, [MarshalAs(UnmanagedType.BStr)] string IOName, [MarshalAs(UnmanagedType.BStr)] string Date, [MarshalAs(UnmanagedType.BStr)] string time, int ModuleNum, int IONum);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_CountDownEventHandler(int time);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_TooManyUsersEventHandler(int MaxUser);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnGuestTimeOutEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OnInvalidVersionEventHandler(int ClientVersion, int ServerVersion);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_UpdateHTMLTitleEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_DataCallbackEventHandler(int DataType, int pInfo1, int pInfo2, int pInfo3);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_NetworkSettingChangeEventHandler();
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_CompressDataCallbackEventHandler(int DataType, int pInfo1, int pInfo2);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_SvrTypeEventHandler(int Type, int Version, int DeviceID, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_SvrNotSupportEventHandler(int Type, int Version, int DeviceID);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OutputPinStatusChangeEventHandler(short Module, short PinIndex, short Value, short Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_InputPinActiveChangeEventHandler(short Module, short Pin, short Value, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OutputPinActiveChangeEventHandler(short Module, short Pin, short Value, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_CamRecordStatusChangeEventHandler(short CamIndex, short Value, int Reserve1, int Reserve2);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_IOMonitorActiveChangeEventHandler(short Value, int Reserve1, int Reserve2, int Reserve3);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_ScheduleActiveChangeEventHandler(short Value, int Reserve1, int Reserve2, int Reserve3);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_CamMotionStatusEventHandler(int iCam, int iStatus, int iReserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_v82OutPinStatusUpdateEventHandler(int Index, int iModule, int iPin, int iStatus, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_v82InPinStatusUpdateEventHandler(int Index, int iModule, int iPin, int iStatus, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_V82InPinDisableUpdateEventHandler(int Index, int iModule, int iPin, int iEnable, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_V82OutPinDisableUpdateEventHandler(int Index, int iModule, int iPin, int iEnable, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_v82CamMonitorEventHandler(int Index, int iCam, int iMonitor, int iType, int iAdjustEnable, int iReserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_v82GUIWindowSizeUpdateEventHandler(int iWidth, int iHeight, int Reserve1, int Reserve2);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_v82ExtraEventEventHandler(int Index, int iCmdID, int iValue, [MarshalAs(UnmanagedType.BStr)] string sMsg, int Reserve1, int Reserve2);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_v82ImgDefogStatusEventHandler(int Index, int iCam, int Enable, int Reserve1, int Reserve2);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_v82ImgStabilizerStatusEventHandler(int Index, int iCam, int iStatus, int Reserve1, short Reserve2);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_ChangeVideoCodecStatusEventHandler(int iCam, int iCodecID, int Status, short Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_ChangeVideoResolutionStatusEventHandler(int iCam, int iWidth, int iHeight, int iStatus, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_GPSDataEventHandler(int iIndex, int iCam, int iType, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime tm, int ExtraValue, int Reserve1);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_GPSConvertDataEventHandler(int iIndex, int iCam, double longiValue, double latiValue, System.DateTime tm, [MarshalAs(UnmanagedType.BStr)] string longiStr, [MarshalAs(UnmanagedType.BStr)] string latiStr, int speed, int ExtraValue, int Reserve);
    
    /// <summary>
    /// MarshalAs attributes on delegate parameters matter only when the delegate itself is
    /// marshaled to native code. When managed code invokes the delegate, the arguments are already
    /// managed objects and the attributes have no effect.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLiveXEvents_WeigandDataEventHandler(int iIndex, int iCam, int CardNo, int ConvertCardNo, System.DateTime tm, int Type, [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Pic, int Reserve1, [MarshalAs(UnmanagedType.Struct)] object Reserve2);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_v82CurrentImageSizeEventHandler(int iWidth, int iHeight, int iReserve1, int iReserve2);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_v82SVRCfgChangedEventHandler(int iType, int iReserve1, int iReserve2);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OpenGoogleMapEventHandler(int iIndex, int iCam, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_GPSData2EventHandler(int iIndex, int iCam, float PosX, float PosY, float speed, float Altitude, float Reserve1, [MarshalAs(UnmanagedType.Struct)] object Reserve2);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_v82IntruderEventHandler(int iIndex, int iCam, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_v82ObjectLostEventHandler(int iIndex, int iCam, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_v82SuspiciousEventHandler(int iIndex, int iCam, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_GPSDataStoreInDeviceEventHandler(int iIndex, int iCam, int iDataLenth, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime tm, int ExtraValue, int Reserve1);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_ZigbeeInfoEventHandler(int iIndex, int iCam, int iDataLength, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime tm, int ExtraValue, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_ITBoxInfoEventHandler(int iIndex, int iCam, int iDataLength, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime tm, int Type, int ExtraValue, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_CounterInfoEventHandler(int iStatus, int iIndex, int iCam, int iIn, int iOut, System.DateTime tm, int iReserve1, int iReserve2);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_ZigbeeDataStoreInDeviceEventHandler(int iIndex, int iCam, int iDataLength, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime EventTm, int ExtraValue, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_RecvRS485DataEventHandler(int Index, int rs485_index, int dataLength, [MarshalAs(UnmanagedType.BStr)] string sData, int Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_MouseLButtonDownEventHandler(int dwFlag, int dwX, int dwY);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_MouseLButtonUpEventHandler(int dwFlag, int dwX, int dwY);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_MouseRButtonUpEventHandler(int dwFlag, int dwX, int dwY);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_MouseRButtonDownEventHandler(int dwFlag, int dwX, int dwY);
    
    /// <summary>
    /// As on the sink method, ComAliasName here is metadata only and does not change the int
    /// values.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLiveXEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_OCXMouseMoveEventHandler(int dwFlag, int dwX, int dwY);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_MouseLButtonDblClkEventHandler(int dwFlag, int dwX, int dwY);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_MouseRButtonDblClkEventHandler(int dwFlag, int dwX, int dwY);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_WirelessScanFinishEventHandler(int iIndex, short iAPCount, int iReserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_SDCardStatusEventHandler(int Index, int Status, short Reserve);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_WirelessScanInfoEventHandler(int Index, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string address, [MarshalAs(UnmanagedType.BStr)] string Mode, [MarshalAs(UnmanagedType.BStr)] string essid, [MarshalAs(UnmanagedType.BStr)] string encry, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string quality);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_MouseEnterEventHandler(int dwFlag, int dwX, int dwY);
    
    [ComVisible(false)]
    public delegate void _DLiveXEvents_MouseLeaveEventHandler(int dwFlag, int dwX, int dwY);
    
    /// <summary>
    /// The events of _DLiveXEvents as .NET events. ComEventInterface tells the runtime to route
    /// adding and removing a handler on a LiveX object to _DLiveXEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DLiveXEvents), typeof(_DLiveXEvents_EventProvider))]
    public interface _DLiveXEvents_Event
    {
        /// <summary>
        /// Each event is typed with the delegate of the same base name and is declared in the same
        /// order as the sink interface. A handler added here must match its delegate's parameter
        /// list exactly, down to short versus int.
        /// </summary>
        event _DLiveXEvents_OnChangeCamErrEventHandler OnChangeCamErr;
        event _DLiveXEvents_OnConnectEventHandler OnConnect;
        event _DLiveXEvents_OnDisconnectEventHandler OnDisconnect;
        event _DLiveXEvents_OnLButtonDownEventHandler OnLButtonDown;
        event _DLiveXEvents_OnLoginOKEventHandler OnLoginOK;
        event _DLiveXEvents_OnPlayEventHandler OnPlay;
        event _DLiveXEvents_OnPlayErrorEventHandler OnPlayError;
        event _DLiveXEvents_OnStopErrorEventHandler OnStopError;
        event _DLiveXEvents_OnThreadExitEventHandler OnThreadExit;
        event _DLiveXEvents_OnRButtonDownEventHandler OnRButtonDown;
        event _DLiveXEvents_OnVideoLostEventHandler OnVideoLost;
        event _DLiveXEvents_OnCameraNotReadyEventHandler OnCameraNotReady;
        event _DLiveXEvents_OnDBClickEventHandler OnDBClick;
        event _DLiveXEvents_OutControlTimeEventHandler OutControlTime;
        event _DLiveXEvents_OnPTZTimeEventHandler OnPTZTime;
        event _DLiveXEvents_OnSensorAlarmEventHandler OnSensorAlarm;
        event _DLiveXEvents_OnReleasePTZEventHandler OnReleasePTZ;
        event _DLiveXEvents_OnAudioErrorEventHandler OnAudioError;
        event _DLiveXEvents_OnCntConnectEventHandler OnCntConnect;
        event _DLiveXEvents_OnServerCloseEventHandler OnServerClose;
        event _DLiveXEvents_OnLoginFailEventHandler OnLoginFail;
        event _DLiveXEvents_OnChangeCamOKEventHandler OnChangeCamOK;
        event _DLiveXEvents_OnMotionEventHandler OnMotion;
        event _DLiveXEvents_OnGetPictureEventHandler OnGetPicture;
        event _DLiveXEvents_OnSvrCamMotionEventHandler OnSvrCamMotion;
        event _DLiveXEvents_OnIOEventEventHandler OnIOEvent;
        event _DLiveXEvents_CountDownEventHandler CountDown;
        event _DLiveXEvents_TooManyUsersEventHandler TooManyUsers;
        event _DLiveXEvents_OnGuestTimeOutEventHandler OnGuestTimeOut;
        event _DLiveXEvents_OnInvalidVersionEventHandler OnInvalidVersion;
        event _DLiveXEvents_UpdateHTMLTitleEventHandler UpdateHTMLTitle;
        event _DLiveXEvents_DataCallbackEventHandler DataCallback;
        event _DLiveXEvents_NetworkSettingChangeEventHandler NetworkSettingChange;
        /// <summary>
        /// CFDiskFull sits here in sink order, although its delegate is declared first above. The
        /// declaration order of delegates and events has no effect on which event fires.
        /// </summary>
        event _DLiveXEvents_CFDiskFullEventHandler CFDiskFull;
        event _DLiveXEvents_CompressDataCallbackEventHandler CompressDataCallback;
        event _DLiveXEvents_SvrTypeEventHandler SvrType;
        event _DLiveXEvents_SvrNotSupportEventHandler SvrNotSupport;
        event _DLiveXEvents_OutputPinStatusChangeEventHandler OutputPinStatusChange;
        event _DLiveXEvents_InputPinActiveChangeEventHandler InputPinActiveChange;
        event _DLiveXEvents_OutputPinActiveChangeEventHandler OutputPinActiveChange;
        event _DLiveXEvents_CamRecordStatusChangeEventHandler CamRecordStatusChange;
        event _DLiveXEvents_IOMonitorActiveChangeEventHandler IOMonitorActiveChange;
        event _DLiveXEvents_ScheduleActiveChangeEventHandler ScheduleActiveChange;
        event _DLiveXEvents_CamMotionStatusEventHandler CamMotionStatus;
        event _DLiveXEvents_v82OutPinStatusUpdateEventHandler v82OutPinStatusUpdate;
        event _DLiveXEvents_v82InPinStatusUpdateEventHandler v82InPinStatusUpdate;
        event _DLiveXEvents_V82InPinDisableUpdateEventHandler V82InPinDisableUpdate;
        event _DLiveXEvents_V82OutPinDisableUpdateEventHandler V82OutPinDisableUpdate;
        event _DLiveXEvents_v82CamMonitorEventHandler v82CamMonitor;
        event _DLiveXEvents_v82GUIWindowSizeUpdateEventHandler v82GUIWindowSizeUpdate;
        event _DLiveXEvents_v82ExtraEventEventHandler v82ExtraEvent;
        event _DLiveXEvents_v82ImgDefogStatusEventHandler v82ImgDefogStatus;
        event _DLiveXEvents_v82ImgStabilizerStatusEventHandler v82ImgStabilizerStatus;
        event _DLiveXEvents_ChangeVideoCodecStatusEventHandler ChangeVideoCodecStatus;
        event _DLiveXEvents_ChangeVideoResolutionStatusEventHandler ChangeVideoResolutionStatus;
        event _DLiveXEvents_GPSDataEventHandler GPSData;
        event _DLiveXEvents_GPSConvertDataEventHandler GPSConvertData;
        event _DLiveXEvents_WeigandDataEventHandler WeigandData;
        event _DLiveXEvents_v82CurrentImageSizeEventHandler v82CurrentImageSize;
        event _DLiveXEvents_v82SVRCfgChangedEventHandler v82SVRCfgChanged;
        event _DLiveXEvents_OpenGoogleMapEventHandler OpenGoogleMap;
        event _DLiveXEvents_GPSData2EventHandler GPSData2;
        event _DLiveXEvents_v82IntruderEventHandler v82Intruder;
        event _DLiveXEvents_v82ObjectLostEventHandler v82ObjectLost;
        event _DLiveXEvents_v82SuspiciousEventHandler v82Suspicious;
        event _DLiveXEvents_GPSDataStoreInDeviceEventHandler GPSDataStoreInDevice;
        event _DLiveXEvents_ZigbeeInfoEventHandler ZigbeeInfo;
        event _DLiveXEvents_ITBoxInfoEventHandler ITBoxInfo;
        event _DLiveXEvents_CounterInfoEventHandler CounterInfo;
        event _DLiveXEvents_ZigbeeDataStoreInDeviceEventHandler ZigbeeDataStoreInDevice;
        event _DLiveXEvents_RecvRS485DataEventHandler RecvRS485Data;
        event _DLiveXEvents_MouseLButtonDownEventHandler MouseLButtonDown;
        event _DLiveXEvents_MouseLButtonUpEventHandler MouseLButtonUp;
        event _DLiveXEvents_MouseRButtonUpEventHandler MouseRButtonUp;
        event _DLiveXEvents_MouseRButtonDownEventHandler MouseRButtonDown;
        /// <summary>
        /// MouseDown uses the stock -605 event's delegate, with short Button and Shift, unlike
        /// MouseLButtonDown and the other custom mouse events, which take three ints.
        /// </summary>
        event _DLiveXEvents_MouseDownEventHandler MouseDown;
        event _DLiveXEvents_OCXMouseMoveEventHandler OCXMouseMove;
        event _DLiveXEvents_MouseLButtonDblClkEventHandler MouseLButtonDblClk;
        event _DLiveXEvents_MouseRButtonDblClkEventHandler MouseRButtonDblClk;
        event _DLiveXEvents_WirelessScanFinishEventHandler WirelessScanFinish;
        event _DLiveXEvents_SDCardStatusEventHandler SDCardStatus;
        event _DLiveXEvents_WirelessScanInfoEventHandler WirelessScanInfo;
        event _DLiveXEvents_MouseEnterEventHandler MouseEnter;
        /// <summary>
        /// Removing a handler with -= needs an equal delegate, meaning the same method on the same
        /// target. Otherwise the removal does nothing and the handler keeps being called.
        /// </summary>
        event _DLiveXEvents_MouseLeaveEventHandler MouseLeave;
    }
}
#pragma warning restore 1591
