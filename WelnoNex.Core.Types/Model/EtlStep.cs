/*
 * One step of a job, with an Order number, an action, an optional target entity, an optional root
 * of a filter tree and optional field mappings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    public class EtlStep
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        public EtlAction Action { get; set; }
        public string? TargetEntity { get; set; }
        public EtlFilterItem?  Filter { get; set; }
        public List<EtlField>? Fields { get; set; }
    }
}
