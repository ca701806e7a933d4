using System.Collections.Generic;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  /// <summary>
  /// Single-call document upload: file name and body, plus any links to create at the same time.
  /// </summary>
  public class AddDocumentRequest {
    public string FileName { get; set; }
    public string Body { get; set; }
    /// <summary>Set this to true if you need to somehow be informed of the links created</summary>
    public bool ReturnDocumentLinks { get; set; }
    // Following defines links to add to document at time of its creation - that way we can do it in a single RPC, with a single
    //  activity log entry (the programattic alternative requires separate RPCs for addition of the document and for the assigning of links).
    // The activity log entry for the parent entity would therefore record both the creation of the document AND its addition to the
    //  various entities its documentLinks are associated with.  If these links are not specified, we get an independent auditable container of
    //  document data, and the client programmer has to explicitly create links to other entities. 
    public List<ItemReference> DocumentLinks { get { return _documentLinks; } set { _documentLinks = value; } }
    /// <summary>
    /// Starts as an empty list, so a request that names no links needs no setup; the setter can
    /// still replace it.
    /// </summary>
    List<ItemReference> _documentLinks = new List<ItemReference>();
  }
}
