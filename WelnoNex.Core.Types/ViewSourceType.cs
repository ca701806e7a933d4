/*
 * View source kinds: SystemView 0, the default, UserView 1 or DynamicList 2.
 */
namespace WelnoNex.Core.Types
{
    public enum ViewSourceType
    {
        SystemView = 0,
        UserView = 1,
        DynamicList = 2
    }
}
