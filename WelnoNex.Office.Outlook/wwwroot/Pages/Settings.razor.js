// The accent colour of the add-in, kept for the next start (index.html applies it).
const key = "welnonex.accentColour";

export function getAccentColour() {
    return localStorage.getItem(key) ?? getComputedStyle(document.documentElement).getPropertyValue("--accent-colour").trim();
}

export function setAccentColour(colour) {
    document.documentElement.style.setProperty("--accent-colour", colour);
    localStorage.setItem(key, colour);
}
