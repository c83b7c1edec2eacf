namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// The web view of an outside sign-in page: reports its LoadingState, and the view model's
    /// WebViewNavigatingCommand catches the redirect back to the app.
    /// </summary>
    public class AuthenticationWebView : ExtendedWebView
    {
    }
}
