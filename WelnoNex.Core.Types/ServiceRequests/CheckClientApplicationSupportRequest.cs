/*
 * Pairs a client application with a version number so the two are checked together.
 */
using System;
using System.Xml.Serialization;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  public class CheckClientApplicationSupportRequest {
    public ClientApplication Application { get; set; }
    public VersionNumber Version { get; set; }
  }
}
