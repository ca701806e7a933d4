/*
 * Form model for a new contact, whose data annotations require a last name and a well-formed email
 * address, plus an extension method that splits a full name into first, middle and last names.
 */
using System.ComponentModel.DataAnnotations;

namespace WelnoNex.Office.Outlook.Model.ViewModels
{
    public class ContactCreateModel
    {
        public CompanyItemReferenceViewModel? Company { get; set; }

        public string FirstName { get; set; } = "";
        public string MiddleNames { get; set; } = "";

        [Required(ErrorMessage = "The field Last name is required.")]
        public string LastName { get; set; } = "";

        [Required(ErrorMessage = "The field Email is required.")]
        [EmailAddress]
        public string Email { get; set; } = "";
        public string Job { get; set; } = "";
    }

    public static class ContactModelExtensions
    {
        public static void SetName(this ContactCreateModel model, string fullName)
        {
            if (string.IsNullOrWhiteSpace(fullName)) {
                throw new ArgumentException("fullName must be a non-empty string");
            }
            // Trims each part and drops empty parts, so extra spaces between words never produce
            // empty names.
            var names = fullName.Split(" ", StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries).ToList();
            switch(names.Count)
            {
                case 0:
                    throw new ArgumentException("fullName must be a non-empty string");
                // A single word becomes the last name, and FirstName and MiddleNames keep whatever
                // they held before.
                case 1:
                    model.LastName = names[0];
                    break;
                case 2:
                    model.FirstName = names[0];
                    model.LastName = names[1];
                    break;
                // "Ann Marie Lee Smith" gives FirstName Ann, LastName Smith and MiddleNames "Marie
                // Lee", taken by the 1..^1 range.
                default:
                    model.FirstName = names[0];
                    model.LastName = names.Last();
                    model.MiddleNames = string.Join(" ", names.Take(1..^1));
                    break;
            }
        }
    }
}
