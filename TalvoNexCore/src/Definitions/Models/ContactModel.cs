/*
 * Describes a contact as a set of ContactValue fields, each tagged with its ContactFieldType, and
 * requires a full name at construction. Validate finds every ContactValue property through
 * reflection and gathers each one's own validation results. Optional fields count only when they
 * hold text. ShareService rejects a contact if this produces any result.
 */
using TalvoNex.Core.Definitions.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TalvoNex.Core.Definitions.Models
{
    public class ContactModel : IValidatableObject
    {
        public ContactValue FullName { get; } = new ContactValue(ContactFieldType.FullName);

        public ContactValue GivenName { get; } = new ContactValue(ContactFieldType.GivenName);

        public ContactValue MiddleName { get; } = new ContactValue(ContactFieldType.MiddleName);

        public ContactValue FamilyName { get; } = new ContactValue(ContactFieldType.FamilyName);

        public ContactValue PrimaryPhoneNumber { get; } = new ContactValue(ContactFieldType.PrimaryPhoneNumber);
        public ContactValue SecondaryPhoneNumber { get; } = new ContactValue(ContactFieldType.SecondaryPhoneNumber);
        public ContactValue PrimaryEmail { get; } = new ContactValue(ContactFieldType.PrimaryEmail);
        public ContactValue SecondaryEmail { get; } = new ContactValue(ContactFieldType.SecondaryEmail);
        public ContactValue Job { get; } = new ContactValue(ContactFieldType.Job);
        public ContactValue Organization { get; } = new ContactValue(ContactFieldType.Organization);
        public ContactValue Photo { get; } = new ContactValue(ContactFieldType.Photo);


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fullName">ФИО пользователя (обязательное поле)</param>
        public ContactModel(string fullName)
        {
            // Null, empty and whitespace-only names are all rejected with ArgumentException.
            if (string.IsNullOrWhiteSpace(fullName))
            {
                throw new ArgumentException(fullName);
            }

            FullName.Value = fullName;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="fullName">ФИО пользователя (обязательное поле)</param>
        /// <param name="givenName">Имя пользователя</param>
        /// <param name="familyName">Фамилия пользователя</param>
        /// <param name="middleName">Отчество пользователя</param>
        public ContactModel(string fullName, string givenName, string familyName, string middleName = null)
            : this(fullName)
        {
            // The optional parts are stored as given, so null leaves a field empty and Validate
            // skips it.
            GivenName.Value = givenName;

            FamilyName.Value = familyName;

            MiddleName.Value = middleName;
        }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            var results = new List<ValidationResult>();
            // GetProperties returns public properties only, so only the exposed ContactValue
            // fields are checked.
            foreach (var property in this.GetType().GetProperties())
            {
                if (property.GetValue(this) is ContactValue contactValueProperty)
                {
                    // FullName is checked even when empty, because its Value can still be changed
                    // after construction; other fields, such as an unset Job, add no results.
                    if (!string.IsNullOrEmpty(contactValueProperty.Value) || contactValueProperty.FieldType == ContactFieldType.FullName)
                    {
                        // Each field gets a ValidationContext of its own, so its results come from
                        // ContactValue's own rules.
                        results.AddRange(contactValueProperty.Validate(new ValidationContext(contactValueProperty)));
                    }
                }
            }
            return results;
        }
    }
}
