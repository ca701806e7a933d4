/*
 * Display row for one connection, built from a search result row through an implicit conversion.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Office.Outlook.Model.ViewModels
{
    public class ConnectionViewModel
    {
        /// <summary>
        /// Maps ItemName to DisplayText and copies AdditionalDisplayText into a new list, so later
        /// edits here leave the search row unchanged; Id is not set and stays Guid.Empty.
        /// </summary>
        public static implicit operator ConnectionViewModel(SearchConnectionResultRow input)
        {
            return new ConnectionViewModel
            {
                ItemId = input.ItemId,
                DisplayText = input.ItemName,
                EntityName = input.EntityName,
                EntityDisplayName = input.EntityDisplayName,
                AdditionalDisplayText = new List<string>(input.AdditionalDisplayText)
            };
        }

        public Guid Id { get; set; }
        public Guid ItemId { get; set; }
        public string DisplayText { get; set; } = "";
        public string EntityName { get; set; } = "";
        public string EntityDisplayName { get; set; } = "";
        public List<string> AdditionalDisplayText { get; set; } = new List<string>();
    }
}
