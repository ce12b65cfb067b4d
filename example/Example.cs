/*
 * Writes the program's base directory as InstallDir under HKLM Software\BrilaLix, prints
 * CheckInstallStatus, then calls Run.
 */
using System;
using Microsoft.Win32;
using BrilaLix.hyperDroid.Common;

public class Example
{
    public static void Main()
    {
        Registry.LocalMachine.CreateSubKey("Software\\BrilaLix").SetValue("InstallDir", AppDomain.CurrentDomain.BaseDirectory);
        Console.WriteLine("Install complete: " + RTDLMgr.CheckInstallStatus());
        RTDLMgr.Run();
    }
}
