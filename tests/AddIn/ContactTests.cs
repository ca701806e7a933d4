/*
 * Checks that the add-in creates a contact from an email address, filling in the name and company.
 * It covers choosing a company when the address's domain matches an existing company, when a new
 * company is to be created, and when an existing company is picked after ticking create-new. It
 * also checks the refusal of a contact with no last name. Results are read back from the server by
 * searching contacts on their email address. The form is inspected through the value attributes of
 * its text inputs.
 */
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Office.Outlook.Shared.Controls;

namespace WelnoNex.Tests.AddIn;

[Collection("AddIn")]
public class ContactTests
{
    /// <summary>
    /// Finds contacts whose base_emailaddress1 equals the address, with their name and company.
    /// </summary>
    private static async Task<List<Item>> ContactsWithEmail(AddInHost host, string email)
    {
        var query = new Query("base_contact");
        query.AddField("base_name");
        query.AddField("base_company");
        query.AddFilterCriteria("base_emailaddress1", FilterOperator.Equals, email);
        return (await host.Server().GetItems(query)).Items;
    }

    /// <summary>
    /// Reads the value attribute of each text input, in document order.
    /// </summary>
    private static string[] Form(IRenderedComponent<WelnoNex.Office.Outlook.App> cut) =>
        cut.FindAll("form input[type=text]").Select(i => i.GetAttribute("value")).ToArray();

    // A9
    [Fact]
    public async Task A_contact_is_added_from_an_unknown_address_with_the_company_of_its_domain()
    {
        await using var host = await AddInHost.StartAsync();
        var emailId = await host.TrackAsync(AddInHost.Messages[0]);
        var cut = host.Open();
        // The Open in WelnoNex button appears once the tracked message has loaded.
        cut.WaitForAssertion(() => Assert.NotNull(cut.Button("Open in WelnoNex")), Page.Wait);

        // The action button on the row of the second To address, which is unknown, opens the
        // add-contact page.
        cut.Act(() => cut.Person("Linus").QuerySelector(".actions button").Click());
        cut.Shows("Add contact");
        // The name is split into first and last, with the middle name field empty, and the email
        // address is filled in.
        cut.WaitForAssertion(() => Assert.Equal(new[] { "Linus", "", "Torvalds", "linus@tailspin.example", "" }, Form(cut)), Page.Wait);
        cut.WaitForAssertion(() => Assert.Contains("Tailspin Toys", cut.Find("form").Text()), Page.Wait);
        cut.Click("Create");

        // Back on the message page, the person row shows the initials, the name and the company.
        cut.Shows("LT Linus Torvalds Tailspin Toys");
        Assert.EndsWith("/MessageRead", host.Context.Services.GetRequiredService<NavigationManager>().Uri);
        var contact = (await ContactsWithEmail(host, "linus@tailspin.example")).Single();
        Assert.Equal("Linus Torvalds", contact.GetStringFieldValue("base_name"));
        Assert.Equal("Tailspin Toys", contact.GetItemReferenceDisplayName("base_company"));
        var links = new Query("base_activitylink");
        links.AddField("base_item");
        links.AddFilterCriteria("base_activity", FilterOperator.Equals, new ItemReference("base_email", emailId));
        // Filtering on base_emailaddress finds the link that ties this address on the email to the
        // new contact.
        links.AddFilterCriteria("base_emailaddress", FilterOperator.Equals, "linus@tailspin.example");
        Assert.Equal(contact.Id, (await host.Server().GetItems(links)).Items.Single().GetItemReferenceId("base_item"));
    }

    [Fact]
    public async Task A_new_company_is_created_for_a_contact_whose_domain_is_unknown()
    {
        // Message 2 carries the sender whose domain matches no company; the page route takes the
        // address directly.
        await using var host = await AddInHost.StartAsync(message: 2);
        var cut = host.Open("/contact/new/sam@unknown.example");
        // A three-part name fills first, middle and last, and this form has six text inputs where
        // the other had five.
        cut.WaitForAssertion(() => Assert.Equal(new[] { "Sam", "Rivera", "Jones", "sam@unknown.example", "", "" }, Form(cut)), Page.Wait);

        var picker = cut.FindComponent<WelnoNexPicker<ItemReference>>();
        await cut.InvokeAsync(() => picker.Instance.SearchTextChanged.InvokeAsync(new Page.Search("Rivera")));
        // Clearing the search leaves no company, so CompanyPicker reports itself invalid.
        await cut.InvokeAsync(() => picker.Instance.SearchTextChanged.InvokeAsync(new Page.Search("")));
        Assert.False(cut.FindComponent<CompanyPicker>().Instance.IsValid());
        await cut.InvokeAsync(() => picker.Instance.SearchTextChanged.InvokeAsync(new Page.Search("Rivera Consulting")));
        // Ticking the checkbox makes the typed search text the name of a company to create.
        cut.Act(() => cut.Find("input[type=checkbox]").Change(true));
        cut.Click("Create");

        // Opened directly on a route, the page leaves through history.back after creating the
        // contact.
        cut.WaitForAssertion(() => host.Context.JSInterop.VerifyInvoke("history.back"), Page.Wait);
        Assert.Equal("Rivera Consulting", (await ContactsWithEmail(host, "sam@unknown.example")).Single().GetItemReferenceDisplayName("base_company"));
    }

    [Fact]
    public async Task A_company_picked_after_ticking_create_new_is_used_and_none_is_created()
    {
        await using var host = await AddInHost.StartAsync(message: 2);
        var cut = host.Open("/contact/new/sam@unknown.example");
        // Waits until the picker has been filled with a company before typing.
        cut.WaitForAssertion(() => Assert.NotNull(cut.FindComponent<CompanyPicker>().Instance.Value), Page.Wait);

        var picker = cut.FindComponent<WelnoNexPicker<ItemReference>>();
        await cut.InvokeAsync(() => picker.Instance.SearchTextChanged.InvokeAsync(new Page.Search("Zeta")));
        cut.Act(() => cut.Find("input[type=checkbox]").Change(true));
        await cut.InvokeAsync(() => picker.Instance.SearchTextChanged.InvokeAsync(new Page.Search("Fab")));
        await cut.InvokeAsync(() => picker.Instance.HandleFocusChanged(true));
        // Picking an existing company after ticking create-new should win, so no company named
        // after the typed text is made.
        cut.Act(() => cut.FindAll(".option").Single(o => o.Text() == "Fabrikam Inc").MouseDown());
        cut.Click("Create");

        cut.WaitForAssertion(() => host.Context.JSInterop.VerifyInvoke("history.back"), Page.Wait);
        Assert.Equal("Fabrikam Inc", (await ContactsWithEmail(host, "sam@unknown.example")).Single().GetItemReferenceDisplayName("base_company"));
    }

    [Fact]
    public async Task A_contact_without_a_last_name_is_refused()
    {
        await using var host = await AddInHost.StartAsync();
        var cut = host.Open("/contact/new/linus@tailspin.example");
        cut.WaitForAssertion(() => Assert.Contains("Tailspin Toys", cut.Find("form").Text()), Page.Wait);

        // Index 2 is the last name field, in the order that Form reads.
        cut.Act(() => cut.FindAll("form input[type=text]")[2].Input(""));
        cut.Click("Create");

        Assert.Contains("The field Last name is required.", cut.Find(".validation-errors").Text());
        // Failed validation must stop the create call before it reaches the server.
        Assert.Empty(await ContactsWithEmail(host, "linus@tailspin.example"));
    }
}
