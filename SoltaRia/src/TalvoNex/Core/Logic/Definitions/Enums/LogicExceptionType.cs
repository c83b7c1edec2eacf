namespace TalvoNex.Core.Logic.Definitions.Enums {
    /// <summary>
    /// Unknown is first and therefore 0, so a default value of this type reads as Unknown.
    /// </summary>
    public enum LogicExceptionType {
        Unknown,
        BadRequest,
        Forbidden,
        NoContent,
        NotFound,
        TooManyRequests,
        Unauthorized,
        Timeout,
        NoInternet,
        CustomAppError,
        /// <summary>
        /// A payment the request needed failed; the retry policies do not repeat such a request.
        /// </summary>
        PaymentError,

        /// <summary>
        /// The payment service answered that the user's token has expired (the ObraNex SDK's
        /// failure result says so).
        /// </summary>
        ProblemsOccurredWhileMakingPaymentWithTidantiLegacyResponse
    }
}
