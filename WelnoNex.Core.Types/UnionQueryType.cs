/*
 * Union query kinds Union and UnionAll, numbered 1 and 2; 0 is unnamed.
 */
namespace WelnoNex.Core.Types
{
    public enum UnionQueryType
    {
        Union = 1,
        UnionAll = 2
    }
}
