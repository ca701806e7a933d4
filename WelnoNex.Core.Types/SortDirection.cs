/*
 * Sort directions numbered 1 and 2, so default(SortDirection) names neither.
 */
namespace WelnoNex.Core.Types
{
    public enum SortDirection
    {
        Ascending = 1,
        Descending = 2
    }
}
