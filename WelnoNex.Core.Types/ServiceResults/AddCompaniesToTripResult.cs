/*
 * Splits the company ids into those already on the trip and those newly added.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.ServiceResults {
  public class AddCompaniesToTripResult {
    public List<Guid> CompaniesAlreadyPresent { get; set; }
    public List<Guid> CompaniesAdded { get; set; }
  }
}
