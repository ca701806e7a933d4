/*
 * Defines a dashboard as a grid of rows and columns. Each element is placed by its row and column
 * index and span. DashboardDefinition stores elements as the abstract DashboardElement, and its
 * KnownType attributes list the concrete element types, so a data contract serializer can write
 * and read each element as its own type. The element kinds are empty, view, control, chart and
 * widget.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.Model
{

    public class Dashboard
    {
        #region Public Properties

        public Guid Id { get; set; }
        public string Name { get; set; }
        public DashboardScope Scope { get; set; }
        public DashboardDefinition Definition { get; set; }

        #endregion
    }

    /// <summary>
    /// Builds a chart by filtering EntityType through FilterGroup and FilterJoins, grouping on the
    /// category and series fields, and aggregating ValueField with ValueFunction.
    /// </summary>
    public class DashboardChartElement : DashboardElement
    {
        public string Title { get; set; }
        public DashboardChartType ChartType { get; set; }
        public string EntityType { get; set; }
        public FilterGroup FilterGroup { get; set; }
        public List<EntityJoin> FilterJoins { get; set; }
        public string CategoryField { get; set; }
        public ChartCategoryAggregateFunction CategoryFunction { get; set; }
        public string SeriesField { get; set; }
        public ChartCategoryAggregateFunction SeriesFunction { get; set; }
        public string ValueField { get; set; }
        public ChartValueAggregateFunction ValueFunction { get; set; }
    }

    /// <summary>
    /// Width is read according to WidthType.
    /// </summary>
    public class DashboardColumnDefinition
    {
        public double Width { get; set; }
        public SizeType WidthType { get; set; }
    }

    public class DashboardControlElement : DashboardElement
    {
        public string ControlName { get; set; }
        public string Title { get; set; }
    }

    /// <summary>
    /// Adding a new DashboardElement subclass also needs a KnownType entry here, or the serializer
    /// cannot handle it in Elements.
    /// </summary>
    [DataContract()]
    [KnownType(typeof(DashboardEmptyElement))]
    [KnownType(typeof(DashboardViewElement))]
    [KnownType(typeof(DashboardControlElement))]
    [KnownType(typeof(DashboardChartElement))]
    [KnownType(typeof(DashboardWidgetElement))]
    public class DashboardDefinition
    {
        [DataMember]
        public DashboardLayoutType LayoutType { get; set; }

        [DataMember]
        public List<DashboardRowDefinition> RowDefinitions { get; set; }

        [DataMember]
        public List<DashboardColumnDefinition> ColumnDefinitions { get; set; }

        [DataMember]
        public List<DashboardElement> Elements { get; set; }
    }

    /// <summary>
    /// Cannot be created directly; every element is one of the subclasses listed on
    /// DashboardDefinition.
    /// </summary>
    [DataContract()]
    public abstract class DashboardElement
    {
        [DataMember]
        public int RowIndex { get; set; }

        [DataMember]
        public int ColumnIndex { get; set; }

        [DataMember]
        public int RowSpan { get; set; }

        [DataMember]
        public int ColumnSpan { get; set; }
    }

    /// <summary>
    /// Fills a grid cell that holds no content.
    /// </summary>
    public class DashboardEmptyElement : DashboardElement
    {
    }

    public class DashboardRowDefinition
    {
        public double Height { get; set; }
        public SizeType HeightType { get; set; }
    }

    public class DashboardViewElement : DashboardElement
    {
        public string EntityType { get; set; }
        public Guid ViewId { get; set; }
        public string Title { get; set; }
    }

    public class DashboardWidgetElement : DashboardElement
    {
        public string Title { get; set; }
        public string WidgetName { get; set; }
        public List<WidgetParameterValue> ParameterValues { get; set; }
    }
}
