#region Namespaces

using System;
using System.Collections.Generic;

#endregion

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Represents the detail of an activity, including links to people, companies and opportunities.
	/// </summary>
	public class ActivityDetail
	{
		/// <summary>
		/// The unique Id of the Item.
		/// </summary>
		public System.Guid Id { get; set; }
		/// <summary>
		/// The type of Item.
		/// </summary>
		public string EntityType { get; set; }
		/// <summary>
		/// The date and time the activity occured (in UTC).
		/// </summary>
		public DateTime? DateUtc { get; set; }
		/// <summary>
		/// The user assigned responsible for the activity.
		/// </summary>
		public ItemReference Owner { get; set; }
		/// <summary>
		/// The type of activity.
		/// </summary>
		public PicklistValue Category { get; set; }
		/// <summary>
		/// The activity subject line.
		/// </summary>
		public string Subject { get; set; }
		/// <summary>
		/// The activity description (HTML is stripped out).
		/// </summary>
		public string Description { get; set; }
		/// <summary>
		/// A collection of ActivityLink, to create relationships between activities and other items.
		/// </summary>
		public List<ActivityLink> ActivityLinks { get; set; }
	}
}
