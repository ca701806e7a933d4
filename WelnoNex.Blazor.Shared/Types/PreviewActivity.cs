/*
 * Models activity previews: a base type with subject, date, HTML and text descriptions and
 * connections, and subclasses adding appointment, email and phone call details. Each member meant
 * for serialization is marked DataMember, since DataContractSerializer writes only those on a
 * DataContract type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Blazor.Shared.Types
{
    /// <summary>
    /// The KnownType list lets DataContractSerializer write and read any of the three subclasses
    /// wherever a PreviewActivity is declared, such as inside a list of the base type.
    /// </summary>
    [DataContract]
    [KnownType(typeof(PreviewAppointment))]
    [KnownType(typeof(PreviewEmail))]
    [KnownType(typeof(PreviewPhoneCall))]
    public class PreviewActivity
    {
        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public DateTime Date { get; set; }
        [DataMember]
        public string DescriptionHtml { get; set; }
        [DataMember]
        public string DiscriptionText { get; set; }
        [DataMember]
        public List<ItemReference> Connections { get; set; }
    }

    [DataContract]
    public class PreviewAppointment : PreviewActivity
    {
        [DataMember]
        public string Location { get; set; }
        [DataMember]
        public List<ItemReference> Attendees { get; set; }
    }

    [DataContract]
    public class PreviewEmail : PreviewActivity
    {
        [DataMember]
        public ItemReference From { get; set; }
        [DataMember]
        public List<ItemReference> To { get; set; }
        [DataMember]
        public List<ItemReference> Cc { get; set; }
    }

    [DataContract]
    public class PreviewPhoneCall : PreviewActivity
    {
        [DataMember]
        public List<ItemReference> Participants { get; set; }
    }
}
