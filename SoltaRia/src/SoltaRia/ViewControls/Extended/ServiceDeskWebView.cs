namespace SoltaRia.ViewControls.Extended
{
    /// <summary>
    /// The web view of the service desk blueprints: reports its LoadingState and passes the page script's
    /// callbacks (request created, file downloaded) to CallbackCommand.
    /// </summary>
    public class ServiceDeskWebView : ExtendedWebView
    {
    }
}
