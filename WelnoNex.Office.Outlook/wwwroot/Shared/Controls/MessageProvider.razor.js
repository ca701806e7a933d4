// The selected Outlook message, shaped as the add-in's MailMessage, and its changes.
import { call } from "../../scripts/office.async.js";

// One handler for Outlook's ItemChanged, answered by the provider that started last (a new organisation starts another).
let provider;

export function initialise(dotNetRef) {
    if (!provider) {
        Office.context.mailbox.addHandlerAsync(Office.EventType.ItemChanged, () => provider.invokeMethodAsync("OnItemChanged"));
    }
    provider = dotNetRef;
}

const address = a => ({ Address: a.emailAddress, Name: a.displayName });

export async function getMailboxItem() {
    const item = Office.context.mailbox.item;
    if (!item) {
        return null;
    }
    const body = await call(done => item.body.getAsync(Office.CoercionType.Text, done));
    const attachments = [];
    for (const attachment of item.attachments ?? []) {
        const content = await call(done => item.getAttachmentContentAsync(attachment.id, done));
        attachments.push({
            Id: attachment.id, FileName: attachment.name, Size: attachment.size, MimeType: attachment.contentType,
            ContentId: attachment.contentId ?? "", Content: content.content
        });
    }
    return {
        Id: item.itemId, InternetMessageId: item.internetMessageId, From: address(item.from),
        To: (item.to ?? []).map(address), CC: (item.cc ?? []).map(address), BCC: (item.bcc ?? []).map(address),
        ReceivedDateUTC: new Date(item.dateTimeCreated).toISOString(), Subject: item.subject, Body: body, Attachments: attachments
    };
}
