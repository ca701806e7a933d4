/*
 * Small holders of state shared through dependency injection: the app configuration, a generic
 * value slot and the stored organisation name.
 */
using Microsoft.Extensions.Configuration;

namespace WelnoNex.Office.Outlook.Model.State
{
    public class StateContainer
    {
        public StateContainer(IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public IConfiguration Configuration { get; }
    }

    public class StateContainerProperty<T>
    {
        public StateContainerProperty(IConfiguration configuration)
        {
        }

        /// <summary>
        /// Null, or the type's default, until set; AddConnectionStateManager treats null as not
        /// loaded yet.
        /// </summary>
        public T? Value { get; set; }
    }

    public class OrganisationStateContainer
    {
        public string? StoredOrganisation { get; set; }
    }
}
