using System;

namespace DataModel.Definitions.Interfaces
{
    /// <summary>
    /// Событие с периодом: так ответы показываются в календаре.
    /// </summary>
    public interface IEvent
    {
        DateTime? Start { get; }

        DateTime? End { get; }
    }
}
