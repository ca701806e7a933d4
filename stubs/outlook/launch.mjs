// STAND-IN for Outlook, the host: opens the add-in's page in Debian's chromium (headed when DISPLAY is set,
// headless otherwise) with the Office.js URL answered by office.js on the mailbox of mailbox.json.
// Usage: node launch.mjs [--url http://127.0.0.1:5000/MessageRead] [--message N|none] [--screenshot file.png]
import { chromium } from "playwright-core";
import { readFileSync } from "node:fs";
import { fileURLToPath } from "node:url";

const here = new URL(".", import.meta.url);
export const officeJsUrl = "https://appsforoffice.microsoft.com/lib/1/hosted/office.js";

export async function openAddIn({ url = "http://127.0.0.1:5000/MessageRead", message = 0, headless = !process.env.DISPLAY } = {}) {
    const mailbox = JSON.parse(readFileSync(new URL("mailbox.json", here), "utf8"));
    mailbox.selected = message;
    const officeJs = `window.__outlookMailbox = ${JSON.stringify(mailbox)};\n` + readFileSync(new URL("office.js", here), "utf8");
    const browser = await chromium.launch({
        executablePath: process.env.CHROMIUM ?? "/usr/bin/chromium",
        headless,
        args: ["--no-sandbox", "--disable-gpu", "--disable-quic", "--no-first-run", "--disable-background-networking", "--disable-component-update", "--disable-sync"]
    });
    const context = await browser.newContext({ viewport: { width: 420, height: 900 } });
    await context.route(officeJsUrl, route => route.fulfill({ contentType: "application/javascript", body: officeJs }));
    const page = await context.newPage();
    page.on("console", m => { if (process.env.ADDIN_CONSOLE) console.log(`[page] ${m.text()}`); });
    await page.goto(url);
    return { browser, context, page, mailbox };
}

if (process.argv[1] === fileURLToPath(import.meta.url)) {
    const option = name => { const i = process.argv.indexOf("--" + name); return i > 0 ? process.argv[i + 1] : undefined; };
    const message = option("message") === "none" ? null : Number(option("message") ?? 0);
    const screenshot = option("screenshot");
    const { browser, page } = await openAddIn({ url: option("url"), message, headless: screenshot ? true : undefined });
    if (screenshot) {
        await page.waitForTimeout(Number(option("wait") ?? 8000));
        await page.screenshot({ path: screenshot, fullPage: true });
        console.log(`Saved ${screenshot}`);
        await browser.close();
    } else {
        console.log("Outlook stand-in open; in the page, outlookStandIn.select(N) selects another message. Ctrl+C ends it.");
        await new Promise(resolve => { process.on("SIGINT", resolve); browser.on("disconnected", resolve); });
        await browser.close().catch(() => {});
    }
}
