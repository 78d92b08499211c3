/*
 * Wraps a native COM control as a managed class whose members are all extern stubs that the
 * runtime forwards to the registered control. Constructing LiveXClass creates the native object by
 * the CLSID in the Guid attribute. The methods and properties then pass each call and its
 * arguments through COM marshaling, and the events attach handlers to the control's outgoing
 * _DLiveXEvents interface. The class declares no fields, so connection settings, camera choice and
 * playback state all live in the native object and are read or changed only through these members.
 * No call order is enforced on the managed side; any order the native control needs is checked
 * there, if at all.
 */
namespace LIVEXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ComImport with this Guid makes new LiveXClass() create the native object through COM by that
    /// CLSID, so the control has to be registered on the machine or construction throws a
    /// COMException. ComSourceInterfaces names _DLiveXEvents as the event source; its string
    /// argument is a list of interface names, which is why it ends in two null characters.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so members are
    /// reached through the class itself or through _DLiveX, LiveX and _DLiveXEvents_Event. The
    /// TypeLibType flags mark the type as a creatable control.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LIVEXLib._DLiveXEvents\0\0"), TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate), Guid("8D58D690-6B71-4EE8-85AD-006DB0287BF1")]
    public class LiveXClass : _DLiveX, LiveX, _DLiveXEvents_Event
    {
        /// <summary>
        /// Every method is declared extern with InternalCall and PreserveSig, and the runtime
        /// dispatches it through the member's DispId. That number, and not the method name or the
        /// order of declarations, is what picks the native method. Changing a DispId, or a
        /// parameter type or count, sends the call to a different native method or corrupts the
        /// arguments. Most methods report success as a bool result instead of throwing, so callers
        /// have to check the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern bool ChangeCamX(short CamNum);
        /// <summary>
        /// DispId 0x15 is 21, one past ChangeCamX's 20. The attributes mix decimal and hex
        /// literals, but checked one by one, the method DispIds here run without a gap from 20 up
        /// to 0x107, which is 263. A new member therefore needs a number outside that run, or two
        /// members would answer to the same dispatch number. Qual is a 16-bit short, so an int has
        /// to be cast first, and an unchecked cast of 40000 wraps to -25536.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern bool ChangeQualityX(short Qual);
        /// <summary>
        /// Width and height go across as two 32-bit ints in that order. Nothing here checks them,
        /// so zero or negative sizes reach the native control as they are, and the returned bool is
        /// the only sign of whether it accepted them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern bool ChangeSizeX(int width, int height);
        /// <summary>
        /// CreateX and DestroyX, at 0x17 and 0x18, take no arguments. The class stores no managed
        /// flag recording whether CreateX succeeded, so a caller that needs to know later has to
        /// keep the returned bool itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern bool CreateX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern bool DestroyX();
        /// <summary>
        /// The order of DispId and MethodImpl inside the brackets varies from member to member, as
        /// here, but attribute order has no meaning in C#, so both forms declare the same binding.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OptionX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        public virtual extern bool PauseX();
        /// <summary>
        /// PlayX, PauseX, ResumeX and StopX have the DispIds 0x1b, 0x1a, 0x1d and 0x25. Nothing in
        /// this class stops them being called in any order or twice in a row, so a sequence the
        /// native control requires is not checked here.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PlayX();
        /// <summary>
        /// ReConnectX takes no arguments. The only inputs the managed side can give the native
        /// object beforehand are earlier calls and the properties declared near the end of the
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern bool ReConnectX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern bool ResumeX();
        /// <summary>
        /// The path is marshaled as a BSTR for the call, and a null string arrives as a null BSTR.
        /// The path is not validated or made absolute on the managed side, so a relative path
        /// reaches the control unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern bool SaveFileX([MarshalAs(UnmanagedType.BStr)] string path);
        /// <summary>
        /// SaveX at 0x1f (31) has no path argument, unlike SaveFileX just before it, and
        /// StopFileSaveX at 0x24 is a separate member again.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SaveX();
        /// <summary>
        /// The tooltip text goes as a BSTR, like the other string arguments in this class, and only
        /// the bool result reports whether it was taken.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern bool SetToolTipX([MarshalAs(UnmanagedType.BStr)] string ToolTip);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern bool ShowCamMenuX();
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ShowQulMenuX();
        /// <summary>
        /// SnapShotX takes no target. SnapShotToFile at 0x5c takes an explicit file path, and
        /// SetSnapShotFolder with AutoSnapShotToFile at 0x7e and 0x7d are further separate members.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SnapShotX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        public virtual extern bool StopFileSaveX();
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool StopX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        public virtual extern bool FullScreenX();
        /// <summary>
        /// IsLogin, IsPlay (0x52), IsAudioPlay, IsMicPlay and IsFileSave return bool, while
        /// IsCamVideoLost near the end returns int. Code that treats all the Is* members alike has
        /// to handle that one as a number.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsLogin();
        /// <summary>
        /// The native BSTR result becomes a managed string, and a null BSTR comes back as null, so
        /// callers should allow for null. Index is a short while GetCamCount at 0x2a returns an
        /// int, so a loop from 0 to the count needs a cast to short for each index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCamName(short Index);
        /// <summary>
        /// The argument is marshaled as an IUnknown pointer. A managed object passed here is
        /// exposed to the native side through a COM callable wrapper, and null passes a null
        /// pointer.
        /// </summary>
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Initialize([MarshalAs(UnmanagedType.IUnknown)] object init);
        /// <summary>
        /// GetCamCount returns a 32-bit int, as does GetCurCam at 0x79, while GetCamName,
        /// ChangeCamX and PTZDevice take their camera index as a 16-bit short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        public virtual extern int GetCamCount();
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PTZControlX();
        /// <summary>
        /// PTZDevice takes CamIndex as a short, whereas IO members such as IOCamPTZ at 0x63 take
        /// their CamIndex as an int.
        /// </summary>
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PTZDevice(short CamIndex);
        /// <summary>
        /// ActivePTZ (0x2d) and InActivePTZ (0x2e) are separate members with no parameters. The
        /// class keeps no managed record of which one was called last.
        /// </summary>
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ActivePTZ();
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool InActivePTZ();
        /// <summary>
        /// PTZLeft through PTZFocusFar (0x2f to 0x36) and the diagonal PTZLeftUp through
        /// PTZRightDown (0xb8 to 0xbb) carry no speed or duration argument. PTZSpeed at 0x7f is the
        /// separate member that takes a speed, and PTZStop at 0x58 is declared on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        public virtual extern bool PTZLeft();
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PTZRight();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        public virtual extern bool PTZUp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        public virtual extern bool PTZDown();
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PTZZoomIn();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x34)]
        public virtual extern bool PTZZoomOut();
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PTZFocusNear();
        [DispId(0x36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PTZFocusFar();
        /// <summary>
        /// GetPresetName takes only a preset number. GetPresetName2 at 0x56 adds a short camera
        /// index, and GetPresetCnt at 0x57 takes that same short, so these three members all work
        /// in 16-bit values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPresetName(short PresetNum);
        /// <summary>
        /// PTZPreset takes the preset number as a short, whereas PTZPresetSet at 0xfd takes its
        /// preset index as an int.
        /// </summary>
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PTZPreset(short PresetNum);
        /// <summary>
        /// The color travels as one 32-bit int whose layout is up to the native control.
        /// SetBackColor at 0x87, by contrast, takes red, green and blue as three separate ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39)]
        public virtual extern bool DrawRectX(int color);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        public virtual extern bool IOControlX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3b)]
        public virtual extern bool InputDevice();
        /// <summary>
        /// A C# bool parameter on a COM-imported member is marshaled by default as VARIANT_BOOL, a
        /// 16-bit value where true is -1 and false is 0. No bool parameter or bool result in this
        /// class has a MarshalAs, so this default applies to all of them.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool QueryInputStates(bool Enable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        public virtual extern bool OutputDevice();
        /// <summary>
        /// GetModuleCnt and GetPinCnt return short, and GetOutPinName and TriggerOutPin take a
        /// short Module and PinNum, so these four agree on width. GetInputPinName at 0xcf instead
        /// takes int module and pin numbers.
        /// </summary>
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetModuleCnt();
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetPinCnt(short Module);
        [DispId(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOutPinName(short Module, short PinNum);
        [DispId(0x41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool TriggerOutPin(short Module, short PinNum);
        /// <summary>
        /// ActiveOUT (0x42) and InActiveOUT (0x43) take no parameters and return bool. No managed
        /// state records which was called last.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x42)]
        public virtual extern bool ActiveOUT();
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool InActiveOUT();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x44)]
        public virtual extern bool AudioControlX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x45)]
        public virtual extern bool MicControlX();
        /// <summary>
        /// StartAudio and StopAudio (70 and 0x47) and StartMicrophone and StopMicrophone (0x48 and
        /// 0x49) are separate calls. IsAudioPlay and IsMicPlay at 0x4a and 0x4b are parameterless
        /// bool queries, and the class keeps no flag of its own for either.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        public virtual extern bool StartAudio();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x47)]
        public virtual extern bool StopAudio();
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool StartMicrophone();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x49)]
        public virtual extern bool StopMicrophone();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4a)]
        public virtual extern bool IsAudioPlay();
        [DispId(0x4b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsMicPlay();
        [DispId(0x4c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ClearPTZflag();
        /// <summary>
        /// GetLoginCount returns a 32-bit int. GetUserCount at 0x83 is a distinct member with its
        /// own DispId and also returns int.
        /// </summary>
        [DispId(0x4d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetLoginCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOutModuleName(short Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4f)]
        public virtual extern int GetValidAudio();
        /// <summary>
        /// GetDataRate and GetFrameRate return a 32-bit float, so a rate such as 29.97 comes back
        /// with single precision, about seven significant digits. GetAudioDataRateX and
        /// GetMicDataRateX at 0xb5 and 0xb6 return float too.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
        public virtual extern float GetDataRate();
        [DispId(0x51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float GetFrameRate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x52)]
        public virtual extern bool IsPlay();
        /// <summary>
        /// GetVersion, GetSVRVersion (0x72) and IOGetSVRVersion (0xa1) each return a plain int.
        /// This class does not split the value into parts.
        /// </summary>
        [DispId(0x53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetVersion();
        /// <summary>
        /// SetMagicNum and RePaint are declared void, so unlike most members they hand back no
        /// value at all. The string is marshaled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x54)]
        public virtual extern void SetMagicNum([MarshalAs(UnmanagedType.BStr)] string MagNum);
        [DispId(0x55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RePaint();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPresetName2(short CamIndex, short PresetNum);
        [DispId(0x57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetPresetCnt(short CamIndex);
        [DispId(0x58), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PTZStop();
        /// <summary>
        /// Connect (0x59) and Disconnect (90) take no arguments, so whatever they act on must
        /// already be held by the native object, set through earlier calls or the properties.
        /// </summary>
        [DispId(0x59), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Connect();
        [DispId(90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Disconnect();
        /// <summary>
        /// StartMotionDetect takes one bool flag rather than a separate start and stop member.
        /// SetMotionRect, SetMotionSensitive and SetMotionPostTime are separate setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5b)]
        public virtual extern bool StartMotionDetect(bool bMotionDetect);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5c)]
        public virtual extern bool SnapShotToFile([MarshalAs(UnmanagedType.BStr)] string FilePath);
        /// <summary>
        /// DebugTest returns a 16-bit short, one of the few members besides the count and speed
        /// getters that return that width.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5d)]
        public virtual extern short DebugTest();
        [DispId(0x5e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IOMonitor(bool bStart);
        /// <summary>
        /// IOConnect sends IP, UserName and Password as three BSTRs and the two ports as ints, and
        /// it returns an int rather than a bool. Most IO members after it take an int ClientIndex.
        /// IOInputEnable and IOOutputEnable at 0x8a and 0x8b take it as short, so an int above
        /// 32767 reaches those two only through a cast, which in unchecked code turns 32768 into
        /// -32768.
        /// </summary>
        [DispId(0x5f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int IOConnect([MarshalAs(UnmanagedType.BStr)] string IP, int CmmdPort, int DataPort, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// IODisconnect takes a single ClientIndex and returns an int. IODisconnectALL at 0x62
        /// takes no index and returns bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60)]
        public virtual extern int IODisconnect(int ClientIndex);
        [DispId(0x61), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string IOGetCamName(int ClientIndex, int CamIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x62)]
        public virtual extern bool IODisconnectALL();
        [DispId(0x63), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IOCamPTZ(int ClientIndex, int CamIndex);
        /// <summary>
        /// IOGetPTZPresetCNT takes CamIndex as short, while IOCamPTZ and IOGetPrsetName take it as
        /// int, so an int index has to be narrowed for this one call.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int IOGetPTZPresetCNT(int ClientIndex, short CamIndex);
        /// <summary>
        /// The member name is spelled IOGetPrsetName, and dispatch goes by DispId 0x65, so the
        /// spelling has no effect on which native method runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string IOGetPrsetName(int ClientIndex, int CamIndex, int PrsetIndex);
        [DispId(0x66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int IOGetVaildCam(int ClientIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x67)]
        public virtual extern int IOGetModuleCnt(int ClientIndex);
        /// <summary>
        /// IOGetINPinName takes PinNum as short, but IOGetOutPinName at 0x69 takes it as int, even
        /// though both also take an int ClientIndex and an int Module.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x68)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string IOGetINPinName(int ClientIndex, int Module, short PinNum);
        [DispId(0x69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string IOGetOutPinName(int ClientIndex, int Module, int PinNum);
        /// <summary>
        /// IOGetOutPinCnt and IOGetInPinCnt (0x6a and 0x6b) both take an int ClientIndex and an int
        /// Module and return int.
        /// </summary>
        [DispId(0x6a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int IOGetOutPinCnt(int ClientIndex, int Module);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6b)]
        public virtual extern int IOGetInPinCnt(int ClientIndex, int Module);
        [DispId(0x6c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ShowDetectRect(bool bShow);
        /// <summary>
        /// x, y, width and height go as four 32-bit ints in that order. ShowDetectRect at 0x6c is
        /// the separate bool toggle.
        /// </summary>
        [DispId(0x6d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetMotionRect(int x, int y, int width, int height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
        public virtual extern int GetCountDownTime();
        /// <summary>
        /// IOSetOutPin returns an int where TriggerOutPin at 0x41 returns bool, and it takes int
        /// indexes where TriggerOutPin takes shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6f)]
        public virtual extern int IOSetOutPin(int ClientIndex, int Module, int PinNum);
        /// <summary>
        /// iSetSize is a 16-bit short. SetReceiveResolution at 0xc7 and AutoChangeReceiveImgSize at
        /// 0xce take separate int widths and heights instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x70)]
        public virtual extern bool SetReceiveImageSize(short iSetSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x71)]
        public virtual extern bool IsFileSave();
        [DispId(0x72), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSVRVersion();
        /// <summary>
        /// GetDNSName, GetConnectIP, GetAlarmCaption and GetOCXPath return BSTRs, each converted to
        /// a managed string, with a null BSTR coming back as null.
        /// </summary>
        [DispId(0x73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDNSName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x74)]
        public virtual extern bool CheckEmapClient(bool bCheck);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x75)]
        public virtual extern bool ShowSYSMenu();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAlarmCaption();
        /// <summary>
        /// The title goes as a BSTR and is not checked for length or content before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x77)]
        public virtual extern bool PopupCurrentWindow([MarshalAs(UnmanagedType.BStr)] string sTitle);
        /// <summary>
        /// SetMotionSensitive and SetMotionPostTime (120 and 0x7a) each take a 16-bit short, so an
        /// int setting has to be narrowed before either call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(120)]
        public virtual extern bool SetMotionSensitive(short iSensitive);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x79)]
        public virtual extern int GetCurCam();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7a)]
        public virtual extern bool SetMotionPostTime(short iPostTime);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7b)]
        public virtual extern bool StartIODetect(bool bDetect);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7c)]
        public virtual extern bool EnableAlertSound(bool bEnable);
        /// <summary>
        /// AutoSnapShotToFile takes a bool, and the folder for it is a separate BSTR argument to
        /// SetSnapShotFolder at 0x7e. The class stores neither value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7d)]
        public virtual extern bool AutoSnapShotToFile(bool bEnable);
        [DispId(0x7e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetSnapShotFolder([MarshalAs(UnmanagedType.BStr)] string sFolderPath);
        /// <summary>
        /// PTZSpeed takes a short and GetPTZSpeed at 0x81 returns a short, so a value read back can
        /// be passed to PTZSpeed without conversion. IOPTZControl at 0x80 takes its speed as an int
        /// iSpeed instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7f)]
        public virtual extern bool PTZSpeed(short speed);
        /// <summary>
        /// All five arguments are 32-bit ints passed by value, and the int result is the only
        /// output.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x80)]
        public virtual extern int IOPTZControl(int iClientIndex, int iCamNum, int iSpeed, int iPTZCmd, int iPresetNum);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x81)]
        public virtual extern short GetPTZSpeed();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(130)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetConnectIP();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x83)]
        public virtual extern int GetUserCount();
        /// <summary>
        /// iSkip is a short, so the widest value it can carry is 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x84)]
        public virtual extern bool SkipVideoFrame(short iSkip);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x85)]
        public virtual extern bool StartGrapImage(bool bEnable);
        /// <summary>
        /// StartMonitor mixes an int index with a bool flag and returns an int, unlike the
        /// bool-returning Start* members around it.
        /// </summary>
        [DispId(0x86), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StartMonitor(int iIndex, bool bEnable);
        /// <summary>
        /// Red, green and blue are three separate 32-bit ints. Nothing here clamps them, so a value
        /// such as 300 reaches the control unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x87)]
        public virtual extern bool SetBackColor(int iRed, int iGreen, int iBlue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x88)]
        public virtual extern bool ShowTipMessage(bool bShow);
        /// <summary>
        /// iFormat is a short, while TextColor and BackColor are full 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x89)]
        public virtual extern bool SetTipFormat(short iFormat, int TextColor, int BackColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8a)]
        public virtual extern bool IOInputEnable(short iClientIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b)]
        public virtual extern bool IOOutputEnable(short iClientIndex);
        /// <summary>
        /// EnableDirectDraw and EnableRSAEncrypt (140 and 0x8d) each take one bool flag, marshaled
        /// as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(140)]
        public virtual extern bool EnableDirectDraw(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8d)]
        public virtual extern bool EnableRSAEncrypt(bool bEnable);
        /// <summary>
        /// The object parameter and the result are marshaled as VARIANTs. The returned VARIANT
        /// becomes a managed object whose type follows its variant type, for example VT_I4 becomes
        /// an int, VT_BSTR a string and VT_EMPTY null, so callers must check the runtime type
        /// before casting.
        /// </summary>
        [DispId(0x8e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetInfo(int Resver1, int Resver2, int Resver3, [MarshalAs(UnmanagedType.BStr)] string Resver4, [MarshalAs(UnmanagedType.Struct)] object Resver5);
        /// <summary>
        /// GetInfo marshals its last argument and its result as VARIANTs, like SetInfo, but takes
        /// one int fewer before the BSTR.
        /// </summary>
        [DispId(0x8f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetInfo(int Resver1, int Resver2, [MarshalAs(UnmanagedType.BStr)] string Resver3, [MarshalAs(UnmanagedType.Struct)] object Resver4);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x90)]
        public virtual extern int GetSVRImageID();
        /// <summary>
        /// SetCntDeviceType takes a short and returns bool. SetCntDeviceType2 at 0xc1 takes four
        /// ints and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x91)]
        public virtual extern bool SetCntDeviceType(short iType);
        /// <summary>
        /// iReserve is an int here but a short in GetCamAttribute at 0x93, although both members
        /// take iCmd as a short.
        /// </summary>
        [DispId(0x92), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool AdjustCamAttribute(short iCmd, int iValue, int iReserve);
        [DispId(0x93), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetCamAttribute(short iCmd, short iReserve);
        /// <summary>
        /// StartSVRRecord takes a short camera index and a bool. GetSVRRecordStatus at 150 returns
        /// an int, so its status is not limited to two values by the declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x94)]
        public virtual extern bool StartSVRRecord(short iCamIndex, bool bEnable);
        [DispId(0x95), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool EnableAutoScreenSize(bool bEnable);
        [DispId(150), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSVRRecordStatus(short iCamIndex);
        /// <summary>
        /// StartSVRSchedule and StartSVRIOMonitor take a bool and return bool, while their status
        /// getters GetSVRScheduleStatus and GetSVRIOMonitorStatus return int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x97)]
        public virtual extern bool StartSVRSchedule(bool bEnable);
        [DispId(0x98), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSVRScheduleStatus();
        [DispId(0x99), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool StartSVRIOMonitor(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9a)]
        public virtual extern int GetSVRIOMonitorStatus();
        [DispId(0x9b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDelayTick(short iTick);
        /// <summary>
        /// GetRemotControlPrev returns bool, not data, despite its Get prefix. ReleaseRemoteControl
        /// at 0xfe takes a single int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9c)]
        public virtual extern bool GetRemotControlPrev(short iCamd, int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9d)]
        public virtual extern bool SetVSMotionMode(bool bEnable, int Reserve);
        /// <summary>
        /// Reserve is marshaled as a VARIANT, so any managed value that COM can convert, including
        /// null, can be passed.
        /// </summary>
        [DispId(0x9e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetVSPtzMode(int Mode, [MarshalAs(UnmanagedType.Struct)] object Reserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9f)]
        public virtual extern bool GetVidCompressData(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(160)]
        public virtual extern bool EnableVidDecoder(bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa1)]
        public virtual extern int IOGetSVRVersion(int Index);
        /// <summary>
        /// IOGetDataInfo and IOSetDataInfo take pInfo1 to pInfo3 as ints passed by value. The
        /// native side cannot write back through them, so the int result is the only value these
        /// calls return.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa2)]
        public virtual extern int IOGetDataInfo(int Type, int pInfo1, int pInfo2, int pInfo3);
        [DispId(0xa3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int IOSetDataInfo(int Type, int pInfo1, int pInfo2, int pInfo3);
        [DispId(0xa4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSVRType();
        /// <summary>
        /// InputMask, and OutMask in SetDVROutputActive, are 32-bit ints. Setting the top bit needs
        /// unchecked((int)0x80000000), which is -2147483648 in C#. Module is a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa5)]
        public virtual extern int SetDVRInputActive(short Module, int InputMask, int Reserve1, int Reserve2);
        [DispId(0xa6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetDVROutputActive(short Module, int OutMask, int Reserve1, int Reserve2);
        /// <summary>
        /// The GUID argument is passed as a BSTR string, not a System.Guid, so its text format is
        /// whatever the native control parses.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa7)]
        public virtual extern bool LoginByGuid([MarshalAs(UnmanagedType.BStr)] string GUID, [MarshalAs(UnmanagedType.BStr)] string Reserve1, int Reserve2);
        /// <summary>
        /// GetVideoCodecCounts and GetAudioCodecCounts take only iCam. The ID and count members
        /// after them add iCodec, and the deepest ones add a third index, iResolution or iFormat.
        /// </summary>
        [DispId(0xa8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetVideoCodecCounts(int iCam);
        [DispId(0xa9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetAudioCodecCounts(int iCam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(170)]
        public virtual extern int GetVideoCodecID(int iCam, int iCodec);
        /// <summary>
        /// GetVideoResolutionCounts takes the same iCam and iCodec pair as GetVideoCodecID.
        /// GetVideoResolutionID, GetVideoResolutionWidth and GetVideoResolutionHeight add
        /// iResolution to that pair.
        /// </summary>
        [DispId(0xab), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetVideoResolutionCounts(int iCam, int iCodec);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xac)]
        public virtual extern int GetVideoResolutionID(int iCam, int iCodec, int iResolution);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xad)]
        public virtual extern int GetAudioCodecID(int iCam, int iCodec);
        [DispId(0xae), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetAudioCodecFormatCounts(int iCam, int iCodec);
        [DispId(0xaf), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetAudioCodecFormatID(int iCam, int iCodec, int iFormat);
        /// <summary>
        /// The Mic members at 0xb0 to 0xb3 repeat the same parameter shapes as the Audio codec
        /// members at 0xa9 and 0xad to 0xaf.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb0)]
        public virtual extern int GetMicCodecCounts(int iCam);
        [DispId(0xb1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetMicCodecID(int iCam, int iCodec);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb2)]
        public virtual extern int GetMicCodecFormatCounts(int iCam, int iCodec);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb3)]
        public virtual extern int GetMicCodecFormatID(int iCam, int iCodec, int iFormat);
        /// <summary>
        /// TypeLibFunc FNonBrowsable only hides the member from type-library browsers. It stays
        /// callable from C#, and DispId 180 still routes the call.
        /// </summary>
        [DispId(180), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern int SetVideoCodecType(int dwCodecID, int dwResolutionID, int dwQuality, int dwReserve1, int dwReserve2);
        [DispId(0xb5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern float GetAudioDataRateX(short Reserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb6)]
        public virtual extern float GetMicDataRateX(short Reserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb7)]
        public virtual extern bool ShowZoomMenu();
        /// <summary>
        /// PTZLeftUp to PTZRightDown take DispIds 0xb8 to 0xbb (184 to 187), well after the four
        /// straight directions at 0x2f to 0x32.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb8)]
        public virtual extern bool PTZLeftUp();
        [DispId(0xb9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PTZLeftDown();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xba)]
        public virtual extern bool PTZRightUp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbb)]
        public virtual extern bool PTZRightDown();
        /// <summary>
        /// iEnable is an int, not a bool, so it goes as a 4-byte integer rather than VARIANT_BOOL,
        /// and passing 1 and passing -1 are different values to the control. The same holds for the
        /// int flags of SetUseGVIC, AutoChangeReceiveImgSize, StartRecvGPSInfo, SVRCameraPopup and
        /// ResetZigbeeHDDData.
        /// </summary>
        [DispId(0xbc), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PTZAux(int iEnable);
        [DispId(0xbd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PTZAutoScan(int iValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbe)]
        public virtual extern bool PTZHome();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbf)]
        public virtual extern bool PTZAutoFocus();
        /// <summary>
        /// VisualPTZ takes its enable flag as a 16-bit short, neither bool nor int. VisualIO at
        /// 0xc4 takes a bool.
        /// </summary>
        [DispId(0xc0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool VisualPTZ(short iEnable, int iReserve1, int iReserve2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc1)]
        public virtual extern int SetCntDeviceType2(int iType, int iDeviceID, int iVersion, int iReserve);
        [DispId(0xc2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetGUIMode(int iMode, int iReserve1, int iReserve2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc3)]
        public virtual extern bool HaveVisualIO(int Reserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc4)]
        public virtual extern bool VisualIO(bool bEnable, int Reserve1, int Reserve2);
        /// <summary>
        /// SetVideoCodecType2 is also marked FNonBrowsable. It returns bool, whereas
        /// SetVideoCodecType at 180 returns int, so the two report their outcome differently.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc5), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern bool SetVideoCodecType2(int dwCodec, int dwWidth, int dwHeight, int dwQuality, int dwVersion, int dwType, int dwReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc6)]
        public virtual extern bool SetVidCodec(int iDeviceType, int iCam, int iCodec, int Version, int Reserve1, int Reserve2);
        /// <summary>
        /// Width, height and quality are separate ints here, unlike the single short of
        /// SetReceiveImageSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc7)]
        public virtual extern bool SetReceiveResolution(int iWidth, int iHeight, int iQul, int Reserve1, int Reserve2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(200)]
        public virtual extern bool SetSVRCamInstantRecord(int iIndex, int iCam, int iEnable, int iType, int iReserve1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc9)]
        public virtual extern bool SetSVRImageProcess(int iIndex, int iCam, int iEnable, int iType, int Reserve1);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xca)]
        public virtual extern bool SetUseGVIC(int bUseGVIC, int Reserve);
        /// <summary>
        /// SetCamMotionWavFile and SetIOAlarmWavFile pass the file path as a BSTR plus an int. The
        /// path is not checked on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcb)]
        public virtual extern bool SetCamMotionWavFile([MarshalAs(UnmanagedType.BStr)] string sFilePath, int Reserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcc)]
        public virtual extern bool SetIOAlarmWavFile([MarshalAs(UnmanagedType.BStr)] string sFilePath, int Reserve);
        [DispId(0xcd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetAPID(int ID, int Reserve1, int Reserve2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xce)]
        public virtual extern bool AutoChangeReceiveImgSize(int bEnable, int MinWidth, int MinHeight, int Reserve1, int Reserve2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcf)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInputPinName(int iModule, int iPin);
        /// <summary>
        /// The two string arguments go as BSTRs, interleaved with five ints, so the argument order
        /// has to match the declaration exactly.
        /// </summary>
        [DispId(0xd0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetUpdateInfo(int iType, [MarshalAs(UnmanagedType.BStr)] string Name, int SVRFirmVer, [MarshalAs(UnmanagedType.BStr)] string SVRFirmStr, int OCXVer, int Resver1, int Resver2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd1)]
        public virtual extern int GetVideoResolutionWidth(int iCam, int iCodec, int iResolution);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(210)]
        public virtual extern int GetVideoResolutionHeight(int iCam, int iCodec, int iResolution);
        /// <summary>
        /// GetCurrentImageWidth, GetCurrentImageHeight and GetCurrentCodecID take no arguments and
        /// return ints. A width and height pair is read with two separate calls, so the two values
        /// come from two points in time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd3)]
        public virtual extern int GetCurrentImageWidth();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd4)]
        public virtual extern int GetCurrentImageHeight();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd5)]
        public virtual extern int GetCurrentCodecID();
        /// <summary>
        /// StartRecvGPSInfo and StartRecvWeigandInfo take four ints, with the enable flag as an
        /// int, and return an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd6)]
        public virtual extern int StartRecvGPSInfo(int iIndex, int bEnable, int iType, int Reserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd7)]
        public virtual extern int StartRecvWeigandInfo(int iIndex, int bEnable, int iType, int Reserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd8)]
        public virtual extern int GetCameraDeviceType(int iIndex, int iCam, int iReserve);
        /// <summary>
        /// The Show*Dlg members return int rather than bool, so a caller that only checks
        /// truthiness has to compare the int explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd9)]
        public virtual extern int ShowAlarmNotifyDlg();
        [DispId(0xda), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ShowAVConfgDlg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdb)]
        public virtual extern int ShowRemoteCfgDlg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(220)]
        public virtual extern int ShowChangeSVRDlg();
        [DispId(0xdd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ShowCameraName(int iShow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xde)]
        public virtual extern int ShowImgEnhaceDlg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdf)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOCXPath();
        /// <summary>
        /// All five address strings go as BSTRs with no format check on the managed side, so a
        /// malformed address reaches the control unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe0)]
        public virtual extern int SetSVRStaticIP(int Index, [MarshalAs(UnmanagedType.BStr)] string IP, [MarshalAs(UnmanagedType.BStr)] string SubnetMask, [MarshalAs(UnmanagedType.BStr)] string GatewayIP, [MarshalAs(UnmanagedType.BStr)] string DNS1, [MarshalAs(UnmanagedType.BStr)] string DNS2);
        /// <summary>
        /// port is a 32-bit int, so values outside 0 to 65535 are not rejected by the declaration.
        /// </summary>
        [DispId(0xe1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetVSHttpPort(int Index, int port);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe2)]
        public virtual extern int SetVSSPort(int Index, int port);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe3)]
        public virtual extern int SendVSRebootCMD(int Index, int Reserve);
        [DispId(0xe4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetVSUseDHCP(int Index, int Reserve);
        /// <summary>
        /// UserName and Password go as BSTRs next to the int Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe5)]
        public virtual extern int SetVSUsePPPoE(int Index, [MarshalAs(UnmanagedType.BStr)] string UserName, [MarshalAs(UnmanagedType.BStr)] string Password);
        /// <summary>
        /// All seven arguments are ints passed by value, and the int result is the only output.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(230)]
        public virtual extern int SetIPDeviceResolution(int Index, int iCam, int iType, int iFormat, int iWidth, int iHeight, int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe7)]
        public virtual extern int SetIPDeviceShowLight(int Index, int iCam);
        [DispId(0xe8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetIPDeviceVideoFrameRate(int Index, int iCam, int iFramerate, int iReserve);
        [DispId(0xe9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetIPDeviceVBRMode(int Index, int iCam, int iQuality, int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xea)]
        public virtual extern int SetIPDeviceCBRMode(int Index, int iCam, int iBitrate, int iReserve);
        [DispId(0xeb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetIPDeviceMonitorStart(int Index, int iCam, int iEnable, int iReserve);
        /// <summary>
        /// tm is a DateTime, which COM interop passes as an OLE Automation DATE. DATE carries no
        /// DateTimeKind, so a UTC value and a local value with the same clock reading arrive
        /// identical; time zone handling rests on iUseTimeZone and iTimeZone.
        /// </summary>
        [DispId(0xec), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetIPDeviceTimeSync(int Index, int iCam, DateTime tm, int iUseTimeZone, int iTimeZone);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xed)]
        public virtual extern int SetIPDeviceNTP(int Index, int iCam, [MarshalAs(UnmanagedType.BStr)] string NTPAddress, int Reserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xee)]
        public virtual extern int SetIPDeviceMonitorMode(int Index, int iCam, int iMode, int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xef)]
        public virtual extern int SetIPDeviceCamMonitorType(int Index, int iCam, int iType, int iReserve);
        [DispId(240), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetIPDeviceIOMonitor(int Index, int iEnable, int iReserve);
        /// <summary>
        /// SetIPDeviceMonitor has the same three int parameters as SetIPDeviceIOMonitor but a
        /// different DispId, so one cannot stand in for the other.
        /// </summary>
        [DispId(0xf1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetIPDeviceMonitor(int Index, int iEnable, int iRserve);
        /// <summary>
        /// Data travels as a BSTR of UTF-16 characters, not as a byte array. NewSendRS485Data at
        /// 250 passes sData the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf2)]
        public virtual extern int SendToRS485(int Index, [MarshalAs(UnmanagedType.BStr)] string Data, int rs485_index, int tm);
        /// <summary>
        /// The method is spelled GetZibeeInfo while the event near the end is ZigbeeInfo. Each
        /// binds exactly as written, so a search for one spelling misses the other.
        /// </summary>
        [DispId(0xf3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetZibeeInfo(int iIndex, int iStart, int iReserve);
        [DispId(0xf4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetPreGPSDataStroeInDevice(int iIndex, int iCmd, int iReserve);
        [DispId(0xf5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetCountInfo(int iIndex, int iType, int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf6)]
        public virtual extern int GetITBoxInfo(int iIndex, int iCam, int iType, int iReserve1, int iReserve2);
        [DispId(0xf7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetCountInfo2(int iIndex, int iCam, int iType, int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf8)]
        public virtual extern int GetPreZigbeeDataStroeInDevice(int iIndex, int iCmd, int iReserve);
        /// <summary>
        /// IOStartSVRRecord takes int indexes plus a bool, whereas StartSVRRecord takes a short
        /// index and a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf9)]
        public virtual extern bool IOStartSVRRecord(int iIOIndex, int iCamIndex, bool bEnable, int Reserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(250)]
        public virtual extern int NewSendRS485Data(int Index, int rs485_index, int iCmdType, [MarshalAs(UnmanagedType.BStr)] string sData, int iNeedRecvLength);
        /// <summary>
        /// IOPTZActive and IOPTZRelease (0xfb and 0xfc) both take an index and a camera as ints and
        /// return int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xfb)]
        public virtual extern int IOPTZActive(int iIndex, int iCam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xfc)]
        public virtual extern int IOPTZRelease(int Index, int iCam);
        /// <summary>
        /// iPresetIndex is an int here, while PTZPreset takes its preset number as a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xfd)]
        public virtual extern bool PTZPresetSet(int iPresetIndex, int Reserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xfe)]
        public virtual extern bool ReleaseRemoteControl(int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xff)]
        public virtual extern int IOStartEventDetect(int iIndex, int iReserve);
        /// <summary>
        /// IOGetRemoteConfigPrev takes three ints, and IOReleaseRemoteConfigPrev at 0x101 takes
        /// only the index.
        /// </summary>
        [DispId(0x100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int IOGetRemoteConfigPrev(int iIndex, int iCmd, int iReserve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x101)]
        public virtual extern int IOReleaseRemoteConfigPrev(int iIndex);
        /// <summary>
        /// IsCamVideoLost returns an int, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x102)]
        public virtual extern int IsCamVideoLost(int iIndex, int iCam);
        /// <summary>
        /// The name is spelled GeInputPinStatus, and dispatch goes by DispId 0x103.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x103)]
        public virtual extern int GeInputPinStatus(int iIndex, int iModule, int iPin);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(260)]
        public virtual extern int GetCamRecordStatus(int iIndex, int iCam);
        /// <summary>
        /// Every numeric argument is a 16-bit short, so iDataLength tops out at 32767. pData goes
        /// as a VARIANT, and nothing here checks that its size matches iDataLength.
        /// </summary>
        [DispId(0x105), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetVSExtraData(short Index, short iCommand, short iCam, short iEnable, short iDataLength, [MarshalAs(UnmanagedType.Struct)] object pData);
        /// <summary>
        /// SVRCameraPopup mixes short indexes with an int iEnable, so argument types have to follow
        /// the declaration position by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x106)]
        public virtual extern int SVRCameraPopup(short Index, short iCam, int iEnable, short iReserve);
        /// <summary>
        /// ResetZigbeeHDDData is the last method. Its DispId 0x107, which is 263, ends the run that
        /// began at 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x107)]
        public virtual extern int ResetZigbeeHDDData(short Index, short iCam, int iDelete, short iReserve);
        /// <summary>
        /// The _DLiveX properties have no DispId in any file, so the runtime binds them by name.
        /// </summary>
        public virtual extern string IpAddress { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Each accessor carries its own MethodImpl and is a separate native call. Reading UserName
        /// right after setting it asks the native object again, since this class holds no managed
        /// copy.
        /// </summary>
        public virtual extern string UserName { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Password has a getter as well as a setter, and both go to the native object. DisablePWD
        /// is a separate bool property.
        /// </summary>
        public virtual extern string Password { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// DataPort, CommandPort and AudioDataPort are 32-bit ints, so the declaration passes
        /// values outside the 0 to 65535 port range through unchanged.
        /// </summary>
        public virtual extern int DataPort { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        public virtual extern int CommandPort { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        public virtual extern int AudioDataPort { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// FixHeight and FixWidth are ints, and FixSize is a separate bool property. Setting one of
        /// them does not set the others through this class.
        /// </summary>
        public virtual extern int FixHeight { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        public virtual extern int FixWidth { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        public virtual extern bool DisablePWD { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        public virtual extern bool FixSize { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// DefaultCam is a short, the same width as the CamNum argument of ChangeCamX.
        /// </summary>
        public virtual extern short DefaultCam { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The events have no DispId: adding or removing a handler goes through the
        /// ComEventInterface of _DLiveXEvents_Event to _DLiveXEvents_EventProvider.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnChangeCamErrEventHandler OnChangeCamErr;
        /// <summary>
        /// The method target puts the MethodImpl on both the add and the remove accessor of the
        /// event.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnConnectEventHandler OnConnect;
        /// <summary>
        /// OnConnect and OnDisconnect are separate subscriptions, and OnCntConnect further down is
        /// a third, distinct event, so handling one does not attach a handler to the others.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnDisconnectEventHandler OnDisconnect;
        /// <summary>
        /// OnLButtonDown, OnRButtonDown and OnDBClick are distinct from the Mouse events near the
        /// end of the class, such as MouseLButtonDown, MouseRButtonDown and MouseLButtonDblClk.
        /// Each name is its own connection, so handling one set does not receive the other.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnLButtonDownEventHandler OnLButtonDown;
        /// <summary>
        /// OnLoginOK and OnLoginFail are two distinct events with their own delegate types, so a
        /// handler on one is not called for the other.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnLoginOKEventHandler OnLoginOK;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnPlayEventHandler OnPlay;
        /// <summary>
        /// OnPlayError, OnStopError, OnAudioError and OnChangeCamErr are declared separately, so
        /// one handler receives all of them only if it is added to each.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnPlayErrorEventHandler OnPlayError;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnStopErrorEventHandler OnStopError;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnThreadExitEventHandler OnThreadExit;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnRButtonDownEventHandler OnRButtonDown;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnVideoLostEventHandler OnVideoLost;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnCameraNotReadyEventHandler OnCameraNotReady;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnDBClickEventHandler OnDBClick;
        /// <summary>
        /// Not every event name starts with On. OutControlTime, CountDown, TooManyUsers and the v82
        /// events do not, and each delegate type follows its event name exactly.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OutControlTimeEventHandler OutControlTime;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnPTZTimeEventHandler OnPTZTime;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnSensorAlarmEventHandler OnSensorAlarm;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnReleasePTZEventHandler OnReleasePTZ;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnAudioErrorEventHandler OnAudioError;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnCntConnectEventHandler OnCntConnect;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnServerCloseEventHandler OnServerClose;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnLoginFailEventHandler OnLoginFail;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnChangeCamOKEventHandler OnChangeCamOK;
        /// <summary>
        /// OnMotion, OnSvrCamMotion and CamMotionStatus are three distinct events with their own
        /// delegate types.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnMotionEventHandler OnMotion;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnGetPictureEventHandler OnGetPicture;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnSvrCamMotionEventHandler OnSvrCamMotion;
        /// <summary>
        /// The delegate name repeats Event because every event here uses _DLiveXEvents_ plus the
        /// event name plus EventHandler, and this event's name already ends in Event.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnIOEventEventHandler OnIOEvent;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_CountDownEventHandler CountDown;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_TooManyUsersEventHandler TooManyUsers;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnGuestTimeOutEventHandler OnGuestTimeOut;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OnInvalidVersionEventHandler OnInvalidVersion;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_UpdateHTMLTitleEventHandler UpdateHTMLTitle;
        /// <summary>
        /// Handlers run inside the control's outgoing event call, so a slow DataCallback or
        /// CompressDataCallback handler holds up the native caller until it returns.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_DataCallbackEventHandler DataCallback;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_NetworkSettingChangeEventHandler NetworkSettingChange;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_CFDiskFullEventHandler CFDiskFull;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_CompressDataCallbackEventHandler CompressDataCallback;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_SvrTypeEventHandler SvrType;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_SvrNotSupportEventHandler SvrNotSupport;
        /// <summary>
        /// OutputPinStatusChange, InputPinActiveChange and OutputPinActiveChange are separate
        /// events, and the v82 pin events below are further distinct ones.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OutputPinStatusChangeEventHandler OutputPinStatusChange;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_InputPinActiveChangeEventHandler InputPinActiveChange;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OutputPinActiveChangeEventHandler OutputPinActiveChange;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_CamRecordStatusChangeEventHandler CamRecordStatusChange;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_IOMonitorActiveChangeEventHandler IOMonitorActiveChange;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_ScheduleActiveChangeEventHandler ScheduleActiveChange;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_CamMotionStatusEventHandler CamMotionStatus;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_v82OutPinStatusUpdateEventHandler v82OutPinStatusUpdate;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_v82InPinStatusUpdateEventHandler v82InPinStatusUpdate;
        /// <summary>
        /// V82InPinDisableUpdate and V82OutPinDisableUpdate start with an upper-case V, while the
        /// other v82 events use lower case. C# names are case-sensitive, so they must be written as
        /// declared.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_V82InPinDisableUpdateEventHandler V82InPinDisableUpdate;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_V82OutPinDisableUpdateEventHandler V82OutPinDisableUpdate;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_v82CamMonitorEventHandler v82CamMonitor;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_v82GUIWindowSizeUpdateEventHandler v82GUIWindowSizeUpdate;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_v82ExtraEventEventHandler v82ExtraEvent;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_v82ImgDefogStatusEventHandler v82ImgDefogStatus;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_v82ImgStabilizerStatusEventHandler v82ImgStabilizerStatus;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_ChangeVideoCodecStatusEventHandler ChangeVideoCodecStatus;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_ChangeVideoResolutionStatusEventHandler ChangeVideoResolutionStatus;
        /// <summary>
        /// GPSData, GPSConvertData, GPSData2 and GPSDataStoreInDevice each have their own delegate
        /// type, so their handler signatures can differ.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_GPSDataEventHandler GPSData;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_GPSConvertDataEventHandler GPSConvertData;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_WeigandDataEventHandler WeigandData;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_v82CurrentImageSizeEventHandler v82CurrentImageSize;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_v82SVRCfgChangedEventHandler v82SVRCfgChanged;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OpenGoogleMapEventHandler OpenGoogleMap;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_GPSData2EventHandler GPSData2;
        /// <summary>
        /// v82Intruder, v82ObjectLost and v82Suspicious are three separate events with their own
        /// delegates.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_v82IntruderEventHandler v82Intruder;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_v82ObjectLostEventHandler v82ObjectLost;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_v82SuspiciousEventHandler v82Suspicious;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_GPSDataStoreInDeviceEventHandler GPSDataStoreInDevice;
        /// <summary>
        /// ZigbeeInfo and ZigbeeDataStoreInDevice are distinct events, spelled with Zigbee, unlike
        /// the method GetZibeeInfo.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_ZigbeeInfoEventHandler ZigbeeInfo;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_ITBoxInfoEventHandler ITBoxInfo;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_CounterInfoEventHandler CounterInfo;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_ZigbeeDataStoreInDeviceEventHandler ZigbeeDataStoreInDevice;
        /// <summary>
        /// RecvRS485Data is the only event here named for RS485 traffic. SendToRS485 and
        /// NewSendRS485Data are the methods on the sending side.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_RecvRS485DataEventHandler RecvRS485Data;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_MouseLButtonDownEventHandler MouseLButtonDown;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_MouseLButtonUpEventHandler MouseLButtonUp;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_MouseRButtonUpEventHandler MouseRButtonUp;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_MouseRButtonDownEventHandler MouseRButtonDown;
        /// <summary>
        /// MouseDown is declared apart from MouseLButtonDown and MouseRButtonDown, so each of the
        /// three needs its own handler.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_MouseDownEventHandler MouseDown;
        /// <summary>
        /// OCXMouseMove has its own delegate type, like every other event in this class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_OCXMouseMoveEventHandler OCXMouseMove;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_MouseLButtonDblClkEventHandler MouseLButtonDblClk;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_MouseRButtonDblClkEventHandler MouseRButtonDblClk;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_WirelessScanFinishEventHandler WirelessScanFinish;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_SDCardStatusEventHandler SDCardStatus;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_WirelessScanInfoEventHandler WirelessScanInfo;
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_MouseEnterEventHandler MouseEnter;
        /// <summary>
        /// MouseEnter and MouseLeave are two separate subscriptions, and a handler added to one is
        /// not called for the other.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DLiveXEvents_MouseLeaveEventHandler MouseLeave;
    }
}
