/*
 * Mirrors a native record for marshaling: three 16-bit values followed by five inline ANSI text
 * buffers, laid out in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace CommLib
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 4)]
    internal struct BTCOMM_HTInfo2
    {
        public System.UInt16 wId;
        public System.UInt16 wCradleType;
        public System.UInt16 wPortNo;

        /// <summary>
        /// Each ByValTStr buffer is SizeConst bytes including the null terminator, so strIP keeps
        /// at most 15 characters and strSerial 31.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public System.String strIP;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public System.String strSerial;
        
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public System.String strFirmVersion;
        
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public System.String strAppVersion;
        
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public System.String strSbVersion;
    }
}
