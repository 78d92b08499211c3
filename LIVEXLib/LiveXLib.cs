#pragma warning disable 1591

namespace LIVEXLib {
    /// <summary>
    ///DlgSetting
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DlgSettingClass))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("200E6307-E144-4FF1-9A41-D3F330F6A6E4")]
    public interface DlgSetting : _DDlgSetting {
    }
    
    /// <summary>
    ///_DDlgSetting
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    [global::System.Runtime.InteropServices.GuidAttribute("C6C267CF-8C1A-4C1F-9237-2B11A3E9102C")]
    public interface _DDlgSetting {
    }
    
    /// <summary>
    ///DlgSetting
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.DlgSetting")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DDlgSetting))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("8E3799E3-E6B7-4963-B9D4-290015B373E4")]
    public class DlgSettingClass : DlgSetting {
    }
    
    /// <summary>
    ///DlgMD8
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DlgMD8Class))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("373CCCB5-416F-45F8-85E3-A61F7AF7053F")]
    public interface DlgMD8 : _DDlgMD8 {
    }
    
    /// <summary>
    ///_DDlgMD8
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    [global::System.Runtime.InteropServices.GuidAttribute("D612546B-7AE2-4C06-8B9C-09A04669E2F3")]
    public interface _DDlgMD8 {
    }
    
    /// <summary>
    ///DlgMD8
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.DlgMD8")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DDlgMD8))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("E4E6F635-EB99-465A-8E79-EF1FE37671AF")]
    public class DlgMD8Class : DlgMD8 {
    }
    
    /// <summary>
    ///DlgMD8Ex
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DlgMD8ExClass))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("F1E80C9B-9198-4966-ACF8-88C46AD32F8F")]
    public interface DlgMD8Ex : _DDlgMD8Ex {
    }
    
    /// <summary>
    ///_DDlgMD8Ex
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    [global::System.Runtime.InteropServices.GuidAttribute("F6F6E08F-952C-436B-9BB8-7C65DC158843")]
    public interface _DDlgMD8Ex {
    }
    
    /// <summary>
    ///DlgMD8Ex
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.DlgMD8Ex")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DDlgMD8Ex))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("E80CA856-6172-4D7E-B9B9-D865F70BC792")]
    public class DlgMD8ExClass : DlgMD8Ex {
    }
    
    /// <summary>
    ///DlgLight
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DlgLightClass))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("B6F63056-898E-4303-85D6-8E7F88F5B1F9")]
    public interface DlgLight : _DDlgLight {
    }
    
    /// <summary>
    ///_DDlgLight
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    [global::System.Runtime.InteropServices.GuidAttribute("181B4FBA-3AE7-48C4-9172-59351071F8DC")]
    public interface _DDlgLight {
    }
    
    /// <summary>
    ///DlgLight
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.DlgLight")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DDlgLight))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("F55B0A96-50DE-4C8A-91C8-91FAB2C9BE20")]
    public class DlgLightClass : DlgLight {
    }
    
    /// <summary>
    ///DlgLightEx
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DlgLightExClass))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("6A8B78F9-A58D-4A72-9715-658D72F69E97")]
    public interface DlgLightEx : _DDlgLightEx {
    }
    
    /// <summary>
    ///_DDlgLightEx
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    [global::System.Runtime.InteropServices.GuidAttribute("A8AFC17E-F5ED-46E7-80B7-8FE50DE76BA9")]
    public interface _DDlgLightEx {
    }
    
    /// <summary>
    ///DlgLightEx
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.DlgLightEx")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DDlgLightEx))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("A886F4F7-93B5-4E22-95C0-C6D67C0F5724")]
    public class DlgLightExClass : DlgLightEx {
    }
    
    /// <summary>
    ///DlgPTZKeyboard
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DlgPTZKeyboardClass))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("B0F6542A-49B0-418D-9307-62A04524285B")]
    public interface DlgPTZKeyboard : _DDlgPTZKeyboard {
    }
    
    /// <summary>
    ///_DDlgPTZKeyboard
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    [global::System.Runtime.InteropServices.GuidAttribute("B660C96B-FE75-40C4-9FAA-FBCB268BE615")]
    public interface _DDlgPTZKeyboard {
    }
    
    /// <summary>
    ///DlgPTZKeyboard
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.DlgPTZKeyboard")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DDlgPTZKeyboard))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("3373547F-E820-48B8-AE33-0AEEE940C045")]
    public class DlgPTZKeyboardClass : DlgPTZKeyboard {
    }
    
    /// <summary>
    ///DlgPTZKeyboardEx
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DlgPTZKeyboardExClass))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("8580A46E-D50D-4065-9F86-3E2B2EA202E5")]
    public interface DlgPTZKeyboardEx : _DDlgPTZKeyboardEx {
    }
    
    /// <summary>
    ///_DDlgPTZKeyboardEx
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    [global::System.Runtime.InteropServices.GuidAttribute("E91A2927-7067-4DF1-9280-04E3813D2429")]
    public interface _DDlgPTZKeyboardEx {
    }
    
    /// <summary>
    ///DlgPTZKeyboardEx
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.DlgPTZKeyboardEx")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DDlgPTZKeyboardEx))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("2B115D00-BD39-4D07-B0E1-F32D278E7E4F")]
    public class DlgPTZKeyboardExClass : DlgPTZKeyboardEx {
    }
    
    /// <summary>
    ///DlgStorage
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DlgStorageClass))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("842DE13B-72FF-4F2C-A6D8-7D730DDEC08A")]
    public interface DlgStorage : _DDlgStorage {
    }
    
    /// <summary>
    ///_DDlgStorage
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    [global::System.Runtime.InteropServices.GuidAttribute("ABC6BE32-C72E-41EA-B78B-0D716166F8C6")]
    public interface _DDlgStorage {
    }
    
    /// <summary>
    ///DlgStorage
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.DlgStorage")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DDlgStorage))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("27233ABF-AA18-4706-9C27-A4E04932B220")]
    public class DlgStorageClass : DlgStorage {
    }
    
    /// <summary>
    ///DlgStorageEx
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DlgStorageExClass))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("FC4E2666-B179-46CA-8A9D-B73EF94F1E2E")]
    public interface DlgStorageEx : _DDlgStorageEx {
    }
    
    /// <summary>
    ///_DDlgStorageEx
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    [global::System.Runtime.InteropServices.GuidAttribute("0ACA8AD0-665D-4FC9-B4B6-0148CDB13082")]
    public interface _DDlgStorageEx {
    }
    
    /// <summary>
    ///DlgStorageEx
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.DlgStorageEx")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DDlgStorageEx))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("1CC3AAA9-2FCC-4D65-8DBD-9D5304AE2332")]
    public class DlgStorageExClass : DlgStorageEx {
    }
    
    /// <summary>
    ///DlgZoomSeries
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DlgZoomSeriesClass))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("E007C2B3-C047-4482-90B0-388A440D492E")]
    public interface DlgZoomSeries : _DDlgZoomSeries {
    }
    
    /// <summary>
    ///_DDlgZoomSeries
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    [global::System.Runtime.InteropServices.GuidAttribute("8F4F1C03-2860-44BF-83D8-E56A012E9C7E")]
    public interface _DDlgZoomSeries {
    }
    
    /// <summary>
    ///DlgZoomSeries
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.DlgZoomSeries")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DDlgZoomSeries))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("E3C9B6D2-2079-436C-9750-AF056E396526")]
    public class DlgZoomSeriesClass : DlgZoomSeries {
    }
    
    /// <summary>
    ///DlgTwoMd
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DlgTwoMdClass))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("E29E2AE3-7211-481D-8905-D7BA60101429")]
    public interface DlgTwoMd : _DDlgTwoMd {
    }
    
    /// <summary>
    ///_DDlgTwoMd
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    [global::System.Runtime.InteropServices.GuidAttribute("F9AA8F33-8E3E-4C01-9167-4FC32206C1B1")]
    public interface _DDlgTwoMd {
    }
    
    /// <summary>
    ///DlgTwoMd
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.DlgTwoMd")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DDlgTwoMd))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("BDD19A85-9DE5-443D-A91B-BF9E3AF46643")]
    public class DlgTwoMdClass : DlgTwoMd {
    }
    
    /// <summary>
    ///DlgSensor
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DlgSensorClass))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("E1194159-EAF0-4209-8B6A-BCF47E6F2836")]
    public interface DlgSensor : _DDlgSensor {
    }
    
    /// <summary>
    ///_DDlgSensor
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    [global::System.Runtime.InteropServices.GuidAttribute("3253C91D-A013-40CB-97BC-C400B070BA1C")]
    public interface _DDlgSensor {
    }
    
    /// <summary>
    ///DlgSensor
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.DlgSensor")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DDlgSensor))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("8E341EC7-BD25-4350-8F5A-F4BB2C6720D2")]
    public class DlgSensorClass : DlgSensor {
    }
    
    /// <summary>
    ///DlgIrVLight
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DlgIrVLightClass))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("80F8A1EE-F0EA-423E-B9A8-CE82B16F10E1")]
    public interface DlgIrVLight : _DDlgIrVLight {
    }
    
    /// <summary>
    ///_DDlgIrVLight
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    [global::System.Runtime.InteropServices.GuidAttribute("7A630968-65E5-41BE-846F-3443F6AFE38E")]
    public interface _DDlgIrVLight {
    }
    
    /// <summary>
    ///DlgIrVLight
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.DlgIrVLight")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DDlgIrVLight))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("B841CE9B-3326-465D-9616-907C362DD3E0")]
    public class DlgIrVLightClass : DlgIrVLight {
    }
    
    /// <summary>
    ///DlgAdmin
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(DlgAdminClass))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("077F9D1F-0996-4A58-94F1-C48079AC7AD3")]
    public interface DlgAdmin : _DDlgAdmin {
    }
    
    /// <summary>
    ///_DDlgAdmin
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    [global::System.Runtime.InteropServices.GuidAttribute("D81E39A7-D51E-46A2-B5F8-948C4938AD55")]
    public interface _DDlgAdmin {
    }
    
    /// <summary>
    ///DlgAdmin
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.DlgAdmin")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DDlgAdmin))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("E2738CCC-8C26-4C0C-8356-2D5B2B20E93C")]
    public class DlgAdminClass : DlgAdmin {
    }
    
    /// <summary>
    ///LIVEXIPX
    ///</summary>
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(LIVEXIPXClass))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("FB19E3A2-46BD-4B0F-9E20-778C07E1F203")]
    public interface LIVEXIPX : _DLIVEXIPX {
    }
    
    /// <summary>
    ///_DLIVEXIPX (its IID is in none of these files, so it has no GuidAttribute)
    ///</summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4496)))]
    public interface _DLIVEXIPX {
    }
    
    /// <summary>
    ///LIVEXIPX
    ///</summary>
    [global::System.Runtime.InteropServices.ProgIdAttribute("LIVEXLib.LIVEXIPX")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute(typeof(_DLIVEXIPX))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("04A9592B-5874-45CE-BD34-A0686ABA5FFA")]
    public class LIVEXIPXClass : LIVEXIPX {
    }
}

#pragma warning restore 1591
