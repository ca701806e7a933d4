/*
 * Carries a factsheet date and mode, plus optional template ids; the three constructors set none,
 * two or all three of these properties.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  public class CreateFactsheetsRequest {
    public CreateFactsheetsRequest() { }
    /// <summary>
    /// Leaves SelectedTemplateIds null, as the parameterless constructor does.
    /// </summary>
    public CreateFactsheetsRequest(DateOnly date, CreateFactsheetsMode mode) {
      Date = date;
      Mode = mode;
    }
    /// <summary>
    /// Stores the caller's list reference itself, so later changes to that list show in the
    /// request.
    /// </summary>
    public CreateFactsheetsRequest(DateOnly date, CreateFactsheetsMode mode, List<Guid> selectedTemplateIds) {
      Date = date;
      Mode = mode;
      SelectedTemplateIds = selectedTemplateIds;
    }

    public DateOnly Date { get; set; }
    public CreateFactsheetsMode Mode { get; set; }
    public List<Guid> SelectedTemplateIds { get; set; }

  }
}
