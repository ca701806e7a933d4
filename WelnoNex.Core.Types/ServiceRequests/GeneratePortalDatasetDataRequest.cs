/*
 * Bundles the inputs for generating a report dataset's data in a portal: the portal, the portal
 * user's contact, a context entity and parameter values.
 */
using System;
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  public class GeneratePortalDatasetDataRequest {
    public ReportBuilderDataset Dataset { get; set; }
    public Guid PortalId { get; set; }
    public Guid PortalUserContactId { get; set; }
    public EntityNameAndId Context { get; set; }
    public List<ReportBuilderParameterValue> ParameterValues { get; set; }
    public bool UseStagingDataGroup { get; set; }
  }
}
