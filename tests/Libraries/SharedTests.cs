/*
 * These tests cover the shared helpers and value types: organisation URL building, DataContract
 * and XmlSerializer round trips, inline-image rewriting in email HTML, and how address, phone,
 * email, from-address and picklist values compare, copy and print. Each test calls static helpers
 * or builds values directly, with no shared state between tests.
 */
using System.Runtime.Serialization;
using System.Text;
using WelnoNex.Blazor.Shared.Classes;
using WelnoNex.Blazor.Shared.Extensions;
using WelnoNex.Blazor.Shared.Helpers;
using WelnoNex.Blazor.Shared.Types;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Tests.Libraries;

public class SharedTests
{
    // S1
    [Fact]
    public void OrgUrlHelper_builds_the_service_url_of_the_organisation_with_escaped_parameters()
    {
        // The organisation is the first path segment; host and port are ignored.
        Assert.Equal("acme", OrgUrlHelper.GetOrgFromUrl("https://crm.example:8443/acme/anything"));
        // A URL with no path segment has no organisation.
        Assert.Null(OrgUrlHelper.GetOrgFromUrl("https://crm.example/"));
        // Parameters are escaped: "a b&c" becomes a%20b%26c, and the integer 42 is written as 42.
        var url = OrgUrlHelper.GetServiceUrl("https://crm.example:8443/acme", "getitem", new List<(string, object)> { ("entityName", "a b&c"), ("id", 42) });
        Assert.Equal("https://crm.example:8443/acme/blazorservice/getitem?entityName=a%20b%26c&id=42", new Uri(url).AbsoluteUri);
        // The fourth argument replaces the URL's organisation, so acme becomes globex.
        Assert.Equal("https://crm.example/globex/blazorservice/getavailableorgs", OrgUrlHelper.GetServiceUrl("https://crm.example/acme", "getavailableorgs", null, "globex"));
        // With no organisation in the URL, the service path follows the host directly.
        Assert.Equal("https://crm.example/blazorservice/getavailableorgs", OrgUrlHelper.GetServiceUrl("https://crm.example/", "getavailableorgs"));
        // A blank URL is rejected with ArgumentOutOfRangeException.
        Assert.Throws<ArgumentOutOfRangeException>(() => OrgUrlHelper.GetServiceUrl(" ", "getitem"));
    }

    // S2
    [Fact]
    public void SerializationHelper_round_trips_data_contracts_and_xml()
    {
        var query = new Query("base_contact");
        // ItemReference and DateOnly filter values are included to check that non-primitive values
        // survive the DataContract round trip.
        query.AddFilterCriteria("base_company", FilterOperator.Equals, new ItemReference("base_company", Guid.NewGuid(), "Acme"));
        query.AddFilterCriteria("base_born", FilterOperator.Equals, new DateOnly(1990, 4, 1));
        var back = SerializationHelper.DeserializeDataContract<Query>(SerializationHelper.SerializeDataContract(query));
        Assert.Equal(((FilterCriteria)query.FilterGroup.Filters[0]).Value, ((FilterCriteria)back.FilterGroup.Filters[0]).Value);
        Assert.Equal(new DateOnly(1990, 4, 1), ((FilterCriteria)back.FilterGroup.Filters[1]).Value);
        // Serializing null and reading it back gives null.
        Assert.Null(SerializationHelper.DeserializeDataContract<EntityDefinition>(SerializationHelper.SerializeDataContract<EntityDefinition>(null)));

        var address = new PostalAddress { City = "Leeds", Territory = new PicklistValue("North", 3, 1) };
        Assert.Equal("North", SerializationHelper.DeserializeXml<PostalAddress>(SerializationHelper.SerializeXml(address)).Territory.Label);
        // Malformed XML through the XmlSerializer path raises InvalidOperationException, while a
        // well-formed document with the wrong root fails DataContract deserialization with
        // SerializationException.
        Assert.Throws<InvalidOperationException>(() => SerializationHelper.DeserializeXml<PostalAddress>("<not-xml"));
        Assert.Throws<SerializationException>(() => SerializationHelper.DeserializeDataContract<Query>("<Item/>"));
    }

    // S3
    [Fact]
    public void EmailHelper_points_inline_images_at_the_attachment_download()
    {
        var id = "0f8fad5b-d9cb-469f-a165-70867728950e";
        // The ActivityAttachment.ashx link is rewritten to the organisation's download endpoint,
        // with the same id passed as activityAttachmentId.
        Assert.Equal($"<img src=\"acme/blazorservice/downloadactivityattachment?activityAttachmentId={id}\">",
            EmailHelper.ReplaceInlineImages("acme", $"<img src=\"ActivityAttachment.ashx?id={id.ToUpperInvariant().ToLowerInvariant()}\">"));
        // Null HTML gives an empty string.
        Assert.Equal("", EmailHelper.ReplaceInlineImages("acme", null));
    }

    // S4
    [Fact]
    public void Address_phone_and_email_values_compare_copy_and_print()
    {
        var uk = new Country { Id = Guid.NewGuid(), Name = "United Kingdom", IsoCode = "gb" };
        var address = new PostalAddress { Id = Guid.NewGuid(), AddressLine1 = "1 Main St", City = "Leeds", PostCode = "LS1", Country = uk, Territory = new PicklistValue("North", 3, 1) };
        // ToString joins address line, city, post code and country name with ", "; the territory
        // is not printed.
        Assert.Equal("1 Main St, Leeds, LS1, United Kingdom", address.ToString());
        var copy = new PostalAddress();
        address.CopyTo(copy);
        Assert.True(copy.ValuesAreEqual(address));
        // CopyTo copies field values, but the copy still does not Equal the original, whereas
        // Clone does.
        Assert.NotEqual(address, copy);
        Assert.Equal(address, address.Clone());
        // Only the picklist value differs (4 vs 3), and that is enough to break ValuesAreEqual.
        copy.Territory = new PicklistValue("North", 4, 1);
        Assert.False(copy.ValuesAreEqual(address));
        // An address whose only data is a country ISO code still counts as empty.
        Assert.True(new PostalAddress { Country = new Country { IsoCode = "xx" } }.IsNullOrEmpty());

        var email = new PartyEmailAddress { Id = Guid.NewGuid(), Address = "a@b.example", Type = new PicklistValue("Work", 1, 1) };
        var emailClone = email.Clone();
        Assert.True(emailClone.ValuesAreEqual(email));
        // Clone gives the email its own picklist instance instead of sharing the original's.
        Assert.NotSame(email.Type, emailClone.Type);
        var phone = new PartyPhoneNumber { Id = Guid.NewGuid(), Number = "0113", NumberType = new PicklistValue("Mobile", 2, 1) };
        var phoneClone = phone.Clone();
        Assert.True(phone == phoneClone && phoneClone.ValuesAreEqual(phone));
        // Changing Name makes the values unequal, so Name is one of the compared fields.
        phoneClone.Name = "Desk";
        Assert.False(phoneClone.ValuesAreEqual(phone));

        // The address text "ContactOwner" displays as "Contact Owner" whatever name is given.
        Assert.Equal("Contact Owner", new MailerFromAddress(Guid.Empty, "ContactOwner", "x", null).GetDisplayText());
        Assert.Equal("Ada (ada@b.example)", new MailerFromAddress(Guid.Empty, "ada@b.example", "Ada", null).GetDisplayText());
        // With an empty name, only the address is shown, without brackets.
        Assert.Equal("ada@b.example", new MailerFromAddress(Guid.Empty, "ada@b.example", "", null).GetDisplayText());
        Assert.Equal("2026-03", new DashboardChartFormattableDateOnly(new DateOnly(2026, 3, 9), "yyyy-MM").ToString());
        var comparer = new PicklistValueEqualityComparer();
        Assert.True(comparer.Equals(null, null));
        // Same value 1 but labels "A" and "B" are not equal, so the comparer checks labels as well
        // as values.
        Assert.False(comparer.Equals(new PicklistValue("A", 1, 0), new PicklistValue("B", 1, 0)));
        var text = new StringBuilder();
        // A whitespace-only value is skipped; "x" is appended followed by the separator, giving
        // "x;".
        text.AppendIfNotNullOrWhitespace(" ", ";");
        text.AppendIfNotNullOrWhitespace("x", ";");
        Assert.Equal("x;", text.ToString());
    }
}
