/*
 * Pairs a hyperlink rule type with a single string value.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class EmailHyperlinkRule
    {
        public EmailHyperlinkRuleType Type { get; set; }
        public string Value { get; set; }
    }
}
