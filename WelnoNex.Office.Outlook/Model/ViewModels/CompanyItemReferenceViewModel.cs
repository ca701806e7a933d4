/*
 * Form data for a company: an optional id, a CreateNew flag and a name.
 */
namespace WelnoNex.Office.Outlook.Model.ViewModels
{
    public class CompanyItemReferenceViewModel
    {
        public Guid? Id { get; set; }

        public bool CreateNew { get; set; }

        public string Name { get; set; } = "";
    }
}
