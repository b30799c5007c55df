/*
 * Declares device kinds as an embedded COM interop enum whose members take implicit values 0 to 3
 * in order.
 */
namespace WIA
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("E1FCB780-C848-4076-9637-7609156F47A2"), TypeIdentifier("94a0e92d-43c0-494e-ac29-fd45948a5221", "WIA.WiaDeviceType")]
    public enum WiaDeviceType
    {
        /// <summary>
        /// Value zero, so an unassigned field of this enum type reads as this member.
        /// </summary>
        UnspecifiedDeviceType,
        ScannerDeviceType,
        CameraDeviceType,
        VideoDeviceType
    }
}
