/*
 * Field display formats, where Default is 0 and so the enum's default value.
 */
namespace WelnoNex.Core.Types
{
    public enum ReportModelFieldFormat
    {
        Default = 0,
        Percentage = 1
    }
}
