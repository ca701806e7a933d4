/*
 * Declares asynchronous getters for business, platform and master service clients, plus the server
 * address. Every getter except GetBusinessServiceNoPrompt takes a forceSignOn flag, which defaults
 * to false only on GetBusinessService.
 */
namespace WelnoNex.Core.Types.Interfaces
{
    using System.Threading.Tasks;
    using WelnoNex.Core.Types.Model;

    public interface IBusinessServiceFactoryAsync
    {        
        string ServerUrl { get; }

        Task<IBusinessService> GetBusinessService(bool forceSignOn = false);

        Task<GetBusinessServiceNoPromptResult> GetBusinessServiceNoPrompt();

        Task<IBusinessServiceAsync> GetBusinessServiceAsync(bool forceSignOn);

        Task<IPlatformServiceAsync> GetPlatformServiceAsync(bool forceSignOn);

        Task<IMasterServiceAsync> GetMasterServiceAsync(bool forceSignOn);
    }
}
