/*
 * Shared constant names: a lock name and a title.
 */
namespace BrilaLix.hyperDroid.Common
{
    public class Strings
    {
        public const string RTDLMgrLockName = "BrilaLixRTDLMgrLock";
        public const string RTDLMgrTitle = "RTDLMgr";
    }
}
