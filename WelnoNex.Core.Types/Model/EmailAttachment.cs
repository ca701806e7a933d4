/*
 * Carries one attachment's file name, body string and content Id, keyed by an activity attachment
 * Guid.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class EmailAttachment
    {
        public Guid ActivityAttachmentId { get; set; }
        public string FileName { get; set; }
        public string Body { get; set; }
        public string ContentId { get; set; }
    }
}
