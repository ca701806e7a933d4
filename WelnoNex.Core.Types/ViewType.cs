/*
 * View kinds EntityView and CustomView, numbered 1 and 2; 0 is unnamed.
 */
namespace WelnoNex.Core.Types
{
    public enum ViewType
    {
        EntityView = 1,
        CustomView = 2
    }
}
