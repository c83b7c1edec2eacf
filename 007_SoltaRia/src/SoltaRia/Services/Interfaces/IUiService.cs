
namespace SoltaRia.Services.Interfaces
{
    public interface IUiService
    {

    }
}
