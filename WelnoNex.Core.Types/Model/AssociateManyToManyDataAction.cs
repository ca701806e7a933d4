#region Namespaces

#endregion

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Encapsulates a request to create many-to-many relationship between two entities (e.g. ContactOwnedBy link between a contact and a user).
	/// </summary>
	public class AssociateManyToManyDataAction : DataAction
	{
		/// <summary>
		/// Each side of the relationship is given as an entity type name paired with an Id.
		/// </summary>
		public string RelationshipName { get; set; }
		public string Entity1Type { get; set; }
		public System.Guid Entity1Id { get; set; }
		public string Entity2Type { get; set; }
		public System.Guid Entity2Id { get; set; }
	}
}
