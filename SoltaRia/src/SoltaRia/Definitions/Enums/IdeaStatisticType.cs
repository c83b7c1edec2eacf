/*
 * Idea statistic buckets: default, created, in work and done.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum IdeaStatisticType
    {
        Default,
        
        Created,

        InWork,

        Done
    }
}
