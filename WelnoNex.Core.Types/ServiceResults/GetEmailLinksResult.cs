using System.Collections.Generic;

using WelnoNex.Core.Types.BusinessModel;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Core.Types.ServiceResults {
  /// <summary>
  /// Email link groups follow the appointment result: address lines are lists, Regarding is a
  /// single reference, Category a single picklist value.
  /// </summary>
  public class GetEmailLinksResult {
    /// <summary>
    /// From is a list, like To, Cc and Bcc.
    /// </summary>
    public List<ActivityLink> From { get; set; }
    public List<ActivityLink> To { get; set; }
    public List<ActivityLink> Cc { get; set; }
    public List<ActivityLink> Bcc { get; set; }
    public ItemReference Regarding { get; set; }
    public List<ActivityLink> Connections { get; set; }
    public PicklistValue Category { get; set; }
    // note: no Attachments, because Microsoft says the attachments element has page-style next/previous links
    //  in its representation (i.e. in the outlook item itself, not the webservice representation), 
    //  but I can't find them when I GET an outlook item that has attachments. Plus how would we resolve those links,
    //  we'd need to deal with outlook e.g. to get the token param in the outlook messageservice messages/{Id}.
    // NOTE: no Importance, because I don't see a way to specify importance via the webservice: returns an error if I try
    //  and also infer the user is unable to set via the UI.
    // NOTE: no Preview, because I don't see a way to describe how emails implement it easily
    // NOTE: no InternetMessageId, because GetAppointment on the items return an error so it doesn't appear particularly useful
  }
}
