/*
 * Receives calls on the _DLiveXEvents interface and passes each one, with its arguments unchanged
 * and in the same order, to a delegate stored in a public field of _DLiveXEvents_SinkHelper. Every
 * method follows the same path. It reads its own field, invokes the handler if one is there, and
 * otherwise returns without doing anything. The only state is one delegate field per event plus an
 * int named m_dwCookie, and the internal constructor starts them all at null or zero. A new helper
 * therefore forwards nothing until handlers are assigned to its fields. No method depends on
 * another having run first, and none returns a value.
 */
namespace LIVEXLib
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;
    
    /// <summary>
    /// FHidden marks the type as hidden in an exported type library, so type-library browsers do
    /// not list it. Callers reach it through the _DLiveXEvents interface it implements rather than
    /// by its own name.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DLiveXEvents_SinkHelper : _DLiveXEvents
    {
        /// <summary>
        /// There is one public delegate field per event, each of its own handler type, and each
        /// accepts exactly the arguments its method passes. A null field means the event is
        /// ignored. Assigning a field replaces any earlier handler, while combining with += keeps
        /// both, and a multicast delegate then calls its handlers in the order they were added.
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
        /// This public int is set by this class only in the constructor, to zero. Any other use of
        /// it lies with code that holds a reference to the helper.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// This method is the template for every method below. The null test keeps an event that
        /// has no handler from throwing a NullReferenceException. If a handler throws, the
        /// exception leaves this method and reaches whoever raised the event, because nothing here
        /// catches it.
        /// </summary>
        public void v82Suspicious(int iIndex, int iCam, int Reserve)
        {
            if (m_v82SuspiciousDelegate != null)
            {
                // Worked example: with iIndex 3, iCam 1 and Reserve 0, the handler receives
                // exactly (3, 1, 0). No value is checked, clamped or converted on the way.
                m_v82SuspiciousDelegate(iIndex, iCam, Reserve);
                // The return ends the method right after the handler runs. With a null field,
                // control falls through to the same end, so both paths finish with nothing
                // returned.
                return;
            }
        }
        /// <summary>
        /// The string and DateTime arguments pass through untouched, so a null DataStr reaches the
        /// handler as null. The int length argument is never compared with the string's actual
        /// length here.
        /// </summary>
        public void GPSDataStoreInDevice(int iIndex, int iCam, int iDataLenth, string DataStr, System.DateTime tm, int ExtraValue, int Reserve1)
        {
            if (m_GPSDataStoreInDeviceDelegate != null)
            {
                m_GPSDataStoreInDeviceDelegate(iIndex, iCam, iDataLenth, DataStr, tm, ExtraValue, Reserve1);
                return;
            }
        }
        /// <summary>
        /// This method and ZigbeeDataStoreInDevice take the same parameter types in the same order
        /// but forward to separate fields. A handler assigned to one never sees calls made to the
        /// other.
        /// </summary>
        public void ZigbeeInfo(int iIndex, int iCam, int iDataLength, string DataStr, System.DateTime tm, int ExtraValue, int Reserve)
        {
            if (m_ZigbeeInfoDelegate != null)
            {
                m_ZigbeeInfoDelegate(iIndex, iCam, iDataLength, DataStr, tm, ExtraValue, Reserve);
                return;
            }
        }
        /// <summary>
        /// Compared with ZigbeeInfo, this method has an extra int Type between tm and ExtraValue,
        /// so its delegate takes eight arguments. Because Type and ExtraValue are both int, a
        /// handler that swaps them still compiles but reads the wrong values.
        /// </summary>
        public void ITBoxInfo(int iIndex, int iCam, int iDataLength, string DataStr, System.DateTime tm, int Type, int ExtraValue, int Reserve)
        {
            if (m_ITBoxInfoDelegate != null)
            {
                m_ITBoxInfoDelegate(iIndex, iCam, iDataLength, DataStr, tm, Type, ExtraValue, Reserve);
                return;
            }
        }
        /// <summary>
        /// Worked example: CounterInfo(1, 0, 2, 15, 12, tm, 0, 0) reaches the handler as iStatus 1,
        /// iIndex 0, iCam 2, iIn 15 and iOut 12. No running total is kept in this class, so any
        /// accumulation of iIn and iOut has to happen in the handler.
        /// </summary>
        public void CounterInfo(int iStatus, int iIndex, int iCam, int iIn, int iOut, System.DateTime tm, int iReserve1, int iReserve2)
        {
            if (m_CounterInfoDelegate != null)
            {
                m_CounterInfoDelegate(iStatus, iIndex, iCam, iIn, iOut, tm, iReserve1, iReserve2);
                return;
            }
        }
        public void ZigbeeDataStoreInDevice(int iIndex, int iCam, int iDataLength, string DataStr, System.DateTime EventTm, int ExtraValue, int Reserve)
        {
            if (m_ZigbeeDataStoreInDeviceDelegate != null)
            {
                m_ZigbeeDataStoreInDeviceDelegate(iIndex, iCam, iDataLength, DataStr, EventTm, ExtraValue, Reserve);
                return;
            }
        }
        /// <summary>
        /// Only position matters when the arguments reach the delegate. The handler gets Index
        /// first and rs485_index second whatever it names its own parameters. dataLength and sData
        /// are forwarded side by side without being checked against each other.
        /// </summary>
        public void RecvRS485Data(int Index, int rs485_index, int dataLength, string sData, int Reserve)
        {
            if (m_RecvRS485DataDelegate != null)
            {
                m_RecvRS485DataDelegate(Index, rs485_index, dataLength, sData, Reserve);
                return;
            }
        }
        /// <summary>
        /// The three-int mouse events (this one through MouseRButtonDblClk, except MouseDown, plus
        /// MouseEnter and MouseLeave) share a parameter shape but each has its own delegate type
        /// and field. One method with matching parameters can be assigned to several fields, each
        /// through its own delegate type. A handler on this field does not receive MouseLButtonUp
        /// calls.
        /// </summary>
        public void MouseLButtonDown(int dwFlag, int dwX, int dwY)
        {
            if (m_MouseLButtonDownDelegate != null)
            {
                m_MouseLButtonDownDelegate(dwFlag, dwX, dwY);
                return;
            }
        }
        public void MouseLButtonUp(int dwFlag, int dwX, int dwY)
        {
            if (m_MouseLButtonUpDelegate != null)
            {
                m_MouseLButtonUpDelegate(dwFlag, dwX, dwY);
                return;
            }
        }
        public void MouseRButtonUp(int dwFlag, int dwX, int dwY)
        {
            if (m_MouseRButtonUpDelegate != null)
            {
                m_MouseRButtonUpDelegate(dwFlag, dwX, dwY);
                return;
            }
        }
        public void MouseRButtonDown(int dwFlag, int dwX, int dwY)
        {
            if (m_MouseRButtonDownDelegate != null)
            {
                m_MouseRButtonDownDelegate(dwFlag, dwX, dwY);
                return;
            }
        }
        /// <summary>
        /// MouseDown breaks the three-int pattern. Button and Shift are short and x and y are int,
        /// so its handler must take (short, short, int, int).
        /// </summary>
        public void MouseDown(short Button, short Shift, int x, int y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(Button, Shift, x, y);
                return;
            }
        }
        /// <summary>
        /// Nothing here throttles or merges calls. Each call from the event source produces exactly
        /// one invocation of the delegate, so a handler sees every move that reaches this method.
        /// </summary>
        public void OCXMouseMove(int dwFlag, int dwX, int dwY)
        {
            if (m_OCXMouseMoveDelegate != null)
            {
                m_OCXMouseMoveDelegate(dwFlag, dwX, dwY);
                return;
            }
        }
        public void MouseLButtonDblClk(int dwFlag, int dwX, int dwY)
        {
            if (m_MouseLButtonDblClkDelegate != null)
            {
                m_MouseLButtonDblClkDelegate(dwFlag, dwX, dwY);
                return;
            }
        }
        public void MouseRButtonDblClk(int dwFlag, int dwX, int dwY)
        {
            if (m_MouseRButtonDblClkDelegate != null)
            {
                m_MouseRButtonDblClkDelegate(dwFlag, dwX, dwY);
                return;
            }
        }
        /// <summary>
        /// iAPCount is short, so the values it can carry lie between -32768 and 32767. The value is
        /// passed on without being widened or tested.
        /// </summary>
        public void WirelessScanFinish(int iIndex, short iAPCount, int iReserve)
        {
            if (m_WirelessScanFinishDelegate != null)
            {
                m_WirelessScanFinishDelegate(iIndex, iAPCount, iReserve);
                return;
            }
        }
        /// <summary>
        /// Here Reserve is short while Status is int. A method written as (int, int, int) cannot be
        /// converted to this delegate type, so assigning it fails to compile.
        /// </summary>
        public void SDCardStatus(int Index, int Status, short Reserve)
        {
            if (m_SDCardStatusDelegate != null)
            {
                m_SDCardStatusDelegate(Index, Status, Reserve);
                return;
            }
        }
        /// <summary>
        /// All seven values after Index are strings handed over as given. Nothing here parses,
        /// trims or tests them for null or empty, so those checks belong in the handler.
        /// </summary>
        public void WirelessScanInfo(int Index, string Name, string address, string Mode, string essid, string encry, string channel, string quality)
        {
            if (m_WirelessScanInfoDelegate != null)
            {
                m_WirelessScanInfoDelegate(Index, Name, address, Mode, essid, encry, channel, quality);
                return;
            }
        }
        public void MouseEnter(int dwFlag, int dwX, int dwY)
        {
            if (m_MouseEnterDelegate != null)
            {
                m_MouseEnterDelegate(dwFlag, dwX, dwY);
                return;
            }
        }
        public void MouseLeave(int dwFlag, int dwX, int dwY)
        {
            if (m_MouseLeaveDelegate != null)
            {
                m_MouseLeaveDelegate(dwFlag, dwX, dwY);
                return;
            }
        }
        /// <summary>
        /// This event and CFDiskFull carry no parameters, so the handler learns only that the call
        /// happened.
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
        /// DataType, pInfo1 and pInfo2 are treated only as int values and forwarded in that order.
        /// This method does not interpret or convert any of them.
        /// </summary>
        public void CompressDataCallback(int DataType, int pInfo1, int pInfo2)
        {
            if (m_CompressDataCallbackDelegate != null)
            {
                m_CompressDataCallbackDelegate(DataType, pInfo1, pInfo2);
                return;
            }
        }
        /// <summary>
        /// SvrType and SvrNotSupport share Type, Version and DeviceID in the same order. Only
        /// SvrType carries a fourth value, Reserve, so a single handler method cannot serve both.
        /// </summary>
        public void SvrType(int Type, int Version, int DeviceID, int Reserve)
        {
            if (m_SvrTypeDelegate != null)
            {
                m_SvrTypeDelegate(Type, Version, DeviceID, Reserve);
                return;
            }
        }
        public void SvrNotSupport(int Type, int Version, int DeviceID)
        {
            if (m_SvrNotSupportDelegate != null)
            {
                m_SvrNotSupportDelegate(Type, Version, DeviceID);
                return;
            }
        }
        /// <summary>
        /// All four parameters are short here, including Reserve. InputPinActiveChange and
        /// OutputPinActiveChange below take Reserve as int, so their delegate types differ from
        /// this one even though the first three parameters line up.
        /// </summary>
        public void OutputPinStatusChange(short Module, short PinIndex, short Value, short Reserve)
        {
            if (m_OutputPinStatusChangeDelegate != null)
            {
                m_OutputPinStatusChangeDelegate(Module, PinIndex, Value, Reserve);
                return;
            }
        }
        public void InputPinActiveChange(short Module, short Pin, short Value, int Reserve)
        {
            if (m_InputPinActiveChangeDelegate != null)
            {
                m_InputPinActiveChangeDelegate(Module, Pin, Value, Reserve);
                return;
            }
        }
        public void OutputPinActiveChange(short Module, short Pin, short Value, int Reserve)
        {
            if (m_OutputPinActiveChangeDelegate != null)
            {
                m_OutputPinActiveChangeDelegate(Module, Pin, Value, Reserve);
                return;
            }
        }
        /// <summary>
        /// CamIndex and Value are short while both reserve values are int. For example, (2, 1, 0,
        /// 0) reaches the handler unchanged, with no check that CamIndex is non-negative.
        /// </summary>
        public void CamRecordStatusChange(short CamIndex, short Value, int Reserve1, int Reserve2)
        {
            if (m_CamRecordStatusChangeDelegate != null)
            {
                m_CamRecordStatusChangeDelegate(CamIndex, Value, Reserve1, Reserve2);
                return;
            }
        }
        /// <summary>
        /// IOMonitorActiveChange and ScheduleActiveChange have identical parameter lists of one
        /// short followed by three ints. Separate fields keep their handlers apart.
        /// </summary>
        public void IOMonitorActiveChange(short Value, int Reserve1, int Reserve2, int Reserve3)
        {
            if (m_IOMonitorActiveChangeDelegate != null)
            {
                m_IOMonitorActiveChangeDelegate(Value, Reserve1, Reserve2, Reserve3);
                return;
            }
        }
        public void ScheduleActiveChange(short Value, int Reserve1, int Reserve2, int Reserve3)
        {
            if (m_ScheduleActiveChangeDelegate != null)
            {
                m_ScheduleActiveChangeDelegate(Value, Reserve1, Reserve2, Reserve3);
                return;
            }
        }
        public void CamMotionStatus(int iCam, int iStatus, int iReserve)
        {
            if (m_CamMotionStatusDelegate != null)
            {
                m_CamMotionStatusDelegate(iCam, iStatus, iReserve);
                return;
            }
        }
        /// <summary>
        /// v82OutPinStatusUpdate and v82InPinStatusUpdate take five ints, (Index, iModule, iPin,
        /// iStatus, Reserve). The two disable updates below use the same positions but carry
        /// iEnable in the fourth slot.
        /// </summary>
        public void v82OutPinStatusUpdate(int Index, int iModule, int iPin, int iStatus, int Reserve)
        {
            if (m_v82OutPinStatusUpdateDelegate != null)
            {
                m_v82OutPinStatusUpdateDelegate(Index, iModule, iPin, iStatus, Reserve);
                return;
            }
        }
        public void v82InPinStatusUpdate(int Index, int iModule, int iPin, int iStatus, int Reserve)
        {
            if (m_v82InPinStatusUpdateDelegate != null)
            {
                m_v82InPinStatusUpdateDelegate(Index, iModule, iPin, iStatus, Reserve);
                return;
            }
        }
        /// <summary>
        /// C# member names are case-sensitive, so the capital V in this name must match the
        /// interface member exactly for the class to implement it. The same applies to
        /// V82OutPinDisableUpdate below.
        /// </summary>
        public void V82InPinDisableUpdate(int Index, int iModule, int iPin, int iEnable, int Reserve)
        {
            if (m_V82InPinDisableUpdateDelegate != null)
            {
                m_V82InPinDisableUpdateDelegate(Index, iModule, iPin, iEnable, Reserve);
                return;
            }
        }
        public void V82OutPinDisableUpdate(int Index, int iModule, int iPin, int iEnable, int Reserve)
        {
            if (m_V82OutPinDisableUpdateDelegate != null)
            {
                m_V82OutPinDisableUpdateDelegate(Index, iModule, iPin, iEnable, Reserve);
                return;
            }
        }
        /// <summary>
        /// All six ints are forwarded positionally. iType and iAdjustEnable are not validated here,
        /// so any range checks belong to the handler.
        /// </summary>
        public void v82CamMonitor(int Index, int iCam, int iMonitor, int iType, int iAdjustEnable, int iReserve)
        {
            if (m_v82CamMonitorDelegate != null)
            {
                m_v82CamMonitorDelegate(Index, iCam, iMonitor, iType, iAdjustEnable, iReserve);
                return;
            }
        }
        /// <summary>
        /// This event and v82CurrentImageSize both start with iWidth and iHeight, followed by two
        /// reserved ints. For example, (640, 480, 0, 0) arrives unchanged, with no check that
        /// either size is positive.
        /// </summary>
        public void v82GUIWindowSizeUpdate(int iWidth, int iHeight, int Reserve1, int Reserve2)
        {
            if (m_v82GUIWindowSizeUpdateDelegate != null)
            {
                m_v82GUIWindowSizeUpdateDelegate(iWidth, iHeight, Reserve1, Reserve2);
                return;
            }
        }
        /// <summary>
        /// sMsg is the only string. iCmdID and iValue reach the handler as given, and no lookup or
        /// mapping of the command value happens in this class.
        /// </summary>
        public void v82ExtraEvent(int Index, int iCmdID, int iValue, string sMsg, int Reserve1, int Reserve2)
        {
            if (m_v82ExtraEventDelegate != null)
            {
                m_v82ExtraEventDelegate(Index, iCmdID, iValue, sMsg, Reserve1, Reserve2);
                return;
            }
        }
        public void v82ImgDefogStatus(int Index, int iCam, int Enable, int Reserve1, int Reserve2)
        {
            if (m_v82ImgDefogStatusDelegate != null)
            {
                m_v82ImgDefogStatusDelegate(Index, iCam, Enable, Reserve1, Reserve2);
                return;
            }
        }
        /// <summary>
        /// Reserve2 is short here, unlike v82ImgDefogStatus above, whose Reserve2 is int. A handler
        /// cannot be shared between the two without a conversion.
        /// </summary>
        public void v82ImgStabilizerStatus(int Index, int iCam, int iStatus, int Reserve1, short Reserve2)
        {
            if (m_v82ImgStabilizerStatusDelegate != null)
            {
                m_v82ImgStabilizerStatusDelegate(Index, iCam, iStatus, Reserve1, Reserve2);
                return;
            }
        }
        /// <summary>
        /// Status is int and Reserve is short, so the handler must take (int, int, int, short) in
        /// that order.
        /// </summary>
        public void ChangeVideoCodecStatus(int iCam, int iCodecID, int Status, short Reserve)
        {
            if (m_ChangeVideoCodecStatusDelegate != null)
            {
                m_ChangeVideoCodecStatusDelegate(iCam, iCodecID, Status, Reserve);
                return;
            }
        }
        public void ChangeVideoResolutionStatus(int iCam, int iWidth, int iHeight, int iStatus, int Reserve)
        {
            if (m_ChangeVideoResolutionStatusDelegate != null)
            {
                m_ChangeVideoResolutionStatusDelegate(iCam, iWidth, iHeight, iStatus, Reserve);
                return;
            }
        }
        /// <summary>
        /// GPSData has the same types in the same order as GPSDataStoreInDevice, with iType in the
        /// slot where that method has iDataLenth. A method reused for both must still be wrapped in
        /// each delegate type separately.
        /// </summary>
        public void GPSData(int iIndex, int iCam, int iType, string DataStr, System.DateTime tm, int ExtraValue, int Reserve1)
        {
            if (m_GPSDataDelegate != null)
            {
                m_GPSDataDelegate(iIndex, iCam, iType, DataStr, tm, ExtraValue, Reserve1);
                return;
            }
        }
        /// <summary>
        /// The doubles longiValue and latiValue travel together with the strings longiStr and
        /// latiStr. This method neither derives one form from the other nor compares them, so the
        /// handler gets both exactly as sent.
        /// </summary>
        public void GPSConvertData(int iIndex, int iCam, double longiValue, double latiValue, System.DateTime tm, string longiStr, string latiStr, int speed, int ExtraValue, int Reserve)
        {
            if (m_GPSConvertDataDelegate != null)
            {
                m_GPSConvertDataDelegate(iIndex, iCam, longiValue, latiValue, tm, longiStr, latiStr, speed, ExtraValue, Reserve);
                return;
            }
        }
        /// <summary>
        /// Pic is a stdole.StdPicture and Reserve2 is an object. Both are handed on as references
        /// without being read, so a null Pic reaches the handler as null, and this method does not
        /// release either one.
        /// </summary>
        public void WeigandData(int iIndex, int iCam, int CardNo, int ConvertCardNo, System.DateTime tm, int Type, stdole.StdPicture Pic, int Reserve1, object Reserve2)
        {
            if (m_WeigandDataDelegate != null)
            {
                m_WeigandDataDelegate(iIndex, iCam, CardNo, ConvertCardNo, tm, Type, Pic, Reserve1, Reserve2);
                return;
            }
        }
        public void v82CurrentImageSize(int iWidth, int iHeight, int iReserve1, int iReserve2)
        {
            if (m_v82CurrentImageSizeDelegate != null)
            {
                m_v82CurrentImageSizeDelegate(iWidth, iHeight, iReserve1, iReserve2);
                return;
            }
        }
        public void v82SVRCfgChanged(int iType, int iReserve1, int iReserve2)
        {
            if (m_v82SVRCfgChangedDelegate != null)
            {
                m_v82SVRCfgChangedDelegate(iType, iReserve1, iReserve2);
                return;
            }
        }
        public void OpenGoogleMap(int iIndex, int iCam, int Reserve)
        {
            if (m_OpenGoogleMapDelegate != null)
            {
                m_OpenGoogleMapDelegate(iIndex, iCam, Reserve);
                return;
            }
        }
        /// <summary>
        /// PosX, PosY, speed, Altitude and Reserve1 are float, about seven significant decimal
        /// digits. Nothing here widens them to double, so the handler sees them at float precision.
        /// </summary>
        public void GPSData2(int iIndex, int iCam, float PosX, float PosY, float speed, float Altitude, float Reserve1, object Reserve2)
        {
            if (m_GPSData2Delegate != null)
            {
                m_GPSData2Delegate(iIndex, iCam, PosX, PosY, speed, Altitude, Reserve1, Reserve2);
                return;
            }
        }
        public void v82Intruder(int iIndex, int iCam, int Reserve)
        {
            if (m_v82IntruderDelegate != null)
            {
                m_v82IntruderDelegate(iIndex, iCam, Reserve);
                return;
            }
        }
        public void v82ObjectLost(int iIndex, int iCam, int Reserve)
        {
            if (m_v82ObjectLostDelegate != null)
            {
                m_v82ObjectLostDelegate(iIndex, iCam, Reserve);
                return;
            }
        }
        /// <summary>
        /// Every method from here through OnDBClick takes no arguments. A handler for one of them
        /// learns only that the event occurred.
        /// </summary>
        public void OnChangeCamErr()
        {
            if (m_OnChangeCamErrDelegate != null)
            {
                m_OnChangeCamErrDelegate();
                return;
            }
        }
        /// <summary>
        /// OnConnect and OnDisconnect use separate fields. Nothing here tracks a connected state or
        /// blocks a second OnConnect without an OnDisconnect in between, so repeated calls each
        /// reach the handler.
        /// </summary>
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
        /// <summary>
        /// OnLoginOK and OnLoginFail are independent of each other. Neither one clears or sets the
        /// other's handler, and both can fire over the lifetime of one helper.
        /// </summary>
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
        /// <summary>
        /// The handler runs synchronously on the thread that called this method, and the method
        /// returns only after the handler does. Nothing here switches threads, so a handler that
        /// touches a user interface must marshal to its own thread when called from another.
        /// </summary>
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
        /// State is bool and time is int. Both are forwarded as they are, so a negative time
        /// reaches the handler unchanged.
        /// </summary>
        public void OutControlTime(bool State, int time)
        {
            if (m_OutControlTimeDelegate != null)
            {
                m_OutControlTimeDelegate(State, time);
                return;
            }
        }
        /// <summary>
        /// CamIndex is short, Status is bool and time is int. The delegate must take those three
        /// types in exactly that order.
        /// </summary>
        public void OnPTZTime(short CamIndex, bool Status, int time)
        {
            if (m_OnPTZTimeDelegate != null)
            {
                m_OnPTZTimeDelegate(CamIndex, Status, time);
                return;
            }
        }
        /// <summary>
        /// Date and time arrive as separate strings and are not combined into a DateTime here,
        /// unlike the methods above that take System.DateTime. Any parsing, and any failure from
        /// malformed text, happens in the handler.
        /// </summary>
        public void OnSensorAlarm(bool Alarm, string PinName, string Date, string time, short Module, short PinNum)
        {
            if (m_OnSensorAlarmDelegate != null)
            {
                m_OnSensorAlarmDelegate(Alarm, PinName, Date, time, Module, PinNum);
                return;
            }
        }
        /// <summary>
        /// CamIndex is the single short argument, matching the short CamIndex used by OnPTZTime.
        /// </summary>
        public void OnReleasePTZ(short CamIndex)
        {
            if (m_OnReleasePTZDelegate != null)
            {
                m_OnReleasePTZDelegate(CamIndex);
                return;
            }
        }
        public void OnAudioError(short Type)
        {
            if (m_OnAudioErrorDelegate != null)
            {
                m_OnAudioErrorDelegate(Type);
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
        /// mTime comes before mDate in the parameter list, so a handler must read them in that
        /// order. mPict is forwarded as a reference and not inspected.
        /// </summary>
        public void OnGetPicture(stdole.StdPicture mPict, string mTime, string mDate)
        {
            if (m_OnGetPictureDelegate != null)
            {
                m_OnGetPictureDelegate(mPict, mTime, mDate);
                return;
            }
        }
        /// <summary>
        /// mCamIndex is an int, whereas OnPTZTime and OnReleasePTZ take their camera index as
        /// short.
        /// </summary>
        public void OnSvrCamMotion(int mCamIndex)
        {
            if (m_OnSvrCamMotionDelegate != null)
            {
                m_OnSvrCamMotionDelegate(mCamIndex);
                return;
            }
        }
        /// <summary>
        /// EventID and ClientIndex are short, the four strings follow, and ModuleNum and IONum are
        /// int. All eight are forwarded positionally without conversion.
        /// </summary>
        public void OnIOEvent(short EventID, short ClientIndex, string IP, string IOName, string Date, string time, int ModuleNum, int IONum)
        {
            if (m_OnIOEventDelegate != null)
            {
                m_OnIOEventDelegate(EventID, ClientIndex, IP, IOName, Date, time, ModuleNum, IONum);
                return;
            }
        }
        /// <summary>
        /// CountDown and TooManyUsers each forward a single int. The value is not compared with any
        /// limit here.
        /// </summary>
        public void CountDown(int time)
        {
            if (m_CountDownDelegate != null)
            {
                m_CountDownDelegate(time);
                return;
            }
        }
        public void TooManyUsers(int MaxUser)
        {
            if (m_TooManyUsersDelegate != null)
            {
                m_TooManyUsersDelegate(MaxUser);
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
        /// Both version values are passed on without being compared. For example, (5, 7) arrives in
        /// the handler as ClientVersion 5 and ServerVersion 7, so any decision about compatibility
        /// is made there.
        /// </summary>
        public void OnInvalidVersion(int ClientVersion, int ServerVersion)
        {
            if (m_OnInvalidVersionDelegate != null)
            {
                m_OnInvalidVersionDelegate(ClientVersion, ServerVersion);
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
        /// This method takes the three parameters of CompressDataCallback plus pInfo3. It uses its
        /// own field, so setting one of the two handlers does not route the other event.
        /// </summary>
        public void DataCallback(int DataType, int pInfo1, int pInfo2, int pInfo3)
        {
            if (m_DataCallbackDelegate != null)
            {
                m_DataCallbackDelegate(DataType, pInfo1, pInfo2, pInfo3);
                return;
            }
        }
        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create a helper
        /// through ordinary calls. Each assignment below sets the value the runtime already gives a
        /// new field, so the helper starts with no handlers.
        /// </summary>
        internal _DLiveXEvents_SinkHelper()
        {
            // m_dwCookie starts at zero and is not changed anywhere else in this class.
            m_dwCookie = 0;
            // Setting any of these fields back to null later has the same effect as here: the
            // matching method returns without forwarding.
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
