/*
 * Lets an implementing type return a deep copy typed as T.
 */
namespace WelnoNex.Core.Types.Interfaces
{
    internal interface IDeepCloneable<out T>
    {
        T DeepClone();
    }
}
