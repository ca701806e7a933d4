namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// A number cell of a table answer.
	/// </summary>
	public class AnswerTableValueNumber : AnswerTableValue
	{
		/// <summary>
		/// Nullable, so an empty cell differs from a cell holding zero.
		/// </summary>
		public decimal? Value { get; set; }
	}
}
