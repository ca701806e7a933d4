/*
 * A filter node whose children may themselves be groups or criteria, so ETL filters form a tree.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    public class EtlFilterGroup : EtlFilterItem
    {
        /// <summary>
        /// Defaults to an And group; both constructors create an empty Children list so children
        /// can be added at once.
        /// </summary>
        public EtlFilterGroup()
        {
            GroupType = FilterGroupType.And;
            Children = new List<EtlFilterItem>();
        }

        public EtlFilterGroup(FilterGroupType groupType)
        {
            GroupType = groupType;
            Children = new List<EtlFilterItem>();
        }

        public FilterGroupType GroupType { get; set; }
        public List<EtlFilterItem> Children { get; set; }
    }
}
