/*
 * Carries an image file, as name and bytes, for the mailing with Id.
 */
using System;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  public class AddMailingImageRequest {
    public Guid Id { get; set; }
    public FileNameAndBytes File { get; set; }
  }
}
