using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace DataModel.Definitions.Attributes
{
    /// <summary>
    /// Applies Required only when another property's text starts with PropertyValue.
    /// Applies the Required check only when the named property's text starts with PropertyValue,
    /// ignoring case. Otherwise any value passes.
    /// </summary>
    public class RequiredForAttribute : RequiredAttribute
    {
        public string PropertyName { get; set; }
        public string PropertyValue { get; set; }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The property is looked up on the runtime type. A wrong name throws ArgumentException
            // instead of producing a validation error.
            // An unknown property name throws instead of failing validation.
            var property = validationContext.ObjectType.GetProperty(PropertyName);

            if (property == null)
                throw new ArgumentException($"Property {PropertyName} not found");

            // Prefix match ignoring case: PropertyValue "RA" matches "RA123" and "ra-7". A null
            // other property never matches.
            var propertyValue = property.GetValue(validationContext.ObjectInstance)?.ToString();

            // When the condition does not hold, any value is accepted, including null.
            // An empty PropertyValue matches any non-null text, while a null property value never
            // matches.
            if (propertyValue?.StartsWith(PropertyValue, StringComparison.OrdinalIgnoreCase) == true)
            {
                return base.IsValid(value, validationContext);
            }

            return ValidationResult.Success;
        }
    }
}
