/*
 * Carries an activity id and a Document together, built either empty and filled by the property
 * setters, or filled at once through the two-argument constructor.
 */
using WelnoNex.Core.Types.Model;
using System;

namespace WelnoNex.Blazor.Shared.Requests
{
    public class AddActivityAttachmentRequest
    {
        public Guid ActivityId { get; set; }
        public Document Document { get; set; }

        public AddActivityAttachmentRequest()
        {

        }

        public AddActivityAttachmentRequest(Guid activityId, Document document)
        {
            ActivityId = activityId;
            Document = document;
        }
    }
}
