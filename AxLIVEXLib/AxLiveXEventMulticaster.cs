/*
 * Turns callbacks from the LIVEXLib control's COM event interface _DLiveXEvents into .NET events
 * on an AxLiveX wrapper. The control calls a method of AxLiveXEventMulticaster. That method packs
 * its arguments into the matching _DLiveXEvents_*Event object, or into a new System.EventArgs when
 * the callback has no parameters. It then hands that object to the corresponding RaiseOn method of
 * the AxLiveX it was built with, passing that same AxLiveX as the sender. The parent reference is
 * the only state, so the code sets no order on callbacks and each one is handled on its own. The
 * delegates at the end give the handler signatures for the argument types used by the callbacks.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using LIVEXLib;

namespace AxLIVEXLib {
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from exposing a generated class interface, so COM
    /// clients reach this object only through _DLiveXEvents, the interface the control calls back
    /// on. Every method is public virtual, so a subclass can override one callback and call the
    /// base method to keep that event reaching parent.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxLiveXEventMulticaster : _DLiveXEvents {
        /// <summary>
        /// The AxLiveX that receives every callback through its RaiseOn methods. It is set once in
        /// the constructor and never reassigned, and it is also the sender argument of each raised
        /// event.
        /// </summary>
        private AxLiveX parent;

        /// <summary>
        /// Binds the sink to one AxLiveX. parent must be non-null, because every callback
        /// dereferences it without a check and would otherwise throw NullReferenceException back to
        /// the calling control.
        /// </summary>
        public AxLiveXEventMulticaster(AxLiveX parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Every callback in this class has this shape: build the event object from the arguments
        /// in the order the callback received them, then call the matching RaiseOn method with
        /// parent as the sender. Control returns to the calling control only after
        /// RaiseOnv82Suspicious returns, so any work the handlers do happens inside the callback.
        /// </summary>
        public virtual void v82Suspicious(System.Int32 iIndex, System.Int32 iCam, System.Int32 reserve) {
            _DLiveXEvents_v82SuspiciousEvent e = new _DLiveXEvents_v82SuspiciousEvent(iIndex, iCam, reserve);
            parent.RaiseOnv82Suspicious(parent, e);
        }

        /// <summary>
        /// The length parameter is spelled iDataLenth but is passed by position, so the spelling
        /// has no effect. iDataLenth is not checked against dataStr's actual length before both are
        /// forwarded.
        /// </summary>
        public virtual void GPSDataStoreInDevice(System.Int32 iIndex, System.Int32 iCam, System.Int32 iDataLenth, System.String dataStr, System.DateTime tm, System.Int32 extraValue, System.Int32 reserve1) {
            _DLiveXEvents_GPSDataStoreInDeviceEvent e = new _DLiveXEvents_GPSDataStoreInDeviceEvent(iIndex, iCam, iDataLenth, dataStr, tm, extraValue, reserve1);
            parent.RaiseOnGPSDataStoreInDevice(parent, e);
        }

        /// <summary>
        /// Uses the same field layout as ZigbeeDataStoreInDevice (index, camera, length, string,
        /// time, extra value, reserve) but raises a separate event. Handlers subscribed to one of
        /// the two never see the other.
        /// </summary>
        public virtual void ZigbeeInfo(System.Int32 iIndex, System.Int32 iCam, System.Int32 iDataLength, System.String dataStr, System.DateTime tm, System.Int32 extraValue, System.Int32 reserve) {
            _DLiveXEvents_ZigbeeInfoEvent e = new _DLiveXEvents_ZigbeeInfoEvent(iIndex, iCam, iDataLength, dataStr, tm, extraValue, reserve);
            parent.RaiseOnZigbeeInfo(parent, e);
        }

        /// <summary>
        /// Differs from the other string-payload callbacks by an extra type argument placed between
        /// tm and extraValue. The eight-argument constructor call must keep that order, or type and
        /// extraValue, both Int32, would swap without a compile error.
        /// </summary>
        public virtual void ITBoxInfo(System.Int32 iIndex, System.Int32 iCam, System.Int32 iDataLength, System.String dataStr, System.DateTime tm, System.Int32 type, System.Int32 extraValue, System.Int32 reserve) {
            _DLiveXEvents_ITBoxInfoEvent e = new _DLiveXEvents_ITBoxInfoEvent(iIndex, iCam, iDataLength, dataStr, tm, type, extraValue, reserve);
            parent.RaiseOnITBoxInfo(parent, e);
        }

        /// <summary>
        /// iStatus comes first here, before iIndex and iCam, unlike most callbacks that lead with
        /// the index. The constructor call mirrors that order. Because all three are Int32,
        /// reordering one side alone would silently swap status and index.
        /// </summary>
        public virtual void CounterInfo(System.Int32 iStatus, System.Int32 iIndex, System.Int32 iCam, System.Int32 iIn, System.Int32 iOut, System.DateTime tm, System.Int32 iReserve1, System.Int32 iReserve2) {
            _DLiveXEvents_CounterInfoEvent e = new _DLiveXEvents_CounterInfoEvent(iStatus, iIndex, iCam, iIn, iOut, tm, iReserve1, iReserve2);
            parent.RaiseOnCounterInfo(parent, e);
        }

        /// <summary>
        /// The time parameter is named eventTm rather than tm, but it still fills the fifth
        /// position of the event constructor, as tm does in the sibling Zigbee and GPS callbacks.
        /// </summary>
        public virtual void ZigbeeDataStoreInDevice(System.Int32 iIndex, System.Int32 iCam, System.Int32 iDataLength, System.String dataStr, System.DateTime eventTm, System.Int32 extraValue, System.Int32 reserve) {
            _DLiveXEvents_ZigbeeDataStoreInDeviceEvent e = new _DLiveXEvents_ZigbeeDataStoreInDeviceEvent(iIndex, iCam, iDataLength, dataStr, eventTm, extraValue, reserve);
            parent.RaiseOnZigbeeDataStoreInDevice(parent, e);
        }

        /// <summary>
        /// Carries the device index and rs485_index as separate values, plus a length and a string.
        /// dataLength is passed as given and never compared with sData.
        /// </summary>
        public virtual void RecvRS485Data(System.Int32 index, System.Int32 rs485_index, System.Int32 dataLength, System.String sData, System.Int32 reserve) {
            _DLiveXEvents_RecvRS485DataEvent e = new _DLiveXEvents_RecvRS485DataEvent(index, rs485_index, dataLength, sData, reserve);
            parent.RaiseOnRecvRS485Data(parent, e);
        }

        /// <summary>
        /// The mouse callbacks that take dwFlag, dwX and dwY each raise their own event. The
        /// coordinates are forwarded untouched, with no conversion to Windows Forms coordinates or
        /// to MouseEventArgs.
        /// </summary>
        public virtual void MouseLButtonDown(System.Int32 dwFlag, System.Int32 dwX, System.Int32 dwY) {
            _DLiveXEvents_MouseLButtonDownEvent e = new _DLiveXEvents_MouseLButtonDownEvent(dwFlag, dwX, dwY);
            parent.RaiseOnMouseLButtonDown(parent, e);
        }

        public virtual void MouseLButtonUp(System.Int32 dwFlag, System.Int32 dwX, System.Int32 dwY) {
            _DLiveXEvents_MouseLButtonUpEvent e = new _DLiveXEvents_MouseLButtonUpEvent(dwFlag, dwX, dwY);
            parent.RaiseOnMouseLButtonUp(parent, e);
        }

        public virtual void MouseRButtonUp(System.Int32 dwFlag, System.Int32 dwX, System.Int32 dwY) {
            _DLiveXEvents_MouseRButtonUpEvent e = new _DLiveXEvents_MouseRButtonUpEvent(dwFlag, dwX, dwY);
            parent.RaiseOnMouseRButtonUp(parent, e);
        }

        public virtual void MouseRButtonDown(System.Int32 dwFlag, System.Int32 dwX, System.Int32 dwY) {
            _DLiveXEvents_MouseRButtonDownEvent e = new _DLiveXEvents_MouseRButtonDownEvent(dwFlag, dwX, dwY);
            parent.RaiseOnMouseRButtonDown(parent, e);
        }

        /// <summary>
        /// Unlike the dwFlag-style mouse callbacks, this one takes Int16 button and shift values
        /// plus Int32 x and y. It calls RaiseOnMouseDownEvent, with an Event suffix, so a rename
        /// here must follow the AxLiveX member exactly as it is written.
        /// </summary>
        public virtual void MouseDown(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y) {
            _DLiveXEvents_MouseDownEvent e = new _DLiveXEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        /// <summary>
        /// Each move notification allocates a new event object and calls RaiseOnOCXMouseMove, so
        /// handler cost is paid once per notification the control sends.
        /// </summary>
        public virtual void OCXMouseMove(System.Int32 dwFlag, System.Int32 dwX, System.Int32 dwY) {
            _DLiveXEvents_OCXMouseMoveEvent e = new _DLiveXEvents_OCXMouseMoveEvent(dwFlag, dwX, dwY);
            parent.RaiseOnOCXMouseMove(parent, e);
        }

        public virtual void MouseLButtonDblClk(System.Int32 dwFlag, System.Int32 dwX, System.Int32 dwY) {
            _DLiveXEvents_MouseLButtonDblClkEvent e = new _DLiveXEvents_MouseLButtonDblClkEvent(dwFlag, dwX, dwY);
            parent.RaiseOnMouseLButtonDblClk(parent, e);
        }

        public virtual void MouseRButtonDblClk(System.Int32 dwFlag, System.Int32 dwX, System.Int32 dwY) {
            _DLiveXEvents_MouseRButtonDblClkEvent e = new _DLiveXEvents_MouseRButtonDblClkEvent(dwFlag, dwX, dwY);
            parent.RaiseOnMouseRButtonDblClk(parent, e);
        }

        /// <summary>
        /// iAPCount is Int16 while the index and reserve are Int32. Parameter types must match the
        /// _DLiveXEvents declaration exactly, or the class stops implementing the interface and
        /// will not compile.
        /// </summary>
        public virtual void WirelessScanFinish(System.Int32 iIndex, System.Int16 iAPCount, System.Int32 iReserve) {
            _DLiveXEvents_WirelessScanFinishEvent e = new _DLiveXEvents_WirelessScanFinishEvent(iIndex, iAPCount, iReserve);
            parent.RaiseOnWirelessScanFinish(parent, e);
        }

        /// <summary>
        /// reserve is Int16 here, although most reserve parameters are Int32. It is passed through
        /// unchanged.
        /// </summary>
        public virtual void SDCardStatus(System.Int32 index, System.Int32 status, System.Int16 reserve) {
            _DLiveXEvents_SDCardStatusEvent e = new _DLiveXEvents_SDCardStatusEvent(index, status, reserve);
            parent.RaiseOnSDCardStatus(parent, e);
        }

        /// <summary>
        /// All descriptive fields arrive as strings, including channel and quality. They are
        /// forwarded without parsing, so any null or empty string from the control reaches the
        /// event constructor as is.
        /// </summary>
        public virtual void WirelessScanInfo(System.Int32 index, System.String name, System.String address, System.String mode, System.String essid, System.String encry, System.String channel, System.String quality) {
            _DLiveXEvents_WirelessScanInfoEvent e = new _DLiveXEvents_WirelessScanInfoEvent(index, name, address, mode, essid, encry, channel, quality);
            parent.RaiseOnWirelessScanInfo(parent, e);
        }

        /// <summary>
        /// Like MouseLeave below, this callback raises through a method name with an Event suffix,
        /// RaiseOnMouseEnterEvent, rather than RaiseOnMouseEnter.
        /// </summary>
        public virtual void MouseEnter(System.Int32 dwFlag, System.Int32 dwX, System.Int32 dwY) {
            _DLiveXEvents_MouseEnterEvent e = new _DLiveXEvents_MouseEnterEvent(dwFlag, dwX, dwY);
            parent.RaiseOnMouseEnterEvent(parent, e);
        }

        public virtual void MouseLeave(System.Int32 dwFlag, System.Int32 dwX, System.Int32 dwY) {
            _DLiveXEvents_MouseLeaveEvent e = new _DLiveXEvents_MouseLeaveEvent(dwFlag, dwX, dwY);
            parent.RaiseOnMouseLeaveEvent(parent, e);
        }

        /// <summary>
        /// Parameterless callbacks build a new System.EventArgs each time, because their raise
        /// methods take EventArgs. The object carries no data, so handlers learn only that the
        /// notification happened.
        /// </summary>
        public virtual void NetworkSettingChange() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnNetworkSettingChange(parent, e);
        }

        public virtual void CFDiskFull() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCFDiskFull(parent, e);
        }

        /// <summary>
        /// dataType, pInfo1 and pInfo2 are plain Int32 values. This code neither dereferences nor
        /// interprets them and leaves their meaning to handlers.
        /// </summary>
        public virtual void CompressDataCallback(System.Int32 dataType, System.Int32 pInfo1, System.Int32 pInfo2) {
            _DLiveXEvents_CompressDataCallbackEvent e = new _DLiveXEvents_CompressDataCallbackEvent(dataType, pInfo1, pInfo2);
            parent.RaiseOnCompressDataCallback(parent, e);
        }

        /// <summary>
        /// Raised through RaiseOnSvrTypeEvent, another raise name with an Event suffix.
        /// SvrNotSupport below carries the same type, version and deviceID, without the reserve.
        /// </summary>
        public virtual void SvrType(System.Int32 type, System.Int32 version, System.Int32 deviceID, System.Int32 reserve) {
            _DLiveXEvents_SvrTypeEvent e = new _DLiveXEvents_SvrTypeEvent(type, version, deviceID, reserve);
            parent.RaiseOnSvrTypeEvent(parent, e);
        }

        public virtual void SvrNotSupport(System.Int32 type, System.Int32 version, System.Int32 deviceID) {
            _DLiveXEvents_SvrNotSupportEvent e = new _DLiveXEvents_SvrNotSupportEvent(type, version, deviceID);
            parent.RaiseOnSvrNotSupport(parent, e);
        }

        /// <summary>
        /// All four arguments are Int16 here, while InputPinActiveChange and OutputPinActiveChange
        /// below end with an Int32 reserve. The types are fixed by the interface declaration.
        /// </summary>
        public virtual void OutputPinStatusChange(System.Int16 module, System.Int16 pinIndex, System.Int16 value, System.Int16 reserve) {
            _DLiveXEvents_OutputPinStatusChangeEvent e = new _DLiveXEvents_OutputPinStatusChangeEvent(module, pinIndex, value, reserve);
            parent.RaiseOnOutputPinStatusChange(parent, e);
        }

        public virtual void InputPinActiveChange(System.Int16 module, System.Int16 pin, System.Int16 value, System.Int32 reserve) {
            _DLiveXEvents_InputPinActiveChangeEvent e = new _DLiveXEvents_InputPinActiveChangeEvent(module, pin, value, reserve);
            parent.RaiseOnInputPinActiveChange(parent, e);
        }

        public virtual void OutputPinActiveChange(System.Int16 module, System.Int16 pin, System.Int16 value, System.Int32 reserve) {
            _DLiveXEvents_OutputPinActiveChangeEvent e = new _DLiveXEvents_OutputPinActiveChangeEvent(module, pin, value, reserve);
            parent.RaiseOnOutputPinActiveChange(parent, e);
        }

        /// <summary>
        /// camIndex and value are Int16, and both reserves are Int32.
        /// </summary>
        public virtual void CamRecordStatusChange(System.Int16 camIndex, System.Int16 value, System.Int32 reserve1, System.Int32 reserve2) {
            _DLiveXEvents_CamRecordStatusChangeEvent e = new _DLiveXEvents_CamRecordStatusChangeEvent(camIndex, value, reserve1, reserve2);
            parent.RaiseOnCamRecordStatusChange(parent, e);
        }

        /// <summary>
        /// Has the same layout as ScheduleActiveChange below, one Int16 value and three Int32
        /// reserves, but raises a separate event.
        /// </summary>
        public virtual void IOMonitorActiveChange(System.Int16 value, System.Int32 reserve1, System.Int32 reserve2, System.Int32 reserve3) {
            _DLiveXEvents_IOMonitorActiveChangeEvent e = new _DLiveXEvents_IOMonitorActiveChangeEvent(value, reserve1, reserve2, reserve3);
            parent.RaiseOnIOMonitorActiveChange(parent, e);
        }

        public virtual void ScheduleActiveChange(System.Int16 value, System.Int32 reserve1, System.Int32 reserve2, System.Int32 reserve3) {
            _DLiveXEvents_ScheduleActiveChangeEvent e = new _DLiveXEvents_ScheduleActiveChangeEvent(value, reserve1, reserve2, reserve3);
            parent.RaiseOnScheduleActiveChange(parent, e);
        }

        /// <summary>
        /// Has no leading device index, only iCam and iStatus, unlike the v82 camera callbacks that
        /// start with index.
        /// </summary>
        public virtual void CamMotionStatus(System.Int32 iCam, System.Int32 iStatus, System.Int32 iReserve) {
            _DLiveXEvents_CamMotionStatusEvent e = new _DLiveXEvents_CamMotionStatusEvent(iCam, iStatus, iReserve);
            parent.RaiseOnCamMotionStatus(parent, e);
        }

        /// <summary>
        /// The four v82 pin callbacks share the layout index, iModule, iPin, a status or enable
        /// value, and reserve. In-pin and out-pin updates, and status and disable updates, each
        /// reach a different raise method, so a handler sees only the one kind it subscribed to.
        /// </summary>
        public virtual void v82OutPinStatusUpdate(System.Int32 index, System.Int32 iModule, System.Int32 iPin, System.Int32 iStatus, System.Int32 reserve) {
            _DLiveXEvents_v82OutPinStatusUpdateEvent e = new _DLiveXEvents_v82OutPinStatusUpdateEvent(index, iModule, iPin, iStatus, reserve);
            parent.RaiseOnv82OutPinStatusUpdate(parent, e);
        }

        public virtual void v82InPinStatusUpdate(System.Int32 index, System.Int32 iModule, System.Int32 iPin, System.Int32 iStatus, System.Int32 reserve) {
            _DLiveXEvents_v82InPinStatusUpdateEvent e = new _DLiveXEvents_v82InPinStatusUpdateEvent(index, iModule, iPin, iStatus, reserve);
            parent.RaiseOnv82InPinStatusUpdate(parent, e);
        }

        /// <summary>
        /// Starts with an uppercase V, unlike the neighbouring v82 names. The interface method,
        /// event type and raise method must keep that exact casing, because C# names are
        /// case-sensitive.
        /// </summary>
        public virtual void V82InPinDisableUpdate(System.Int32 index, System.Int32 iModule, System.Int32 iPin, System.Int32 iEnable, System.Int32 reserve) {
            _DLiveXEvents_V82InPinDisableUpdateEvent e = new _DLiveXEvents_V82InPinDisableUpdateEvent(index, iModule, iPin, iEnable, reserve);
            parent.RaiseOnV82InPinDisableUpdate(parent, e);
        }

        public virtual void V82OutPinDisableUpdate(System.Int32 index, System.Int32 iModule, System.Int32 iPin, System.Int32 iEnable, System.Int32 reserve) {
            _DLiveXEvents_V82OutPinDisableUpdateEvent e = new _DLiveXEvents_V82OutPinDisableUpdateEvent(index, iModule, iPin, iEnable, reserve);
            parent.RaiseOnV82OutPinDisableUpdate(parent, e);
        }

        /// <summary>
        /// All six values, including iType and iAdjustEnable, are Int32 and are forwarded in
        /// callback order.
        /// </summary>
        public virtual void v82CamMonitor(System.Int32 index, System.Int32 iCam, System.Int32 iMonitor, System.Int32 iType, System.Int32 iAdjustEnable, System.Int32 iReserve) {
            _DLiveXEvents_v82CamMonitorEvent e = new _DLiveXEvents_v82CamMonitorEvent(index, iCam, iMonitor, iType, iAdjustEnable, iReserve);
            parent.RaiseOnv82CamMonitor(parent, e);
        }

        /// <summary>
        /// Width and height are not checked for zero or negative values before the event is raised.
        /// </summary>
        public virtual void v82GUIWindowSizeUpdate(System.Int32 iWidth, System.Int32 iHeight, System.Int32 reserve1, System.Int32 reserve2) {
            _DLiveXEvents_v82GUIWindowSizeUpdateEvent e = new _DLiveXEvents_v82GUIWindowSizeUpdateEvent(iWidth, iHeight, reserve1, reserve2);
            parent.RaiseOnv82GUIWindowSizeUpdate(parent, e);
        }

        /// <summary>
        /// The callback name already ends in Event, so its argument type carries a doubled suffix,
        /// _DLiveXEvents_v82ExtraEventEvent.
        /// </summary>
        public virtual void v82ExtraEvent(System.Int32 index, System.Int32 iCmdID, System.Int32 iValue, System.String sMsg, System.Int32 reserve1, System.Int32 reserve2) {
            _DLiveXEvents_v82ExtraEventEvent e = new _DLiveXEvents_v82ExtraEventEvent(index, iCmdID, iValue, sMsg, reserve1, reserve2);
            parent.RaiseOnv82ExtraEvent(parent, e);
        }

        public virtual void v82ImgDefogStatus(System.Int32 index, System.Int32 iCam, System.Int32 enable, System.Int32 reserve1, System.Int32 reserve2) {
            _DLiveXEvents_v82ImgDefogStatusEvent e = new _DLiveXEvents_v82ImgDefogStatusEvent(index, iCam, enable, reserve1, reserve2);
            parent.RaiseOnv82ImgDefogStatus(parent, e);
        }

        /// <summary>
        /// reserve2 is Int16 while reserve1 is Int32, unlike v82ImgDefogStatus above, where both
        /// reserves are Int32.
        /// </summary>
        public virtual void v82ImgStabilizerStatus(System.Int32 index, System.Int32 iCam, System.Int32 iStatus, System.Int32 reserve1, System.Int16 reserve2) {
            _DLiveXEvents_v82ImgStabilizerStatusEvent e = new _DLiveXEvents_v82ImgStabilizerStatusEvent(index, iCam, iStatus, reserve1, reserve2);
            parent.RaiseOnv82ImgStabilizerStatus(parent, e);
        }

        /// <summary>
        /// The trailing reserve is Int16, while iCam, iCodecID and status are Int32.
        /// </summary>
        public virtual void ChangeVideoCodecStatus(System.Int32 iCam, System.Int32 iCodecID, System.Int32 status, System.Int16 reserve) {
            _DLiveXEvents_ChangeVideoCodecStatusEvent e = new _DLiveXEvents_ChangeVideoCodecStatusEvent(iCam, iCodecID, status, reserve);
            parent.RaiseOnChangeVideoCodecStatus(parent, e);
        }

        public virtual void ChangeVideoResolutionStatus(System.Int32 iCam, System.Int32 iWidth, System.Int32 iHeight, System.Int32 iStatus, System.Int32 reserve) {
            _DLiveXEvents_ChangeVideoResolutionStatusEvent e = new _DLiveXEvents_ChangeVideoResolutionStatusEvent(iCam, iWidth, iHeight, iStatus, reserve);
            parent.RaiseOnChangeVideoResolutionStatus(parent, e);
        }

        /// <summary>
        /// Carries an iType value in the slot where GPSDataStoreInDevice carries a data length.
        /// Otherwise the argument layout is the same.
        /// </summary>
        public virtual void GPSData(System.Int32 iIndex, System.Int32 iCam, System.Int32 iType, System.String dataStr, System.DateTime tm, System.Int32 extraValue, System.Int32 reserve1) {
            _DLiveXEvents_GPSDataEvent e = new _DLiveXEvents_GPSDataEvent(iIndex, iCam, iType, dataStr, tm, extraValue, reserve1);
            parent.RaiseOnGPSData(parent, e);
        }

        /// <summary>
        /// Delivers each coordinate twice, as a Double and as a string, along with an Int32 speed.
        /// Both forms are forwarded as received, with no check that they agree.
        /// </summary>
        public virtual void GPSConvertData(System.Int32 iIndex, System.Int32 iCam, System.Double longiValue, System.Double latiValue, System.DateTime tm, System.String longiStr, System.String latiStr, System.Int32 speed, System.Int32 extraValue, System.Int32 reserve) {
            _DLiveXEvents_GPSConvertDataEvent e = new _DLiveXEvents_GPSConvertDataEvent(iIndex, iCam, longiValue, latiValue, tm, longiStr, latiStr, speed, extraValue, reserve);
            parent.RaiseOnGPSConvertData(parent, e);
        }

        /// <summary>
        /// pic is a stdole.StdPicture and reserve2 an untyped object. Both are handed to the event
        /// constructor as received, alongside the two Int32 card numbers cardNo and convertCardNo.
        /// </summary>
        public virtual void WeigandData(System.Int32 iIndex, System.Int32 iCam, System.Int32 cardNo, System.Int32 convertCardNo, System.DateTime tm, System.Int32 type, stdole.StdPicture pic, System.Int32 reserve1, System.Object reserve2) {
            _DLiveXEvents_WeigandDataEvent e = new _DLiveXEvents_WeigandDataEvent(iIndex, iCam, cardNo, convertCardNo, tm, type, pic, reserve1, reserve2);
            parent.RaiseOnWeigandData(parent, e);
        }

        public virtual void v82CurrentImageSize(System.Int32 iWidth, System.Int32 iHeight, System.Int32 iReserve1, System.Int32 iReserve2) {
            _DLiveXEvents_v82CurrentImageSizeEvent e = new _DLiveXEvents_v82CurrentImageSizeEvent(iWidth, iHeight, iReserve1, iReserve2);
            parent.RaiseOnv82CurrentImageSize(parent, e);
        }

        /// <summary>
        /// Only iType carries information beyond two Int32 reserves.
        /// </summary>
        public virtual void v82SVRCfgChanged(System.Int32 iType, System.Int32 iReserve1, System.Int32 iReserve2) {
            _DLiveXEvents_v82SVRCfgChangedEvent e = new _DLiveXEvents_v82SVRCfgChangedEvent(iType, iReserve1, iReserve2);
            parent.RaiseOnv82SVRCfgChanged(parent, e);
        }

        /// <summary>
        /// Carries only the index, the camera and a reserve. No coordinates travel with this
        /// callback.
        /// </summary>
        public virtual void OpenGoogleMap(System.Int32 iIndex, System.Int32 iCam, System.Int32 reserve) {
            _DLiveXEvents_OpenGoogleMapEvent e = new _DLiveXEvents_OpenGoogleMapEvent(iIndex, iCam, reserve);
            parent.RaiseOnOpenGoogleMap(parent, e);
        }

        /// <summary>
        /// Position, speed and altitude arrive as Single rather than Double, and reserve2 arrives
        /// as an untyped object.
        /// </summary>
        public virtual void GPSData2(System.Int32 iIndex, System.Int32 iCam, System.Single posX, System.Single posY, System.Single speed, System.Single altitude, System.Single reserve1, System.Object reserve2) {
            _DLiveXEvents_GPSData2Event e = new _DLiveXEvents_GPSData2Event(iIndex, iCam, posX, posY, speed, altitude, reserve1, reserve2);
            parent.RaiseOnGPSData2(parent, e);
        }

        /// <summary>
        /// Same index, camera and reserve layout as v82Suspicious and v82ObjectLost, but each of
        /// the three raises its own event.
        /// </summary>
        public virtual void v82Intruder(System.Int32 iIndex, System.Int32 iCam, System.Int32 reserve) {
            _DLiveXEvents_v82IntruderEvent e = new _DLiveXEvents_v82IntruderEvent(iIndex, iCam, reserve);
            parent.RaiseOnv82Intruder(parent, e);
        }

        public virtual void v82ObjectLost(System.Int32 iIndex, System.Int32 iCam, System.Int32 reserve) {
            _DLiveXEvents_v82ObjectLostEvent e = new _DLiveXEvents_v82ObjectLostEvent(iIndex, iCam, reserve);
            parent.RaiseOnv82ObjectLost(parent, e);
        }

        /// <summary>
        /// Callbacks whose names already start with On reach raise methods named RaiseOnOn.... The
        /// doubled prefix is part of the AxLiveX member names and must be kept.
        /// </summary>
        public virtual void OnChangeCamErr() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnChangeCamErr(parent, e);
        }

        /// <summary>
        /// OnConnect, OnDisconnect, OnLoginOK and OnLoginFail arrive as separate parameterless
        /// callbacks. This sink keeps no connection or login state, so handlers must track any
        /// current state themselves.
        /// </summary>
        public virtual void OnConnect() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnConnect(parent, e);
        }

        public virtual void OnDisconnect() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDisconnect(parent, e);
        }

        /// <summary>
        /// Unlike MouseLButtonDown, this parameterless variant carries no coordinates or flags.
        /// </summary>
        public virtual void OnLButtonDown() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnLButtonDown(parent, e);
        }

        public virtual void OnLoginOK() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnLoginOK(parent, e);
        }

        public virtual void OnPlay() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPlay(parent, e);
        }

        public virtual void OnPlayError() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPlayError(parent, e);
        }

        public virtual void OnStopError() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnStopError(parent, e);
        }

        public virtual void OnThreadExit() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnThreadExit(parent, e);
        }

        public virtual void OnRButtonDown() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnRButtonDown(parent, e);
        }

        public virtual void OnVideoLost() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnVideoLost(parent, e);
        }

        public virtual void OnCameraNotReady() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCameraNotReady(parent, e);
        }

        public virtual void OnDBClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDBClick(parent, e);
        }

        /// <summary>
        /// state is a Boolean and time an Int32, forwarded in that order.
        /// </summary>
        public virtual void OutControlTime(System.Boolean state, System.Int32 time) {
            _DLiveXEvents_OutControlTimeEvent e = new _DLiveXEvents_OutControlTimeEvent(state, time);
            parent.RaiseOnOutControlTime(parent, e);
        }

        /// <summary>
        /// camIndex is Int16 and time is Int32. OnReleasePTZ below carries only the camera index.
        /// </summary>
        public virtual void OnPTZTime(System.Int16 camIndex, System.Boolean status, System.Int32 time) {
            _DLiveXEvents_OnPTZTimeEvent e = new _DLiveXEvents_OnPTZTimeEvent(camIndex, status, time);
            parent.RaiseOnOnPTZTime(parent, e);
        }

        /// <summary>
        /// date and time arrive as separate strings and are forwarded unparsed, so their format is
        /// whatever the control sends. module and pinNum are Int16.
        /// </summary>
        public virtual void OnSensorAlarm(System.Boolean alarm, System.String pinName, System.String date, System.String time, System.Int16 module, System.Int16 pinNum) {
            _DLiveXEvents_OnSensorAlarmEvent e = new _DLiveXEvents_OnSensorAlarmEvent(alarm, pinName, date, time, module, pinNum);
            parent.RaiseOnOnSensorAlarm(parent, e);
        }

        public virtual void OnReleasePTZ(System.Int16 camIndex) {
            _DLiveXEvents_OnReleasePTZEvent e = new _DLiveXEvents_OnReleasePTZEvent(camIndex);
            parent.RaiseOnOnReleasePTZ(parent, e);
        }

        public virtual void OnAudioError(System.Int16 type) {
            _DLiveXEvents_OnAudioErrorEvent e = new _DLiveXEvents_OnAudioErrorEvent(type);
            parent.RaiseOnOnAudioError(parent, e);
        }

        public virtual void OnCntConnect() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCntConnect(parent, e);
        }

        public virtual void OnServerClose() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnServerClose(parent, e);
        }

        public virtual void OnLoginFail() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnLoginFail(parent, e);
        }

        public virtual void OnChangeCamOK() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnChangeCamOK(parent, e);
        }

        public virtual void OnMotion() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMotion(parent, e);
        }

        /// <summary>
        /// mTime comes before mDate in both the callback and the constructor, the reverse of
        /// OnSensorAlarm's date-then-time order. Swapping them would compile cleanly, because both
        /// are strings.
        /// </summary>
        public virtual void OnGetPicture(stdole.StdPicture mPict, System.String mTime, System.String mDate) {
            _DLiveXEvents_OnGetPictureEvent e = new _DLiveXEvents_OnGetPictureEvent(mPict, mTime, mDate);
            parent.RaiseOnOnGetPicture(parent, e);
        }

        public virtual void OnSvrCamMotion(System.Int32 mCamIndex) {
            _DLiveXEvents_OnSvrCamMotionEvent e = new _DLiveXEvents_OnSvrCamMotionEvent(mCamIndex);
            parent.RaiseOnOnSvrCamMotion(parent, e);
        }

        /// <summary>
        /// Mixes Int16 eventID and clientIndex, the strings iP, iOName, date and time, and Int32
        /// moduleNum and iONum. The eight values keep the callback's order in the constructor.
        /// </summary>
        public virtual void OnIOEvent(System.Int16 eventID, System.Int16 clientIndex, System.String iP, System.String iOName, System.String date, System.String time, System.Int32 moduleNum, System.Int32 iONum) {
            _DLiveXEvents_OnIOEventEvent e = new _DLiveXEvents_OnIOEventEvent(eventID, clientIndex, iP, iOName, date, time, moduleNum, iONum);
            parent.RaiseOnOnIOEvent(parent, e);
        }

        /// <summary>
        /// The single Int32 time is the whole payload.
        /// </summary>
        public virtual void CountDown(System.Int32 time) {
            _DLiveXEvents_CountDownEvent e = new _DLiveXEvents_CountDownEvent(time);
            parent.RaiseOnCountDown(parent, e);
        }

        /// <summary>
        /// maxUser is forwarded as the only payload.
        /// </summary>
        public virtual void TooManyUsers(System.Int32 maxUser) {
            _DLiveXEvents_TooManyUsersEvent e = new _DLiveXEvents_TooManyUsersEvent(maxUser);
            parent.RaiseOnTooManyUsers(parent, e);
        }

        public virtual void OnGuestTimeOut() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnGuestTimeOut(parent, e);
        }

        /// <summary>
        /// Carries both version numbers. This code does not compare them and leaves that to
        /// handlers.
        /// </summary>
        public virtual void OnInvalidVersion(System.Int32 clientVersion, System.Int32 serverVersion) {
            _DLiveXEvents_OnInvalidVersionEvent e = new _DLiveXEvents_OnInvalidVersionEvent(clientVersion, serverVersion);
            parent.RaiseOnOnInvalidVersion(parent, e);
        }

        public virtual void UpdateHTMLTitle() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnUpdateHTMLTitle(parent, e);
        }

        /// <summary>
        /// Like CompressDataCallback but with a third info value. The four Int32 values are
        /// forwarded without interpretation.
        /// </summary>
        public virtual void DataCallback(System.Int32 dataType, System.Int32 pInfo1, System.Int32 pInfo2, System.Int32 pInfo3) {
            _DLiveXEvents_DataCallbackEvent e = new _DLiveXEvents_DataCallbackEvent(dataType, pInfo1, pInfo2, pInfo3);
            parent.RaiseOnDataCallback(parent, e);
        }
    }


    #region _DLiveXEvents Event Handler Delegates
    /// <summary>
    /// There is one handler signature for each event argument type used above, in ordinal name
    /// order. Each delegate takes the sender as object. The multicaster passes its AxLiveX parent
    /// there, so handlers can cast sender back to AxLiveX. Callbacks that use plain
    /// System.EventArgs have no delegate here.
    /// </summary>
    public delegate void _DLiveXEvents_CamMotionStatusEventHandler(object sender, _DLiveXEvents_CamMotionStatusEvent e);
    public delegate void _DLiveXEvents_CamRecordStatusChangeEventHandler(object sender, _DLiveXEvents_CamRecordStatusChangeEvent e);
    public delegate void _DLiveXEvents_ChangeVideoCodecStatusEventHandler(object sender, _DLiveXEvents_ChangeVideoCodecStatusEvent e);
    public delegate void _DLiveXEvents_ChangeVideoResolutionStatusEventHandler(object sender, _DLiveXEvents_ChangeVideoResolutionStatusEvent e);
    public delegate void _DLiveXEvents_CompressDataCallbackEventHandler(object sender, _DLiveXEvents_CompressDataCallbackEvent e);
    public delegate void _DLiveXEvents_CountDownEventHandler(object sender, _DLiveXEvents_CountDownEvent e);
    public delegate void _DLiveXEvents_CounterInfoEventHandler(object sender, _DLiveXEvents_CounterInfoEvent e);
    public delegate void _DLiveXEvents_DataCallbackEventHandler(object sender, _DLiveXEvents_DataCallbackEvent e);
    public delegate void _DLiveXEvents_GPSConvertDataEventHandler(object sender, _DLiveXEvents_GPSConvertDataEvent e);
    public delegate void _DLiveXEvents_GPSData2EventHandler(object sender, _DLiveXEvents_GPSData2Event e);
    public delegate void _DLiveXEvents_GPSDataEventHandler(object sender, _DLiveXEvents_GPSDataEvent e);
    public delegate void _DLiveXEvents_GPSDataStoreInDeviceEventHandler(object sender, _DLiveXEvents_GPSDataStoreInDeviceEvent e);
    public delegate void _DLiveXEvents_IOMonitorActiveChangeEventHandler(object sender, _DLiveXEvents_IOMonitorActiveChangeEvent e);
    public delegate void _DLiveXEvents_ITBoxInfoEventHandler(object sender, _DLiveXEvents_ITBoxInfoEvent e);
    public delegate void _DLiveXEvents_InputPinActiveChangeEventHandler(object sender, _DLiveXEvents_InputPinActiveChangeEvent e);
    public delegate void _DLiveXEvents_MouseDownEventHandler(object sender, _DLiveXEvents_MouseDownEvent e);
    public delegate void _DLiveXEvents_MouseEnterEventHandler(object sender, _DLiveXEvents_MouseEnterEvent e);
    public delegate void _DLiveXEvents_MouseLButtonDblClkEventHandler(object sender, _DLiveXEvents_MouseLButtonDblClkEvent e);
    public delegate void _DLiveXEvents_MouseLButtonDownEventHandler(object sender, _DLiveXEvents_MouseLButtonDownEvent e);
    public delegate void _DLiveXEvents_MouseLButtonUpEventHandler(object sender, _DLiveXEvents_MouseLButtonUpEvent e);
    public delegate void _DLiveXEvents_MouseLeaveEventHandler(object sender, _DLiveXEvents_MouseLeaveEvent e);
    public delegate void _DLiveXEvents_MouseRButtonDblClkEventHandler(object sender, _DLiveXEvents_MouseRButtonDblClkEvent e);
    public delegate void _DLiveXEvents_MouseRButtonDownEventHandler(object sender, _DLiveXEvents_MouseRButtonDownEvent e);
    public delegate void _DLiveXEvents_MouseRButtonUpEventHandler(object sender, _DLiveXEvents_MouseRButtonUpEvent e);
    public delegate void _DLiveXEvents_OCXMouseMoveEventHandler(object sender, _DLiveXEvents_OCXMouseMoveEvent e);
    public delegate void _DLiveXEvents_OnAudioErrorEventHandler(object sender, _DLiveXEvents_OnAudioErrorEvent e);
    public delegate void _DLiveXEvents_OnGetPictureEventHandler(object sender, _DLiveXEvents_OnGetPictureEvent e);
    public delegate void _DLiveXEvents_OnIOEventEventHandler(object sender, _DLiveXEvents_OnIOEventEvent e);
    public delegate void _DLiveXEvents_OnInvalidVersionEventHandler(object sender, _DLiveXEvents_OnInvalidVersionEvent e);
    public delegate void _DLiveXEvents_OnPTZTimeEventHandler(object sender, _DLiveXEvents_OnPTZTimeEvent e);
    public delegate void _DLiveXEvents_OnReleasePTZEventHandler(object sender, _DLiveXEvents_OnReleasePTZEvent e);
    public delegate void _DLiveXEvents_OnSensorAlarmEventHandler(object sender, _DLiveXEvents_OnSensorAlarmEvent e);
    public delegate void _DLiveXEvents_OnSvrCamMotionEventHandler(object sender, _DLiveXEvents_OnSvrCamMotionEvent e);
    public delegate void _DLiveXEvents_OpenGoogleMapEventHandler(object sender, _DLiveXEvents_OpenGoogleMapEvent e);
    public delegate void _DLiveXEvents_OutControlTimeEventHandler(object sender, _DLiveXEvents_OutControlTimeEvent e);
    public delegate void _DLiveXEvents_OutputPinActiveChangeEventHandler(object sender, _DLiveXEvents_OutputPinActiveChangeEvent e);
    public delegate void _DLiveXEvents_OutputPinStatusChangeEventHandler(object sender, _DLiveXEvents_OutputPinStatusChangeEvent e);
    public delegate void _DLiveXEvents_RecvRS485DataEventHandler(object sender, _DLiveXEvents_RecvRS485DataEvent e);
    public delegate void _DLiveXEvents_SDCardStatusEventHandler(object sender, _DLiveXEvents_SDCardStatusEvent e);
    public delegate void _DLiveXEvents_ScheduleActiveChangeEventHandler(object sender, _DLiveXEvents_ScheduleActiveChangeEvent e);
    public delegate void _DLiveXEvents_SvrNotSupportEventHandler(object sender, _DLiveXEvents_SvrNotSupportEvent e);
    public delegate void _DLiveXEvents_SvrTypeEventHandler(object sender, _DLiveXEvents_SvrTypeEvent e);
    public delegate void _DLiveXEvents_TooManyUsersEventHandler(object sender, _DLiveXEvents_TooManyUsersEvent e);
    public delegate void _DLiveXEvents_V82InPinDisableUpdateEventHandler(object sender, _DLiveXEvents_V82InPinDisableUpdateEvent e);
    public delegate void _DLiveXEvents_V82OutPinDisableUpdateEventHandler(object sender, _DLiveXEvents_V82OutPinDisableUpdateEvent e);
    /// <summary>
    /// Spelled Weigand to match the callback and its event type, so handler code must use this
    /// exact spelling.
    /// </summary>
    public delegate void _DLiveXEvents_WeigandDataEventHandler(object sender, _DLiveXEvents_WeigandDataEvent e);
    public delegate void _DLiveXEvents_WirelessScanFinishEventHandler(object sender, _DLiveXEvents_WirelessScanFinishEvent e);
    public delegate void _DLiveXEvents_WirelessScanInfoEventHandler(object sender, _DLiveXEvents_WirelessScanInfoEvent e);
    public delegate void _DLiveXEvents_ZigbeeDataStoreInDeviceEventHandler(object sender, _DLiveXEvents_ZigbeeDataStoreInDeviceEvent e);
    public delegate void _DLiveXEvents_ZigbeeInfoEventHandler(object sender, _DLiveXEvents_ZigbeeInfoEvent e);
    public delegate void _DLiveXEvents_v82CamMonitorEventHandler(object sender, _DLiveXEvents_v82CamMonitorEvent e);
    public delegate void _DLiveXEvents_v82CurrentImageSizeEventHandler(object sender, _DLiveXEvents_v82CurrentImageSizeEvent e);
    public delegate void _DLiveXEvents_v82ExtraEventEventHandler(object sender, _DLiveXEvents_v82ExtraEventEvent e);
    public delegate void _DLiveXEvents_v82GUIWindowSizeUpdateEventHandler(object sender, _DLiveXEvents_v82GUIWindowSizeUpdateEvent e);
    public delegate void _DLiveXEvents_v82ImgDefogStatusEventHandler(object sender, _DLiveXEvents_v82ImgDefogStatusEvent e);
    public delegate void _DLiveXEvents_v82ImgStabilizerStatusEventHandler(object sender, _DLiveXEvents_v82ImgStabilizerStatusEvent e);
    public delegate void _DLiveXEvents_v82InPinStatusUpdateEventHandler(object sender, _DLiveXEvents_v82InPinStatusUpdateEvent e);
    public delegate void _DLiveXEvents_v82IntruderEventHandler(object sender, _DLiveXEvents_v82IntruderEvent e);
    public delegate void _DLiveXEvents_v82ObjectLostEventHandler(object sender, _DLiveXEvents_v82ObjectLostEvent e);
    public delegate void _DLiveXEvents_v82OutPinStatusUpdateEventHandler(object sender, _DLiveXEvents_v82OutPinStatusUpdateEvent e);
    public delegate void _DLiveXEvents_v82SVRCfgChangedEventHandler(object sender, _DLiveXEvents_v82SVRCfgChangedEvent e);
    /// <summary>
    /// Names starting with a lowercase v sort after the uppercase V82 names, because the list is in
    /// ordinal order.
    /// </summary>
    public delegate void _DLiveXEvents_v82SuspiciousEventHandler(object sender, _DLiveXEvents_v82SuspiciousEvent e);
    #endregion
}
