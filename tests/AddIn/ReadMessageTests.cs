/*
 * Drives the rendered add-in through the fake Outlook host to check the reading view: choosing and
 * switching the organisation, listing recipients and attachments, and the prompt shown when no
 * item is selected. Each test starts its own host and disposes it at the end. Sharing the "AddIn"
 * collection keeps these tests from running in parallel with the other add-in tests.
 */
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using WelnoNex.Office.Outlook.Model.State;
using WelnoNex.Office.Outlook.Pages;
using WelnoNex.Office.Outlook.Shared.Controls;

namespace WelnoNex.Tests.AddIn;

[Collection("AddIn")]
public class ReadMessageTests
{
    // A1
    [Fact]
    public async Task Choosing_the_system_offers_the_users_organisations_keeps_the_choice_and_switches()
    {
        // With no organisation stored, the system picker is the first thing shown.
        await using var host = await AddInHost.StartAsync(organisation: null);
        var cut = host.Open();

        cut.Shows("Select system");
        // Raises focus directly on the renderer's dispatcher to open the picker's option list.
        await cut.InvokeAsync(() => cut.FindComponent<WelnoNexPicker<string>>().Instance.HandleFocusChanged(true));
        Assert.Equal(new[] { "acme", "globex" }, cut.FindAll(".option").Select(o => o.Text()));
        // The option is chosen with a mouse-down event.
        cut.Act(() => cut.FindAll(".option").Single(o => o.Text() == "acme").MouseDown());
        cut.Click("Select");

        cut.Shows("CFO at Contoso Ltd");
        // The choice is persisted in roaming settings under fm_org.
        Assert.Equal("acme", host.Outlook.Roaming["fm_org"]);

        cut.Act(() => cut.Find(".organisation .selected").Click());
        await cut.InvokeAsync(() => cut.FindComponent<WelnoNexPicker<string>>().Instance.HandleFocusChanged(true));
        cut.Act(() => cut.FindAll(".option").Single(o => o.Text() == "globex").MouseDown());
        // The switch completes asynchronously, so the roaming write is awaited by retrying the
        // assertion.
        cut.WaitForAssertion(() => Assert.Equal("globex", host.Outlook.Roaming["fm_org"]));
        Assert.Equal("globex", host.Context.Services.GetRequiredService<OrganisationStateContainer>().StoredOrganisation);
        Assert.Equal("Connected to globex", cut.Find(".organisation .selected").Text());
        cut.Shows("Advisor at Globex Corporation");
        Assert.Equal("globex", cut.FindComponent<MessageRead>().Instance.User.OrganisationName);
    }

    // A2
    [Fact]
    public async Task Reading_the_message_shows_contacts_by_name_and_job_others_by_address_and_the_attachments()
    {
        await using var host = await AddInHost.StartAsync();
        var cut = host.Open();

        cut.Shows("Head of Research at Fabrikam Inc");
        Assert.Equal("AL Ada Lovelace CFO at Contoso Ltd", cut.Person("Ada").Text());
        Assert.Equal("GH Grace Hopper Head of Research at Fabrikam Inc", cut.Person("Grace").Text());
        Assert.Equal("LT Linus Torvalds linus@tailspin.example", cut.Person("Linus").Text());
        cut.Act(() => cut.FindAll(".tab-header").Single(t => t.Text() == "Attachments").Click());
        Assert.Equal("Q3-report.pdf 2 KB", cut.Find(".attachment").Text());

        // The selection changes while the tracked message still loads: its late answers stay with it.
        await host.TrackAsync(AddInHost.Messages[0]);
        // The tracked EWS response is captured now, while Message is still the first item, to be
        // released later as a stale answer.
        var tracked = host.Outlook.EwsItem();
        // This setup matches only getEwsProperties calls made for the first message, and it holds
        // each such call pending until SetResult is called.
        var held = host.Outlook.Ews.Setup<string>(i => i.Identifier == "getEwsProperties" && host.Outlook.Message == AddInHost.Messages[0]);
        var provider = cut.FindComponent<MessageProvider>().Instance;
        // Not awaited yet, because the item change stalls on the held call.
        var first = cut.InvokeAsync(() => provider.HandleItemChanged());
        // Waits until the held call has really been made before the selection moves on.
        await Page.Eventually(() => Assert.Single(held.Invocations));
        host.Outlook.Message = AddInHost.Messages[1];
        await cut.InvokeAsync(() => provider.HandleItemChanged());
        cut.Shows("No visible recipients for this message");
        // The stale answer arrives after the switch; the page must stay on the second message,
        // untracked and without attachments.
        held.SetResult(tracked);
        await first;
        cut.Shows("No visible recipients for this message");
        Assert.NotNull(cut.Button("Track"));
        cut.Act(() => cut.FindAll(".tab-header").Single(t => t.Text() == "Attachments").Click());
        cut.Shows("No attachments found");
    }

    [Fact]
    public async Task Nothing_selected_asks_for_a_message()
    {
        await using var host = await AddInHost.StartAsync();
        // A null Message makes getMailboxItem answer null.
        host.Outlook.Message = null;
        var cut = host.Open();

        cut.Shows("Please select a message or an appointment");
    }
}
