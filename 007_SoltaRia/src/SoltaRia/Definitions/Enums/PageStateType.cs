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

        Forbidden
    }
}
