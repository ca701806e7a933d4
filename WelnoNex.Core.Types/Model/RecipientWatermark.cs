/*
 * Pairs a recipient id with a watermark string.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class RecipientWatermark
    {
        public Guid RecipientId { get; set; }
        public string Watermark { get; set; }
    }
}
