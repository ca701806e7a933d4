/*
 * Flat summary of one mailing: its identity, subject, UTC send time, sender, send status and
 * recipient count. It also holds references to its template and contact lists, a nested
 * MailingSummary and a scheduled flag. Every property is a plain setter, with no logic.
 */
using WelnoNex.Blazor.Shared.Types;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Blazor.Shared.Responses
{
    public class GetMailingSummaryResponse
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Subject { get; set; }
        public DateTime DateTimeUtc { get; set; }
        public string FromAddress { get; set; }
        public MailingSendStatus SendStatus { get; set; }
        public int RecipientCount { get; set; }
        public ItemReference Template { get; set; }
        public MailingSummary MailingSummary { get; set; }
        public List<ItemReference> ContactLists { get; set; }
        public bool IsScheduled { get; set; }
    }
}
