using System.Collections.Generic;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests
{
	/// <summary>
	/// A request to search the given entities for the given text.
	/// </summary>
	public class SearchConnectionEntitiesRequest
	{
		/// <summary>
		/// The search text.
		/// </summary>
		public string SearchText { get; set; }
		/// <summary>
		/// The collection entities to be searched.
		/// </summary>
		public List<string> EntityNames { get; set; }
	} 
}
