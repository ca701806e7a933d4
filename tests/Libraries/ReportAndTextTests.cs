/*
 * Unit tests for the text and report helpers, each building its inputs inline and checking exact
 * strings, types or instances. They cover merge-tag substitution, appointment subject templates,
 * field comparison by type, rich-text to HTML conversion, report style defaulting and merging,
 * typing of report expressions against dataset fields and parameters, and walking, querying and
 * deep-cloning report definitions. The expected texts fix the formats, separators, ordering and
 * case rules the helpers must keep, so changes to those helpers show up here first.
 */
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Extensions;
using WelnoNex.Core.Types.Helpers;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Tests.Libraries;

public class ReportAndTextTests
{
    // C1
    [Fact]
    public void Merge_tags_are_replaced_by_formatted_field_values()
    {
        var values = new FieldValues
        {
            { "base_company", new ItemReference("base_company", Guid.NewGuid(), "Contoso") },
            { "base_status", new PicklistValue("Open", 1, 1) },
            { "base_date", new DateTime(2026, 8, 14) },
            { "base_day", new DateOnly(2026, 2, 3) },
            { "base_amount", 1234.5m }
        };

        // Tags are !{name} or !{name:format}, and names match regardless of case. Lookups and
        // picklists render their display text, QQ renders the quarter (14 August gives Q3, 3
        // February gives Q1), N2 gives 1,234.50, and an unknown field becomes empty, leaving the
        // trailing separator.
        Assert.Equal("Contoso / Open / Q3 / Q1 2026 / 1,234.50 / ",
            FormattedStringHelper.ReplaceMergeTags("!{BASE_COMPANY} / !{base_status} / !{base_date:QQ} / !{base_day:QQ yyyy} / !{base_amount:N2} / !{base_missing}", values));
        // Names are trimmed ("a " becomes a) and joined with " - ".
        Assert.Equal("!{a} - !{b}", FormattedStringHelper.CreateFormatString(new[] { "a ", "b" }));
        // A separator repeated where a value came out empty collapses to one.
        Assert.Equal("A - B", FormattedStringHelper.CleanDuplicateSeparators("A - - B"));
        // Null text gives an empty tag list instead of an exception.
        Assert.Empty(FormattedStringHelper.GetMergeTags(null));
    }

    // C2
    [Fact]
    public void Appointment_subjects_fill_times_and_participants()
    {
        // Builds a link with a fresh id; the attendance status is set only when a status is given.
        static ActivityLink Link(string entity, string name, string status = null) =>
            new() { Item = new ItemReference(entity, Guid.NewGuid(), name), AttendanceStatus = status == null ? null : new PicklistValue(status, 1, 1) };
        var values = new FieldValues { { "base_date", new DateTime(2026, 5, 1, 9, 30, 0) }, { "base_subject", "Review" } };

        // The first list feeds the internal initials, the second the external initials with
        // status, and the third the companies.
        var subject = AppointmentSubjectHelper.GetSubject(
            "!{base_subject} !{starttime}-!{endtime} !{companies} | !{internalparticipantinitialsslashes} | !{externalparticipantinitialsandstatus}", values,
            new List<ActivityLink> { Link("base_contact", "Megan Bowen"), Link("base_contact", "Alex Wilber"), Link("base_company", "Ignored") },
            new List<ActivityLink> { Link("base_contact", "Ada Lovelace", "Accepted"), Link("base_contact", "Ludwig van der Berg") },
            new List<ActivityLink> { Link("base_company", "Fabrikam"), Link("base_company", "Contoso"), Link("base_contact", "Grace") });

        // 09:30 comes from base_date, and endtime renders empty with these values. Companies are
        // sorted by name, and the contact in that list is skipped. Internal initials are sorted
        // (AW before MB, though listed second), slash-joined, with the company entry skipped.
        // External initials use the first and last words of the name, so a four-word name gives
        // LB, and a set status is added in brackets.
        Assert.Equal("Review 09:30- Contoso, Fabrikam | AW/MB | AL[Accepted], LB", subject);
        // The computed placeholders are not written back into the caller's values.
        Assert.False(values.Contains("starttime"));
        // A blank template yields an empty string, and null lists are accepted.
        Assert.Equal("", AppointmentSubjectHelper.GetSubject(" ", values, null, null, null));
    }

    // C3
    [Fact]
    public void Fields_compare_by_their_type()
    {
        Assert.True(FieldComparer.AreEqual(new DateOnly(2026, 1, 2), new DateOnly(2026, 1, 2), FieldType.Date));
        Assert.False(FieldComparer.AreEqual(new DateOnly(2026, 1, 2), new DateOnly(2026, 1, 3), FieldType.Date));
        // Lookups compare by entity and id; the display name is ignored.
        Assert.True(FieldComparer.AreEqual(new ItemReference("a", Guid.Empty, "x"), new ItemReference("a", Guid.Empty, "y"), FieldType.Lookup));
        Assert.False(FieldComparer.AreEqual(null, new PicklistValue(1), FieldType.Picklist));
        // Picklists compare by value alone; label and the other argument are ignored.
        Assert.True(FieldComparer.AreEqual(new PicklistValue("A", 1, 0), new PicklistValue("B", 1, 5), FieldType.Picklist));
        // Two nulls are equal, while a null against a value is not.
        Assert.True(FieldComparer.AreEqual(null, null, FieldType.DateTime));
        Assert.False(FieldComparer.AreEqual(Guid.NewGuid(), null, FieldType.Uniqueidentifier));
        // Statistic fields cannot be compared and throw.
        Assert.Throws<InvalidOperationException>(() => FieldComparer.AreEqual(1, 1, FieldType.Statistic));
        // Whether a date is stored as UTC depends on the field: for base_appointment, base_date is
        // and base_startdateintimezone is not.
        Assert.False(DateFieldInformationHelper.IsDateStoredAsUtc("base_appointment", "base_startdateintimezone"));
        Assert.True(DateFieldInformationHelper.IsDateStoredAsUtc("base_appointment", "base_date"));
    }

    // C4
    [Fact]
    public void Rich_text_becomes_html()
    {
        var black = new RichColor();
        // The inline image names logo.png while the attachment is Logo.PNG; the assertions show
        // the match ignores case.
        var package = new RichPackage
        {
            Attachments = new List<RichAttachment> { new() { Name = "Logo.PNG", Body = "aGk=" } },
            Document = new RichDocument
            {
                Paragraphs = new List<RichParagraph>
                {
                    new() { TextAlignment = "Left", Inlines = new List<RichInline> { new RichInlineRun { Text = "a  <b>", FontColor = new RichColor { R = 255 }, FontSize = 16, FontFamily = "Arial", FontWeight = "Bold", Underline = true } } },
                    new() { Inlines = new List<RichInline>() },
                    new() { TextAlignment = "Center", Inlines = new List<RichInline>
                    {
                        new RichInlineImage { FileName = "logo.png", Width = 10, Height = 5 },
                        new RichInlineTable { BorderColor = black, Columns = new List<RichTableColumn> { new() { Width = 58 } },
                            Rows = new List<RichTableRow> { new() { Cells = new List<RichTableCell> { new() { Text = "x&y", FontName = "Arial", FontSize = 9, BackgroundColor = black, ForegroundColor = black } } } } }
                    } }
                }
            }
        };

        // Base64 mode embeds images as data URIs; with contentOnly true, the page wrapper checked
        // in the Link call below is left out.
        var html = RichPackageHtmlHelper.GetDocumentHTML(package, RichPackageHtmlImageMode.Base64, contentOnly: true);
        // Run text is HTML-escaped with each space of the double space as &nbsp;, size 16 is
        // written as 12pt (16 × 0.75), R = 255 becomes #FF0000, and bold sits inside underline.
        Assert.Contains("<span style='font-family: Arial; font-size: 12pt; color: #FF0000;'><u><b>a&nbsp;&nbsp;&lt;b&gt;</b></u></span>", html);
        // The paragraph with no inlines renders as a line break.
        Assert.Contains("<br/>", html);
        // The data URI uses the attachment's body as given, takes its MIME type from the .png
        // name, and copies width and height.
        Assert.Contains("<img src='data:image/png;base64,aGk=' width='10' height='5'/>", html);
        // The cell of a column with width 58 is written with width 50 and height 20, and its text
        // has & escaped as &amp;.
        Assert.Contains("width='50' height='20'>x&amp;y</td>", html);
        // Link mode with a base path returns a whole document starting with <html>.
        Assert.StartsWith("<html>", RichPackageHtmlHelper.GetDocumentHTML(package, RichPackageHtmlImageMode.Link, "/img/"));
        // Link mode without a base path throws.
        Assert.Throws<InvalidOperationException>(() => RichPackageHtmlHelper.GetDocumentHTML(package, RichPackageHtmlImageMode.Link));
    }

    // C5
    [Fact]
    public void Report_styles_default_and_merge()
    {
        var table = StyleDefaulter.CreateDefaultTableStyle();
        var column = new ReportBuilderTableColumn { DataCell = new ReportBuilderTableCell { Font = new ReportBuilderFont("Calibri", 12) } };

        // With no table style, the column's data cell supplies the font, and alignment defaults to
        // Left.
        var cell = ReportBuilderCellMerger.GetDataCell(null, column);
        Assert.Equal("Calibri", cell.Font.Family);
        Assert.Equal(ReportBuilderTextAlignment.Left, cell.TextAlignment);
        Assert.Equal(10, table.DataCell.Font.Size);
        // The merged header cell gets its own TextColor instance, not the one from the table
        // style.
        Assert.NotSame(table.HeaderCell.TextColor, ReportBuilderCellMerger.GetHeaderCell(table, column).TextColor);
        // Merging two null cells gives null.
        Assert.Null(ReportBuilderCellMerger.Merge(null, null));
        var row = new ReportBuilderTableRow { AlternatingDataCell = new ReportBuilderTableCell { CanGrow = true } };
        Assert.Equal("Calibri", ReportBuilderCellMerger.GetAlternatingDataCell(null, column).Font.Family);
        // The alternating cell can come from a row as well as from a column.
        Assert.True(ReportBuilderCellMerger.GetAlternatingDataCell(null, row).CanGrow);
        Assert.Equal("Calibri", ReportBuilderCellMerger.GetGrandTotalCell(null, column).Font.Family);
        // A row with no grand-total cell falls back to the default font size of 10.
        Assert.Equal(10, ReportBuilderCellMerger.GetGrandTotalCell(null, row).Font.Size);

        // The override's CanGrow wins, and properties it leaves unset, such as the font, come from
        // the default (Arial).
        var merged = ReportBuilderStyleMerger.Merge(StyleDefaulter.CreateDefaultTextboxStyle(), new ReportBuilderTextboxStyle { CanGrow = true });
        Assert.True(merged.CanGrow);
        Assert.Equal("Arial", merged.Font.Family);
        // The generic style merge throws when both inputs are null, unlike the cell merger.
        Assert.Throws<InvalidOperationException>(() => ReportBuilderStyleMerger.Merge<ReportBuilderTextboxStyle>(null, null));
    }

    // C6
    [Fact]
    public void Report_expressions_are_typed_from_the_dataset_fields_and_parameters()
    {
        var datasetId = Guid.NewGuid();
        var library = new ReportModelDefinitionLibrary();
        // Dataset fields are registered per dataset id and field name.
        library.AddDatasetField(datasetId, "Amount", new ReportModelFieldDefinition("base_amount", "Amount", FieldType.Decimal));
        var parameters = new ReportParameterDefinitionLibrary(new[]
        {
            new ReportBuilderParameterDetail { Parameter = new ReportBuilderParameter { Name = "Region", Type = ReportBuilderParameterType.Picklist, PicklistName = "base_region" }, PicklistValues = new List<PicklistValue> { new("North", 1, 1) } },
            new ReportBuilderParameterDetail { Parameter = new ReportBuilderParameter { Name = "From", Type = ReportBuilderParameterType.DateOnly } }
        });

        // The field name is matched regardless of case.
        Assert.Equal(FieldType.Decimal, new ReportBuilderFieldExpression { Field = "AMOUNT" }.GetFieldType(library, parameters, datasetId));
        // Count is Integer whatever the field, even for the unregistered x.
        Assert.Equal(FieldType.Integer, new ReportBuilderDatasetExpression(datasetId, "x", ReportBuilderExpressionAggregateFunction.Count).GetFieldType(library, parameters, datasetId));
        // First takes the field's own type, looked up through the expression's dataset id, not the
        // Guid.Empty passed in.
        Assert.Equal(FieldType.Decimal, new ReportBuilderDatasetExpression(datasetId, "amount", ReportBuilderExpressionAggregateFunction.First).GetFieldType(library, parameters, Guid.Empty));
        // A picklist parameter's definition carries its picklist name and values.
        var region = new ReportBuilderParameterExpression("Region").GetFieldDefinition(library, parameters, datasetId);
        Assert.Equal(("base_region", "North"), (region.PicklistName, region.PicklistValues.Single().Label));
        // A DateOnly parameter, like the Today global below, types as FieldType.Date.
        Assert.Equal(FieldType.Date, new ReportBuilderParameterExpression("From").GetFieldType(library, parameters, datasetId));
        Assert.Equal(FieldType.Date, new ReportBuilderGlobalExpression { Type = ReportBuilderGlobalExpressionType.Today }.GetFieldType(library, parameters, datasetId));
        // A name differing only in case counts as a duplicate and throws.
        Assert.Throws<InvalidOperationException>(() => library.AddDatasetField(datasetId, "amount", new ReportModelFieldDefinition()));
        Assert.Throws<InvalidOperationException>(() => library.GetDatasetFieldDefinition(datasetId, "missing"));
        // A blank parameter name throws.
        Assert.Throws<InvalidOperationException>(() => new ReportBuilderParameterExpression(" ").GetFieldType(library, parameters, datasetId));
    }

    // C7
    [Fact]
    public void Report_definitions_list_their_elements_datasets_and_values_and_clone_deeply()
    {
        var blockId = Guid.NewGuid();
        var block = new ReportBuilderBlockElement { BlockId = blockId };
        var definition = new ReportBuilderReportDefinition
        {
            Header = new ReportBuilderSection { Elements = new List<ReportBuilderElement> { new ReportBuilderTextboxElement() } },
            Pages = { new ReportBuilderPage { Elements = new List<ReportBuilderElement> { new ReportBuilderStackPanelElement { Elements = new List<ReportBuilderElement> { block, new ReportBuilderBlockElement { BlockId = blockId } } } } } }
        };
        // GetAllElements descends into containers: the header textbox, the stack panel and its two
        // blocks make 4.
        Assert.Equal(4, definition.GetAllElements().Count);
        // Block ids are de-duplicated, so two blocks sharing an id give one entry.
        Assert.Equal(new[] { blockId }, definition.GetAllBlockIds());

        var dataset = new ReportBuilderDataset(Guid.NewGuid(), "Deals", "base_deal", "d");
        // Without an alias, the field takes the primary alias d and its own name as alias.
        dataset.AddField("base_name");
        dataset.AddField("c", "base_name", "CompanyName");
        dataset.AddJoin(new ReportBuilderDatasetJoin { FromEntityAlias = "d", ToEntityName = "base_company", ToEntityAlias = "c" });
        dataset.Filter = new ReportBuilderDatasetFilterGroup { Children = new List<ReportBuilderDatasetFilterItem>
        {
            new ReportBuilderDatasetFilterCriteria { ValueType = ReportBuilderFilterCriteriaValueType.Parameter, ParameterName = "Region" },
            new ReportBuilderDatasetFilterGroup { Children = new List<ReportBuilderDatasetFilterItem> { new ReportBuilderDatasetFilterCriteria { ValueType = ReportBuilderFilterCriteriaValueType.Parameter, ParameterName = "Region" }, new ReportBuilderDatasetFilterCriteria { Value = 3 } } }
        } };
        Assert.Equal(new[] { "d.base_name:base_name", "c.base_name:CompanyName" }, dataset.Fields.Select(f => $"{f.EntityAlias}.{f.FieldName}:{f.Alias}"));
        // Parameter names are collected through nested groups and de-duplicated; a criterion with
        // a literal value adds none.
        Assert.Equal(new[] { "Region" }, dataset.GetAllUsedParameters());
        // A dataset without a primary alias cannot take an unqualified field.
        Assert.Throws<InvalidOperationException>(() => new ReportBuilderDataset { PrimaryEntityAlias = null }.AddField("x"));

        var composite = new ReportBuilderCompositeExpression(new List<ReportBuilderExpressionPart>
        {
            new() { Expression = new ReportBuilderFieldExpression { Field = "Amount" }, Format = new ReportBuilderFormat { FormatString = "N2" } },
            new() { Expression = new ReportBuilderParameterExpression("Region") }
        });
        // Parts are joined with " + ". A field renders as Fields!Name.Value and a parameter as
        // Parameters!Name.Value, and a part with a format is wrapped in format(...,"N2").
        Assert.Equal("format(Fields!Amount.Value,\"N2\") + Parameters!Region.Value", composite.GetExpressionString());
        // An aggregate names its dataset as DS followed by the id in N format, which is 32 hex
        // digits with no dashes.
        Assert.Equal($"Sum(Fields!x.Value,\"DS{dataset.Id:N}\")", new ReportBuilderDatasetExpression(dataset.Id, "x", ReportBuilderExpressionAggregateFunction.Sum).GetExpressionString());

        var component = new ReportBuilderComponentElement("Kpi")
        {
            PropertyValues = { new() { Name = "Count", Type = ReportBuilderComponentPropertyType.Int, Value = 3 }, new() { Name = "Colour", Type = ReportBuilderComponentPropertyType.Color, Value = new RgbColor(1, 2, 3) } }
        };
        // Property names match regardless of case, the string getter on an int property returns
        // null, and the required getter throws for a missing property.
        Assert.Equal(3, component.GetRequiredIntPropertyValue("COUNT"));
        Assert.Null(component.GetStringPropertyValue("Count"));
        Assert.Throws<InvalidOperationException>(() => component.GetRequiredStylePropertyValue("Style"));
        var componentClone = (ReportBuilderComponentElement)component.Clone();
        // Cloning copies property values deeply, so the colour is a new instance.
        Assert.NotSame(component.PropertyValues[1].Value, componentClone.PropertyValues[1].Value);

        var chart = new ReportBuilderChartElement { ToolTip = new ReportBuilderToolTip(), Marker = new ReportBuilderChartMarker(), Value = composite };
        var chartClone = (ReportBuilderChartElement)chart.Clone();
        Assert.NotNull(chartClone.ToolTip);
        Assert.NotNull(chartClone.Marker);
        // The chart clone keeps its tooltip and marker and gets a new expression instance.
        Assert.NotSame(chart.Value, chartClone.Value);
        Assert.NotNull(new ReportBuilderComboChartSeries { ToolTip = new ReportBuilderToolTip() }.Clone().ToolTip);

        var panel = new ReportBuilderStackPanelElement { Elements = new List<ReportBuilderElement> { new ReportBuilderTextboxElement { Left = 10, Top = 20, Width = 100, VisibilityRule = new ReportBuilderRuleGroup(), HideInEditor = true } } };
        var textboxClone = ((ReportBuilderStackPanelElement)panel.Clone()).Elements.Single();
        // A nested element keeps its position, size and HideInEditor through the clone, and its
        // visibility rule is copied.
        Assert.Equal((10d, 20d, 100d, true), (textboxClone.Left, textboxClone.Top, textboxClone.Width, textboxClone.HideInEditor));
        Assert.NotSame(panel.Elements[0].VisibilityRule, textboxClone.VisibilityRule);
        var bullet = new ReportBuilderBulletFormat { ParagraphSpacing = new ReportBuilderParagraphSpacing() };
        // Changing the clone's spacing leaves the original's value at 0.
        bullet.Clone().ParagraphSpacing.SpaceAfter = 6;
        Assert.Equal(0, bullet.ParagraphSpacing.SpaceAfter);
    }
}
