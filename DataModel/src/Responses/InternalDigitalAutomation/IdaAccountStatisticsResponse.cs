/*
 * Holds an account's badge status and point total; the status type is nullable, so it may be
 * absent.
 */
using DataModel.Enums.InternalDigitalAutomation;

namespace DataModel.Responses.InternalDigitalAutomation
{
    public class IdaAccountStatisticsResponse
    {
        public IdaAccountBadgeType? AccountStatusType { get; set; }
        public int PointsEarned { get; set; }
    }
}
