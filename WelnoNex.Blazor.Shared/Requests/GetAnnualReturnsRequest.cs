/*
 * Requests annual returns for a list of instruments, given by Guid, over a DateOnlyRange.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Core.Types.ServiceRequests;

public class GetAnnualReturnsRequest
{
  public List<Guid> InstrumentIds { get; set; }
  public DateOnlyRange DateRange { get; set; }
}
