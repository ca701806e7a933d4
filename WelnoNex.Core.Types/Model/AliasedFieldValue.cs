#region Namespaces

using System;
using System.Linq;
using System.Runtime.Serialization;

#endregion

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Represents the value of a field of an entity instance, plus meta-data such as its original data type.
	/// </summary>
	[DataContract]
	[KnownType(typeof(PicklistValue))]
	[KnownType(typeof(ItemReference))]
	[KnownType(typeof(ActivityLink))]
	[KnownType(typeof(DateOnly))]
	[KnownType(typeof(StatisticValue))]
	public class AliasedFieldValue : FieldValue
	{
		/// <summary>
		/// The name of the table providing this value if different from the from the root entity. E.g. a view on the Investor entity may contain a value form a contact record.
		/// </summary>
		[DataMember]
		public string TableName { get; set; }
		/// <summary>
		/// In case of duplicate column names (i.e. FirstName on both the contact and company records).
		/// </summary>
		[DataMember]
		public string ColumnName { get; set; }
	}
}
