/*
 * Searches by name across several entities, each paired with its own filter criteria through
 * EntityNameAndFilterCriteria, and asks for a set number of results. The parameterless constructor
 * leaves every property at its default, and the other constructor sets each one.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System.Collections.Generic;
using System.Linq.Expressions;
using WelnoNex.Blazor.Shared.Types;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;

public class SearchByNameWithFilterRequest
{
  public List<EntityNameAndFilterCriteria> EntitiesAndFilters { get; set; }

  public string SearchValue { get; set; }

  public int NumberOfResults { get; set; }

  public SearchByNameWithFilterRequest() { }

  public SearchByNameWithFilterRequest(List<EntityNameAndFilterCriteria> entitiesAndFilters, string searchValue, int numberOfResults)
  {
    EntitiesAndFilters = entitiesAndFilters;
    SearchValue = searchValue;
    NumberOfResults = numberOfResults;
  }
}
