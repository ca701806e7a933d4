#region Namespaces

using System.Collections.Generic;

#endregion

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Represents a request to add a collection of activity links.
	/// </summary>
	public class AddActivityLinksDataAction : DataAction
	{
		/// <summary>
		/// parameterless constructor for deserialization
		/// </summary>
		public AddActivityLinksDataAction() { }
		/// <summary>
		/// Initializes a new instance of the AddActivityLinksDataAction class.
		/// </summary>
		/// <param name="activityLinks">The collection of links to add.</param>
		public AddActivityLinksDataAction(List<ActivityLink> activityLinks)
		{
			// The caller's list is kept by reference, not copied, so adding to it afterwards also
			// changes the links this action carries.
			this.ActivityLinks = activityLinks;
		}

		public List<ActivityLink> ActivityLinks { get; set; }
	}
}
