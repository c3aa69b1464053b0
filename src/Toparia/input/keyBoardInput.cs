/*
 * Turns key presses into typed characters raised through a static event. The static constructor
 * installs a message filter. Key-down messages go to TranslateMessage, which posts character
 * messages that the same filter then passes to newKeyEvent subscribers.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Toparia
{
    public class keyBoardInput
    {
        public class inKey : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == 0x102)
                {
                    // The int cast comes first because IntPtr has no direct conversion to char.
                    char key = (char)(int)m.WParam;
                    if (newKeyEvent != null)
                    {
                        newKeyEvent(key);
                    }
                }

                else if (m.Msg == 0x100)
                {
                    // TranslateMessage needs a pointer to a native message, so the message is
                    // copied into unmanaged memory.
                    IntPtr unmanagedPointer = Marshal.AllocHGlobal(Marshal.SizeOf(m));
                    try
                    {
                        Marshal.StructureToPtr(m, unmanagedPointer, true);
                        TranslateMessage(unmanagedPointer);
                    }
                    finally
                    {
                        // Freed in finally so the buffer is released even if translation throws.
                        Marshal.FreeHGlobal(unmanagedPointer);
                    }
                }

                // Returning false lets every message reach its normal handler as well.
                return false;
            }
        }

        static keyBoardInput()
        {
            Application.AddMessageFilter(new inKey());
        }

        public static event Action<char> newKeyEvent;

        [DllImport("user32.dll", CharSet=CharSet.Auto, CallingConvention=CallingConvention.StdCall)]
        public static extern bool TranslateMessage([In] IntPtr message);
    }
}
