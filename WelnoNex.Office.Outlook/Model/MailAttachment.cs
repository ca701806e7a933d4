/*
 * Describes one mail attachment; Size is in bytes and SizeKB divides by 1024 with integer
 * truncation, so 1500 bytes reads as 1 KB.
 */
namespace WelnoNex.Office.Outlook.Model
{
    public class MailAttachment
    {
        public int SizeKB => Size / 1024;

        public int Size { get; set; }

        public string Id { get; set; } = "";

        public string FileName { get; set; } = "";

        public string Content { get; set; } = "";

        public string ContentId { get; set; } = "";

        public string MimeType { get; set; } = "";
    }
}
