/*
 * States a vacation can be in while it waits for a signature or a confirmation; JSON goes through
 * NullableEnumConverter.
 */
using DataModel.JsonConverters;
using Newtonsoft.Json;

namespace DataModel.Enums.Bpm
{
    /// <summary>
    /// Состояние отпуска, ожидающего подписи или подтверждения.
    /// </summary>
    [JsonConverter(typeof(NullableEnumConverter))]
    public enum VacationToSignType
    {
        /// <summary>
        /// Another is declared first, so its implicit value is 0, which is what an unset field of
        /// this type holds.
        /// </summary>
        Another,
        Approved,
        Confirmed,
        NotConfirmed,
        Declined,
        NotRequired,
        StillApproving,
        StillConfirming,
        AvailableToConfirm,
        AvailableToSign,
        AvailableToSignWithHr,
        AvailableToSignWithVicePresident,
        UnavailableToConfirm,
        UnavailableToConfirmInDatePeriod,
        UnavailableToSign,
        UnavailableToSignBefore3Months,
        WithoutDate,
        WithoutDateToApprove,
    }
}
