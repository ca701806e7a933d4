/*
 * Task states numbered from 100000000 upward by one, so 0 matches no member.
 */
namespace WelnoNex.Core.Types
{
    public enum TaskState
    {
        NotStarted = 100000000,
        InProgress = 100000001,
        Complete = 100000002,
        Waiting = 100000003,
        Deferred = 100000004,
        Cancelled = 100000005
    }
}
