/*
 * Identifies one record by entity name and Guid Id; the parameterless constructor leaves Id as
 * Guid.Empty.
 */
using System;
using System.Xml.Serialization;

namespace WelnoNex.Core.Types.Model;

public class EntityNameAndId
{
    public EntityNameAndId(string entityName, Guid id)
    {
        EntityName = entityName;
        Id = id;
    }

    public EntityNameAndId() { }

    public string EntityName { get; set; }

    public Guid Id { get; set; }
}
