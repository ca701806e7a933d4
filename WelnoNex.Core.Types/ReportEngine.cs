/*
 * Names two report engines, numbered 1 and 2, so 0 matches neither.
 */
namespace WelnoNex.Core.Types
{
    public enum ReportEngine
    {
        Ssrs = 1,
        Office = 2
    }
}
