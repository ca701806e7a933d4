namespace WelnoNex.Core.Types.Model
{
	/// <summary>
	/// An answer holding an image.
	/// </summary>
	public class AnswerImage : Answer
	{
		public string FileName { get; set; }
		/// <summary>
		/// Raw image bytes; the pixel size is stored separately rather than read from them.
		/// </summary>
		public byte[] ImageData { get; set; }
		public int PixelWidth { get; set; }
		public int PixelHeight { get; set; }
	}
}
