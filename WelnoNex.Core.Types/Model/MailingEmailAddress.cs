/*
 * Holds an email address, an optional AddressAs value, a primary flag, an optional identifier and
 * the item the address belongs to.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MailingEmailAddress
    {
        public string EmailAddress { get; set; }
        public AddressAs? AddressAs { get; set; }
        public bool IsPrimary { get; set; }
        public Guid? EmailAddressId { get; set; }
        public ItemReference ParentItem { get; set; }
    }
}
