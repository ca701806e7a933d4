/*
 * Finds !{field} and !{field:format} merge tags in text, builds such tags from field names, and
 * replaces them with formatted field values. ReplaceMergeTags gets tag positions from
 * GetMergeTags. GetMergeTagValue then resolves each value through GetFieldValue and, when the tag
 * has a format, through FormatValue. FormatValue gives dates quarter formats and sends everything
 * else to composite formatting. The class also tidies doubled separators left in joined text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.Helpers
{
    public static class FormattedStringHelper
    {
        /// <summary>
        /// Returns tags in order of appearance. Each tag holds the whole matched text, the field
        /// name, the format (empty when absent), the start index and the length. Null or empty
        /// input gives an empty list.
        /// </summary>
        public static List<MergeTag> GetMergeTags(string input)
        {
            if (string.IsNullOrEmpty(input)) { return new List<MergeTag>(); }
            // Field names allow word characters and dots, and the format runs lazily to the first
            // closing brace, so "!{Order.Date:QQ yyyy}" yields field "Order.Date" and format "QQ
            // yyyy".
            var match = Regex.Match(input, @"!\{(?<fieldname>[\w\.]+?)(:(?<format>.+?))?\}");

            var tags = new List<MergeTag>();
            while (match.Success)
            {
                var format = match.Value;
                var fieldname = match.Groups["fieldname"].Value;
                var fieldFormat = match.Groups["format"].Value;
                tags.Add(new MergeTag(format, fieldname, fieldFormat, match.Index, match.Length));
                match = match.NextMatch();
            }
            return tags;
        }

        /// <summary>
        /// Joins one tag per field name, so ["A", "B"] gives "!{A} - !{B}".
        /// </summary>
        public static string CreateFormatString(IEnumerable<string> fieldNames, string separator = " - ")
        { return string.Join(separator, fieldNames.Select(GetMergeTag)); }

        /// <summary>
        /// Collapses two adjacent separators into the first one when there is whitespace before and
        /// after the pair, so "A - ; B" becomes "A - B". Pairs without that outer whitespace, such
        /// as "A--B", are left alone.
        /// </summary>
        public static string CleanDuplicateSeparators(string text, char[] separators = null)
        {
            var allSeparators = separators ?? new[] { '-', ';', '|' };
            var pattern =
                string.Format(@"\s+([{0}])\s*[{0}]\s+", Regex.Escape(
                    new string(allSeparators)));

            return Regex.Replace(text, pattern, " $1 ");
        }

        /// <summary>
        /// Trims the name and wraps it in literal braces (doubled in the format string), so " Name
        /// " becomes "!{Name}".
        /// </summary>
        public static string GetMergeTag(string fieldName)
        { return string.Format("!{{{0}}}", fieldName.Trim()); }

        public static string ReplaceMergeTags(string input, FieldValues fieldValues)
        {
            var mergeTags = GetMergeTags(input);
            return ReplaceMergeTags(input, mergeTags, fieldValues);
        }

        /// <summary>
        /// Tag indexes and lengths must refer to input exactly as given.
        /// </summary>
        public static string ReplaceMergeTags(string input, List<MergeTag> mergeTags, FieldValues fieldValues)
        {
            var sb = new StringBuilder(input);
            // Works from the last tag backwards, so each removal or insertion only shifts text
            // after the tags still to be handled, which keeps their stored indexes valid.
            foreach (var mergeTag in mergeTags.OrderByDescending(t => t.Index))
            {
                // Field names match case-insensitively, and when names repeat the first field
                // value wins.
                var fieldValue =
                    fieldValues.FirstOrDefault(
                        f => string.Equals(f.FieldName, mergeTag.FieldName, StringComparison.OrdinalIgnoreCase));
                sb.Remove(mergeTag.Index, mergeTag.Length);
                // A tag whose field has no value is removed and replaced by nothing.
                if (fieldValue != null)
                {
                    sb.Insert(mergeTag.Index, GetMergeTagValue(mergeTag, fieldValue));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Null values render as empty, and a blank or whitespace-only format falls back to
        /// ToString.
        /// </summary>
        public static string GetMergeTagValue(MergeTag mergeTag, FieldValue fieldValue)
        {
            var value = GetFieldValue(fieldValue);
            if (value == null) { return string.Empty; }

            if (!string.IsNullOrWhiteSpace(mergeTag.Format))
            {
                return FormatValue(mergeTag, fieldValue, value);
            }

            return value.ToString();
        }

        private static string FormatValue(MergeTag mergeTag, FieldValue fieldValue, object value)
        {
            // Tests the raw Value rather than the resolved one, so the date checks apply to
            // DateTime and DateOnly values, while references and picklists reach StandardFormat as
            // their display text.
            var dt = fieldValue.Value as DateTime?;
            if (dt != null)
            {
                return FormatDateTimeValue(mergeTag, dt.Value);
            }

            var date = fieldValue.Value as DateOnly;
            if (date != null)
            {
                var datetime = date.AsDate;
                return FormatDateTimeValue(mergeTag, datetime);
            }

            return StandardFormat(mergeTag, value);
        }

        private static string FormatDateTimeValue(MergeTag mergeTag, DateTime datetimeValue)
        {
            // Only the exact formats "QQ" and "QQ yyyy" get quarter output, so a date in May gives
            // "Q2", or "Q2" followed by its year.
            if (mergeTag.Format == "QQ") { return FormatQuarter(datetimeValue); }
            if (mergeTag.Format == "QQ yyyy") { return FormatQuarterAndYear(datetimeValue); }
            return StandardFormat(mergeTag, datetimeValue);
        }

        /// <summary>
        /// Builds a composite format item, so format "N2" applied to 3.5 gives "3.50" under the
        /// current culture.
        /// </summary>
        private static string StandardFormat(MergeTag mergeTag, object value)
        { return string.Format("{0:" + mergeTag.Format + "}", value); }

        /// <summary>
        /// Item references resolve to their display name and picklist values to their label; any
        /// other value, including null, is returned unchanged.
        /// </summary>
        public static object GetFieldValue(FieldValue fieldValue)
        {
            var itemRef = fieldValue.Value as ItemReference;
            if (itemRef != null)
            {
                return itemRef.DisplayName;
            }

            var pickListValue = fieldValue.Value as PicklistValue;
            if (pickListValue != null)
            {
                return pickListValue.Label;
            }

            return fieldValue.Value;
        }

        private static string FormatQuarter(DateTime date)
        { return string.Format("Q{0}", GetQuarter(date)); }

        private static string FormatQuarterAndYear(DateTime date)
        { return string.Format("Q{0} {1}", GetQuarter(date), date.Year); }

        /// <summary>
        /// Integer division maps months 1-3 to 1 and months 10-12 to 4; November gives (11 + 2) / 3
        /// = 4.
        /// </summary>
        private static int GetQuarter(DateTime date)
        { return ((date.Month + 2) / 3); }
    }
}
