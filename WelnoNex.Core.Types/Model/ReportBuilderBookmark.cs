/*
 * A named bookmark with a group.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class ReportBuilderBookmark
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        public string Group { get; set; }

        /// <summary>
        /// Keeps Name and Group but gives the copy a fresh Id, so the copy never shares identity
        /// with the source.
        /// </summary>
        public ReportBuilderBookmark Clone()
        {
            return new ReportBuilderBookmark
            {
                Id = Guid.NewGuid(),
                Name = this.Name,
                Group = this.Group
            };
        }
    }
}
