/*
 * Its single member resets a cache id for a named organization.
 */
namespace WelnoNex.Core.Types.Interfaces
{
    public interface IMainService
    {        
        void ResetCacheId(string orgName);
    }
}
