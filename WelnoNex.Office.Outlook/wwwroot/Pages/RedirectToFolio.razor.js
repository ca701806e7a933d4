// Opens the chosen target: the desktop application's link in this window, the others in a new one.
export function redirectToUrl(url, kind) {
    window.open(url, kind === "desktop" ? "_self" : "_blank");
    return url;
}
