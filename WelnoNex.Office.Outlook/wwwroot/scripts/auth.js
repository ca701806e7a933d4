// The access token of the signed-in Outlook user (a JWT), for the WelnoNex server.
export async function getAuthToken() {
    return await Office.auth.getAccessToken({ allowSignInPrompt: true, allowConsentPrompt: true });
}
