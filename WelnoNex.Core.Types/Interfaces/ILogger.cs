/*
 * Logs at four levels (error, warn, info and debug), each with an overload that also takes an
 * exception.
 */
namespace WelnoNex.Core.Types.Interfaces
{
    using System;

    public interface ILogger
    {
        void Error(string message);
        void Warn(string message);
        void Info(string message);
        void Debug(string message);
        void Error(string message, Exception ex);
        void Warn(string message, Exception ex);
        void Info(string message, Exception ex);
        void Debug(string message, Exception ex);
    }
}
