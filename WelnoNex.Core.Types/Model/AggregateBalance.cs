#region Namespaces

using System.Runtime.Serialization;

#endregion

namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// Encapsulates an aggregation Id and its balance.
	/// </summary>
	[KnownType(typeof(PicklistValue))]
	[KnownType(typeof(ItemReference))]
	public class AggregateBalance
	{
		/// <summary>
		///  Initializes a new instance of the AggregateBalance class.
		/// </summary>
		public AggregateBalance()
		{
		}

		/// <summary>
		///  Initializes a new instance of the AggregateBalance class.
		/// </summary>
		/// <param name="id">The Id for the aggregation.</param>
		/// <param name="valueBase">The balance.</param>
		public AggregateBalance(
			object id,
			decimal valueBase)
		{
			this.Id = id;
			this.ValueBase = valueBase;
		}
		/// <summary>
		/// Id is typed as object so it can hold a picklist value or an item reference; the
		/// KnownType attributes above declare those types for serialization.
		/// </summary>
		public object Id { get; set; }
		public decimal ValueBase { get; set; }
	}
}
