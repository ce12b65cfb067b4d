/*
 * Brings a top-level window to the foreground by its title through user32, with one optional
 * delayed retry.
 */
using System;
using System.Runtime.InteropServices;

namespace BrilaLix.hyperDroid.Common.Interop
{
    public class Window
    {
        [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(string className, string windowName);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr window);

        /// <summary>
        /// The window is matched by title alone, as the class name is null; the retry recurses with
        /// retry false, so at most two attempts one second apart.
        /// </summary>
        public static void BringWindowToFront(string windowName, bool retry)
        {
            if (!SetForegroundWindow(FindWindow(null, windowName)) && retry)
            {
                System.Threading.Thread.Sleep(1000);
                BringWindowToFront(windowName, false);
            }
        }
    }
}
