/*
 * Abstract base for workflow actions. Its KnownType list names the create, update and email
 * subclasses, so a serialized action list keeps each action's concrete type.
 */
using System;
using System.Runtime.Serialization;

namespace WelnoNex.Core.Types.Model
{
    [DataContract]
    [KnownType (typeof(WorkflowCreateAction))]
    [KnownType (typeof(WorkflowUpdateAction))]
    [KnownType(typeof(WorkflowEmailAction))]
    public abstract class WorkflowAction
    {
        [DataMember]
        public abstract Guid Id { get; set; }

        [DataMember]
        public abstract string Description { get; set; }
    }
}
