/*
 * Returns the result rows found by a connection entity search.
 */
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class SearchConnectionEntitiesResult {
    public List<SearchConnectionResultRow> ResultRows { get; set; }
  }
}
