/*
 * Requests Vami values for several instruments, listed by Guid, over a DateOnlyRange at a given
 * PerformanceFrequency. The parameterless constructor leaves every property at its default, and
 * the other constructor sets each one.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;

public class GetVamiValuesRequest
{
  public List<Guid> InstrumentIds { get; set; }
  public DateOnlyRange DateRange { get; set; }
  public PerformanceFrequency Frequency { get; set; }

  public GetVamiValuesRequest() { } 

  public GetVamiValuesRequest(List<Guid> instrumentIds, DateOnlyRange dateRange, PerformanceFrequency frequency)
  {
    this.InstrumentIds = instrumentIds;
    this.DateRange = dateRange;
    this.Frequency = frequency;
  }
}
