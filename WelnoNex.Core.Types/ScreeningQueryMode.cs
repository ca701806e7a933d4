/*
 * Screening query modes Simple and Advanced, numbered 1 and 2; 0 is unnamed.
 */
namespace WelnoNex.Core.Types
{
    public enum ScreeningQueryMode
    {
        Simple = 1,
        Advanced = 2
    }
}
