/*
 * Describes a sender address by id, email, display name and signature reference, all init-only,
 * and builds its display text in GetDisplayText.
 */
using WelnoNex.Core.Types.Model;
using System;

namespace WelnoNex.Blazor.Shared.Types
{
    public class MailerFromAddress
    {
        public Guid Id { get; init; }
        public string EmailAddress { get; init; }
        public string DisplayName { get; init; }
        public ItemReference Signature { get; init; }

        public MailerFromAddress()
        {

        }

        public MailerFromAddress(Guid id, string emailAddress, string displayName, ItemReference signature)
        {
            Id = id;
            EmailAddress = emailAddress;
            DisplayName = displayName;
            Signature = signature;
        }

        /// <summary>
        /// The literal ContactOwner in EmailAddress is checked first and yields Contact Owner.
        /// Otherwise a non-empty DisplayName Sales with address X gives Sales (X), and a null or
        /// empty DisplayName returns EmailAddress alone.
        /// </summary>
        public string GetDisplayText()
        {
            if(EmailAddress == "ContactOwner")
            {
                return "Contact Owner";
            }

            if(!string.IsNullOrEmpty(DisplayName))
            {
                return $"{DisplayName} ({EmailAddress})";
            }

            return EmailAddress;
        }
    }
}
