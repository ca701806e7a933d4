/*
 * Splits the contact ids into those already on the event and those added.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.ServiceResults {
  public class AddContactsToEventResult {
    public List<Guid> ContactsAlreadyPresent { get; set; }
    public List<Guid> ContactsAdded { get; set; }
  }
}
