/*
 * Checks a state value stored under the BrilaLix key in HKLM, and starts HD-RTDLMgr.exe from the
 * registered install directory. If a named mutex shows an instance is already running, it brings
 * that window forward instead. Both methods are static and share no state.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using BrilaLix.hyperDroid.Common.Interop;

namespace BrilaLix.hyperDroid.Common
{
    public class RTDLMgr
    {
        public static bool CheckInstallStatus()
        {
            Logger.Debug("In CheckInstallStatus");
            RegistryKey rKeyBstk = Registry.LocalMachine.OpenSubKey("Software\\BrilaLix");
            string rtdlStatus = (string)rKeyBstk.GetValue("RTDLMgrState", "null");
            rKeyBstk.Close();
            Logger.Debug("In State " + rtdlStatus);
            // "null" is the default given to GetValue, so a missing RTDLMgrState value passes just
            // like FINISHED or STARTING_BRILALIX. Any other string returns false.
            if (rtdlStatus == "null" || rtdlStatus == "FINISHED" || rtdlStatus == "STARTING_BRILALIX")
                return true;
            return false;
        }

        public static void Run()
        {
            Logger.Info("Common.RTDLMgr.Run");
            Mutex rTDLMgrMutex;
            if (Utils.IsAlreadyRunning(Strings.RTDLMgrLockName, out rTDLMgrMutex))
            {
                // The mutex from IsAlreadyRunning is closed in both branches before returning or
                // launching.
                rTDLMgrMutex.Close();
                Logger.Print("Bringing RTDLMgr to front");
                Window.BringWindowToFront(Strings.RTDLMgrTitle, false);
                return;
            }
            rTDLMgrMutex.Close();
            Logger.Print("Launching RTDLMgr");
            string strInstallDir;
            using (RegistryKey rKeyBstk = Registry.LocalMachine.OpenSubKey("Software\\BrilaLix"))
            {
                strInstallDir = (string)rKeyBstk.GetValue("InstallDir");
            }
            try
            {
                // A null InstallDir or a failed start is caught and logged, so Run returns without
                // throwing.
                Process.Start(Path.Combine(strInstallDir, "HD-RTDLMgr.exe"));
            }
            catch (Exception ex)
            {
                Logger.Error("Exception when starting HD-RTDLMgr.exe");
                Logger.Error(ex.ToString());
            }
        }
    }
}
