/*
 * Smart field kinds ListField, JoinField and CodeOnly, numbered 1 to 3.
 */
namespace WelnoNex.Core.Types
{
    public enum SmartFieldType
    {
        ListField = 1,
        JoinField = 2,
        CodeOnly = 3
    }
}
