// The forced choice (double click): opens the add-in's RedirectToFolio page in a new window.
export function redirectToUrl(url) {
    const target = new URL(url, document.baseURI).href;
    window.open(target, "_blank");
    return target;
}
