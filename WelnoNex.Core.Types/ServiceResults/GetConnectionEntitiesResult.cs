/*
 * Wraps a list of entity names with display names; the constructor stores the given list
 * reference, and the parameterless one leaves the list null.
 */
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class GetConnectionEntitiesResult {
    public GetConnectionEntitiesResult() { }
    public GetConnectionEntitiesResult(List<NameAndDisplayName> entities)
    { 
      Entities = entities;
    }
    public List<NameAndDisplayName> Entities { get; set; }
  }
}
