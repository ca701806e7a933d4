using System;

namespace WelnoNex.Core.Types.Exceptions
{
    /// <summary>
    /// This exception is used to signal that there is an error with a permission call.  The message should be some kind of default error message.
    /// </summary>
    public class PermissionException : Exception
    {
        public PermissionException() { }
        /// <summary>
        /// Adds the "Permission Exception: " prefix to the message. The parameterless form keeps
        /// the base default message without it.
        /// </summary>
        public PermissionException(string message) : base("Permission Exception: " + message) { }
        public PermissionException(string message, Exception innerException) : base("Permission Exception: " + message, innerException) { }
    }
}
