namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// An answer holding a date.
	/// </summary>
	public class AnswerDate : Answer
	{
		/// <summary>
		/// Only the date is stored; question text and ordering live on Answer.
		/// </summary>
		public DateOnly Value { get; set; }
	}
}
