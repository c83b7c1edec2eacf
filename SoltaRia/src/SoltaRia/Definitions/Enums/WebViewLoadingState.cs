namespace SoltaRia.Definitions.Enums
{
    /// <summary>
    /// FailsByInternet is kept apart from Fails, so a connectivity failure can be told apart. NotLoaded and None
    /// are the initial value, the same as Default.
    /// </summary>
    public enum WebViewLoadingState
    {
        Default,
        Started,
        Finished,
        Fails,
        FailsByInternet,
        NotLoaded = Default,
        None = Default,
        // The names the Android head's loading web view uses for the same states.
        Processing = Started,
        PageLoadingFails = Fails,
        ConnectionFails = FailsByInternet,
        NoConnection = FailsByInternet
    }
}
