/*
 * Pairs a mailing identifier with the name of its organization.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MainPendingMailing
    {
        public Guid MailingId { get; set; }
        public string OrganizationName { get; set; }

    }
}
