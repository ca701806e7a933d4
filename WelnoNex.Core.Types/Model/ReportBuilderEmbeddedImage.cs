/*
 * Stores an image kept in a report, with its id, name, MIME type, image data, SVG data and a
 * resource flag.
 */
namespace WelnoNex.Core.Types.Model
{
    using System;

    public class ReportBuilderEmbeddedImage
	{
		public Guid Id { get; set; }

		public string Name { get; set; }

		public string MimeType { get; set; }

		public string Data { get; set; }

		public string SvgData { get; set; }

		public bool IsResource { get; set; }
	}
}
