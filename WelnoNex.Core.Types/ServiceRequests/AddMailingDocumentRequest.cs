/*
 * Carries one mailing's Id and a file given as name and bytes.
 */
using System;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  public class AddMailingDocumentRequest {
    public Guid Id { get; set; }
    public FileNameAndBytes File { get; set; }
  }
}
