/*
 * Stages of creating or editing an idea, running from Create to AttachedFiles in declaration
 * order.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum IdaIdeaModificationStageType
    {
        Create,
        
        ProblemDesciption,

        BpProposalChange,

        Effect,

        AsIs,

        ToBe,

        AttachedFiles
    }
}
