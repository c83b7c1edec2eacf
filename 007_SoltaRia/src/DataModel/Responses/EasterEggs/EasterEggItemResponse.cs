using System;
using DataModel.Enums.EasterEggs;

namespace DataModel.Responses.EasterEggs
{
    /// <summary>
    /// Summary of a seasonal surprise. StartDate and EndDate bound when it applies.
    /// </summary>
    public class EasterEggItemResponse
    {
        public int Id { get; set; }
        public EasterEggActivationType ActivationType { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime UpdatedAt { get; set; }
    }
}
