/*
 * User display data: an id plus optional organisation and user names.
 */
namespace WelnoNex.Office.Outlook.Model.ViewModels
{
    public class UserViewModel
    {
        public Guid Id { get; set; }
        public string? OrganisationName { get; set; }

        public string? UserName { get; set; }
    }
}
