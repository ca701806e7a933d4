// STAND-IN for Office.js in Outlook, the host, which is not part of this code: only the members the add-in's
// modules call, on the mailbox of mailbox.json (put in window.__outlookMailbox by launch.mjs). The item's
// categories, the master categories, the roaming settings and the EWS extended properties are kept in
// localStorage. window.outlookStandIn.select(index | null) selects another message and raises ItemChanged.
(function () {
    "use strict";
    const mailbox = window.__outlookMailbox ?? { user: { displayName: "", emailAddress: "" }, messages: [] };
    const prefix = "outlook-standin.";
    const read = (key, fallback) => JSON.parse(localStorage.getItem(prefix + key) ?? "null") ?? fallback;
    const write = (key, value) => localStorage.setItem(prefix + key, JSON.stringify(value));
    const succeeded = value => ({ status: "succeeded", value });
    const failed = message => ({ status: "failed", error: { message } });
    const later = (callback, result) => setTimeout(() => callback?.(result), 0);
    const handlers = [];

    const base64Url = text => btoa(unescape(encodeURIComponent(text))).replace(/\+/g, "-").replace(/\//g, "_").replace(/=+$/, "");

    function createItem(message) {
        const categoriesKey = "categories." + message.itemId;
        return {
            itemId: message.itemId,
            internetMessageId: message.internetMessageId,
            itemType: "message",
            subject: message.subject,
            from: message.from,
            to: message.to ?? [],
            cc: message.cc ?? [],
            dateTimeCreated: new Date(message.dateTimeCreated),
            attachments: (message.attachments ?? []).map(a => ({
                id: a.id, name: a.name, contentType: a.contentType, size: atob(a.content).length, attachmentType: "file", isInline: false
            })),
            body: {
                getAsync(coercionType, callback) { later(callback, succeeded(message.body ?? "")); }
            },
            getAttachmentContentAsync(id, callback) {
                const attachment = (message.attachments ?? []).find(a => a.id === id);
                later(callback, attachment ? succeeded({ format: "base64", content: attachment.content }) : failed("No attachment " + id));
            },
            categories: {
                getAsync(callback) {
                    const master = read("masterCategories", []);
                    later(callback, succeeded(read(categoriesKey, []).map(name => master.find(c => c.displayName === name) ?? { displayName: name })));
                },
                addAsync(names, callback) {
                    const master = read("masterCategories", []);
                    const missing = names.filter(name => !master.some(c => c.displayName === name));
                    if (missing.length > 0) {
                        return later(callback, failed("Not master categories: " + missing.join(", ")));
                    }
                    write(categoriesKey, [...new Set([...read(categoriesKey, []), ...names])]);
                    later(callback, succeeded());
                },
                removeAsync(names, callback) {
                    write(categoriesKey, read(categoriesKey, []).filter(name => !names.includes(name)));
                    later(callback, succeeded());
                }
            }
        };
    }

    function select(index) {
        const message = index === null || index === undefined ? null : mailbox.messages[index];
        Office.context.mailbox.item = message ? createItem(message) : null;
        for (const handler of handlers) {
            handler({ type: Office.EventType.ItemChanged });
        }
    }

    const ews = {
        messages: "http://schemas.microsoft.com/exchange/services/2006/messages",
        types: "http://schemas.microsoft.com/exchange/services/2006/types"
    };

    function ewsResponse(operation, itemId, state, withProperties) {
        const properties = withProperties ? Object.entries(state.properties).map(([name, value]) =>
            `<t:ExtendedProperty><t:ExtendedFieldURI DistinguishedPropertySetId="PublicStrings" PropertyName="${name}" PropertyType="String" /><t:Value>${value}</t:Value></t:ExtendedProperty>`).join("") : "";
        return '<?xml version="1.0" encoding="utf-8"?><s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body>' +
            `<m:${operation}Response xmlns:m="${ews.messages}" xmlns:t="${ews.types}"><m:ResponseMessages>` +
            `<m:${operation}ResponseMessage ResponseClass="Success"><m:ResponseCode>NoError</m:ResponseCode><m:Items>` +
            `<t:Message><t:ItemId Id="${itemId}" ChangeKey="${state.changeKey}" />${properties}</t:Message>` +
            `</m:Items></m:${operation}ResponseMessage></m:ResponseMessages></m:${operation}Response></s:Body></s:Envelope>`;
    }

    // EWS GetItem / UpdateItem of the extended properties of the mailbox's messages.
    function makeEwsRequestAsync(xml, callback) {
        const request = new DOMParser().parseFromString(xml, "application/xml");
        const itemIdElement = request.getElementsByTagNameNS(ews.types, "ItemId")[0];
        const itemId = itemIdElement?.getAttribute("Id");
        if (!mailbox.messages.some(m => m.itemId === itemId)) {
            return later(callback, failed("ErrorItemNotFound: " + itemId));
        }
        const key = "ews." + itemId;
        const state = read(key, { changeKey: "CK1", properties: {} });
        if (request.getElementsByTagNameNS(ews.messages, "GetItem").length > 0) {
            return later(callback, succeeded(ewsResponse("GetItem", itemId, state, true)));
        }
        if (request.getElementsByTagNameNS(ews.messages, "UpdateItem").length > 0) {
            for (const set of request.getElementsByTagNameNS(ews.types, "SetItemField")) {
                const uri = set.getElementsByTagNameNS(ews.types, "ExtendedFieldURI")[0];
                state.properties[uri.getAttribute("PropertyName")] = set.getElementsByTagNameNS(ews.types, "Value")[0].textContent;
            }
            for (const remove of request.getElementsByTagNameNS(ews.types, "DeleteItemField")) {
                delete state.properties[remove.getElementsByTagNameNS(ews.types, "ExtendedFieldURI")[0].getAttribute("PropertyName")];
            }
            state.changeKey = "CK" + (parseInt(state.changeKey.substring(2), 10) + 1);
            write(key, state);
            return later(callback, succeeded(ewsResponse("UpdateItem", itemId, state, false)));
        }
        later(callback, failed("The stand-in answers only GetItem and UpdateItem"));
    }

    const roaming = read("roamingSettings", {});

    window.Office = {
        AsyncResultStatus: { Succeeded: "succeeded", Failed: "failed" },
        CoercionType: { Text: "text", Html: "html" },
        EventType: { ItemChanged: "olkItemSelectedChanged" },
        HostType: { Outlook: "Outlook" },
        PlatformType: { PC: "PC", Mac: "Mac", OfficeOnline: "OfficeOnline" },
        MailboxEnums: { CategoryColor: { Preset9: "Preset9" } },
        onReady(callback) {
            const info = { host: "Outlook", platform: mailbox.platform ?? "OfficeOnline" };
            return new Promise(resolve => setTimeout(() => { callback?.(info); resolve(info); }, 0));
        },
        auth: {
            // An unsigned JWT for the mailbox user, valid for an hour.
            async getAccessToken() {
                const now = Math.floor(Date.now() / 1000);
                return base64Url(JSON.stringify({ alg: "none", typ: "JWT" })) + "." + base64Url(JSON.stringify({
                    preferred_username: mailbox.user.emailAddress, name: mailbox.user.displayName, iat: now, exp: now + 3600
                })) + ".";
            }
        },
        context: {
            platform: mailbox.platform ?? "OfficeOnline",
            diagnostics: { platform: mailbox.platform ?? "OfficeOnline" },
            roamingSettings: {
                get: name => roaming[name],
                set: (name, value) => { roaming[name] = value; },
                remove: name => { delete roaming[name]; },
                saveAsync(callback) { write("roamingSettings", roaming); later(callback, succeeded()); }
            },
            mailbox: {
                userProfile: { displayName: mailbox.user.displayName, emailAddress: mailbox.user.emailAddress },
                item: null,
                addHandlerAsync(eventType, handler, options, callback) {
                    handlers.push(handler);
                    later(typeof options === "function" ? options : callback, succeeded());
                },
                makeEwsRequestAsync,
                masterCategories: {
                    getAsync(callback) { later(callback, succeeded(read("masterCategories", []))); },
                    addAsync(categories, callback) {
                        write("masterCategories", [...read("masterCategories", []), ...categories]);
                        later(callback, succeeded());
                    }
                }
            }
        }
    };

    window.outlookStandIn = {
        select,
        // What Outlook holds for a message: its categories and extended properties.
        state: itemId => ({ categories: read("categories." + itemId, []), properties: read("ews." + itemId, { properties: {} }).properties })
    };

    const selected = mailbox.selected === undefined ? 0 : mailbox.selected;
    Office.context.mailbox.item = selected === null ? null : createItem(mailbox.messages[selected]);
})();
