/*
 * Builds link strings: relative redirect paths to a folio page, a custom-scheme desktop link, a
 * web item URL under a base URL, and a connection page path that carries an encoded return URL.
 * Only some inputs are URL-encoded, and the desktop and web links insert their arguments as given.
 */
namespace WelnoNex.Office.Outlook.Services
{
    public static class LinkCreator
    {
        public static string RedirectToFolio(string organisation, string entityType, 
            string entityTypeDisplayName, Guid id)
        {
            return $"/RedirectToFolio?OrganisationName={System.Web.HttpUtility.UrlEncode(organisation)}&Type={System.Web.HttpUtility.UrlEncode(entityType)}" +
                   $"&TypeDisplayName={System.Web.HttpUtility.UrlEncode(entityTypeDisplayName)}&Guid={id}";
        }

        public static string RedirectToContact(string organisation, Guid contactId)
        {
            var entityType = "base_contact";
            var entityTypeDisplayName = "Contact";
            // Type and display name are fixed literals here and are not encoded; only the
            // organisation is.
            return $"/RedirectToFolio?OrganisationName={System.Web.HttpUtility.UrlEncode(organisation)}&Type={entityType}" +
                   $"&TypeDisplayName={entityTypeDisplayName}&Guid={contactId}";
        }

        public static string CreateDesktopCrmLink(string organisation, string entityType, string id)
        {
            return $"welnonex:openitem?entitytype={entityType}&id={id}&org={organisation}";
        }
        
        public static string CreateWebCrmLink(string baseUrl, string organisation, string entityType, string id)
        {
            return $"{baseUrl}/{organisation}/item/{entityType}/{id}";
        }

        private const string QuestionMark = "?";
        private const string Ampersand = "&";
        
        public static string CreateConnection(string returnUrl)
        {
            // Joins the flag with '&' if the return URL already holds a '?', otherwise with '?'.
            // For example, "/a?x=1" becomes "/a?x=1&reload_message=true" before the whole string
            // is encoded.
            var symbol = returnUrl.Contains(QuestionMark) ? Ampersand : QuestionMark;
            var param = System.Web.HttpUtility.UrlEncode(returnUrl + symbol + "reload_message=true");
            return "/connection/new/?returnUrl=" + param;
        }
    }
}
