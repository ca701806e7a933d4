// Opens a WelnoNex record where the user works: the desktop application from a desktop Outlook, the web
// application from Outlook on the web; elsewhere the add-in's own page that lets the user choose.
export function redirectToWelnoNexCrm(desktopLink, webLink, choiceUrl) {
    const platform = Office.context.platform ?? Office.context.diagnostics?.platform;
    if (platform === Office.PlatformType.PC || platform === Office.PlatformType.Mac) {
        window.open(desktopLink, "_blank");
    } else if (platform === Office.PlatformType.OfficeOnline) {
        window.open(webLink, "_blank");
    } else {
        window.open(new URL(choiceUrl, document.baseURI).href, "_blank");
    }
}
