using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  /// <summary>Note: while base class can be configured from client to generate derived serializations, must use the XmlIncludeAttribute on the derived classes instead!</summary>
  [KnownType(typeof(WidgetDataResultCompanies))]
  [KnownType(typeof(WidgetDataResultContacts))]
  [KnownType(typeof(WidgetDataResultAppointments))]
  [KnownType(typeof(WidgetDataResultTasks))]
  public class WidgetDataResult {
    /// <summary>
    /// Empty base; each widget kind adds its own list. A new subclass must also go in the KnownType
    /// list above, or the data-contract serializer rejects it.
    /// </summary>
    public WidgetDataResult() { }
  }

  public class WidgetDataResultCompanies : WidgetDataResult {
    public List<WidgetCompany> Companies { get; set; }
  }

  public class WidgetDataResultContacts : WidgetDataResult {
    public List<WidgetContact> Contacts { get; set; }
  }

  public class WidgetDataResultAppointments : WidgetDataResult {
    public List<WidgetAppointment> Appointments { get; set; }
  }

  public class WidgetDataResultTasks : WidgetDataResult {
    public List<WidgetTask> Tasks { get; set; }
  }
}
