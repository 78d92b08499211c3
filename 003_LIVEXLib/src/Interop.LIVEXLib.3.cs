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
        /// The control raises these events through IDispatch::Invoke, so each call is matched only
        /// by its DispId, never by method name or position. Changing a DispId breaks delivery of
        /// that event without any compile error, and two members must never share an id. Handlers
        /// should return quickly because the control waits while an event is dispatched.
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
        /// Bool parameters marshal as VARIANT_BOOL, where -1 is true and 0 is false. The runtime
        /// converts them, so handlers see ordinary bool values.
        /// </summary>
        [DispId(14)]
        void OutControlTime(bool State, int time);
        
        [DispId(15)]
        void OnPTZTime(short CamIndex, bool Status, int time);
        
        /// <summary>
        /// The string arguments are BSTRs that the marshaler turns into managed strings. A null
        /// BSTR arrives as null, so check for null before using them.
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
        /// The picture comes as a COM StdPicture interface, not a managed image. Converting it is
        /// the handler's job, and so is releasing the reference if it is not kept. The time and
        /// date come as separate BSTR text, not as a DateTime.
        /// </summary>
        [DispId(24)]
        void OnGetPicture([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture mPict, [MarshalAs(UnmanagedType.BStr)] string mTime, [MarshalAs(UnmanagedType.BStr)] string mDate);
        
        [DispId(25)]
        void OnSvrCamMotion(int mCamIndex);
        
        /// <summary>
        /// Module and pin numbers are int here, but short in OnSensorAlarm and the pin-change
        /// events. Keep each width exactly as declared, because the dispatch arguments must match
        /// the type library.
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
        /// The pInfo arguments are 32-bit ints. If the control passes addresses in them, they only
        /// fit a 32-bit process, and what they mean depends on DataType.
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
        
        [DispId(37)]
        void SvrNotSupport(int Type, int Version, int DeviceID);
        
        [DispId(38)]
        void OutputPinStatusChange(short Module, short PinIndex, short Value, short Reserve);
        
        [DispId(39)]
        void InputPinActiveChange(short Module, short Pin, short Value, int Reserve);
        
        [DispId(40)]
        void OutputPinActiveChange(short Module, short Pin, short Value, int Reserve);
        
        [DispId(41)]
        void CamRecordStatusChange(short CamIndex, short Value, int Reserve1, int Reserve2);
        
        [DispId(42)]
        void IOMonitorActiveChange(short Value, int Reserve1, int Reserve2, int Reserve3);
        
        [DispId(43)]
        void ScheduleActiveChange(short Value, int Reserve1, int Reserve2, int Reserve3);
        
        [DispId(44)]
        void CamMotionStatus(int iCam, int iStatus, int iReserve);
        
        [DispId(45)]
        void v82OutPinStatusUpdate(int Index, int iModule, int iPin, int iStatus, int Reserve);
        
        [DispId(46)]
        void v82InPinStatusUpdate(int Index, int iModule, int iPin, int iStatus, int Reserve);
        
        [DispId(47)]
        void V82InPinDisableUpdate(int Index, int iModule, int iPin, int iEnable, int Reserve);
        
        [DispId(48)]
        void V82OutPinDisableUpdate(int Index, int iModule, int iPin, int iEnable, int Reserve);
        
        [DispId(49)]
        void v82CamMonitor(int Index, int iCam, int iMonitor, int iType, int iAdjustEnable, int iReserve);
        
        [DispId(50)]
        void v82GUIWindowSizeUpdate(int iWidth, int iHeight, int Reserve1, int Reserve2);
        
        [DispId(51)]
        void v82ExtraEvent(int Index, int iCmdID, int iValue, [MarshalAs(UnmanagedType.BStr)] string sMsg, int Reserve1, int Reserve2);
        
        [DispId(52)]
        void v82ImgDefogStatus(int Index, int iCam, int Enable, int Reserve1, int Reserve2);
        
        /// <summary>
        /// Reserve2 is declared short, while the other reserve fields in this event are int. It
        /// must stay short to match the type library.
        /// </summary>
        [DispId(53)]
        void v82ImgStabilizerStatus(int Index, int iCam, int iStatus, int Reserve1, short Reserve2);
        
        [DispId(54)]
        void ChangeVideoCodecStatus(int iCam, int iCodecID, int Status, short Reserve);
        
        [DispId(55)]
        void ChangeVideoResolutionStatus(int iCam, int iWidth, int iHeight, int iStatus, int Reserve);
        
        /// <summary>
        /// System.DateTime here marshals as an OLE DATE, a double that counts days from the OLE
        /// epoch, so the value has no time zone attached. The same applies to every other DateTime
        /// parameter in this interface.
        /// </summary>
        [DispId(56)]
        void GPSData(int iIndex, int iCam, int iType, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime tm, int ExtraValue, int Reserve1);
        
        [DispId(57)]
        void GPSConvertData(int iIndex, int iCam, double longiValue, double latiValue, System.DateTime tm, [MarshalAs(UnmanagedType.BStr)] string longiStr, [MarshalAs(UnmanagedType.BStr)] string latiStr, int speed, int ExtraValue, int Reserve);
        
        /// <summary>
        /// Reserve2 is typed object with MarshalAs Struct, so it arrives as a VARIANT and may be
        /// empty. Pic is a StdPicture reference, like the one in OnGetPicture.
        /// </summary>
        [DispId(58)]
        void WeigandData(int iIndex, int iCam, int CardNo, int ConvertCardNo, System.DateTime tm, int Type, [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture Pic, int Reserve1, [MarshalAs(UnmanagedType.Struct)] object Reserve2);
        
        [DispId(59)]
        void v82CurrentImageSize(int iWidth, int iHeight, int iReserve1, int iReserve2);
        
        [DispId(60)]
        void v82SVRCfgChanged(int iType, int iReserve1, int iReserve2);
        
        [DispId(61)]
        void OpenGoogleMap(int iIndex, int iCam, int Reserve);
        
        /// <summary>
        /// The coordinates and speed are single-precision floats, unlike GPSConvertData, which
        /// passes doubles plus text forms. Treat each event's units as its own.
        /// </summary>
        [DispId(62)]
        void GPSData2(int iIndex, int iCam, float PosX, float PosY, float speed, float Altitude, float Reserve1, [MarshalAs(UnmanagedType.Struct)] object Reserve2);
        
        [DispId(63)]
        void v82Intruder(int iIndex, int iCam, int Reserve);
        
        [DispId(64)]
        void v82ObjectLost(int iIndex, int iCam, int Reserve);
        
        [DispId(65)]
        void v82Suspicious(int iIndex, int iCam, int Reserve);
        
        [DispId(66)]
        void GPSDataStoreInDevice(int iIndex, int iCam, int iDataLenth, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime tm, int ExtraValue, int Reserve1);
        
        [DispId(67)]
        void ZigbeeInfo(int iIndex, int iCam, int iDataLength, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime tm, int ExtraValue, int Reserve);
        
        [DispId(68)]
        void ITBoxInfo(int iIndex, int iCam, int iDataLength, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime tm, int Type, int ExtraValue, int Reserve);
        
        [DispId(69)]
        void CounterInfo(int iStatus, int iIndex, int iCam, int iIn, int iOut, System.DateTime tm, int iReserve1, int iReserve2);
        
        [DispId(70)]
        void ZigbeeDataStoreInDevice(int iIndex, int iCam, int iDataLength, [MarshalAs(UnmanagedType.BStr)] string DataStr, System.DateTime EventTm, int ExtraValue, int Reserve);
        
        [DispId(71)]
        void RecvRS485Data(int Index, int rs485_index, int dataLength, [MarshalAs(UnmanagedType.BStr)] string sData, int Reserve);
        
        [DispId(72)]
        void MouseLButtonDown(int dwFlag, int dwX, int dwY);
        
        [DispId(73)]
        void MouseLButtonUp(int dwFlag, int dwX, int dwY);
        
        [DispId(74)]
        void MouseRButtonUp(int dwFlag, int dwX, int dwY);
        
        [DispId(75)]
        void MouseRButtonDown(int dwFlag, int dwX, int dwY);
        
        /// <summary>
        /// -605 is the standard OLE stock MouseDown dispatch id, so this event follows the stock
        /// signature and must keep it. Button and Shift are 16-bit masks, and x and y use the
        /// stdole pixel aliases, which marshal as plain int.
        /// </summary>
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        [DispId(76)]
        void OCXMouseMove(int dwFlag, int dwX, int dwY);
        
        [DispId(77)]
        void MouseLButtonDblClk(int dwFlag, int dwX, int dwY);
        
        [DispId(78)]
        void MouseRButtonDblClk(int dwFlag, int dwX, int dwY);
        
        [DispId(79)]
        void WirelessScanFinish(int iIndex, short iAPCount, int iReserve);
        
        [DispId(80)]
        void SDCardStatus(int Index, int Status, short Reserve);
        
        [DispId(81)]
        void WirelessScanInfo(int Index, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string address, [MarshalAs(UnmanagedType.BStr)] string Mode, [MarshalAs(UnmanagedType.BStr)] string essid, [MarshalAs(UnmanagedType.BStr)] string encry, [MarshalAs(UnmanagedType.BStr)] string channel, [MarshalAs(UnmanagedType.BStr)] string quality);
        
        [DispId(82)]
        void MouseEnter(int dwFlag, int dwX, int dwY);
        
        [DispId(83)]
        void MouseLeave(int dwFlag, int dwX, int dwY);
    }
    
    /// <summary>
    /// Parameterless handler type matching CFDiskFull. ComVisible false keeps the delegate out of
    /// any exported type library. Only this event has a delegate declared here.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLiveXEvents_CFDiskFullEventHandler();
}
#pragma warning restore 1591
