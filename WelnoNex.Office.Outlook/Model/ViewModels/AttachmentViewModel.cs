/*
 * Display data for one attachment: its id, file name and size in KB.
 */
namespace WelnoNex.Office.Outlook.Model.ViewModels
{
    public class AttachmentViewModel
    {
        public string Id { get; set; } = string.Empty;

        public string FileName { get; set; } = string.Empty;

        /// <summary>
        /// Copies only Id and FileName; SizeKB stays 0 unless it is set separately.
        /// </summary>
        public static implicit operator AttachmentViewModel(MailAttachment mailAttachment)
        {
            return new AttachmentViewModel { Id = mailAttachment.Id, FileName = mailAttachment.FileName };
        }

        public int SizeKB { get; set; }
    }
}
