/*
 * COM interop declarations for a dialog that lets a caller pick an imaging device and transfer an
 * item from it, plus the device-type enumeration that filters the selection.
 */
using System;
using System.Runtime.InteropServices;



namespace WIA
{
    [ComImport, TypeIdentifier, TypeLibType((short)4160), Guid("B4760F13-D9F3-4DF8-94B5-D225F86EE9A1")]
    public interface ICommonDialog
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3), TypeLibFunc((short)0x40)]
        Device ShowSelectDevice([In, Optional, DefaultParameterValue(WiaDeviceType.UnspecifiedDeviceType)]  WiaDeviceType DeviceType, [In, Optional, DefaultParameterValue(false)]  bool AlwaysSelectDevice, [In, Optional, DefaultParameterValue(false)]  bool CancelError);
        /// <summary>
        /// The transferred result comes back as a variant-marshalled object, so callers must cast
        /// it to the type they expect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(7), TypeLibFunc((short)0x40)]
        object ShowTransfer([In, MarshalAs(UnmanagedType.Interface)]  Item Item, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("{00000000-0000-0000-0000-000000000000}")]  string FormatID, [In, Optional, DefaultParameterValue(false)]  bool CancelError);
        
    }
    /// <summary>
    /// Members take implicit values 0 to 3 in declaration order and cross to COM as numbers, so
    /// reordering them changes their meaning.
    /// </summary>
    [TypeIdentifier("94a0e92d-43c0-494e-ac29-fd45948a5221", "WIA.WiaDeviceType"), Guid("E1FCB780-C848-4076-9637-7609156F47A2")]
    public enum WiaDeviceType
    {
        UnspecifiedDeviceType,
        ScannerDeviceType,
        CameraDeviceType,
        VideoDeviceType
    }
}
