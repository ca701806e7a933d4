/*
 * Declares the DropdownList class with no members.
 */
namespace WelnoNex.Office.Outlook.Shared.Controls;

public class DropdownList
{

}
