/*
 * Holds one contact field value tagged with its field type and validates it through
 * DataAnnotations. The rule is chosen from the field type: full name is required, phone numbers
 * must match a character pattern, and emails must pass the email attribute.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TalvoNex.Core.Definitions.Enums;

namespace TalvoNex.Core.Definitions.Models
{
    public class ContactValue : IValidatableObject
    {
        public ContactValue(ContactFieldType fieldType, string value)
        {
            FieldType = fieldType;
            Value = value;
        }

        public ContactValue(ContactFieldType fieldType)
            : this(fieldType, null)
        {
        }

        public ContactFieldType FieldType { get; }
        public string? Value { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Allows one or more digits, plus signs, parentheses, spaces or hyphens, so "+1 (20)
            // 5-6" passes and "12a" fails.
            const string phoneRegexPattern = @"^[+0-9() -]+$";

            List<ValidationResult> validationResults =
                new List<ValidationResult>();
            List<ValidationAttribute> validationRules = new List<ValidationAttribute>();

            switch (FieldType)
            {
                case ContactFieldType.FullName:
                    validationRules.Add(new RequiredAttribute());
                    break;
                case ContactFieldType.PrimaryPhoneNumber:
                case ContactFieldType.SecondaryPhoneNumber:
                    validationRules.Add(new RegularExpressionAttribute(phoneRegexPattern));
                    break;
                case ContactFieldType.PrimaryEmail:
                case ContactFieldType.SecondaryEmail:
                    validationRules.Add(new EmailAddressAttribute());
                    break;
                // Other field types get no rule, so an empty list is returned without running the
                // validator.
                default:
                {
                    return validationResults;
                }
            }

            // Errors are appended to validationResults. A null Value fails Required but passes the
            // phone and email rules.
            Validator.TryValidateValue(Value, validationContext, validationResults, validationRules);

            return validationResults;
        }
    }
}
