/*
 * Checks how the add-in lists, adds and removes the links between a tracked email and other
 * records. Each test starts its own AddInHost and tracks the first sample message. Where needed it
 * seeds links through ConnectAsync, drives the rendered App and then reads the links back from the
 * server. One test calls the data service directly, with no page rendered, to check how a refused
 * removal fails.
 */
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;
using WelnoNex.Office.Outlook.Services;
using WelnoNex.Office.Outlook.Shared.Controls;

namespace WelnoNex.Tests.AddIn;

/// <summary>
/// Putting these classes in the "AddIn" xUnit collection keeps their tests from running at the same
/// time as each other.
/// </summary>
[Collection("AddIn")]
public class ConnectionTests
{
    /// <summary>
    /// Ids of records the tests expect the server to hold already.
    /// </summary>
    private static readonly ItemReference HedgeFund = new("base_hedgefund", Guid.Parse("00000000-0000-0000-0000-000000000402"));
    private static readonly ItemReference Contoso = new("base_company", Guid.Parse("00000000-0000-0000-0000-000000000101"));

    /// <summary>
    /// The texts of the rendered connection entries, in document order.
    /// </summary>
    private static string[] Connections(IRenderedComponent<WelnoNex.Office.Outlook.App> cut) =>
        cut.FindAll(".connection-list .connection").Select(c => c.Text()).ToArray();

    private static async Task<List<Item>> LinksOf(AddInHost host, Guid emailId)
    {
        var query = new Query("base_activitylink");
        query.AddField("base_item");
        // Only active links of connection type to this email count, so a removed link drops out of
        // the result once it is deactivated.
        query.AddFilterCriteria("deactivated", FilterOperator.Equals, false);
        query.AddFilterCriteria("base_linktype", FilterOperator.Equals, new PicklistValue((int)ActivityLinkType.Connection));
        query.AddFilterCriteria("base_activity", FilterOperator.Equals, new ItemReference("base_email", emailId));
        return (await host.Server().GetItems(query)).Items;
    }

    // A6
    [Fact]
    public async Task Connections_are_listed_with_the_name_of_their_topmost_type()
    {
        await using var host = await AddInHost.StartAsync();
        var emailId = await host.TrackAsync(AddInHost.Messages[0]);
        await host.ConnectAsync(emailId, HedgeFund);
        await host.ConnectAsync(emailId, Contoso);
        var cut = host.Open();

        // The hedge fund is listed under "Fund" rather than its own type name, after the company
        // entry.
        cut.WaitForAssertion(() => Assert.Equal(new[] { "Contoso Ltd Company", "Northwind Macro Opportunities Fund" }, Connections(cut)), Page.Wait);
    }

    // A7
    [Fact]
    public async Task A_connection_is_added_by_type_search_and_pick_and_shows_on_return()
    {
        await using var host = await AddInHost.StartAsync();
        var emailId = await host.TrackAsync(AddInHost.Messages[0]);
        var cut = host.Open();

        cut.Act(() => cut.Find(".connections-section-header button").Click());
        cut.Shows("Add connection");
        // The type dropdown offers exactly these four types, in this order.
        cut.WaitForAssertion(() => Assert.Equal(new[] { "Company", "Contact", "Fund", "Deal" }, cut.FindAll("select.ddl option").Select(o => o.Text())), Page.Wait);
        cut.Act(() => cut.Find("select.ddl").Change("base_fund"));
        var picker = cut.FindComponent<WelnoNexPicker<SearchConnectionResultRow>>();
        // Focus is given first so that the picker shows its results when the search text changes.
        await cut.InvokeAsync(() => picker.Instance.HandleFocusChanged(true));
        await cut.InvokeAsync(() => picker.Instance.SearchTextChanged.InvokeAsync(new Page.Search("macro")));
        // The search result names the record's own type, "Hedge fund", even though the fund type
        // was chosen.
        cut.WaitForAssertion(() => Assert.Equal("Northwind Macro Opportunities Hedge fund", cut.Find(".option").Text()), Page.Wait);
        cut.Act(() => cut.Find(".option").MouseDown());
        // a pick is cleared by clicking it, and the picker searches again
        cut.Act(() => cut.Find(".fm-picker:not(.organisation) > .selected").Click());
        await cut.InvokeAsync(() => picker.Instance.SearchTextChanged.InvokeAsync(new Page.Search("macro")));
        cut.Act(() => cut.Find(".option").MouseDown());
        cut.Click("Add");

        cut.Shows("Connections Northwind Macro Opportunities Fund");
        // After Add, the add-in returns to MessageRead with reload_message=true.
        Assert.EndsWith("/MessageRead?reload_message=true", host.Context.Services.GetRequiredService<Microsoft.AspNetCore.Components.NavigationManager>().Uri);
        // Single also proves that exactly one link was created, and that it points at the hedge
        // fund.
        Assert.Equal(HedgeFund.Id, (await LinksOf(host, emailId)).Single().GetItemReferenceId("base_item"));
    }

    [Fact]
    public async Task Cancelling_a_new_connection_goes_back()
    {
        await using var host = await AddInHost.StartAsync();
        await host.TrackAsync(AddInHost.Messages[0]);
        // The returnUrl is URL-encoded, yet Cancel goes back through history.back rather than by
        // navigating to it.
        var cut = host.Open("/connection/new?returnUrl=%2FMessageRead");

        cut.Click("Cancel");
        await Page.Eventually(() => host.Context.JSInterop.VerifyInvoke("history.back"));
    }

    // A8
    [Fact]
    public async Task Removing_a_connection_deactivates_the_link()
    {
        await using var host = await AddInHost.StartAsync();
        var emailId = await host.TrackAsync(AddInHost.Messages[0]);
        await host.ConnectAsync(emailId, Contoso);
        var cut = host.Open();
        // Waits until the seeded link has rendered, otherwise the remove button would not exist
        // yet.
        cut.WaitForAssertion(() => Assert.Single(Connections(cut)), Page.Wait);

        // The x-circle icon sits inside the remove button, so its parent is clicked.
        cut.Act(() => cut.Find(".connection .bi-x-circle").ParentElement.Click());

        cut.WaitForAssertion(() => Assert.Empty(Connections(cut)), Page.Wait);
        Assert.Empty(await LinksOf(host, emailId));
    }

    [Fact]
    public async Task Removing_a_connection_the_server_refuses_raises_an_ApiException()
    {
        await using var host = await AddInHost.StartAsync();
        var dataService = host.Context.Services.GetRequiredService<IDataServiceWrapper>();
        // No page is rendered, so the organisation is set on the state container directly for the
        // service to build its request URL.
        host.Context.Services.GetRequiredService<WelnoNex.Office.Outlook.Model.State.OrganisationStateContainer>().StoredOrganisation = "acme";

        // A random id names no link, so the server refuses and the wrapper raises ApiException.
        await Assert.ThrowsAsync<ApiException>(() => dataService.RemoveConnectionAsync(Guid.NewGuid()));
    }
}
