using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using WelnoNex.Core.Types.BusinessModel;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceRequests {
  /// <summary>
  /// CustomValue is declared as object, so both the data-contract and XML serializers need every
  /// concrete value type listed; add new types to both lists.
  /// </summary>
  [KnownType(typeof(ReportBuilderStyle))]            // ensure derived types are known since base type is polymorphic
  [KnownType(typeof(ReportBuilderPalette))]
  [KnownType(typeof(ReportBuilderEmbeddedImage))]
  [XmlInclude(typeof(ReportBuilderStyle))]
  [XmlInclude(typeof(ReportBuilderPalette))]
  [XmlInclude(typeof(ReportBuilderEmbeddedImage))]
  public class CustomizeReportResourceRequest {
    public Guid ResourceId { get; set; }
    /// <summary>Pass null to remove customization</summary>
    public object CustomValue { get; set; }
  }
}
