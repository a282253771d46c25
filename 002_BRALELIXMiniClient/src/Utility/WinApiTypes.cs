/*
 * Win32 interop shapes: a hook callback delegate, the three-field WM_COPYDATA payload and the
 * eight-ushort SYSTEMTIME layout. Sequential layout keeps each field at the position the native
 * struct expects, so the fields must not be reordered.
 */
using System;
using System.Runtime.InteropServices;

namespace BRALELIX.Mini.Client.Utility
{
    /// <summary>
    /// 钩子回调
    /// </summary>
    public delegate int HookProc(int nCode, int wParam, IntPtr lParam);

    /// <summary>
    /// WM_COPYDATA 数据
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        public IntPtr lpData;
    }

    /// <summary>
    /// SetLocalTime 的时间结构
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SystemTime
    {
        public ushort wYear;
        public ushort wMonth;
        public ushort wDayOfWeek;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMilliseconds;
    }
}
