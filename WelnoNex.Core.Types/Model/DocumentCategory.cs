/*
 * Links a category Id and name to a document through DocumentId.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class DocumentCategory
    {
        public Guid DocumentId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
