// The WelnoNex category on the selected Outlook item.
import { call } from "./office.async.js";

const categoryName = "WelnoNex";

export async function setCategoryAsync() {
    const masterCategories = await call(done => Office.context.mailbox.masterCategories.getAsync(done));
    if (!masterCategories.some(c => c.displayName === categoryName)) {
        await call(done => Office.context.mailbox.masterCategories.addAsync(
            [{ displayName: categoryName, color: Office.MailboxEnums.CategoryColor.Preset9 }], done));
    }
    await call(done => Office.context.mailbox.item.categories.addAsync([categoryName], done));
}

export async function unsetCategoryAsync() {
    await call(done => Office.context.mailbox.item.categories.removeAsync([categoryName], done));
}
