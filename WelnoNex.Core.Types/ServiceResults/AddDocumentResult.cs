using System;
using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class AddDocumentResult {
    /// <summary>
    /// Serializers need this parameterless constructor; DocumentLinks still starts as an empty
    /// list.
    /// </summary>
    public AddDocumentResult() { }
    public AddDocumentResult(Guid documentId, string md5, AddDocumentResultStatus addDocumentResultStatus) {
      Md5 = md5;
      Id = documentId;
      AddDocumentResultStatus = addDocumentResultStatus;
    }
    public Guid Id { get; set; }
    public string Md5 { get; set; }
    public AddDocumentResultStatus AddDocumentResultStatus { get; set; }

    // Addresses AddDocument's ability to create links to other entities in lieu of explicit use of AssignDocument -
    //  we can suppress links by not informing caller of the links applied.
    List<ItemReference> _documentLinks = new List<ItemReference>();
    /// <summary>
    /// Starts empty, so a result that reports no links reads as an empty list rather than null.
    /// </summary>
    public List<ItemReference> DocumentLinks { get { return _documentLinks; } set { _documentLinks = value; } }
  }
}
