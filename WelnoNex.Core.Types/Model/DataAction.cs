/*
 * Serves as the abstract base of the data actions. Its KnownType attributes list the derived
 * action types, so a data contract serializer can carry any of them through a DataAction
 * reference.
 */
using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.Model
{
    [DataContract()]
    [KnownType(typeof(CreateItemDataAction))]
    [KnownType(typeof(UpdateItemDataAction))]
    [KnownType(typeof(UpdateItemStatusDataAction))]
    [KnownType(typeof(AssociateManyToManyDataAction))]
    [KnownType(typeof(DisassociateManyToManyDataAction))]
    [KnownType(typeof(AddActivityLinksDataAction))]
    public abstract class DataAction
    {
    }
}
