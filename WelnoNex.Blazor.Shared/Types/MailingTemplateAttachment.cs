/*
 * Names an attachment by id, with optional bytes. The three-argument constructor chains to the
 * two-argument one, so Bytes stays null when omitted, and ToString returns Name.
 */
namespace WelnoNex.Blazor.Shared.Types
{
    public class MailingTemplateAttachment
    {
        public string Name { get; set; }
        public Guid Id { get; set; }
        public byte[] Bytes { get; set; }

        public MailingTemplateAttachment()
        {
        }

        public MailingTemplateAttachment(string name, Guid id)
        {
            Name = name;
            Id = id;
        }

        public MailingTemplateAttachment(string name, Guid id, byte[] bytes)
            : this(name, id)
        {
            Bytes = bytes;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
