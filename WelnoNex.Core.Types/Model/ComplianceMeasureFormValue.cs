/*
 * Carries compliance measure values between the form and the server. Value is typed object, so the
 * KnownType attributes list DateOnly, ItemReference and List<ItemReference> to let a data contract
 * serializer read and write them. Measures nest through Children, and ComplianceMeasureIdAndValue
 * carries only the id and the value. The file also holds a contact list member and a contact's
 * portal summary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// These KnownType attributes are needed because Value is an object; without them the
    /// serializer cannot handle those types when they appear in Value.
    /// </summary>
    [KnownType(typeof(DateOnly))]
    [KnownType(typeof(ItemReference))]
    [KnownType(typeof(List<ItemReference>))]
    public class ComplianceMeasureFormValue
    {
        #region Public Properties

        public Guid ComplianceMeasureId { get; set; }
        public bool RequiresAdmin { get; set; }
        public string Name { get; set; }
        public ComplianceMeasureType Type { get; set; }
        public int Order { get; set; }
        public object Value { get; set; }
        public List<ItemReference> DropdownOptions { get; set; }
        /// <summary>
        /// Each child has the same shape, so measures can form a tree of any depth.
        /// </summary>
        public List<ComplianceMeasureFormValue> Children { get; set; }

        #endregion
    }

    [KnownType(typeof(DateOnly))]
    [KnownType(typeof(ItemReference))]
    [KnownType(typeof(List<ItemReference>))]
    public class ComplianceMeasureIdAndValue
    {
        #region Public Properties

        public Guid ComplianceMeasureId { get; set; }
        public object Value { get; set; }

        #endregion
    }

    public class ContactListMember
    {
        #region Public Properties

        public string EmailAddress { get; set; }
        public ContactListMemberItemType MemberItemType { get; set; }
        public Guid MemberId { get; set; }
        public ItemReference Party { get; set; }
        public AddressAs? AddressAs { get; set; }

        #endregion
    }

    public class ContactPortalSummary
    {
        #region Public Properties

        public PortalAccessStatus AccessStatus { get; set; }
        public PortalLoginSummary Login { get; set; }
        public PortalInvitationSummary LastInvitation { get; set; }
        public List<NameAndId> UserGroups { get; set; }
        public List<NameAndId> AvailablePortals { get; set; }
        public List<NameAndId> ContactPortfolios { get; set; }
        public bool RequirePortfoliosForInvitation { get; set; }
        public bool IsLockedOut { get; set; }
        /// <summary>
        /// Only has a value when the contact is locked out; otherwise it may be null.
        /// </summary>
        public DateTime? LockoutEndUtc { get; set; }

        #endregion
    }
}
