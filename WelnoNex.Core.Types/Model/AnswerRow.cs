namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// A row of a table answer.
	/// </summary>
	public class AnswerRow
	{
		/// <summary>
		/// Row of a table answer; cells refer to it through RowId.
		/// </summary>
		public System.Guid Id { get; set; }
		public string Name { get; set; }
		public int Order { get; set; }
	}
}
