using WelnoNex.Core.Types.Model;
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.ServiceRequests
{
	/// <summary>
	/// Encapsulates a request for data associated with a specified View.
	/// </summary>
	public class ViewDataRequest
	{
		/// <summary>
		/// Initializes a new instance of the ViewDataRequest class.
		/// </summary>
		public ViewDataRequest()
		{
			// Both lists start empty rather than null, so callers can add sort and filter entries
			// without creating the lists first.
			this.SortDefinitions = new List<SortDef>();
			// AlphabetFilter is left null here, which applies no first-letter restriction.
			this.ColumnFilters = new List<ViewColumnFilter>();
		}
		/// <summary>
		/// The unique Id of the View for which data is being requested.
		/// </summary>
		public Guid ViewId { get; set; }
		/// <summary>
		/// Tells the service the desired page size and the particular page of data required.
		/// </summary>
		public PageDetails PageDetails { get; set; }
		/// <summary>
		/// Additional column sort directives supplied by the user.
		/// </summary>
		public List<SortDef> SortDefinitions { get; set; }
		/// <summary>
		/// Additional column filters selected by the user.
		/// </summary>
		public List<ViewColumnFilter> ColumnFilters { get; set; }
		/// <summary>
		/// Any text entered by the user to be used to search for items.
		/// </summary>
		public string SearchText { get; set; }
		/// <summary>
		/// If specified, causes only items whose name starts with this character to be returned.
		/// </summary>
		public char? AlphabetFilter { get; set; }
	}
}
