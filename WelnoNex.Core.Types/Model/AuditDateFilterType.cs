/*
 * Audit date filter kinds; numbering starts at 1, so the default value 0 matches no member.
 */
namespace WelnoNex.Core.Types.Model
{
    public enum AuditDateFilterType
    {
        On = 1,
        OnOrBefore = 2,
        OnOrAfter = 3,
        Today = 4,
        Tomorrow = 5,
        Yesterday = 6,
        ThisMonth = 7,
        NextMonth = 8,
        LastMonth = 9,
        ThisYear = 10,
        NextYear = 11,
        LastYear = 12
    }
}
