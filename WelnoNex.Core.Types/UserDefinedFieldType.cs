/*
 * User-defined field kinds numbered 1 to 10, Text through ContactList; 0 matches none.
 */
namespace WelnoNex.Core.Types
{
    public enum UserDefinedFieldType
    {
        Text = 1,
        Checkbox = 2,
        YesNo = 3,
        Dropdown = 4,
        DropdownMultiSelect = 5,
        CompanyList = 6,
        Decimal = 7,
        Date = 8,
        Hyperlink = 9,
        ContactList = 10
    }
}
