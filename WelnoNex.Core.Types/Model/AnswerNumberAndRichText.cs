namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// An answer holding a number and rich text.
	/// </summary>
	public class AnswerNumberAndRichText : Answer
	{
		/// <summary>
		/// Nullable: null means no number was given, which differs from zero.
		/// </summary>
		public decimal? Number { get; set; }
		public RichPackage RichText { get; set; }
	}
}
