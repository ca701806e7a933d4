/*
 * Keys a chart value by category and by series, both typed as object.
 */
using WelnoNex.Core.Types.Model;
using DateOnly = WelnoNex.Core.Types.Model.DateOnly;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace WelnoNex.Blazor.Shared.Types
{
    /// <summary>
    /// KnownType lists PicklistValue, ItemReference, the model DateOnly and
    /// DashboardChartFormattableDateOnly, so DataContractSerializer accepts them as runtime values
    /// of the object members. Other non-primitive types there fail to serialize.
    /// </summary>
    [DataContract]
    [KnownType(typeof(PicklistValue))]
    [KnownType(typeof(ItemReference))]
    [KnownType(typeof(DateOnly))]
    [KnownType(typeof(DashboardChartFormattableDateOnly))]
    public class DashboardChartDataKey
    {
        [DataMember]
        public object CategoryValue { get; set; }
        [DataMember]
        public object SeriesValue { get; set; }

        public DashboardChartDataKey()
        {

        }

        public DashboardChartDataKey(object categoryValue, object seriesValue)
        {
            CategoryValue = categoryValue;
            SeriesValue = seriesValue;
        }
    }
}
