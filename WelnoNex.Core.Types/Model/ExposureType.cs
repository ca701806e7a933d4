/*
 * A named exposure type with its Id and ExposureMode.
 */
using System;

namespace WelnoNex.Core.Types.Model
{
    public class ExposureType
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public ExposureMode Mode { get; set; }
    }
}
