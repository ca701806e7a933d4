/*
 * Declares an asynchronous getter whose task yields an access token string.
 */
using System.Threading.Tasks;

namespace WelnoNex.Core.Types.Interfaces
{
    public interface IAccessTokenProviderAsync
    {
        Task<string> GetAccessToken();
    }
}
