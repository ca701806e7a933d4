namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// An answer holding a number.
	/// </summary>
	public class AnswerNumber : Answer
	{
		/// <summary>
		/// Nullable, so an unanswered number differs from an answer of zero.
		/// </summary>
		public decimal? Value { get; set; }
	}
}
