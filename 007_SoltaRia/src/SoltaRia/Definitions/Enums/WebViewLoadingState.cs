namespace SoltaRia.Definitions.Enums
{
    /// <summary>
    /// FailsByInternet is kept apart from Fails, so a connectivity failure can be told apart.
    /// </summary>
    public enum WebViewLoadingState
    {
        Default,
        Started,
        Finished,
        Fails,
        FailsByInternet
    }
}
