/*
 * Describes one many-to-many link by relationship name and by the id and entity type of each end.
 * The constructor needs "this." because its parameters have the same names as the properties.
 */
namespace WelnoNex.Blazor.Shared.Requests;

using System;

public class ManyToManyRequest
{
  public string relationshipName { get; set; } 
  public Guid entity1Id { get; set; }
  public string entity1Type { get; set; }
  public Guid entity2Id { get; set; }
  public string entity2Type { get; set; } 

  public ManyToManyRequest() { }

  public ManyToManyRequest(string relationshipName, Guid entity1Id, string entity1Type, Guid entity2Id, string entity2Type)
  {
    this.relationshipName = relationshipName;
    this.entity1Id = entity1Id;
    this.entity1Type = entity1Type;
    this.entity2Id = entity2Id;
    this.entity2Type = entity2Type;
  }
}
