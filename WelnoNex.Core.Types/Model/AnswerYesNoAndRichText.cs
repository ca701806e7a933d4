namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// An answer holding yes or no and rich text.
	/// </summary>
	public class AnswerYesNoAndRichText : Answer
	{
		/// <summary>
		/// Named BoolValue here; an unanswered question also reads as false.
		/// </summary>
		public bool BoolValue { get; set; }
		public RichPackage RichText { get; set; }
	}
}
