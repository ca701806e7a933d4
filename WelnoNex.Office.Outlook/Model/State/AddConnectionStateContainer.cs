/*
 * State container for adding a connection: it hands the configuration to the base StateContainer
 * and creates one property that holds a list of entity names with display names.
 */
using WelnoNex.Core.Types.Model;
using Microsoft.Extensions.Configuration;

namespace WelnoNex.Office.Outlook.Model.State
{
    public class AddConnectionStateContainer : StateContainer
    {
        public AddConnectionStateContainer(IConfiguration configuration) : base(configuration)
        {
            ConnectionEntities = new(Configuration);
        }

        public StateContainerProperty<IList<NameAndDisplayName>> ConnectionEntities { get; set; }
    }
}
