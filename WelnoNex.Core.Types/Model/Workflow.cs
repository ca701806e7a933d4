/*
 * Serializable workflow definition with identity, owning entity, customization level, version
 * stamp, trigger type, trigger field names, condition and an ordered list of actions. Only its
 * DataMember properties are serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.Model
{
    /// <summary>
    /// KnownType names the concrete types DataContractSerializer may meet in members declared as a
    /// base class or object, such as action subclasses and field values.
    /// </summary>
    [DataContract]
    [KnownType (typeof(PicklistValue))]
    [KnownType (typeof(ItemReference))]
    [KnownType (typeof(DateOnly))]
    [KnownType (typeof(WorkflowAction))]
    [KnownType (typeof(WorkflowCreateAction))]
    [KnownType (typeof(WorkflowUpdateAction))]
    [KnownType(typeof(WorkflowEmailAction))]
    [KnownType(typeof(WorkflowDateFunction))]
    [KnownType(typeof(WorkflowMappedValue))]
    [KnownType (typeof(WorkflowGeneratedItem))]
    public class Workflow
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string EntityName { get; set; }

        [DataMember]
        public CustomizationLevel CustomizationLevel { get; set; }

        [DataMember]
        public Guid VersionStamp { get; set; }

        [DataMember]
        public WorkflowTriggerType TriggerType { get; set; }

        [DataMember]
        public List<string> TriggerFieldNames { get; set; }

        [DataMember]
        public WorkflowCondition Condition { get; set; }

        [DataMember]
        public List<WorkflowAction> Actions { get; set; }
    }
}
