/*
 * A titled item with a settable checked flag. As an IReactiveObject, it can take part in
 * ReactiveUI change notification.
 */
using ReactiveUI;

namespace SoltaRia.Definitions.Interfaces
{
    public interface IChecked : IReactiveObject
    {
        string Title { get; }
        bool IsChecked { get; set; }
    }
}
