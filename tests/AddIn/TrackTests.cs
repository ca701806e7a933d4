/*
 * Checks tracking and untracking end to end: buttons are clicked in the rendered add-in, then the
 * test reads back what the server stored and what the fake Outlook host recorded as extended
 * property and category. State that the page should find is seeded through host.TrackAsync and the
 * Outlook host before Open is called. Tests share the "AddIn" collection, so they do not run in
 * parallel with the other add-in tests.
 */
using Bunit;
using WelnoNex.Core.Types;
using WelnoNex.Core.Types.Model;

namespace WelnoNex.Tests.AddIn;

[Collection("AddIn")]
public class TrackTests
{
    /// <summary>
    /// Selects live emails whose message id equals the given value; deactivated ones are filtered
    /// out, so the count shows whether a duplicate was created.
    /// </summary>
    private static Query EmailsWithMessageId(string messageId)
    {
        var query = new Query("base_email");
        query.AddField("base_subject");
        query.AddFilterCriteria("base_messageid", FilterOperator.Equals, messageId);
        query.AddFilterCriteria("deactivated", FilterOperator.Equals, false);
        return query;
    }

    // A3
    [Fact]
    public async Task Tracking_stores_the_email_with_its_attachments_and_marks_the_Outlook_item()
    {
        await using var host = await AddInHost.StartAsync();
        var cut = host.Open();

        cut.Click("Track");
        // The Untrack button appearing is the sign that tracking finished.
        cut.WaitForAssertion(() => Assert.NotNull(cut.Button("Untrack")), Page.Wait);

        // The id written to the extended property must parse as a Guid; anything else fails here.
        var emailId = Guid.Parse(host.Outlook.CrmId("msg-1"));
        Assert.Contains("msg-1", host.Outlook.Categories);
        var email = await host.Server().GetItem("base_email", emailId, new List<string> { "base_subject", "base_messageid", "base_to" });
        Assert.Equal("Q3 figures", email.GetStringFieldValue("base_subject"));
        // Recipients are stored joined with semicolons, in message order.
        Assert.Equal("megan@northwind.example;linus@tailspin.example", email.GetStringFieldValue("base_to"));
        var attachments = new Query("base_activityattachment");
        attachments.AddField("base_filename");
        // Attachments point back to their email through an item reference.
        attachments.AddFilterCriteria("base_activity", FilterOperator.Equals, new ItemReference("base_email", emailId));
        Assert.Equal("Q3-report.pdf", (await host.Server().GetItems(attachments)).Items.Single().GetStringFieldValue("base_filename"));
    }

    [Fact]
    public async Task Tracking_a_message_already_in_WelnoNex_uses_the_email_found_by_its_message_id()
    {
        await using var host = await AddInHost.StartAsync();
        var existing = await host.TrackAsync(AddInHost.Messages[0]);
        // The item's property now holds a different id from the stored email, so Track has to
        // locate the email by its message id instead.
        host.Outlook.SetCrmId("msg-1", Guid.Empty);
        var cut = host.Open();

        cut.Click("Track");
        cut.WaitForAssertion(() => Assert.Equal(existing.ToString("B"), host.Outlook.CrmId("msg-1")), Page.Wait);
        // Exactly one live email with that message id: no second copy was created.
        Assert.Single((await host.Server().GetItems(EmailsWithMessageId("<q3-figures@contoso.example>"))).Items);
    }

    // A4
    [Fact]
    public async Task Untracking_deactivates_the_email_and_clears_the_Outlook_item()
    {
        await using var host = await AddInHost.StartAsync();
        var emailId = await host.TrackAsync(AddInHost.Messages[0]);
        // The item is also given the category, so that untracking has one to remove.
        host.Outlook.Categories.Add("msg-1");
        var cut = host.Open();

        cut.Click("Untrack");
        cut.WaitForAssertion(() => Assert.NotNull(cut.Button("Track")), Page.Wait);

        Assert.Null(host.Outlook.CrmId("msg-1"));
        Assert.DoesNotContain("msg-1", host.Outlook.Categories);
        // The email is kept but flagged as deactivated.
        Assert.True((await host.Server().GetItem("base_email", emailId, new List<string> { "deactivated" })).GetBoolFieldValue("deactivated"));
    }

    // A5
    [Fact]
    public async Task The_chosen_category_is_saved_and_shown_again_after_a_reload()
    {
        await using var host = await AddInHost.StartAsync();
        var emailId = await host.TrackAsync(AddInHost.Messages[0]);
        var cut = host.Open();
        cut.Shows("Category None");

        cut.Act(() => cut.Find(".category-section button").Click());
        // The first option is empty, meaning no category.
        Assert.Equal(new[] { "", "Meeting notes", "Due diligence", "Investor relations" }, cut.FindAll("select.ddl option").Select(o => o.Text()));
        // The select value "2" stands for the third option, and the email's picklist is then
        // expected to hold 2.
        cut.Act(() => cut.Find("select.ddl").Change("2"));
        cut.WaitForAssertion(() => Assert.Equal("Due diligence", cut.Find(".category-name").Text()), Page.Wait);
        var email = await host.Server().GetItem("base_email", emailId, new List<string> { "base_category" });
        Assert.Equal(2, email.GetPicklistFieldValue("base_category").Value);

        // Raising the item change reloads the item, and the saved category must be shown again.
        await cut.InvokeAsync(() => cut.FindComponent<WelnoNex.Office.Outlook.Shared.Controls.MessageProvider>().Instance.HandleItemChanged());
        cut.Shows("Category Due diligence");
    }
}
