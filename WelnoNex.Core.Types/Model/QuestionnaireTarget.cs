/*
 * A named recipient group with a list of email addresses and a sorted, comma-separated display
 * string built from them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelnoNex.Core.Types.Model
{
    public class QuestionnaireTarget
    {
        /// <summary>
        /// Leaves EmailAddresses null, which EmailAddressesDisplay handles.
        /// </summary>
        public QuestionnaireTarget() { }

        public QuestionnaireTarget(Guid id, string name)
        {
            Id = id;
            Name = name;

            EmailAddresses = new List<string>();
        }

        public Guid Id { get; set; }

        public string Name { get; set; }

        public List<string> EmailAddresses { get; set; }

        /// <summary>
        /// Sorts with the default string ordering without changing the list, so ["b", "a"] gives
        /// "a, b"; a null list gives an empty string.
        /// </summary>
        public string EmailAddressesDisplay => string.Join(", ", EmailAddresses?.OrderBy(e => e) ?? Enumerable.Empty<string>());
    }
}
