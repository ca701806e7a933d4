/*
 * Base contract that lets any report builder style produce a copy of itself.
 */
namespace WelnoNex.Core.Types.Interfaces
{
    public interface IReportBuilderStyle
    {
        IReportBuilderStyle CloneStyle();
    }
}
