/*
 * Base contract for data models: a readable and writable string Id.
 */
namespace SoltaRia.Definitions.DalModels
{
    public interface IBaseDalModel
    {
        string Id { get; set; }
    }
}
