/*
 * Gives service desk list items a common Name member.
 */
namespace SoltaRia.ViewModels.Services.ServiceDesk.Base
{
    public interface IServiceDeskSearchableItemViewModel
    {
        string Name { get; }
    }
}
