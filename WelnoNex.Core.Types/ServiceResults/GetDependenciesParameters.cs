/*
 * Identifies a referenced object by type and id for a dependency lookup. The id is typed object,
 * so the KnownType attributes let the data contract serializer carry PicklistNameAndValue and
 * EntityNameAndFieldName values in it, and only members marked DataMember are serialized.
 */
using System.Runtime.Serialization;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  [DataContract]
  [KnownType(typeof(PicklistNameAndValue))]
  [KnownType(typeof(EntityNameAndFieldName))]
  public class GetDependenciesParameters {
    public GetDependenciesParameters(DependencyReferencedType referencedObjectType, object referencedObjectId) {
      ReferencedObjectType = referencedObjectType;
      ReferencedObjectId = referencedObjectId;
    }
    public GetDependenciesParameters() { }

    [DataMember]
    public DependencyReferencedType ReferencedObjectType { get; set; }
    [DataMember]
    public object ReferencedObjectId { get; set; }
  }
}
