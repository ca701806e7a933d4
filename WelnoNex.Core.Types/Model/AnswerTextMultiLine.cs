namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// An answer holding multi-line text.
	/// </summary>
	public class AnswerTextMultiLine : Answer
	{
		/// <summary>
		/// Same shape as AnswerTextSingleLine; only the type tells them apart.
		/// </summary>
		public string Text { get; set; }
	}
}
