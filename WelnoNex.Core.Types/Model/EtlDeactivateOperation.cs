/*
 * An EtlOperation naming one entity type and a list of record Guids; the constructor stores a
 * reference to the caller's list rather than a copy.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model
{
    public class EtlDeactivateOperation : EtlOperation
    {
        public EtlDeactivateOperation()
        {
        }

        public EtlDeactivateOperation(List<Guid> ids, string entityType)
        {
            Ids = ids;
            EntityType = entityType;
        }

        public List<Guid> Ids { get; set; }
        public string EntityType { get; set; }
    }
}
