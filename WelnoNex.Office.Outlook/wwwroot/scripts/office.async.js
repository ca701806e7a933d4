// Turns an Office.js callback call into a promise.
export function call(start) {
    return new Promise((resolve, reject) => start(result =>
        result.status === Office.AsyncResultStatus.Succeeded ? resolve(result.value) : reject(new Error(result.error?.message ?? "Office.js call failed"))));
}
