/*
 * Records a recipient's response text to an event together with a DateTime stamp.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class EventResponse
    {
        public DateTime DateTimeUtc { get; set; }
        public Guid RecipientId { get; set; }
        public Guid EventId { get; set; }
        public string Response { get; set; }
    }
}
