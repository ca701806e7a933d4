/*
 * Builds an appointment subject by filling the merge tags in a format string. GetSubject reads the
 * tags with FormattedStringHelper and builds a new FieldValues from the caller's values.
 * AddSpecialMergeFieldValue then adds computed entries for the tags it recognises, and the result
 * goes back to FormattedStringHelper for replacement. The computed entries are 24-hour start and
 * end times taken from base_date and base_enddate, plus comma- or slash-separated lists of company
 * names, participant names and participant initials. Initials come from the
 * ExtractInitialsFromName extension, which reduces a display name to at most two uppercase
 * letters.
 */
using WelnoNex.Core.Types.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace WelnoNex.Core.Types.Helpers
{
    public static class AppointmentSubjectHelper
    {
        /// <summary>
        /// A null, empty or whitespace-only format returns an empty string before any tag parsing.
        /// Otherwise the subject is whatever ReplaceMergeTags produces from the format, the parsed
        /// tags and the extended values.
        /// </summary>
        public static string GetSubject(string subjectFormat, FieldValues fieldValues, List<ActivityLink> internalParcipants, List<ActivityLink> externalParticipants, List<ActivityLink> connections)
        {
            if (String.IsNullOrWhiteSpace(subjectFormat))
            {
                return String.Empty;
            }

            var mergeTags = FormattedStringHelper.GetMergeTags(subjectFormat);
            // Computed entries are added to this new instance rather than to the fieldValues
            // argument.
            var fieldValuesCopy = new FieldValues(fieldValues);
            // Only tags that actually appear in the format get a computed value, so this runs
            // after parsing and before replacement.
            AddSpecialMergeFieldValue(fieldValuesCopy, mergeTags, internalParcipants, externalParticipants, connections);

            return FormattedStringHelper.ReplaceMergeTags(subjectFormat, mergeTags, fieldValuesCopy);
        }

        /// <summary>
        /// Adds one computed entry for each recognised tag, matching tag names without regard to
        /// case through ToLower. Tags with other names are left alone, so ReplaceMergeTags resolves
        /// them from the values already present. Participant and company lists keep only links
        /// whose Item is set and has the expected entity name.
        /// </summary>
        private static void AddSpecialMergeFieldValue(FieldValues fieldValues, List<MergeTag> mergeTags, List<ActivityLink> internalParcipants, List<ActivityLink> externalParticipants, List<ActivityLink> connections)
        {
            foreach (var tag in mergeTags)
            {
                switch (tag.FieldName.ToLower())
                {
                    case "starttime":
                        // The source field is found by exact, case-sensitive name. If it is
                        // absent, or its value is not a DateTime, continue moves on to the next
                        // tag and no starttime entry is added.
                        var baseDateFieldValue = fieldValues.FirstOrDefault(f => f.FieldName == "base_date");
                        if (baseDateFieldValue == null)
                        {
                            continue;
                        }

                        var baseDate = baseDateFieldValue.Value as DateTime?;
                        if (!baseDate.HasValue)
                        {
                            continue;
                        }

                        // HH:mm gives 24-hour time with leading zeros, so 2:05 PM becomes 14:05.
                        // The colon is written as the current culture's time separator, and the
                        // stored time is used with no time zone conversion.
                        fieldValues.Add("starttime", baseDate.Value.ToString("HH:mm"));
                        break;

                    case "endtime":
                        // Same pattern as starttime, reading base_enddate instead.
                        var baseEndDateFieldValue = fieldValues.FirstOrDefault(f => f.FieldName == "base_enddate");
                        if (baseEndDateFieldValue == null)
                        {
                            continue;
                        }

                        var baseEndDate = baseEndDateFieldValue.Value as DateTime?;
                        if (!baseEndDate.HasValue)
                        {
                            continue;
                        }

                        fieldValues.Add("endtime", baseEndDate.Value.ToString("HH:mm"));
                        break;
                    case "companies":
                        // Keeps only links to base_company items and joins their display names,
                        // sorted alphabetically, with a comma and space. With no matching links
                        // the entry is an empty string.
                        var companies = connections
                                            .Where(c => c.Item != null && c.Item.EntityName == "base_company")
                                            .OrderBy(c => c.Item.DisplayName)
                                            .Select(c => c.Item.DisplayName);
                        fieldValues.Add("companies", String.Join(", ", companies));
                        break;

                    case "internalparticipants":
                        // Names are sorted before joining, so Bob Jones and Anna Smith give Anna
                        // Smith, Bob Jones.
                        var orderedInternalParcipants = internalParcipants
                                            .Where(p => p.Item != null && p.Item.EntityName == "base_contact")
                                            .OrderBy(p => p.Item.DisplayName)
                                            .Select(p => p.Item.DisplayName);
                        fieldValues.Add("internalparticipants", String.Join(", ", orderedInternalParcipants));
                        break;

                    case "internalparticipantinitials":
                        // Here sorting happens after the initials are extracted, so the order
                        // follows the initials. Al Zane and Amy Brown give AB, AZ, although Al
                        // Zane sorts first by name.
                        var orderedInitials = internalParcipants
                                            .Where(p => p.Item != null && p.Item.EntityName == "base_contact")
                                            .Select(p => p.Item.DisplayName.ExtractInitialsFromName())
                                            .OrderBy(x => x);
                        fieldValues.Add("internalparticipantinitials", String.Join(", ", orderedInitials));
                        break;

                    case "internalparticipantinitialsslashes":
                        // Same initials and order as internalparticipantinitials, but joined with
                        // a slash and no spaces, e.g. AB/AZ.
                        var orderedSlashes = internalParcipants
                                                .Where(p => p.Item != null && p.Item.EntityName == "base_contact")
                                                .Select(p => p.Item.DisplayName.ExtractInitialsFromName())
                                                .OrderBy(x => x);
                        fieldValues.Add("internalparticipantinitialsslashes", String.Join("/", orderedSlashes));
                        break;

                    case "internalparticipantinitialsandstatus":
                        // Each contact becomes its initials, followed by its attendance status
                        // label in square brackets when AttendanceStatus is set, e.g. AS then the
                        // label in brackets. The combined strings are then sorted, so the label
                        // only affects order between equal initials.
                        var orderedInitialsAndStatus = internalParcipants
                                .Where(p => p.Item != null && p.Item.EntityName == "base_contact")
                                .Select(p => new { p, initials = p.Item.DisplayName.ExtractInitialsFromName() })
                                .Select(a => a.p.AttendanceStatus == null ? a.initials : $"{a.initials}[{a.p.AttendanceStatus.Label}]")
                                .OrderBy(x => x);
                        fieldValues.Add("internalparticipantinitialsandstatus", String.Join(", ", orderedInitialsAndStatus));
                        break;

                    case "externalparticipants":
                        // The external cases apply the same base_contact filter, sorting and
                        // separators as their internal counterparts, but to the external
                        // participant list.
                        var orderedExternalParcipants = externalParticipants
                                                        .Where(p => p.Item != null && p.Item.EntityName == "base_contact")
                                                        .OrderBy(p => p.Item.DisplayName)
                                                        .Select(p => p.Item.DisplayName);
                        fieldValues.Add("externalparticipants", String.Join(", ", orderedExternalParcipants));
                        break;

                    case "externalparticipantinitials":
                        var orderedExternalInitials = externalParticipants
                                                            .Where(p => p.Item != null && p.Item.EntityName == "base_contact")
                                                            .Select(p => p.Item.DisplayName.ExtractInitialsFromName())
                                                            .OrderBy(x => x);
                        fieldValues.Add("externalparticipantinitials", String.Join(", ", orderedExternalInitials));
                        break;

                    case "externalparticipantinitialsandstatus":
                        var orderedExternalInitialsAndStatus = externalParticipants
                                                            .Where(p => p.Item != null && p.Item.EntityName == "base_contact")
                                                            .Select(p => new { p, initials = p.Item.DisplayName.ExtractInitialsFromName() })
                                                            .Select(a => a.p.AttendanceStatus == null ? a.initials : $"{a.initials}[{a.p.AttendanceStatus.Label}]")
                                                            .OrderBy(x => x);
                        fieldValues.Add("externalparticipantinitialsandstatus", String.Join(", ", orderedExternalInitialsAndStatus));
                        break;
                }
            }
        }

        /// <summary>
        /// Reduces a display name to at most two uppercase initials, normally the first letter of
        /// the first word and of the last word. John Smith Jr. loses the dot in step 1 and Jr in
        /// step 3, giving JS. In Jan van der Berg the repeated particle group consumes van and der,
        /// giving JB. A single word such as Madonna gives M, and Mary-Jane Fox loses its hyphen in
        /// step 1 and gives MF.
        /// </summary>
        private static string ExtractInitialsFromName(this string name)
        {
            // A name that has no letters left after cleaning also ends up empty, because the step
            // 4 pattern then finds nothing to capture.
            if (string.IsNullOrWhiteSpace(name))
            {
                return string.Empty;
            }

            // Step 1: Remove all punctuation and symbol characters
            string cleaned = Regex.Replace(name, @"[\p{P}\p{S}\p{C}\p{N}]+", "");

            // Step 2: Replace multiple spaces with a single space
            cleaned = Regex.Replace(cleaned, @"\p{Z}+", " ");

            // Step 3: Handle name suffixes (like "Jr.", "Sr." or "III")
            // Trim suffixes that are not part of the actual name
            cleaned = Regex.Replace(cleaned.Trim(), @"\s+(?:[JS]R|I{1,3}|I[VX]|VI{0,3})$", "", RegexOptions.IgnoreCase);

            // Step 4: Improved extraction of initials
            // - Match the first letter of the first name and the first letter of the last name
            // - Handle prefixes (name particles) correctly, such as "von", "van", etc.
            string initials = Regex.Replace(cleaned,
                @"^(\p{L})[^\s]*(?:\s+(?:\p{L}+\s+(?=\p{L}))*(?:(\p{L})\p{L}*)?)?$",
                "$1$2").Trim();


            // If initials exceed two characters, cut them to two
            if (initials.Length > 2)
            {
                // A full match yields at most two letters. This branch only shortens the output
                // when the pattern did not match and Replace returned the cleaned name unchanged;
                // its first two characters are then kept.
                initials = initials.Substring(0, 2);
            }

            // Uppercasing with the invariant culture turns lower-case input such as jan de vries
            // into JV, independent of the current culture.
            return initials.ToUpperInvariant();
        }
    }
}
