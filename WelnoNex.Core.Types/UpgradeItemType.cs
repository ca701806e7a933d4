/*
 * Upgrade item kinds: None 0, then entities, fields, forms, views, picklists, roles, reports and
 * more up to Index 14, without gaps.
 */
namespace WelnoNex.Core.Types
{
    public enum UpgradeItemType
    {
        None = 0,
        Entity = 1,
        Field = 2,
        Form = 3,
        View = 4,
        Picklist = 5,
        PicklistValue = 6,
        Role = 7,
        Report = 8,
        NavigationSet = 9,
        ManyToMany = 10,
        MobileForm = 11,
        OfflineProfile = 12,
        ReportResource = 13,
        Index = 14
    }
}
