/*
 * Tests RTDLMgr through the HKLM Software\BrilaLix key. Run is checked by capturing console output
 * under two InstallDir values, and CheckInstallStatus is checked by setting, changing and deleting
 * RTDLMgrState.
 */
using System;
using System.IO;
using Microsoft.Win32;
using BrilaLix.hyperDroid.Common;

public class Tests
{
    static RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\BrilaLix");
    static int passed, failed;

    static void Check(string name, bool ok)
    {
        Console.WriteLine((ok ? "ok " : "FAILED ") + name);
        if (ok)
            passed++;
        else
            failed++;
    }

    /// <summary>
    /// Points InstallDir at the given folder, runs RTDLMgr, and returns everything Run wrote to the
    /// console.
    /// </summary>
    static string RunLog(string installDir)
    {
        key.SetValue("InstallDir", installDir);
        TextWriter output = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        RTDLMgr.Run();
        // Restores the real console so later Check results are printed normally.
        Console.SetOut(output);
        return log.ToString();
    }

    public static int Main()
    {
        Check("Run launches", !RunLog("bin").Contains("ERROR"));
        Check("Run logs a failed start", RunLog("src").Contains("Exception when starting HD-RTDLMgr.exe"));
        key.SetValue("RTDLMgrState", "DOWNLOADING");
        Check("DOWNLOADING", !RTDLMgr.CheckInstallStatus());
        key.SetValue("RTDLMgrState", "FINISHED");
        Check("FINISHED", RTDLMgr.CheckInstallStatus());
        key.DeleteValue("RTDLMgrState");
        // A missing RTDLMgrState value is expected to count as installed.
        Check("no state", RTDLMgr.CheckInstallStatus());
        Console.WriteLine(passed + " passed, " + failed + " failed");
        // The exit code is the number of failed checks, so zero means all passed.
        return failed;
    }
}
