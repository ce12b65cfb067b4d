// Stand-in for the RTDL manager program.
using System;

public class RTDLMgrStandIn
{
    public static void Main()
    {
        Console.WriteLine("HD-RTDLMgr stand-in started");
    }
}
