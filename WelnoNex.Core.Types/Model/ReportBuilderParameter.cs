/*
 * Describes a report parameter and the shapes used to show its choices. The parameter can name a
 * picklist, or point at a dataset Guid together with value and label field names. Detail pairs the
 * parameter with picklist values, and display info also adds value and label pairs taken from a
 * dataset.
 */
using System;
using System.Collections.Generic;

namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderParameter
    {
        public string Name { get; set; }

        public string Label { get; set; }

        public ReportBuilderParameterType Type { get; set; }

        public string PicklistName { get; set; }
        public Guid Dataset { get; set; }
        public string ValueField { get; set; }
        public string LabelField { get; set; }
    }

    public class ReportBuilderParameterDatasetValue
    {
        /// <summary>
        /// Value is typed as object, so it holds whatever a dataset field yields, and Label is
        /// shown alongside it.
        /// </summary>
        public object Value { get; set; }
        public string Label { get; set; }
    }
    
    public class ReportBuilderParameterDetail
    {
        public ReportBuilderParameter Parameter { get; set; }
        public List<PicklistValue> PicklistValues { get; set; }
    }

    public class ReportBuilderParameterDisplayInfo
    {
        public ReportBuilderParameter Parameter { get; set; }
        public List<PicklistValue> PicklistValues { get; set; }
        public List<ReportBuilderParameterDatasetValue> DatasetValues { get; set; }
    }
}
