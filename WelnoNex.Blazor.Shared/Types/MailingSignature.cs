/*
 * Holds one signature's id, name, HTML body, plain text, template XML and type, all init-only so
 * they are set only at creation.
 */
using WelnoNex.Blazor.Shared.Classes;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Blazor.Shared.Types
{
    public class MailingSignature
    {
        public Guid Id { get;init; }
        public string Name { get; init; }
        public string HtmlBody { get; init; }
        public string PlainText { get; init; }
        public string TemplateXml { get; init; }
        public MailingSignatureType Type { get; init; }
    }
}
