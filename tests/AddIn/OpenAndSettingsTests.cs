/*
 * Checks how the add-in opens records in WelnoNex and how the settings page handles the accent
 * colour. Each test registers the JS modules it watches on the Outlook host before rendering. Each
 * JS call is then checked for its arguments, using Page.Eventually because the calls happen
 * asynchronously.
 */
using Bunit;

namespace WelnoNex.Tests.AddIn;

[Collection("AddIn")]
public class OpenAndSettingsTests
{
    // A10
    [Fact]
    public async Task Records_open_in_WelnoNex_by_desktop_or_web_link_or_the_choice_page()
    {
        await using var host = await AddInHost.StartAsync();
        var emailId = await host.TrackAsync(AddInHost.Messages[0]);
        var redirect = host.Outlook.Module("./scripts/redirectToWelnoNexCrm.js");
        var person = host.Outlook.Module("./Shared/PersonOverview.razor.js");
        var cut = host.Open();

        cut.Click("Open in WelnoNex");
        await Page.Eventually(() => redirect.VerifyInvoke("redirectToWelnoNexCrm"));
        // Three targets are passed: the desktop protocol URI, the web URL on the server, and the
        // add-in's own choice page.
        var email = redirect.Invocations["redirectToWelnoNexCrm"][0].Arguments;
        Assert.Equal($"welnonex:openitem?entitytype=base_email&id={emailId}&org=acme", email[0]);
        Assert.Equal($"{host.ServerUrl}/acme/item/base_email/{emailId}", email[1]);
        Assert.Equal($"/RedirectToFolio?OrganisationName=acme&Type=base_email&TypeDisplayName=Email&Guid={emailId}", email[2]);

        var ada = "00000000-0000-0000-0000-000000000301";
        cut.Act(() => cut.Person("Ada").QuerySelector(".actions button").Click());
        await Page.Eventually(() => Assert.Equal(2, redirect.Invocations["redirectToWelnoNexCrm"].Count));
        Assert.Equal($"welnonex:openitem?entitytype=base_contact&id={ada}&org=acme", redirect.Invocations["redirectToWelnoNexCrm"][1].Arguments[0]);
        // A double click goes through the person module's redirectToUrl with the choice page path
        // instead.
        cut.Act(() => cut.Person("Ada").QuerySelector(".actions button").DoubleClick());
        await Page.Eventually(() => Assert.Equal($"/RedirectToFolio?OrganisationName=acme&Type=base_contact&TypeDisplayName=Contact&Guid={ada}", person.VerifyInvoke("redirectToUrl").Arguments[0]));

        var choice = host.Outlook.Module("./Pages/RedirectToFolio.razor.js");
        var page = host.Open($"/RedirectToFolio?OrganisationName=acme&Type=base_contact&TypeDisplayName=Contact&Guid={ada}");
        page.Shows("Opening contact in WelnoNex");
        page.Click("Open in WelnoNex desktop application");
        await Page.Eventually(() => Assert.Equal(new object[] { $"welnonex:openitem?entitytype=base_contact&id={ada}&org=acme", "desktop" }, choice.VerifyInvoke("redirectToUrl").Arguments));
        page.Click("view the contact record in your browser");
        // VerifyInvoke with 2 expects two calls, and [1] is the browser choice.
        await Page.Eventually(() => Assert.Equal(new object[] { $"{host.ServerUrl}/acme/item/base_contact/{ada}", "browser" }, choice.VerifyInvoke("redirectToUrl", 2)[1].Arguments));
    }

    // A11
    [Fact]
    public async Task The_accent_colour_is_read_changed_and_reset()
    {
        await using var host = await AddInHost.StartAsync();
        var settings = host.Outlook.Module("./Pages/Settings.razor.js");
        // The page reads its starting colour from getAccentColour.
        settings.Setup<string>("getAccentColour").SetResult("#123456");
        var cut = host.Open("/settings");

        cut.WaitForAssertion(() => Assert.Equal("#123456", cut.Find("#accentColour").GetAttribute("value")), Page.Wait);
        cut.Act(() => cut.Find("#accentColour").Change("#abcdef"));
        await Page.Eventually(() => Assert.Equal("#abcdef", settings.VerifyInvoke("setAccentColour").Arguments[0]));
        cut.Click("Reset");
        // Reset produces the second setAccentColour call, with "#0F6CBD".
        await Page.Eventually(() => Assert.Equal("#0F6CBD", settings.VerifyInvoke("setAccentColour", 2)[1].Arguments[0]));
    }
}
