// Reports focus entering and leaving a picker, so that it shows its options only while in use. The report waits
// for the current render to end: removing a focused input raises focusout while Blazor is still rendering.
export function initialisePicker(container, dotNetRef, methodName) {
    const report = isFocused => setTimeout(() => dotNetRef.invokeMethodAsync(methodName, isFocused).catch(() => { }));
    container.addEventListener("focusin", () => report(true));
    container.addEventListener("focusout", event => {
        if (!container.contains(event.relatedTarget)) {
            report(false);
        }
    });
}
