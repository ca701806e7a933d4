// Outlook's roaming settings: kept per mailbox by Outlook.
import { call } from "./office.async.js";

export function load(key) {
    return Office.context.roamingSettings.get(key) ?? null;
}

export async function store(key, value) {
    Office.context.roamingSettings.set(key, value);
    await call(done => Office.context.roamingSettings.saveAsync(done));
}
