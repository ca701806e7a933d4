namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// An answer holding yes or no.
	/// </summary>
	public class AnswerYesNo : Answer
	{
		/// <summary>
		/// Not nullable, so an unanswered question also reads as false.
		/// </summary>
		public bool Value { get; set; }
	}
}
