/*
 * Declares the managed view of a COM control's IDispatch interface and a coclass interface that
 * joins it to the control's events. No member has a managed body. The CLR turns each call into
 * IDispatch::Invoke under the member's DispId, packs arguments into VARIANTs and carries strings
 * as BSTRs. Many methods take a camera, module, pin, preset or client index and return a bool
 * flag, an int or short count, a float rate or a BSTR name, so callers often pair a count call
 * with an indexed call. The declaration itself enforces no order of calls.
 */
namespace LIVEXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// These attributes give the IID and the dispatch flags. The interface is IDispatch-only, so
    /// the runtime resolves each call by DispId, not by vtable slot. Reordering members here
    /// changes nothing, but editing a DispId sends the call to a different member of the control.
    /// ComImport means the CLR expects an existing COM object behind the interface. The TypeLibType
    /// flags mirror the type library's hidden and dispatchable markings.
    /// </summary>
    [Guid("ca3d12a7-712c-41b8-b767-1b4e67895d10"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DLiveX
    {
        /// <summary>
        /// DispIds run without gaps from 20 up to 0x107 (263), one per member in declaration order.
        /// Multiples of ten are written in decimal, so DispId(40) sits between 0x27 and 0x29.
        /// PreserveSig with InternalCall marks a member with no IL body that the interop layer
        /// supplies. The bool result comes back as a VARIANT_BOOL and is converted, and the short
        /// argument travels as VT_I2.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ChangeCamX(short CamNum);
        /// <summary>
        /// Qual is a short, so an int value needs an explicit cast. Only -32768 to 32767 can be
        /// expressed, and larger ints wrap in an unchecked cast before the control sees them.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ChangeQualityX(short Qual);
        /// <summary>
        /// width and height are passed by value as VT_I4 in that order. The declaration sets no
        /// range, so any bounds are the control's to apply.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ChangeSizeX(int width, int height);
        /// <summary>
        /// CreateX and DestroyX take no arguments and return only a bool. That flag is the only
        /// result value the caller receives from either call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        bool CreateX();
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DestroyX();
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OptionX();
        /// <summary>
        /// PauseX, PlayX, ReConnectX and ResumeX share one shape: no arguments and a bool result.
        /// IsPlay (0x52) is the parameterless bool query the interface offers alongside them.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PauseX();
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PlayX();
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ReConnectX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        bool ResumeX();
        /// <summary>
        /// The path is copied into a newly allocated BSTR for the call, and the marshaler frees
        /// that copy afterwards. The control sees a copy, not the managed string.
        /// </summary>
        [DispId(0x1e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveFileX([MarshalAs(UnmanagedType.BStr)] string path);
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SaveX();
        /// <summary>
        /// The tooltip text crosses as a BSTR copy, and the result is a bool.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetToolTipX([MarshalAs(UnmanagedType.BStr)] string ToolTip);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        bool ShowCamMenuX();
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowQulMenuX();
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SnapShotX();
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool StopFileSaveX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        bool StopX();
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool FullScreenX();
        /// <summary>
        /// IsLogin returns a bool, while GetLoginCount (0x4d) and GetUserCount (0x83) return ints.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsLogin();
        /// <summary>
        /// The returned BSTR is converted to a managed string and the native copy is freed by the
        /// marshaler. Index is a short while GetCamCount (0x2a) returns an int, so a loop bounded
        /// by that count must cast each index down.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCamName(short Index);
        /// <summary>
        /// init is marshaled as a bare IUnknown pointer. A managed object that is not already a COM
        /// wrapper is exposed through a COM-callable wrapper, and the control receives that
        /// pointer.
        /// </summary>
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Initialize([MarshalAs(UnmanagedType.IUnknown)] object init);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        int GetCamCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        bool PTZControlX();
        /// <summary>
        /// CamIndex is a short, but GetCurCam (0x79) returns an int, so passing the current camera
        /// back here needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        bool PTZDevice(short CamIndex);
        /// <summary>
        /// ActivePTZ and InActivePTZ form a parameterless pair, each returning a bool. ClearPTZflag
        /// (0x4c) has the same shape.
        /// </summary>
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ActivePTZ();
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool InActivePTZ();
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZLeft();
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZRight();
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZUp();
        /// <summary>
        /// DispId 50 is decimal and equals 0x32, the id right after PTZUp's 0x31. The directional
        /// PTZ calls take no speed argument. Speed is set separately through PTZSpeed (0x7f, short)
        /// and read through GetPTZSpeed (0x81, short).
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZDown();
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZZoomIn();
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZZoomOut();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x35)]
        bool PTZFocusNear();
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZFocusFar();
        /// <summary>
        /// GetPresetName takes only a preset number. GetPresetName2 (0x56) and GetPresetCnt (0x57)
        /// also take a camera index, and every index in this group is a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPresetName(short PresetNum);
        /// <summary>
        /// PTZPreset takes a short, but PTZPresetSet (0xfd) takes its preset index as an int. Code
        /// sharing one variable between them needs a cast for this call.
        /// </summary>
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZPreset(short PresetNum);
        /// <summary>
        /// color is a single VT_I4 value. SetBackColor (0x87) instead takes separate red, green and
        /// blue ints, so how a colour is packed into this one int is the control's own convention.
        /// </summary>
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool DrawRectX(int color);
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IOControlX();
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool InputDevice();
        /// <summary>
        /// Enable becomes a VARIANT_BOOL: true is sent as -1 and false as 0. Every bool parameter
        /// in this interface crosses the dispatch boundary this way.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool QueryInputStates(bool Enable);
        [DispId(0x3d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool OutputDevice();
        /// <summary>
        /// GetModuleCnt and GetPinCnt return shorts, and GetOutPinName and TriggerOutPin take a
        /// short module and pin. Count results can therefore be passed straight back as indices
        /// without a cast. Whether numbering starts at zero or one is decided by the control, not
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e)]
        short GetModuleCnt();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)]
        short GetPinCnt(short Module);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOutPinName(short Module, short PinNum);
        [DispId(0x41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool TriggerOutPin(short Module, short PinNum);
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ActiveOUT();
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool InActiveOUT();
        /// <summary>
        /// AudioControlX, MicControlX, the Start/Stop audio and microphone calls, and
        /// IsAudioPlay/IsMicPlay all take no arguments and return a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x44)]
        bool AudioControlX();
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MicControlX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        bool StartAudio();
        [DispId(0x47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool StopAudio();
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool StartMicrophone();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x49)]
        bool StopMicrophone();
        [DispId(0x4a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsAudioPlay();
        [DispId(0x4b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsMicPlay();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4c)]
        bool ClearPTZflag();
        [DispId(0x4d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetLoginCount();
        /// <summary>
        /// Index is a short here, like the other local module calls. The IO-prefixed methods
        /// further down index modules with ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOutModuleName(short Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4f)]
        int GetValidAudio();
        /// <summary>
        /// GetDataRate and GetFrameRate return a 32-bit float (VT_R4). Comparisons against doubles
        /// should allow for single precision: 29.97 is stored as about 29.969999.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
        float GetDataRate();
        [DispId(0x51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        float GetFrameRate();
        [DispId(0x52), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsPlay();
        /// <summary>
        /// GetVersion returns an int, and GetSVRVersion (0x72) and IOGetSVRVersion (0xa1) do
        /// likewise. The declaration does not say how the int encodes a version.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x53)]
        int GetVersion();
        /// <summary>
        /// SetMagicNum and RePaint return void, so the call yields no value to test. MagNum is
        /// passed as a BSTR string, not as a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x54)]
        void SetMagicNum([MarshalAs(UnmanagedType.BStr)] string MagNum);
        [DispId(0x55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RePaint();
        [DispId(0x56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPresetName2(short CamIndex, short PresetNum);
        [DispId(0x57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetPresetCnt(short CamIndex);
        [DispId(0x58), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZStop();
        /// <summary>
        /// Connect and Disconnect take no arguments. Whatever address they use must already be held
        /// by the control, for example through the properties at the end of this interface.
        /// </summary>
        [DispId(0x59), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Connect();
        [DispId(90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Disconnect();
        /// <summary>
        /// Motion detection spans several members with mixed types. This one and ShowDetectRect
        /// take bools, SetMotionRect takes four ints, and SetMotionSensitive and SetMotionPostTime
        /// take shorts.
        /// </summary>
        [DispId(0x5b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool StartMotionDetect(bool bMotionDetect);
        [DispId(0x5c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SnapShotToFile([MarshalAs(UnmanagedType.BStr)] string FilePath);
        /// <summary>
        /// DebugTest returns a short, unlike the int status results of most later methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5d)]
        short DebugTest();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5e)]
        bool IOMonitor(bool bStart);
        /// <summary>
        /// IOConnect takes address, ports and credentials as its own arguments, separate from the
        /// IpAddress, DataPort, CommandPort, UserName and Password properties. All three strings
        /// are copied into BSTRs. It returns an int, the same type as the ClientIndex taken by the
        /// IO methods below.
        /// </summary>
        [DispId(0x5f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IOConnect([MarshalAs(UnmanagedType.BStr)] string IP, int CmmdPort, int DataPort, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string Password);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60)]
        int IODisconnect(int ClientIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x61)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IOGetCamName(int ClientIndex, int CamIndex);
        /// <summary>
        /// IODisconnectALL takes no index and returns a bool. IODisconnect (0x60) takes one
        /// ClientIndex and returns an int.
        /// </summary>
        [DispId(0x62), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IODisconnectALL();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x63)]
        bool IOCamPTZ(int ClientIndex, int CamIndex);
        /// <summary>
        /// CamIndex is a short here, while IOGetCamName and IOGetPrsetName take an int camera
        /// index. Code that walks cameras with one int must cast for this call, and an unchecked
        /// cast of 40000 arrives as -25536.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IOGetPTZPresetCNT(int ClientIndex, short CamIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IOGetPrsetName(int ClientIndex, int CamIndex, int PrsetIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x66)]
        int IOGetVaildCam(int ClientIndex);
        [DispId(0x67), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IOGetModuleCnt(int ClientIndex);
        /// <summary>
        /// PinNum is a short for input pin names but an int in IOGetOutPinName, and Module is an
        /// int in both. That contrasts with the short Module of GetOutPinName. IOGetInPinCnt and
        /// IOGetOutPinCnt return their counts as ints.
        /// </summary>
        [DispId(0x68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IOGetINPinName(int ClientIndex, int Module, short PinNum);
        [DispId(0x69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string IOGetOutPinName(int ClientIndex, int Module, int PinNum);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6a)]
        int IOGetOutPinCnt(int ClientIndex, int Module);
        [DispId(0x6b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IOGetInPinCnt(int ClientIndex, int Module);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6c)]
        bool ShowDetectRect(bool bShow);
        /// <summary>
        /// The four values pass by value as VT_I4 in x, y, width, height order. The declaration
        /// fixes no coordinate system or range.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6d)]
        bool SetMotionRect(int x, int y, int width, int height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
        int GetCountDownTime();
        /// <summary>
        /// IOSetOutPin returns an int status, whereas the local TriggerOutPin (0x41) returns a
        /// bool. Success checks differ between the two paths.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6f)]
        int IOSetOutPin(int ClientIndex, int Module, int PinNum);
        [DispId(0x70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetReceiveImageSize(short iSetSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x71)]
        bool IsFileSave();
        [DispId(0x72), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSVRVersion();
        /// <summary>
        /// GetDNSName and GetConnectIP (130) return BSTRs converted to managed strings. Each call
        /// allocates a fresh string.
        /// </summary>
        [DispId(0x73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDNSName();
        [DispId(0x74), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool CheckEmapClient(bool bCheck);
        [DispId(0x75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowSYSMenu();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAlarmCaption();
        /// <summary>
        /// sTitle is copied into a BSTR for the call, and the result is a bool.
        /// </summary>
        [DispId(0x77), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PopupCurrentWindow([MarshalAs(UnmanagedType.BStr)] string sTitle);
        [DispId(120), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetMotionSensitive(short iSensitive);
        /// <summary>
        /// GetCurCam returns an int, while the camera-selecting ChangeCamX takes a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x79)]
        int GetCurCam();
        [DispId(0x7a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetMotionPostTime(short iPostTime);
        [DispId(0x7b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool StartIODetect(bool bDetect);
        [DispId(0x7c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool EnableAlertSound(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7d)]
        bool AutoSnapShotToFile(bool bEnable);
        [DispId(0x7e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSnapShotFolder([MarshalAs(UnmanagedType.BStr)] string sFolderPath);
        /// <summary>
        /// PTZSpeed takes a short, and GetPTZSpeed returns a short. A value read with one can be
        /// written back with the other unchanged.
        /// </summary>
        [DispId(0x7f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZSpeed(short speed);
        /// <summary>
        /// All five arguments are ints, so client, camera, speed, command and preset go in one
        /// call. The local PTZ path spreads the same concerns over PTZSpeed, the directional
        /// methods and PTZPreset.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x80)]
        int IOPTZControl(int iClientIndex, int iCamNum, int iSpeed, int iPTZCmd, int iPresetNum);
        [DispId(0x81), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetPTZSpeed();
        [DispId(130), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetConnectIP();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x83)]
        int GetUserCount();
        [DispId(0x84), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SkipVideoFrame(short iSkip);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x85)]
        bool StartGrapImage(bool bEnable);
        /// <summary>
        /// StartMonitor mixes an int index with a bool flag and returns an int. The flag still
        /// travels as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x86)]
        int StartMonitor(int iIndex, bool bEnable);
        /// <summary>
        /// There is one int per colour channel. The type allows any int, and the marshaler does no
        /// clamping, so values outside 0 to 255 reach the control as given.
        /// </summary>
        [DispId(0x87), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetBackColor(int iRed, int iGreen, int iBlue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x88)]
        bool ShowTipMessage(bool bShow);
        /// <summary>
        /// iFormat is a short, while TextColor and BackColor are single ints. Each colour is packed
        /// into one value, as with DrawRectX.
        /// </summary>
        [DispId(0x89), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetTipFormat(short iFormat, int TextColor, int BackColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8a)]
        bool IOInputEnable(short iClientIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b)]
        bool IOOutputEnable(short iClientIndex);
        [DispId(140), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool EnableDirectDraw(bool bEnable);
        [DispId(0x8d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool EnableRSAEncrypt(bool bEnable);
        /// <summary>
        /// Resver5 and the result are VARIANTs (UnmanagedType.Struct). A boxed int goes out as
        /// VT_I4, a string as VT_BSTR and null as VT_EMPTY. The returned VARIANT comes back as the
        /// matching managed type, such as an int for VT_I4, so callers should test the runtime type
        /// before casting.
        /// </summary>
        [DispId(0x8e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetInfo(int Resver1, int Resver2, int Resver3, [MarshalAs(UnmanagedType.BStr)] string Resver4, [MarshalAs(UnmanagedType.Struct)] object Resver5);
        /// <summary>
        /// GetInfo mirrors SetInfo with one fewer int argument. The same VARIANT conversion rules
        /// apply to Resver4 and to the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetInfo(int Resver1, int Resver2, [MarshalAs(UnmanagedType.BStr)] string Resver3, [MarshalAs(UnmanagedType.Struct)] object Resver4);
        [DispId(0x90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSVRImageID();
        [DispId(0x91), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetCntDeviceType(short iType);
        /// <summary>
        /// AdjustCamAttribute and GetCamAttribute take a short iCmd. The setter carries an int
        /// value, and the getter returns the attribute as an int.
        /// </summary>
        [DispId(0x92), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AdjustCamAttribute(short iCmd, int iValue, int iReserve);
        [DispId(0x93), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCamAttribute(short iCmd, short iReserve);
        /// <summary>
        /// StartSVRRecord and GetSVRRecordStatus take a short camera index. IOStartSVRRecord (0x1e5
        /// slot 0xf5 onward, at DispId 0x... see below) is not used here; see the note at 485
        /// instead.
        /// </summary>
        [DispId(0x94), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool StartSVRRecord(short iCamIndex, bool bEnable);
        [DispId(0x95), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool EnableAutoScreenSize(bool bEnable);
        [DispId(150), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSVRRecordStatus(short iCamIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x97)]
        bool StartSVRSchedule(bool bEnable);
        [DispId(0x98), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSVRScheduleStatus();
        [DispId(0x99), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool StartSVRIOMonitor(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9a)]
        int GetSVRIOMonitorStatus();
        [DispId(0x9b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetDelayTick(short iTick);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9c)]
        bool GetRemotControlPrev(short iCamd, int iReserve);
        [DispId(0x9d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetVSMotionMode(bool bEnable, int Reserve);
        /// <summary>
        /// Reserve is a VARIANT, so any boxed value, or null as VT_EMPTY, can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9e)]
        bool SetVSPtzMode(int Mode, [MarshalAs(UnmanagedType.Struct)] object Reserve);
        [DispId(0x9f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetVidCompressData(bool bEnable);
        [DispId(160), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool EnableVidDecoder(bool bEnable);
        [DispId(0xa1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IOGetSVRVersion(int Index);
        /// <summary>
        /// pInfo1 to pInfo3 are plain ints passed by value, so the control receives copies and
        /// cannot write back into the caller's variables. Any output reaches the caller only
        /// through the int result. IOSetDataInfo has the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa2)]
        int IOGetDataInfo(int Type, int pInfo1, int pInfo2, int pInfo3);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa3)]
        int IOSetDataInfo(int Type, int pInfo1, int pInfo2, int pInfo3);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa4)]
        int GetSVRType();
        /// <summary>
        /// InputMask and OutMask are 32-bit ints, so a mask holds at most 32 bits. Module is a
        /// short, and the two Reserve ints follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa5)]
        int SetDVRInputActive(short Module, int InputMask, int Reserve1, int Reserve2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa6)]
        int SetDVROutputActive(short Module, int OutMask, int Reserve1, int Reserve2);
        /// <summary>
        /// GUID travels as a BSTR string, not as a System.Guid, so the caller chooses its text
        /// format.
        /// </summary>
        [DispId(0xa7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool LoginByGuid([MarshalAs(UnmanagedType.BStr)] string GUID, [MarshalAs(UnmanagedType.BStr)] string Reserve1, int Reserve2);
        /// <summary>
        /// Video codec enumeration nests by index. The count per camera comes first, then a codec
        /// id per codec index, then a resolution count and a resolution id per codec.
        /// GetVideoResolutionWidth and GetVideoResolutionHeight (0xd1, 210) take the same three
        /// indices.
        /// </summary>
        [DispId(0xa8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetVideoCodecCounts(int iCam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa9)]
        int GetAudioCodecCounts(int iCam);
        [DispId(170), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetVideoCodecID(int iCam, int iCodec);
        [DispId(0xab), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetVideoResolutionCounts(int iCam, int iCodec);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xac)]
        int GetVideoResolutionID(int iCam, int iCodec, int iResolution);
        /// <summary>
        /// Audio and microphone codecs follow the same nesting: camera, then codec, then format
        /// index, each level with its own count method.
        /// </summary>
        [DispId(0xad), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetAudioCodecID(int iCam, int iCodec);
        [DispId(0xae), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetAudioCodecFormatCounts(int iCam, int iCodec);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xaf)]
        int GetAudioCodecFormatID(int iCam, int iCodec, int iFormat);
        [DispId(0xb0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetMicCodecCounts(int iCam);
        [DispId(0xb1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetMicCodecID(int iCam, int iCodec);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb2)]
        int GetMicCodecFormatCounts(int iCam, int iCodec);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb3)]
        int GetMicCodecFormatID(int iCam, int iCodec, int iFormat);
        /// <summary>
        /// TypeLibFunc FHidden hides this member in type-library browsers, but C# can still call
        /// it. SetVideoCodecType2 (0xc5) is hidden the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(180), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int SetVideoCodecType(int dwCodecID, int dwResolutionID, int dwQuality, int dwReserve1, int dwReserve2);
        /// <summary>
        /// GetAudioDataRateX and GetMicDataRateX return VT_R4 floats and take a short Reserve
        /// argument that must still be supplied.
        /// </summary>
        [DispId(0xb5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        float GetAudioDataRateX(short Reserve);
        [DispId(0xb6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        float GetMicDataRateX(short Reserve);
        [DispId(0xb7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowZoomMenu();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb8)]
        bool PTZLeftUp();
        [DispId(0xb9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZLeftDown();
        [DispId(0xba), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZRightUp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbb)]
        bool PTZRightDown();
        /// <summary>
        /// iEnable is an int, not a bool. It goes as VT_I4, and any integer value is passed through
        /// exactly as given.
        /// </summary>
        [DispId(0xbc), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZAux(int iEnable);
        [DispId(0xbd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZAutoScan(int iValue);
        [DispId(190), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZHome();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbf)]
        bool PTZAutoFocus();
        /// <summary>
        /// iEnable is a short here, while VisualIO (0xc4) takes a bool, so the two enable flags
        /// cross the boundary as different VARIANT types.
        /// </summary>
        [DispId(0xc0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool VisualPTZ(short iEnable, int iReserve1, int iReserve2);
        [DispId(0xc1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCntDeviceType2(int iType, int iDeviceID, int iVersion, int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc2)]
        bool SetGUIMode(int iMode, int iReserve1, int iReserve2);
        [DispId(0xc3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool HaveVisualIO(int Reserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc4)]
        bool VisualIO(bool bEnable, int Reserve1, int Reserve2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc5), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        bool SetVideoCodecType2(int dwCodec, int dwWidth, int dwHeight, int dwQuality, int dwVersion, int dwType, int dwReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc6)]
        bool SetVidCodec(int iDeviceType, int iCam, int iCodec, int Version, int Reserve1, int Reserve2);
        /// <summary>
        /// Width comes before height here and in ChangeSizeX, and iQul follows as a third int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc7)]
        bool SetReceiveResolution(int iWidth, int iHeight, int iQul, int Reserve1, int Reserve2);
        [DispId(200), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSVRCamInstantRecord(int iIndex, int iCam, int iEnable, int iType, int iReserve1);
        [DispId(0xc9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetSVRImageProcess(int iIndex, int iCam, int iEnable, int iType, int Reserve1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xca)]
        bool SetUseGVIC(int bUseGVIC, int Reserve);
        /// <summary>
        /// The WAV file paths are copied into BSTRs. The int Reserve argument must still be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcb)]
        bool SetCamMotionWavFile([MarshalAs(UnmanagedType.BStr)] string sFilePath, int Reserve);
        [DispId(0xcc), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetIOAlarmWavFile([MarshalAs(UnmanagedType.BStr)] string sFilePath, int Reserve);
        [DispId(0xcd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetAPID(int ID, int Reserve1, int Reserve2);
        [DispId(0xce), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool AutoChangeReceiveImgSize(int bEnable, int MinWidth, int MinHeight, int Reserve1, int Reserve2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcf)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInputPinName(int iModule, int iPin);
        /// <summary>
        /// SetUpdateInfo mixes ints and two BSTRs in a fixed order of seven arguments. Since
        /// dispatch calls here are positional, swapping two ints of the same type is not caught by
        /// the compiler.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd0)]
        bool SetUpdateInfo(int iType, [MarshalAs(UnmanagedType.BStr)] string Name, int SVRFirmVer, [MarshalAs(UnmanagedType.BStr)] string SVRFirmStr, int OCXVer, int Resver1, int Resver2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd1)]
        int GetVideoResolutionWidth(int iCam, int iCodec, int iResolution);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(210)]
        int GetVideoResolutionHeight(int iCam, int iCodec, int iResolution);
        /// <summary>
        /// GetCurrentImageWidth, GetCurrentImageHeight and GetCurrentCodecID take no arguments and
        /// return ints. They can be compared with the enumerated values from
        /// GetVideoResolutionWidth and GetVideoCodecID.
        /// </summary>
        [DispId(0xd3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCurrentImageWidth();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd4)]
        int GetCurrentImageHeight();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd5)]
        int GetCurrentCodecID();
        [DispId(0xd6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int StartRecvGPSInfo(int iIndex, int bEnable, int iType, int Reserve);
        [DispId(0xd7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int StartRecvWeigandInfo(int iIndex, int bEnable, int iType, int Reserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd8)]
        int GetCameraDeviceType(int iIndex, int iCam, int iReserve);
        /// <summary>
        /// The Show...Dlg methods take no arguments and return an int rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd9)]
        int ShowAlarmNotifyDlg();
        [DispId(0xda), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ShowAVConfgDlg();
        [DispId(0xdb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ShowRemoteCfgDlg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdc)]
        int ShowChangeSVRDlg();
        [DispId(0xdd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ShowCameraName(int iShow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xde)]
        int ShowImgEnhaceDlg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdf)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOCXPath();
        /// <summary>
        /// All five addresses go as text in BSTRs, not as IPAddress objects or packed ints, so any
        /// parsing happens inside the control.
        /// </summary>
        [DispId(0xe0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetSVRStaticIP(int Index, [MarshalAs(UnmanagedType.BStr)] string IP, [MarshalAs(UnmanagedType.BStr)] string SubnetMask, [MarshalAs(UnmanagedType.BStr)] string GatewayIP, [MarshalAs(UnmanagedType.BStr)] string DNS1, [MarshalAs(UnmanagedType.BStr)] string DNS2);
        /// <summary>
        /// SetVSHttpPort and SetVSSPort take port numbers as ints. The full 0 to 65535 range fits
        /// without wrapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe1)]
        int SetVSHttpPort(int Index, int port);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe2)]
        int SetVSSPort(int Index, int port);
        [DispId(0xe3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SendVSRebootCMD(int Index, int Reserve);
        [DispId(0xe4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetVSUseDHCP(int Index, int Reserve);
        [DispId(0xe5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetVSUsePPPoE(int Index, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string Password);
        [DispId(230), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetIPDeviceResolution(int Index, int iCam, int iType, int iFormat, int iWidth, int iHeight, int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe7)]
        int SetIPDeviceShowLight(int Index, int iCam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe8)]
        int SetIPDeviceVideoFrameRate(int Index, int iCam, int iFramerate, int iReserve);
        [DispId(0xe9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetIPDeviceVBRMode(int Index, int iCam, int iQuality, int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xea)]
        int SetIPDeviceCBRMode(int Index, int iCam, int iBitrate, int iReserve);
        [DispId(0xeb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetIPDeviceMonitorStart(int Index, int iCam, int iEnable, int iReserve);
        /// <summary>
        /// tm crosses as an OLE Automation date (VT_DATE), a double that carries no DateTimeKind or
        /// offset. The separate iUseTimeZone and iTimeZone ints are the only zone data in the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xec)]
        int SetIPDeviceTimeSync(int Index, int iCam, DateTime tm, int iUseTimeZone, int iTimeZone);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xed)]
        int SetIPDeviceNTP(int Index, int iCam, [MarshalAs(UnmanagedType.BStr)] string NTPAddress, int Reserve);
        [DispId(0xee), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetIPDeviceMonitorMode(int Index, int iCam, int iMode, int iReserve);
        [DispId(0xef), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetIPDeviceCamMonitorType(int Index, int iCam, int iType, int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(240)]
        int SetIPDeviceIOMonitor(int Index, int iEnable, int iReserve);
        [DispId(0xf1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetIPDeviceMonitor(int Index, int iEnable, int iRserve);
        /// <summary>
        /// Data is a BSTR of UTF-16 characters. This declaration does not state how the control
        /// converts them to bytes for the serial line.
        /// </summary>
        [DispId(0xf2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SendToRS485(int Index, [MarshalAs(UnmanagedType.BStr)] string Data, int rs485_index, int tm);
        [DispId(0xf3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetZibeeInfo(int iIndex, int iStart, int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf4)]
        int GetPreGPSDataStroeInDevice(int iIndex, int iCmd, int iReserve);
        [DispId(0xf5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCountInfo(int iIndex, int iType, int iReserve);
        [DispId(0xf6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetITBoxInfo(int iIndex, int iCam, int iType, int iReserve1, int iReserve2);
        [DispId(0xf7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCountInfo2(int iIndex, int iCam, int iType, int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf8)]
        int GetPreZigbeeDataStroeInDevice(int iIndex, int iCmd, int iReserve);
        /// <summary>
        /// IOStartSVRRecord takes int indices and a bool. The local StartSVRRecord (0x94) takes a
        /// short camera index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf9)]
        bool IOStartSVRRecord(int iIOIndex, int iCamIndex, bool bEnable, int Reserve);
        /// <summary>
        /// NewSendRS485Data passes sData as a BSTR between three leading ints and a trailing int.
        /// iNeedRecvLength is an int supplied by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(250)]
        int NewSendRS485Data(int Index, int rs485_index, int iCmdType, [MarshalAs(UnmanagedType.BStr)] string sData, int iNeedRecvLength);
        [DispId(0xfb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IOPTZActive(int iIndex, int iCam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xfc)]
        int IOPTZRelease(int Index, int iCam);
        [DispId(0xfd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PTZPresetSet(int iPresetIndex, int Reserve);
        [DispId(0xfe), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ReleaseRemoteControl(int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xff)]
        int IOStartEventDetect(int iIndex, int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x100)]
        int IOGetRemoteConfigPrev(int iIndex, int iCmd, int iReserve);
        [DispId(0x101), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int IOReleaseRemoteConfigPrev(int iIndex);
        /// <summary>
        /// IsCamVideoLost and GetCamRecordStatus return ints, not bools, so callers should compare
        /// against the control's values rather than treat the result as a flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x102)]
        int IsCamVideoLost(int iIndex, int iCam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x103)]
        int GeInputPinStatus(int iIndex, int iModule, int iPin);
        [DispId(260), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCamRecordStatus(int iIndex, int iCam);
        /// <summary>
        /// pData is a VARIANT and iDataLength a short, so the length cannot exceed 32767. The
        /// marshaler does not compare the length with the contents of pData, so the caller must
        /// keep them consistent.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x105)]
        bool SetVSExtraData(short Index, short iCommand, short iCam, short iEnable, short iDataLength, [MarshalAs(UnmanagedType.Struct)] object pData);
        /// <summary>
        /// SVRCameraPopup and ResetZigbeeHDDData mix shorts with one int argument, so each argument
        /// needs the matching cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x106)]
        int SVRCameraPopup(short Index, short iCam, int iEnable, short iReserve);
        [DispId(0x107), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ResetZigbeeHDDData(short Index, short iCam, int iDelete, short iReserve);
        /// <summary>
        /// Properties the host sets before Connect. No file holds their DispIds, so they carry
        /// none, and the runtime binds each one by name through IDispatch::GetIDsOfNames.
        /// </summary>
        string IpAddress { get; set; }
        /// <summary>
        /// Each property access is its own dispatch call. Reading UserName invokes the getter and
        /// converts a BSTR, and assigning it sends a property-put, so repeated reads cost repeated
        /// round trips.
        /// </summary>
        string UserName { get; set; }
        /// <summary>
        /// Assigning Password sends a BSTR copy of the managed string through a property-put, like
        /// the other string properties.
        /// </summary>
        string Password { get; set; }
        /// <summary>
        /// Ports are ints, so the full range 0 to 65535 fits. Held in a short, 65535 would become
        /// -1.
        /// </summary>
        int DataPort { get; set; }
        /// <summary>
        /// IOConnect lists CmmdPort before DataPort, which is the reverse of the property order
        /// here. Assigning ports by name avoids swapping them.
        /// </summary>
        int CommandPort { get; set; }
        int AudioDataPort { get; set; }
        /// <summary>
        /// FixHeight is declared before FixWidth, but ChangeSizeX and SetReceiveResolution take
        /// width first. Assigning each property by name keeps the two apart.
        /// </summary>
        int FixHeight { get; set; }
        int FixWidth { get; set; }
        bool DisablePWD { get; set; }
        /// <summary>
        /// FixSize is a separate bool property. Nothing in this interface ties it to FixWidth and
        /// FixHeight.
        /// </summary>
        bool FixSize { get; set; }
        /// <summary>
        /// DefaultCam is a short, the same type as ChangeCamX's CamNum, so a value can move between
        /// them without a cast.
        /// </summary>
        short DefaultCam { get; set; }
    }

    /// <summary>
    /// The coclass interface: _DLiveX plus the control's events. It shares the Guid of _DLiveX,
    /// and CoClass makes new LiveX() create a LiveXClass.
    /// </summary>
    [Guid("ca3d12a7-712c-41b8-b767-1b4e67895d10"), ComImport, CoClass(typeof(LiveXClass))]
    public interface LiveX : _DLiveX, _DLiveXEvents_Event
    {
    }
}
