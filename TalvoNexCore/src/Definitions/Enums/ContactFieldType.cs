/*
 * Names each contact field; ContactValue.Validate checks only full name, phone and email values.
 */
namespace TalvoNex.Core.Definitions.Enums
{
    public enum ContactFieldType
    {
        GivenName,
        MiddleName,
        FamilyName,
        FullName,
        PrimaryPhoneNumber,
        SecondaryPhoneNumber,
        PrimaryEmail,
        SecondaryEmail,
        Job,
        Organization,
        Photo
    }
}
