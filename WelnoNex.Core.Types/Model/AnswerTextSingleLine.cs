namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// An answer holding single-line text.
	/// </summary>
	public class AnswerTextSingleLine : Answer
	{
		/// <summary>
		/// Same shape as AnswerTextMultiLine; only the type marks single-line input.
		/// </summary>
		public string Text { get; set; }
	}
}
