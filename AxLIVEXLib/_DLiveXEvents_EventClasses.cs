/*
 * Defines plain holder classes, one per event shape, each carrying a fixed set of values handed to
 * its constructor. Every constructor copies each argument into the public field of the same name,
 * with no checks, conversions or defaults, so a holder reads back exactly what its creator passed,
 * including null strings or objects. The classes share no state, declare no base type and have no
 * methods beyond the constructor. Their fields stay writable after construction, so any code
 * holding an instance can change it. Parameter order is the only contract, and sibling classes
 * often differ in one name or type.
 */
using System;
namespace AxLIVEXLib
{
    /// <summary>
    /// Holds three ints in the order iIndex, iCam, reserve. v82IntruderEvent, v82ObjectLostEvent
    /// and OpenGoogleMapEvent have the same shape, but with no shared base type a handler written
    /// for one cannot accept another.
    /// </summary>
    public class _DLiveXEvents_v82SuspiciousEvent
    {
        /// <summary>
        /// Each parameter has the same name as its field, so the this. prefix is what makes the
        /// assignment reach the field. Written as iIndex = iIndex, the parameter is assigned to
        /// itself and the field keeps its default of 0.
        /// </summary>
        public _DLiveXEvents_v82SuspiciousEvent(int iIndex, int iCam, int reserve)
        {
            this.iIndex = iIndex;
            this.iCam = iCam;
            this.reserve = reserve;
        }

        public int iIndex;
        public int iCam;
        public int reserve;
    }
}

namespace AxLIVEXLib
{
    /// <summary>
    /// Seven values, with the length field spelled iDataLenth and the last field named reserve1.
    /// ZigbeeInfoEvent and ZigbeeDataStoreInDeviceEvent use iDataLength and reserve, so code that
    /// reads fields by name across these classes must use each class's own spelling.
    /// </summary>
    public class _DLiveXEvents_GPSDataStoreInDeviceEvent
    {
        /// <summary>
        /// iDataLenth is stored independently of dataStr and nothing ties it to dataStr.Length. A
        /// caller passing 5 together with a three-character string gets both values back unchanged.
        /// </summary>
        public _DLiveXEvents_GPSDataStoreInDeviceEvent(int iIndex, int iCam, int iDataLenth, string dataStr, System.DateTime tm, int extraValue, int reserve1)
        {
            this.iIndex = iIndex;
            this.iCam = iCam;
            this.iDataLenth = iDataLenth;
            this.dataStr = dataStr;
            // DateTime is a value type, so the field holds its own copy of the passed time, and
            // later changes to the caller's variable do not reach it.
            this.tm = tm;
            this.extraValue = extraValue;
            this.reserve1 = reserve1;
        }

        public int iIndex;
        public int iCam;
        public int iDataLenth;
        /// <summary>
        /// Stored as passed. A null argument leaves the field null, so readers must check before
        /// using it.
        /// </summary>
        public string dataStr;
        public System.DateTime tm;
        public int extraValue;
        public int reserve1;
    }

    /// <summary>
    /// Same field types and order as GPSDataStoreInDeviceEvent. Only the names iDataLength and
    /// reserve differ, so an argument list written for one compiles unchanged against the other.
    /// </summary>
    public class _DLiveXEvents_ZigbeeInfoEvent
    {
        /// <summary>
        /// As in the other constructors, the length and string arguments are kept as separate
        /// values without any check between them.
        /// </summary>
        public _DLiveXEvents_ZigbeeInfoEvent(int iIndex, int iCam, int iDataLength, string dataStr, System.DateTime tm, int extraValue, int reserve)
        {
            this.iIndex = iIndex;
            this.iCam = iCam;
            this.iDataLength = iDataLength;
            this.dataStr = dataStr;
            this.tm = tm;
            this.extraValue = extraValue;
            this.reserve = reserve;
        }

        public int iIndex;
        public int iCam;
        public int iDataLength;
        public string dataStr;
        public System.DateTime tm;
        public int extraValue;
        public int reserve;
    }

    /// <summary>
    /// Adds an int type between tm and extraValue, which gives the constructor eight parameters. An
    /// argument list copied from ZigbeeInfoEvent needs a value inserted in sixth position. With
    /// only seven arguments the call fails to compile instead of shifting values into the wrong
    /// fields.
    /// </summary>
    public class _DLiveXEvents_ITBoxInfoEvent
    {
        public _DLiveXEvents_ITBoxInfoEvent(int iIndex, int iCam, int iDataLength, string dataStr, System.DateTime tm, int type, int extraValue, int reserve)
        {
            this.iIndex = iIndex;
            this.iCam = iCam;
            this.iDataLength = iDataLength;
            this.dataStr = dataStr;
            this.tm = tm;
            this.type = type;
            this.extraValue = extraValue;
            this.reserve = reserve;
        }

        public int iIndex;
        public int iCam;
        public int iDataLength;
        public string dataStr;
        public System.DateTime tm;
        public int type;
        public int extraValue;
        public int reserve;
    }

    /// <summary>
    /// Unlike most classes here, iStatus comes before iIndex and iCam. All eight parameters except
    /// tm are int, so passing iIndex first by habit compiles and silently stores it in iStatus.
    /// </summary>
    public class _DLiveXEvents_CounterInfoEvent
    {
        public _DLiveXEvents_CounterInfoEvent(int iStatus, int iIndex, int iCam, int iIn, int iOut, System.DateTime tm, int iReserve1, int iReserve2)
        {
            this.iStatus = iStatus;
            this.iIndex = iIndex;
            this.iCam = iCam;
            // iIn and iOut are stored as given. Nothing checks their sign or relates one to the
            // other.
            this.iIn = iIn;
            this.iOut = iOut;
            this.tm = tm;
            this.iReserve1 = iReserve1;
            this.iReserve2 = iReserve2;
        }

        public int iStatus;
        public int iIndex;
        public int iCam;
        public int iIn;
        public int iOut;
        public System.DateTime tm;
        public int iReserve1;
        public int iReserve2;
    }

    /// <summary>
    /// Same shape as ZigbeeInfoEvent, but the time field is named eventTm rather than tm. Code that
    /// reads a tm field generically cannot use this class without changes.
    /// </summary>
    public class _DLiveXEvents_ZigbeeDataStoreInDeviceEvent
    {
        public _DLiveXEvents_ZigbeeDataStoreInDeviceEvent(int iIndex, int iCam, int iDataLength, string dataStr, System.DateTime eventTm, int extraValue, int reserve)
        {
            this.iIndex = iIndex;
            this.iCam = iCam;
            this.iDataLength = iDataLength;
            this.dataStr = dataStr;
            this.eventTm = eventTm;
            this.extraValue = extraValue;
            this.reserve = reserve;
        }

        public int iIndex;
        public int iCam;
        public int iDataLength;
        public string dataStr;
        public System.DateTime eventTm;
        public int extraValue;
        public int reserve;
    }

    /// <summary>
    /// Uses lowercase names (index, rs485_index, dataLength, sData). dataLength is stored apart
    /// from sData with no check that the two agree.
    /// </summary>
    public class _DLiveXEvents_RecvRS485DataEvent
    {
        public _DLiveXEvents_RecvRS485DataEvent(int index, int rs485_index, int dataLength, string sData, int reserve)
        {
            this.index = index;
            this.rs485_index = rs485_index;
            this.dataLength = dataLength;
            this.sData = sData;
            this.reserve = reserve;
        }

        public int index;
        public int rs485_index;
        public int dataLength;
        public string sData;
        public int reserve;
    }

    /// <summary>
    /// This class and the following mouse holders share the shape dwFlag, dwX, dwY: MouseLButtonUp,
    /// MouseRButtonUp, MouseRButtonDown, OCXMouseMove, MouseLButtonDblClk, MouseRButtonDblClk,
    /// MouseEnter and MouseLeave. That is nine classes in all. Each is a separate type, so code
    /// that covers several must name each one.
    /// </summary>
    public class _DLiveXEvents_MouseLButtonDownEvent
    {
        /// <summary>
        /// All three parameters are int, so swapping dwX and dwY at a call site compiles and stores
        /// the coordinates transposed.
        /// </summary>
        public _DLiveXEvents_MouseLButtonDownEvent(int dwFlag, int dwX, int dwY)
        {
            this.dwFlag = dwFlag;
            this.dwX = dwX;
            this.dwY = dwY;
        }

        public int dwFlag;
        public int dwX;
        public int dwY;
    }

    /// <summary>
    /// Identical in layout to MouseLButtonDownEvent, but a separate type with no conversion between
    /// the two.
    /// </summary>
    public class _DLiveXEvents_MouseLButtonUpEvent
    {
        public _DLiveXEvents_MouseLButtonUpEvent(int dwFlag, int dwX, int dwY)
        {
            this.dwFlag = dwFlag;
            this.dwX = dwX;
            this.dwY = dwY;
        }

        public int dwFlag;
        public int dwX;
        public int dwY;
    }

    /// <summary>
    /// Same three-int layout as the other mouse holders. The field order dwFlag, dwX, dwY matches
    /// the constructor order.
    /// </summary>
    public class _DLiveXEvents_MouseRButtonUpEvent
    {
        public _DLiveXEvents_MouseRButtonUpEvent(int dwFlag, int dwX, int dwY)
        {
            this.dwFlag = dwFlag;
            this.dwX = dwX;
            this.dwY = dwY;
        }

        public int dwFlag;
        public int dwX;
        public int dwY;
    }

    /// <summary>
    /// Same layout as MouseRButtonUpEvent. Only the class name distinguishes the two.
    /// </summary>
    public class _DLiveXEvents_MouseRButtonDownEvent
    {
        public _DLiveXEvents_MouseRButtonDownEvent(int dwFlag, int dwX, int dwY)
        {
            this.dwFlag = dwFlag;
            this.dwX = dwX;
            this.dwY = dwY;
        }

        public int dwFlag;
        public int dwX;
        public int dwY;
    }

    /// <summary>
    /// Differs from the other mouse holders: button and shift are short and the coordinates use the
    /// lowercase names x and y. An int passed for button needs an explicit (short) cast. In an
    /// unchecked context a value out of range wraps, so (short)40000 stores -25536.
    /// </summary>
    public class _DLiveXEvents_MouseDownEvent
    {
        public _DLiveXEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }

        public short button;
        public short shift;
        public int x;
        public int y;
    }

    /// <summary>
    /// Same dwFlag, dwX, dwY layout as the button holders, despite the different name prefix.
    /// </summary>
    public class _DLiveXEvents_OCXMouseMoveEvent
    {
        public _DLiveXEvents_OCXMouseMoveEvent(int dwFlag, int dwX, int dwY)
        {
            this.dwFlag = dwFlag;
            this.dwX = dwX;
            this.dwY = dwY;
        }

        public int dwFlag;
        public int dwX;
        public int dwY;
    }

    /// <summary>
    /// Three-int layout shared with the other mouse holders.
    /// </summary>
    public class _DLiveXEvents_MouseLButtonDblClkEvent
    {
        public _DLiveXEvents_MouseLButtonDblClkEvent(int dwFlag, int dwX, int dwY)
        {
            this.dwFlag = dwFlag;
            this.dwX = dwX;
            this.dwY = dwY;
        }

        public int dwFlag;
        public int dwX;
        public int dwY;
    }

    /// <summary>
    /// Three-int layout shared with the other mouse holders.
    /// </summary>
    public class _DLiveXEvents_MouseRButtonDblClkEvent
    {
        public _DLiveXEvents_MouseRButtonDblClkEvent(int dwFlag, int dwX, int dwY)
        {
            this.dwFlag = dwFlag;
            this.dwX = dwX;
            this.dwY = dwY;
        }

        public int dwFlag;
        public int dwX;
        public int dwY;
    }

    /// <summary>
    /// iAPCount is short while the fields around it are int. It holds at most 32767, and an int
    /// argument must be cast to short.
    /// </summary>
    public class _DLiveXEvents_WirelessScanFinishEvent
    {
        public _DLiveXEvents_WirelessScanFinishEvent(int iIndex, short iAPCount, int iReserve)
        {
            this.iIndex = iIndex;
            this.iAPCount = iAPCount;
            this.iReserve = iReserve;
        }

        public int iIndex;
        public short iAPCount;
        public int iReserve;
    }

    /// <summary>
    /// Only reserve is short here. The two fields before it are int.
    /// </summary>
    public class _DLiveXEvents_SDCardStatusEvent
    {
        public _DLiveXEvents_SDCardStatusEvent(int index, int status, short reserve)
        {
            this.index = index;
            this.status = status;
            this.reserve = reserve;
        }

        public int index;
        public int status;
        public short reserve;
    }

    /// <summary>
    /// Every value after index is a string, including channel and quality. No parsing happens here,
    /// so they keep whatever text was passed. Because seven string parameters sit side by side, a
    /// misordered call compiles without complaint.
    /// </summary>
    public class _DLiveXEvents_WirelessScanInfoEvent
    {
        public _DLiveXEvents_WirelessScanInfoEvent(int index, string name, string address, string mode, string essid, string encry, string channel, string quality)
        {
            this.index = index;
            this.name = name;
            this.address = address;
            this.mode = mode;
            this.essid = essid;
            this.encry = encry;
            this.channel = channel;
            this.quality = quality;
        }

        public int index;
        public string name;
        public string address;
        public string mode;
        public string essid;
        public string encry;
        public string channel;
        public string quality;
    }

    /// <summary>
    /// Mouse holder with the shared dwFlag, dwX, dwY layout.
    /// </summary>
    public class _DLiveXEvents_MouseEnterEvent
    {
        public _DLiveXEvents_MouseEnterEvent(int dwFlag, int dwX, int dwY)
        {
            this.dwFlag = dwFlag;
            this.dwX = dwX;
            this.dwY = dwY;
        }

        public int dwFlag;
        public int dwX;
        public int dwY;
    }

    /// <summary>
    /// Mouse holder with the shared dwFlag, dwX, dwY layout.
    /// </summary>
    public class _DLiveXEvents_MouseLeaveEvent
    {
        public _DLiveXEvents_MouseLeaveEvent(int dwFlag, int dwX, int dwY)
        {
            this.dwFlag = dwFlag;
            this.dwX = dwX;
            this.dwY = dwY;
        }

        public int dwFlag;
        public int dwX;
        public int dwY;
    }

    /// <summary>
    /// Three ints. DataCallbackEvent has the same first three fields plus pInfo3, but the two are
    /// unrelated types.
    /// </summary>
    public class _DLiveXEvents_CompressDataCallbackEvent
    {
        public _DLiveXEvents_CompressDataCallbackEvent(int dataType, int pInfo1, int pInfo2)
        {
            this.dataType = dataType;
            this.pInfo1 = pInfo1;
            this.pInfo2 = pInfo2;
        }

        public int dataType;
        public int pInfo1;
        public int pInfo2;
    }

    /// <summary>
    /// Holds type, version, deviceID and reserve. SvrNotSupportEvent has the same first three
    /// fields without reserve.
    /// </summary>
    public class _DLiveXEvents_SvrTypeEvent
    {
        public _DLiveXEvents_SvrTypeEvent(int type, int version, int deviceID, int reserve)
        {
            this.type = type;
            this.version = version;
            this.deviceID = deviceID;
            this.reserve = reserve;
        }

        public int type;
        public int version;
        public int deviceID;
        public int reserve;
    }

    /// <summary>
    /// Three ints in the same order as the first three of SvrTypeEvent.
    /// </summary>
    public class _DLiveXEvents_SvrNotSupportEvent
    {
        public _DLiveXEvents_SvrNotSupportEvent(int type, int version, int deviceID)
        {
            this.type = type;
            this.version = version;
            this.deviceID = deviceID;
        }

        public int type;
        public int version;
        public int deviceID;
    }

    /// <summary>
    /// All four fields are short, and the pin field is named pinIndex. InputPinActiveChangeEvent
    /// and OutputPinActiveChangeEvent name it pin and make reserve an int.
    /// </summary>
    public class _DLiveXEvents_OutputPinStatusChangeEvent
    {
        public _DLiveXEvents_OutputPinStatusChangeEvent(short module, short pinIndex, short value, short reserve)
        {
            this.module = module;
            this.pinIndex = pinIndex;
            this.value = value;
            this.reserve = reserve;
        }

        public short module;
        public short pinIndex;
        public short value;
        public short reserve;
    }

    /// <summary>
    /// short module, pin and value, then an int reserve. The same shape as
    /// OutputPinActiveChangeEvent, but a distinct type.
    /// </summary>
    public class _DLiveXEvents_InputPinActiveChangeEvent
    {
        public _DLiveXEvents_InputPinActiveChangeEvent(short module, short pin, short value, int reserve)
        {
            this.module = module;
            this.pin = pin;
            this.value = value;
            this.reserve = reserve;
        }

        public short module;
        public short pin;
        public short value;
        public int reserve;
    }

    /// <summary>
    /// Same layout as InputPinActiveChangeEvent. A value built for one cannot be passed where the
    /// other is expected.
    /// </summary>
    public class _DLiveXEvents_OutputPinActiveChangeEvent
    {
        public _DLiveXEvents_OutputPinActiveChangeEvent(short module, short pin, short value, int reserve)
        {
            this.module = module;
            this.pin = pin;
            this.value = value;
            this.reserve = reserve;
        }

        public short module;
        public short pin;
        public short value;
        public int reserve;
    }

    /// <summary>
    /// camIndex and value are short, the two reserves int. OnSvrCamMotionEvent stores its index as
    /// int under the name mCamIndex instead.
    /// </summary>
    public class _DLiveXEvents_CamRecordStatusChangeEvent
    {
        public _DLiveXEvents_CamRecordStatusChangeEvent(short camIndex, short value, int reserve1, int reserve2)
        {
            this.camIndex = camIndex;
            this.value = value;
            this.reserve1 = reserve1;
            this.reserve2 = reserve2;
        }

        public short camIndex;
        public short value;
        public int reserve1;
        public int reserve2;
    }

    /// <summary>
    /// A short value followed by three int reserves. ScheduleActiveChangeEvent has the identical
    /// layout.
    /// </summary>
    public class _DLiveXEvents_IOMonitorActiveChangeEvent
    {
        public _DLiveXEvents_IOMonitorActiveChangeEvent(short value, int reserve1, int reserve2, int reserve3)
        {
            this.value = value;
            this.reserve1 = reserve1;
            this.reserve2 = reserve2;
            this.reserve3 = reserve3;
        }

        public short value;
        public int reserve1;
        public int reserve2;
        public int reserve3;
    }

    /// <summary>
    /// Same layout as IOMonitorActiveChangeEvent.
    /// </summary>
    public class _DLiveXEvents_ScheduleActiveChangeEvent
    {
        public _DLiveXEvents_ScheduleActiveChangeEvent(short value, int reserve1, int reserve2, int reserve3)
        {
            this.value = value;
            this.reserve1 = reserve1;
            this.reserve2 = reserve2;
            this.reserve3 = reserve3;
        }

        public short value;
        public int reserve1;
        public int reserve2;
        public int reserve3;
    }

    /// <summary>
    /// Three ints whose names all carry the i prefix, including iReserve.
    /// </summary>
    public class _DLiveXEvents_CamMotionStatusEvent
    {
        public _DLiveXEvents_CamMotionStatusEvent(int iCam, int iStatus, int iReserve)
        {
            this.iCam = iCam;
            this.iStatus = iStatus;
            this.iReserve = iReserve;
        }

        public int iCam;
        public int iStatus;
        public int iReserve;
    }

    /// <summary>
    /// Five ints: index, iModule, iPin, iStatus, reserve. v82InPinStatusUpdateEvent matches it
    /// field for field.
    /// </summary>
    public class _DLiveXEvents_v82OutPinStatusUpdateEvent
    {
        public _DLiveXEvents_v82OutPinStatusUpdateEvent(int index, int iModule, int iPin, int iStatus, int reserve)
        {
            this.index = index;
            this.iModule = iModule;
            this.iPin = iPin;
            this.iStatus = iStatus;
            this.reserve = reserve;
        }

        public int index;
        public int iModule;
        public int iPin;
        public int iStatus;
        public int reserve;
    }

    /// <summary>
    /// Same five-int layout as v82OutPinStatusUpdateEvent.
    /// </summary>
    public class _DLiveXEvents_v82InPinStatusUpdateEvent
    {
        public _DLiveXEvents_v82InPinStatusUpdateEvent(int index, int iModule, int iPin, int iStatus, int reserve)
        {
            this.index = index;
            this.iModule = iModule;
            this.iPin = iPin;
            this.iStatus = iStatus;
            this.reserve = reserve;
        }

        public int index;
        public int iModule;
        public int iPin;
        public int iStatus;
        public int reserve;
    }

    /// <summary>
    /// The class name starts with an uppercase V, unlike the v82 classes. It stores iEnable where
    /// the status-update holders store iStatus, and the field is an int, not a bool.
    /// </summary>
    public class _DLiveXEvents_V82InPinDisableUpdateEvent
    {
        public _DLiveXEvents_V82InPinDisableUpdateEvent(int index, int iModule, int iPin, int iEnable, int reserve)
        {
            this.index = index;
            this.iModule = iModule;
            this.iPin = iPin;
            this.iEnable = iEnable;
            this.reserve = reserve;
        }

        public int index;
        public int iModule;
        public int iPin;
        public int iEnable;
        public int reserve;
    }

    /// <summary>
    /// Same layout as V82InPinDisableUpdateEvent.
    /// </summary>
    public class _DLiveXEvents_V82OutPinDisableUpdateEvent
    {
        public _DLiveXEvents_V82OutPinDisableUpdateEvent(int index, int iModule, int iPin, int iEnable, int reserve)
        {
            this.index = index;
            this.iModule = iModule;
            this.iPin = iPin;
            this.iEnable = iEnable;
            this.reserve = reserve;
        }

        public int index;
        public int iModule;
        public int iPin;
        public int iEnable;
        public int reserve;
    }

    /// <summary>
    /// Six ints. Since every parameter has the same type, the compiler cannot catch misordered
    /// arguments.
    /// </summary>
    public class _DLiveXEvents_v82CamMonitorEvent
    {
        public _DLiveXEvents_v82CamMonitorEvent(int index, int iCam, int iMonitor, int iType, int iAdjustEnable, int iReserve)
        {
            this.index = index;
            this.iCam = iCam;
            this.iMonitor = iMonitor;
            this.iType = iType;
            this.iAdjustEnable = iAdjustEnable;
            this.iReserve = iReserve;
        }

        public int index;
        public int iCam;
        public int iMonitor;
        public int iType;
        public int iAdjustEnable;
        public int iReserve;
    }

    /// <summary>
    /// iWidth and iHeight, then reserve1 and reserve2. v82CurrentImageSizeEvent has the same layout
    /// but names its reserves iReserve1 and iReserve2.
    /// </summary>
    public class _DLiveXEvents_v82GUIWindowSizeUpdateEvent
    {
        public _DLiveXEvents_v82GUIWindowSizeUpdateEvent(int iWidth, int iHeight, int reserve1, int reserve2)
        {
            this.iWidth = iWidth;
            this.iHeight = iHeight;
            this.reserve1 = reserve1;
            this.reserve2 = reserve2;
        }

        public int iWidth;
        public int iHeight;
        public int reserve1;
        public int reserve2;
    }

    /// <summary>
    /// A string sMsg sits between the int fields. Passing null stores null.
    /// </summary>
    public class _DLiveXEvents_v82ExtraEventEvent
    {
        public _DLiveXEvents_v82ExtraEventEvent(int index, int iCmdID, int iValue, string sMsg, int reserve1, int reserve2)
        {
            this.index = index;
            this.iCmdID = iCmdID;
            this.iValue = iValue;
            this.sMsg = sMsg;
            this.reserve1 = reserve1;
            this.reserve2 = reserve2;
        }

        public int index;
        public int iCmdID;
        public int iValue;
        public string sMsg;
        public int reserve1;
        public int reserve2;
    }

    /// <summary>
    /// enable is an int, not a bool, so it can carry any integer the caller supplies.
    /// </summary>
    public class _DLiveXEvents_v82ImgDefogStatusEvent
    {
        public _DLiveXEvents_v82ImgDefogStatusEvent(int index, int iCam, int enable, int reserve1, int reserve2)
        {
            this.index = index;
            this.iCam = iCam;
            this.enable = enable;
            this.reserve1 = reserve1;
            this.reserve2 = reserve2;
        }

        public int index;
        public int iCam;
        public int enable;
        public int reserve1;
        public int reserve2;
    }

    /// <summary>
    /// reserve2 is short while reserve1 is int. An int argument for reserve2 must be cast.
    /// </summary>
    public class _DLiveXEvents_v82ImgStabilizerStatusEvent
    {
        public _DLiveXEvents_v82ImgStabilizerStatusEvent(int index, int iCam, int iStatus, int reserve1, short reserve2)
        {
            this.index = index;
            this.iCam = iCam;
            this.iStatus = iStatus;
            this.reserve1 = reserve1;
            this.reserve2 = reserve2;
        }

        public int index;
        public int iCam;
        public int iStatus;
        public int reserve1;
        public short reserve2;
    }

    /// <summary>
    /// status is lowercase here, and reserve is short.
    /// </summary>
    public class _DLiveXEvents_ChangeVideoCodecStatusEvent
    {
        public _DLiveXEvents_ChangeVideoCodecStatusEvent(int iCam, int iCodecID, int status, short reserve)
        {
            this.iCam = iCam;
            this.iCodecID = iCodecID;
            this.status = status;
            this.reserve = reserve;
        }

        public int iCam;
        public int iCodecID;
        public int status;
        public short reserve;
    }

    /// <summary>
    /// Five ints. Width and height are stored as given, with no check for zero or negative values.
    /// </summary>
    public class _DLiveXEvents_ChangeVideoResolutionStatusEvent
    {
        public _DLiveXEvents_ChangeVideoResolutionStatusEvent(int iCam, int iWidth, int iHeight, int iStatus, int reserve)
        {
            this.iCam = iCam;
            this.iWidth = iWidth;
            this.iHeight = iHeight;
            this.iStatus = iStatus;
            this.reserve = reserve;
        }

        public int iCam;
        public int iWidth;
        public int iHeight;
        public int iStatus;
        public int reserve;
    }

    /// <summary>
    /// iType takes the third position, where GPSDataStoreInDeviceEvent has iDataLenth. The field
    /// types and order otherwise match, so an argument list meant for one class compiles against
    /// the other.
    /// </summary>
    public class _DLiveXEvents_GPSDataEvent
    {
        public _DLiveXEvents_GPSDataEvent(int iIndex, int iCam, int iType, string dataStr, System.DateTime tm, int extraValue, int reserve1)
        {
            this.iIndex = iIndex;
            this.iCam = iCam;
            this.iType = iType;
            this.dataStr = dataStr;
            this.tm = tm;
            this.extraValue = extraValue;
            this.reserve1 = reserve1;
        }

        public int iIndex;
        public int iCam;
        public int iType;
        public string dataStr;
        public System.DateTime tm;
        public int extraValue;
        public int reserve1;
    }

    /// <summary>
    /// longiValue and latiValue are double, while longiStr and latiStr are separate strings.
    /// Nothing keeps the text consistent with the numbers. The constructor has ten parameters, and
    /// the two doubles, two strings and four trailing ints can each be swapped without a compile
    /// error.
    /// </summary>
    public class _DLiveXEvents_GPSConvertDataEvent
    {
        public _DLiveXEvents_GPSConvertDataEvent(int iIndex, int iCam, double longiValue, double latiValue, System.DateTime tm, string longiStr, string latiStr, int speed, int extraValue, int reserve)
        {
            this.iIndex = iIndex;
            this.iCam = iCam;
            this.longiValue = longiValue;
            this.latiValue = latiValue;
            this.tm = tm;
            this.longiStr = longiStr;
            this.latiStr = latiStr;
            this.speed = speed;
            this.extraValue = extraValue;
            this.reserve = reserve;
        }

        public int iIndex;
        public int iCam;
        public double longiValue;
        public double latiValue;
        public System.DateTime tm;
        public string longiStr;
        public string latiStr;
        public int speed;
        public int extraValue;
        public int reserve;
    }

    /// <summary>
    /// cardNo and convertCardNo are independent ints with no conversion done here. pic is stored as
    /// a reference, so the holder and the caller share the same picture object rather than a copy.
    /// </summary>
    public class _DLiveXEvents_WeigandDataEvent
    {
        public _DLiveXEvents_WeigandDataEvent(int iIndex, int iCam, int cardNo, int convertCardNo, System.DateTime tm, int type, stdole.StdPicture pic, int reserve1, object reserve2)
        {
            this.iIndex = iIndex;
            this.iCam = iCam;
            this.cardNo = cardNo;
            this.convertCardNo = convertCardNo;
            this.tm = tm;
            this.type = type;
            this.pic = pic;
            this.reserve1 = reserve1;
            // reserve2 is an object. A value type passed here, such as the int 5, is boxed, and
            // readers must cast it back.
            this.reserve2 = reserve2;
        }

        public int iIndex;
        public int iCam;
        public int cardNo;
        public int convertCardNo;
        public System.DateTime tm;
        public int type;
        public stdole.StdPicture pic;
        public int reserve1;
        public object reserve2;
    }

    /// <summary>
    /// Width, height and two reserves, matching v82GUIWindowSizeUpdateEvent except for the reserve
    /// names.
    /// </summary>
    public class _DLiveXEvents_v82CurrentImageSizeEvent
    {
        public _DLiveXEvents_v82CurrentImageSizeEvent(int iWidth, int iHeight, int iReserve1, int iReserve2)
        {
            this.iWidth = iWidth;
            this.iHeight = iHeight;
            this.iReserve1 = iReserve1;
            this.iReserve2 = iReserve2;
        }

        public int iWidth;
        public int iHeight;
        public int iReserve1;
        public int iReserve2;
    }

    /// <summary>
    /// Three ints: iType and two reserves.
    /// </summary>
    public class _DLiveXEvents_v82SVRCfgChangedEvent
    {
        public _DLiveXEvents_v82SVRCfgChangedEvent(int iType, int iReserve1, int iReserve2)
        {
            this.iType = iType;
            this.iReserve1 = iReserve1;
            this.iReserve2 = iReserve2;
        }

        public int iType;
        public int iReserve1;
        public int iReserve2;
    }

    /// <summary>
    /// Same three-int shape as v82SuspiciousEvent.
    /// </summary>
    public class _DLiveXEvents_OpenGoogleMapEvent
    {
        public _DLiveXEvents_OpenGoogleMapEvent(int iIndex, int iCam, int reserve)
        {
            this.iIndex = iIndex;
            this.iCam = iCam;
            this.reserve = reserve;
        }

        public int iIndex;
        public int iCam;
        public int reserve;
    }

    /// <summary>
    /// posX, posY, speed, altitude and reserve1 are float, unlike the doubles in
    /// GPSConvertDataEvent. Near values from 64 to 128 adjacent floats are 2^-17, about 0.0000076,
    /// apart, so digits finer than that are lost when a double is narrowed to fit here.
    /// </summary>
    public class _DLiveXEvents_GPSData2Event
    {
        public _DLiveXEvents_GPSData2Event(int iIndex, int iCam, float posX, float posY, float speed, float altitude, float reserve1, object reserve2)
        {
            this.iIndex = iIndex;
            this.iCam = iCam;
            this.posX = posX;
            this.posY = posY;
            this.speed = speed;
            this.altitude = altitude;
            this.reserve1 = reserve1;
            this.reserve2 = reserve2;
        }

        public int iIndex;
        public int iCam;
        public float posX;
        public float posY;
        public float speed;
        public float altitude;
        public float reserve1;
        public object reserve2;
    }

    // Define event for IntruderEvent
    public class _DLiveXEvents_v82IntruderEvent
    {
        /// <summary>
        /// Here the fields come before the constructor. Declaration order has no effect on the
        /// constructor, which still takes iIndex, iCam, reserve.
        /// </summary>
        public int iIndex;
        public int iCam;
        public int reserve;

        /// <summary>
        /// Same three-argument order as v82SuspiciousEvent.
        /// </summary>
        public _DLiveXEvents_v82IntruderEvent(int iIndex, int iCam, int reserve)
        {
            this.iIndex = iIndex;
            this.iCam = iCam;
            this.reserve = reserve;
        }
    }

    // Define event for ObjectLostEvent
    public class _DLiveXEvents_v82ObjectLostEvent
    {
        /// <summary>
        /// Fields declared ahead of the constructor, as in v82IntruderEvent.
        /// </summary>
        public int iIndex;
        public int iCam;
        public int reserve;

        /// <summary>
        /// Same three-argument order as v82IntruderEvent.
        /// </summary>
        public _DLiveXEvents_v82ObjectLostEvent(int iIndex, int iCam, int reserve)
        {
            this.iIndex = iIndex;
            this.iCam = iCam;
            this.reserve = reserve;
        }
    }

    /// <summary>
    /// A bool state and an int time. Nothing constrains time to be positive.
    /// </summary>
    public class _DLiveXEvents_OutControlTimeEvent
    {
        public _DLiveXEvents_OutControlTimeEvent(bool state, int time)
        {
            this.state = state;
            this.time = time;
        }

        public bool state;
        public int time;
    }

    /// <summary>
    /// camIndex is short and status bool. This bool ordering differs from OutControlTimeEvent,
    /// where the bool comes first.
    /// </summary>
    public class _DLiveXEvents_OnPTZTimeEvent
    {
        public _DLiveXEvents_OnPTZTimeEvent(short camIndex, bool status, int time)
        {
            this.camIndex = camIndex;
            this.status = status;
            this.time = time;
        }

        public short camIndex;
        public bool status;
        public int time;
    }

    /// <summary>
    /// date and time are kept as separate strings rather than a DateTime, so no parsing or
    /// validation happens. module and pinNum are short, while OnIOEventEvent uses int moduleNum and
    /// iONum.
    /// </summary>
    public class _DLiveXEvents_OnSensorAlarmEvent
    {
        public _DLiveXEvents_OnSensorAlarmEvent(bool alarm, string pinName, string date, string time, short module, short pinNum)
        {
            this.alarm = alarm;
            this.pinName = pinName;
            this.date = date;
            this.time = time;
            this.module = module;
            this.pinNum = pinNum;
        }

        public bool alarm;
        public string pinName;
        public string date;
        public string time;
        public short module;
        public short pinNum;
    }

    /// <summary>
    /// Holds a single short camIndex.
    /// </summary>
    public class _DLiveXEvents_OnReleasePTZEvent
    {
        public _DLiveXEvents_OnReleasePTZEvent(short camIndex)
        {
            this.camIndex = camIndex;
        }

        public short camIndex;
    }

    /// <summary>
    /// Holds a single short type.
    /// </summary>
    public class _DLiveXEvents_OnAudioErrorEvent
    {
        public _DLiveXEvents_OnAudioErrorEvent(short type)
        {
            this.type = type;
        }

        public short type;
    }

    /// <summary>
    /// mPict is stored by reference and shared with the caller. The parameter order is time then
    /// date, the reverse of OnSensorAlarmEvent, and since both are strings a swap compiles
    /// silently.
    /// </summary>
    public class _DLiveXEvents_OnGetPictureEvent
    {
        public _DLiveXEvents_OnGetPictureEvent(stdole.StdPicture mPict, string mTime, string mDate)
        {
            this.mPict = mPict;
            this.mTime = mTime;
            this.mDate = mDate;
        }

        public stdole.StdPicture mPict;
        public string mTime;
        public string mDate;
    }

    /// <summary>
    /// The camera index is an int named mCamIndex, while the other holders use short camIndex or
    /// int iCam.
    /// </summary>
    public class _DLiveXEvents_OnSvrCamMotionEvent
    {
        public _DLiveXEvents_OnSvrCamMotionEvent(int mCamIndex)
        {
            this.mCamIndex = mCamIndex;
        }

        public int mCamIndex;
    }

    /// <summary>
    /// eventID and clientIndex are short. iP, iOName, date and time are four adjacent strings, so
    /// misordering them compiles.
    /// </summary>
    public class _DLiveXEvents_OnIOEventEvent
    {
        public _DLiveXEvents_OnIOEventEvent(short eventID, short clientIndex, string iP, string iOName, string date, string time, int moduleNum, int iONum)
        {
            this.eventID = eventID;
            this.clientIndex = clientIndex;
            this.iP = iP;
            this.iOName = iOName;
            this.date = date;
            this.time = time;
            this.moduleNum = moduleNum;
            this.iONum = iONum;
        }

        public short eventID;
        public short clientIndex;
        public string iP;
        public string iOName;
        public string date;
        public string time;
        public int moduleNum;
        public int iONum;
    }

    /// <summary>
    /// Holds a single int time, stored without range checks.
    /// </summary>
    public class _DLiveXEvents_CountDownEvent
    {
        public _DLiveXEvents_CountDownEvent(int time)
        {
            this.time = time;
        }

        public int time;
    }

    /// <summary>
    /// Holds a single int maxUser. Zero or negative values are stored unchanged.
    /// </summary>
    public class _DLiveXEvents_TooManyUsersEvent
    {
        public _DLiveXEvents_TooManyUsersEvent(int maxUser)
        {
            this.maxUser = maxUser;
        }

        public int maxUser;
    }

    /// <summary>
    /// Stores both version numbers as given. Nothing compares clientVersion with serverVersion
    /// here.
    /// </summary>
    public class _DLiveXEvents_OnInvalidVersionEvent
    {
        public _DLiveXEvents_OnInvalidVersionEvent(int clientVersion, int serverVersion)
        {
            this.clientVersion = clientVersion;
            this.serverVersion = serverVersion;
        }

        public int clientVersion;
        public int serverVersion;
    }

    /// <summary>
    /// Four ints: the three of CompressDataCallbackEvent plus pInfo3.
    /// </summary>
    public class _DLiveXEvents_DataCallbackEvent
    {
        public _DLiveXEvents_DataCallbackEvent(int dataType, int pInfo1, int pInfo2, int pInfo3)
        {
            this.dataType = dataType;
            this.pInfo1 = pInfo1;
            this.pInfo2 = pInfo2;
            this.pInfo3 = pInfo3;
        }

        public int dataType;
        public int pInfo1;
        public int pInfo2;
        public int pInfo3;
    }
}
