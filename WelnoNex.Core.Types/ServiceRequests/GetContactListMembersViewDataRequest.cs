/*
 * Requests member view data for one contact list, carrying its dynamic flag and query beside a
 * nested ViewDataRequest held in a backing field.
 */
using System;
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  public class GetContactListMembersViewDataRequest {
    public Guid ContactListId { get; set; }

    // Contact List Dynamic properties
    public bool IsDynamic { get; set; }
    public string DynamicQuery { get; set; }

    // Contact List View Data request
    ViewDataRequest _viewDataRequest;
    public ViewDataRequest ViewDataRequest { get { return _viewDataRequest; } set { _viewDataRequest = value; } }
  }
}
