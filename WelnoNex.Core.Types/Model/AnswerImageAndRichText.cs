namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// An answer holding an image and rich text.
	/// </summary>
	public class AnswerImageAndRichText : Answer
	{
		/// <summary>
		/// Same image fields as AnswerImage, but each name has an Image prefix.
		/// </summary>
		public string ImageFileName { get; set; }
		public byte[] ImageData { get; set; }
		public int ImagePixelWidth { get; set; }
		public int ImagePixelHeight { get; set; }
		public RichPackage RichText { get; set; }
	}
}
