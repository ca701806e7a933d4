/*
 * Names a report and a target item, with parameter values and manually supplied data tables, for
 * generating that item's report data.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;
using System.Collections.Generic;
using WelnoNex.Core.Types.Model;

public class GenerateReportDataForItemRequest
{
  public Guid ReportId { get; set; }

  public EntityNameAndId Item { get; set; }

  public List<ReportDataParameterValue> ParameterValues { get; set; }

  public List<ReportDataTable> ManualTables { get; set; }
}
