/*
 * Report processing modes Local and Server, numbered 1 and 2; 0 is unnamed.
 */
namespace WelnoNex.Core.Types
{
    public enum ReportProcessingMode
    {
        Local = 1,
        Server = 2
    }
}
