/*
 * Detects another running instance through a named system-wide mutex.
 */
using System.Threading;

namespace BrilaLix.hyperDroid.Common
{
    public class Utils
    {
        public static bool IsAlreadyRunning(string lockName, out Mutex lck)
        {
            bool createdNew;
            // createdNew is false when a mutex with this name already exists.
            lck = new Mutex(false, lockName, out createdNew);
            return !createdNew;
        }
    }
}
