/*
 * Declares sequential structs shaped like the Windows SetupAPI device-interface and device-info
 * records, so managed code can pass them to native device enumeration calls.
 */
using Microsoft.Win32.SafeHandles;
using System;
using HANDLE = System.IntPtr;

namespace ADReader.Sio.Hid
{
    /// <summary>
    /// 设备接口数据
    /// </summary>
    public struct SP_DEVICE_INTERFACE_DATA
    {
        /// <summary>
        /// Native callers expect cbSize set to the structure's size before the call.
        /// </summary>
        public uint cbSize;
        public Guid interfaceClassGuid;
        public uint flags;
        public IntPtr reserved;
    }

    /// <summary>
    /// 硬件设备详细细节
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 2)]
    internal struct SP_DEVICE_INTERFACE_DETAIL_DATA
    {
        internal uint cbSize;
        /// <summary>
        /// Only the first path character is declared; the rest of the variable-length path follows
        /// in the same buffer.
        /// </summary>
        internal short devicePath;
    }

    public struct SP_DEVINFO_DATA
    {
        public uint cbSize;
        public Guid classGuid;
        public uint devInst;
        public IntPtr reserved;
    }
}
