/*
 * Sizing modes Fixed, Auto and Star, with Fixed as the default 0.
 */
namespace WelnoNex.Core.Types
{
    public enum SizeType
    {
        Fixed = 0,
        Auto = 1,
        Star = 2
    }
}
