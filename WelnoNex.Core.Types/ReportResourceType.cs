/*
 * Report resource kinds Style, Palette and Image, numbered 1 to 3.
 */
namespace WelnoNex.Core.Types
{
    public enum ReportResourceType
    {
        Style = 1,
        Palette = 2,
        Image = 3
    }
}
