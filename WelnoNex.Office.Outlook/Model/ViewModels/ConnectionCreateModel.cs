/*
 * Input for creating a connection: references to the message and the item to link, plus the link
 * type.
 */
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;


namespace WelnoNex.Office.Outlook.Model.ViewModels
{
    public class ConnectionCreateModel
    {
        public ItemReference? MessageReference { get; set; }

        public ItemReference? ConnectionItem { get;set;}

        public ActivityLinkType LinkType { get; set; }
    }
}
