/*
 * Wraps a service-call failure as an inner exception and, by default, reuses the inner exception's
 * message.
 */
namespace WelnoNex.Office.Outlook.Services;

using System;

public class ApiException : Exception
{
    public ApiException(Exception innerException)
        : this(innerException.Message, innerException)
    {
    }

    public ApiException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
