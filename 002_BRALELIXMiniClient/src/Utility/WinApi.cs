/*
 * Declares Win32 entry points for thread ids, windows hooks, keyboard state and key translation,
 * message sending and setting the local time. It also provides SendCopyData, which passes a byte
 * array to another window as a WM_COPYDATA message.
 */
using System;
using System.Runtime.InteropServices;

namespace BRALELIX.Mini.Client.Utility
{
    public class WinApi
    {
        [DllImport("kernel32.dll")]
        public static extern int GetCurrentThreadId();

        [DllImport("User32.dll")]
        public static extern void UnhookWindowsHookEx(int handle);

        [DllImport("User32.dll")]
        public static extern int SetWindowsHookEx(int idHook, [MarshalAs(UnmanagedType.FunctionPtr)] HookProc lpfn, IntPtr hinstance, int threadID);

        [DllImport("User32.dll")]
        public static extern int CallNextHookEx(int handle, int code, int wparam, IntPtr lparam);

        [DllImport("user32")]
        public static extern int GetKeyboardState(byte[] pbKeyState);

        [DllImport("user32")]
        public static extern int ToAscii(int uVirtKey, int uScanCode, byte[] lpbKeyState, byte[] lpwTransKey, int fuState);



        /// <summary>
        /// 传数发送窗口消息
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="Msg"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(
            IntPtr hWnd, // handle to destination window
            uint Msg, // message
            IntPtr wParam, // first message parameter
            IntPtr lParam // second message parameter
            );

        /// <summary>
        /// Copies lpdata into unmanaged memory, wraps it in a COPYDATASTRUCT that is also placed in
        /// unmanaged memory, and sends it. For example, a 12-byte array gives cbData 12 and a
        /// 12-byte buffer. dwData carries the caller's integer tag, and the return value is the
        /// receiver's reply.
        /// </summary>
        public static int SendCopyData(IntPtr hWnd, int dwData, byte[] lpdata)
        {
            COPYDATASTRUCT cds = new COPYDATASTRUCT();
            cds.dwData = (IntPtr)dwData;
            cds.cbData = lpdata.Length;
            cds.lpData = Marshal.AllocHGlobal(lpdata.Length);
            Marshal.Copy(lpdata, 0, cds.lpData, lpdata.Length);
            IntPtr localCDS = Marshal.AllocHGlobal(Marshal.SizeOf(cds));
            Marshal.StructureToPtr(cds, localCDS, true);
            // SendMessage returns only after the target window has handled the message, so the
            // finally block can free both buffers once it returns, and it frees them even when
            // sending throws.
            try
            {
                //在WM_COPYDATA指定传输数据自动释放内存,因此只需要托管发送方释放内存
                return SendMessage(hWnd, 0x004A, IntPtr.Zero, localCDS);
            }
            finally
            {
                Marshal.FreeHGlobal(cds.lpData);
                // The marshalled structure is destroyed before its memory is freed, and the data
                // buffer is freed separately because it was allocated on its own.
                Marshal.DestroyStructure(localCDS, typeof(COPYDATASTRUCT));
                Marshal.FreeHGlobal(localCDS);
            }
        }



        /// <summary>
        /// SetLastError lets the reason for a failed call be read afterwards with
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool SetLocalTime(ref SystemTime lpSystemTime);

    }
}
