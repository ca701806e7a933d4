/*
 * Holds one tag found in text, with the field name it refers to, a format, and an index and
 * length. The only constructor requires all five values, so there is no way to create an empty
 * instance.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class MergeTag
    {
        public MergeTag(string tag, string fieldName, string format, int index, int length)
        {
            Tag = tag;
            FieldName = fieldName;
            Format = format;
            Index = index;
            Length = length;
        }

        public string Tag { get; set; }
        public string FieldName { get; set; }
        public string Format { get; set; }
        public int Index { get; set; }
        public int Length { get; set; }
    }
}
