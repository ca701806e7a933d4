/*
 * Pairs a vendor import result with the Guid id it belongs to.
 */
using System;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  public class VendorImportResultAndId {
    public VendorImportResult Result { get; set; }
    public Guid Id { get; set; }
  }
}
