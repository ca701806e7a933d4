/*
 * Reads and writes custom properties on the current mail item through an EWS script module that is
 * imported on first use. GetPropertiesAsync parses the XML that the script returns into a
 * dictionary holding the item's ChangeKey and each named extended property. SetPropertiesAsync
 * passes an id, a change key and a tracking flag to the script and only logs the XML reply. Both
 * methods share the cached module reference.
 */
using Microsoft.JSInterop;
using System.Xml;

namespace WelnoNex.Office.Outlook.Services;

class MapiService : IMapiService
{
    public MapiService(IJSRuntime jsRuntime)
    {
        JSRuntime = jsRuntime;
    }

    public IJSRuntime JSRuntime { get; set; }
    public IJSObjectReference? EwsInteropScripts { get; set; }

    public async Task<Dictionary<string, string>> GetPropertiesAsync()
    {
        if (EwsInteropScripts == null)
            EwsInteropScripts = await JSRuntime.InvokeAsync<IJSObjectReference>(
                "import", "/scripts/ews.js");

        var xml = await EwsInteropScripts.InvokeAsync<string>("getEwsProperties");
        var doc = new XmlDocument();
        doc.LoadXml(xml);
        var result = new Dictionary<string, string>();
        var items = doc.GetElementsByTagName("t:ItemId");
        if (items != null && items.Count > 0)
        {
            // Only the first ItemId element's ChangeKey attribute is taken.
            var changeKey = items?[0]?.Attributes?["ChangeKey"]?.Value;
            if (changeKey != null)
                result.Add("ChangeKey", changeKey);
        }
        var nodes = doc.GetElementsByTagName("t:ExtendedProperty");
        foreach (XmlNode eachNode in nodes)
        {
            if (eachNode.HasChildNodes)
            {
                // Reset for each ExtendedProperty, so a name or value never carries over from one
                // element to the next.
                string name = string.Empty;
                string value = string.Empty;
                foreach (XmlNode eachChildNode in eachNode.ChildNodes)
                {
                    if (eachChildNode.Name.Equals("t:ExtendedFieldURI"))
                    {
                        if (eachChildNode?.Attributes != null)
                            name = eachChildNode?.Attributes?["PropertyName"]?.Value!;
                    }
                    else if (eachChildNode.Name.Equals("t:Value"))
                    {
                        value = eachChildNode.InnerText;
                    }
                    // Checked after every child, so a pair is added as soon as both name and value
                    // are non-blank; a name already in the dictionary makes Add throw
                    // ArgumentException.
                    if (!String.IsNullOrWhiteSpace(name) && !String.IsNullOrWhiteSpace(value))
                        result.Add(name!, value!);
                }
            }
        }
        return result;
    }

    public async Task SetPropertiesAsync(string crmId, string changeKey, bool track)
    {
        if (EwsInteropScripts == null)
            EwsInteropScripts = await JSRuntime.InvokeAsync<IJSObjectReference>(
                "import", "/scripts/ews.js");
        
        var xml = await EwsInteropScripts.InvokeAsync<string>("setEwsProperties", crmId, changeKey, track);
        Console.WriteLine("Raw XML from setEwsProperties " + xml);
    }
}
