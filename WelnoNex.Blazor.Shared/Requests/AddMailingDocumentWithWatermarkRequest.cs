/*
 * Pairs a file's name and bytes with a watermark id. Its lower-case properties are set from
 * same-named parameters, so this. tells the property apart from the argument.
 */
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Blazor.Shared.Requests
{
    public class AddMailingDocumentWithWatermarkRequest
    {
        public FileNameAndBytes fileNameAndBytes { get; set; }
        public Guid watermarkId { get; set; }

        public AddMailingDocumentWithWatermarkRequest()
        {

        }

        public AddMailingDocumentWithWatermarkRequest(FileNameAndBytes fileNameAndBytes, Guid watermarkId)
        {
            this.fileNameAndBytes = fileNameAndBytes;
            this.watermarkId = watermarkId;
        }
    }
}
