/*
 * Decides when two PicklistValue instances are equal: both Value and Label must match. Any
 * collection or LINQ call that takes this comparer treats equal pairs as duplicates.
 */
namespace WelnoNex.Blazor.Shared.Classes;

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using WelnoNex.Core.Types.Model;

public class PicklistValueEqualityComparer: EqualityComparer<PicklistValue>
{
  public override bool Equals(PicklistValue x, PicklistValue y)
  {
    // Two nulls count as equal, and a null never equals a non-null.
    if (x == null && y == null)
    {
      return true;
    }

    if (x == null || y == null)
    {
      return false;
    }
    
    return x.Value == y.Value && x.Label == y.Label;
  }

  public override int GetHashCode([DisallowNull] PicklistValue picklistValue)
  {
    var hCode = picklistValue.Value.GetHashCode();
    // Mixes the Value and Label hash codes with fixed multipliers, so equal pairs always hash
    // alike; a null Label adds the default string comparer's 0.
    return (unchecked(727062167 * -1521134295) + hCode) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(picklistValue.Label);
  }
}
