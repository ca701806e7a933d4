/*
 * Holds the pairwise correlations as a flat list of CorrelationValue entries.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class CorrelationMatrix
    {
        #region Public Properties

        public List<CorrelationValue> Values { get; set; }

        #endregion
    }
}
