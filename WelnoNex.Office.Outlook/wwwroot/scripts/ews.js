// The crmid extended property of the selected item, read and written through EWS.
import { call } from "./office.async.js";

const crmIdProperty = '<t:ExtendedFieldURI DistinguishedPropertySetId="PublicStrings" PropertyName="crmid" PropertyType="String" />';

function envelope(body) {
    return '<?xml version="1.0" encoding="utf-8"?>' +
        '<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/"' +
        ' xmlns:m="http://schemas.microsoft.com/exchange/services/2006/messages"' +
        ' xmlns:t="http://schemas.microsoft.com/exchange/services/2006/types">' +
        '<soap:Header><t:RequestServerVersion Version="Exchange2013" /></soap:Header>' +
        `<soap:Body>${body}</soap:Body></soap:Envelope>`;
}

function request(xml) {
    return call(done => Office.context.mailbox.makeEwsRequestAsync(xml, done));
}

export function getEwsProperties() {
    const itemId = Office.context.mailbox.item.itemId;
    return request(envelope(
        '<m:GetItem><m:ItemShape><t:BaseShape>IdOnly</t:BaseShape>' +
        `<t:AdditionalProperties>${crmIdProperty}</t:AdditionalProperties></m:ItemShape>` +
        `<m:ItemIds><t:ItemId Id="${itemId}" /></m:ItemIds></m:GetItem>`));
}

export function setEwsProperties(crmId, changeKey, track) {
    const itemId = Office.context.mailbox.item.itemId;
    const update = track
        ? `<t:SetItemField>${crmIdProperty}<t:Message><t:ExtendedProperty>${crmIdProperty}<t:Value>${crmId}</t:Value></t:ExtendedProperty></t:Message></t:SetItemField>`
        : `<t:DeleteItemField>${crmIdProperty}</t:DeleteItemField>`;
    return request(envelope(
        '<m:UpdateItem MessageDisposition="SaveOnly" ConflictResolution="AlwaysOverwrite"><m:ItemChanges><t:ItemChange>' +
        `<t:ItemId Id="${itemId}" ChangeKey="${changeKey ?? ""}" /><t:Updates>${update}</t:Updates>` +
        '</t:ItemChange></m:ItemChanges></m:UpdateItem>'));
}
