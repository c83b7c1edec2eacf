namespace SoltaRia.Definitions.Enums
{
    /// <summary>
    /// None is the value 0; the error states let a page show a matching message.
    /// </summary>
    public enum PageStateType
    {
        None,

        Default,

        Loading,

        MinorLoading,

        AppError,

        NoInternet,

        Timeout,

        NoData,

        TooManyRequests,

        Forbidden,

        // Other names the view models use for the states above; each has the value of the state
        // it means, so a page shows the same view for both.
        Empty = NoData,

        NoResults = NoData,

        Data = Default,

        Normal = Default,

        Content = Default,

        Success = Default,

        Error = AppError,

        NoConnection = NoInternet,

        NoAccess = Forbidden,

        MajorLoading = Loading,

        FullLoading = Loading,

        Pull = MinorLoading,

        PullToRefreshLoading = MinorLoading,

        ContentRefreshing = MinorLoading
    }
}
