/*
 * Whether an idea is being created or edited; Create is zero.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum IdaIdeaModificationType
    {
        Create,
        
        Editing,
    }
}
