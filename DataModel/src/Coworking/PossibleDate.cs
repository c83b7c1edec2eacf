/*
 * Pairs one calendar date with the start-time entries listed for it.
 */
using System;
using System.Collections.Generic;

namespace DataModel.Coworking
{
    public class PossibleDate
    {
        public DateTime Date { get; set; }

        public IEnumerable<FromDates> FromDates { get; set; }
    }
}
