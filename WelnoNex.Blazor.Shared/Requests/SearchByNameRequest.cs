/*
 * Searches items of the listed entity types by name and asks for a set number of results. The
 * parameterless constructor leaves every property at its default.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System.Collections.Generic;
using System.Linq.Expressions;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;

public class SearchByNameRequest
{
  public List<string> EntityTypes { get; set; }

  public string SearchValue { get; set; }

  public int NumberOfResults { get; set; }

  public SearchByNameRequest() { }

  public SearchByNameRequest(List<string> entityTypes, string searchValue, int numberOfResults)
  {
    EntityTypes = entityTypes;
    SearchValue = searchValue;
    NumberOfResults = numberOfResults;
  }
}
