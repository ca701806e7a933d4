// End-to-end test (./start.sh test): the add-in in Chromium inside the Outlook stand-in, against the running
// WelnoNex server stand-in, tracks a message.
import { test } from "node:test";
import assert from "node:assert/strict";
import { openAddIn } from "./launch.mjs";

const server = "http://127.0.0.1:5080";

test("tracking a message stores the email in WelnoNex and marks the Outlook item", { timeout: 180000 }, async () => {
    const { browser, page } = await openAddIn({ message: 0, headless: true });
    try {
        page.setDefaultTimeout(60000);
        await page.locator("input.organisation").click();
        await page.locator(".option", { hasText: "acme" }).dispatchEvent("mousedown");
        await page.locator("button", { hasText: "Select" }).click();
        await page.getByText("CFO at Contoso Ltd").waitFor();
        await page.locator("button", { hasText: "Track" }).click();
        await page.locator("button", { hasText: "Untrack" }).waitFor();

        const outlook = await page.evaluate(() => outlookStandIn.state("AAMkAD-msg-1"));
        assert.deepEqual(outlook.categories, ["WelnoNex"]);
        const crmId = outlook.properties.crmid.replace(/[{}]/g, "");

        const token = await page.evaluate(() => Office.auth.getAccessToken());
        const response = await fetch(`${server}/acme/blazorservice/getitem`, {
            method: "POST",
            headers: { Authorization: `Bearer ${token}`, "Content-Type": "application/xml" },
            body: '<GetItemRequest xmlns="http://schemas.datacontract.org/2004/07/WelnoNex.Blazor.Shared.Requests">' +
                '<EntityName>base_email</EntityName><FieldNames xmlns:a="http://schemas.microsoft.com/2003/10/Serialization/Arrays">' +
                `<a:string>base_subject</a:string><a:string>base_messageid</a:string></FieldNames><Id>${crmId}</Id></GetItemRequest>`
        });
        const email = await response.text();
        assert.equal(response.status, 200, email);
        assert.match(email, /Q3 figures/);
        assert.match(email, /&lt;q3-figures@contoso\.example&gt;/);
    } finally {
        await browser.close();
    }
});
