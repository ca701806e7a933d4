namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// An answer holding a date and rich text.
	/// </summary>
	public class AnswerDateAndRichText : Answer
	{
		/// <summary>
		/// Named Date here, whereas AnswerDate calls the same value Value.
		/// </summary>
		public DateOnly Date { get; set; }
		public RichPackage RichText { get; set; }
	}
}
