/*
 * Applies the Required check only when the property named by PropertyName, read from the object
 * being validated, has text starting with "RA" in any case. Otherwise every value passes, null
 * included.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DataModel.Definitions.Attributes
{
    public class RequiredForRaAttribute : RequiredAttribute
    {
        public string PropertyName { get; set; }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // An unknown PropertyName throws ArgumentException instead of producing a validation
            // error.
            var property = validationContext.ObjectType.GetProperty(PropertyName);

            if (property == null)
                throw new ArgumentException($"Property {PropertyName} not found");

            var propertyValue = property.GetValue(validationContext.ObjectInstance)?.ToString();

            if (propertyValue?.StartsWith("RA", StringComparison.OrdinalIgnoreCase) == true)
            {
                return base.IsValid(value, validationContext);
            }

            return ValidationResult.Success;
        }
    }
}
