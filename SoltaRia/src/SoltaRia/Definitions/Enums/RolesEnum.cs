/*
 * Lower-case role names. The members take the default values 0, 1 and 2 in declared order, so
 * reordering them changes their numbers.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum RolesEnum
    {
        onboarding,
        user,
        impersonalization
    }
}
