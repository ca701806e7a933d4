// Reports focus entering and leaving a picker, so that it shows its options only while in use.
export function initialisePicker(container, dotNetRef, methodName) {
    container.addEventListener("focusin", () => dotNetRef.invokeMethodAsync(methodName, true));
    container.addEventListener("focusout", event => {
        if (!container.contains(event.relatedTarget)) {
            dotNetRef.invokeMethodAsync(methodName, false);
        }
    });
}
