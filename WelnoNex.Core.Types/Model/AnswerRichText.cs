namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// An answer holding rich text.
	/// </summary>
	public class AnswerRichText : Answer
	{
		/// <summary>
		/// A reference type, so it may be null; check before use.
		/// </summary>
		public RichPackage Value { get; set; }
	}
}
