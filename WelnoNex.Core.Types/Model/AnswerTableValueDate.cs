namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// A date cell of a table answer.
	/// </summary>
	public class AnswerTableValueDate : AnswerTableValue
	{
		/// <summary>
		/// Date cell, placed by the RowId and ColumnId it inherits.
		/// </summary>
		public DateOnly Value { get; set; }
	}
}
