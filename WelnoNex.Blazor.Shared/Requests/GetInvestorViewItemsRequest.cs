/*
 * Requests investor view items for a set of funds on one date, in a base currency, at a chosen
 * calculation level. The parameterless constructor leaves every property at its default.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;
using System.Collections.Generic;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using DateOnly = WelnoNex.Core.Types.Model.DateOnly;

public class GetInvestorViewItemsRequest
{
  public List<Guid> FundIds { get; set; }

  public DateOnly Date { get; set; }

  public Guid BaseCurrencyId { get; set; }

  public InvestorViewCalculationLevel CalculationLevel { get; set; }


  public GetInvestorViewItemsRequest() { }

  public GetInvestorViewItemsRequest(List<Guid> fundIds, DateOnly date, Guid baseCurrencyId, InvestorViewCalculationLevel calculationLevel)
  {
    FundIds = fundIds;
    Date = date;
    BaseCurrencyId = baseCurrencyId;
    CalculationLevel = calculationLevel;
  }
}
