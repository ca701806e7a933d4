using System;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  /// <summary>
  /// Input for building an encrypted database for one device, identified by DeviceId.
  /// </summary>
  public class CreateMobileDatabaseRequest {
    /// <summary>Globally-unique identifier for mobile device</summary>
    public Guid DeviceId { get; set; }
    /// <summary>Encrypted string with which to encrypt database</summary>
    public string EncryptionKey { get; set; }
    public MobileServerDetails ServerDetails { get; set; }
  }
}
