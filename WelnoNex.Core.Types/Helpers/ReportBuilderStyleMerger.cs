/*
 * Merges two report styles of the same type by cloning both and copying each non-null property of
 * the second onto the first, so the second wins wherever it sets a value.
 */
using System;
using System.Reflection;
using WelnoNex.Core.Types.Interfaces;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.Helpers
{
    public static class ReportBuilderStyleMerger
    {
        public static T Merge<T>(T primary, T secondary) where T : class, IReportBuilderStyle
        {
            // XML Serializable classes do not have ICloneable support
            T primaryStyle = primary == null ? null : (T)primary.CloneStyle();
            T secondaryStyle = secondary == null ? null : (T)secondary.CloneStyle();

            // Unlike cell merging, two null styles are an error rather than a null result.
            if (primaryStyle == null && secondaryStyle == null) { throw new InvalidOperationException("At least one style must be provided to merge styles."); }
            if (primaryStyle == null) { return secondaryStyle; }
            if (secondaryStyle == null) { return primaryStyle; }

            // Properties come from the static type T, so properties declared only on a more
            // derived runtime type are not copied.
            var properties = typeof(T).GetProperties();
            foreach (var pi in properties)
            {
                var value = pi.GetValue(secondaryStyle, null); // Indexed Properties are not supported
                if (value != null)
                {
                    pi.SetValue(primaryStyle, value, null);
                }
            }
            return primaryStyle;
        }
    }
}
