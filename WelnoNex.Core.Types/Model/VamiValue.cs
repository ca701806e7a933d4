using System;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// Specifies a single VAMI value to be returned to the client. 
    /// </summary>
    public class VamiValue
    {
        /// <summary>
        /// Gets or sets the date of the VAMI value.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        public DateOnly Date { get; set; }

        /// <summary>
        /// Gets or sets the VAMI value.
        /// </summary>
        /// <value>
        /// The VAMI value.
        /// </value>
        public decimal Value { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this is the starting vami value.
        /// </summary>
        /// <value>
        /// True if this is the starting vami value, false if not.
        /// </value>
        public bool IsStartVami { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="VamiValue" /> class.
        /// </summary>
        public VamiValue() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="VamiValue" /> class using the specified parameter values.
        /// </summary>
        public VamiValue(DateOnly date, decimal value, bool isStartVami = false)
        {
            Date = date;
            Value = value;
            // isStartVami defaults to false, so only callers that pass true mark a start value.
            // Nothing here checks that a series holds at most one start entry or that Value is
            // positive.
            IsStartVami = isStartVami;
        }
    }
}
