using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

#pragma warning disable CS1591
namespace DataModel.Definitions.Attributes
{
    /// <summary>
    /// Applies Required only when another property's text starts with PropertyValue.
    /// </summary>
    public class RequiredForAttribute : RequiredAttribute
    {
        public string PropertyName { get; set; }
        public string PropertyValue { get; set; }
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The property is looked up on the runtime type. A wrong name throws ArgumentException
            // instead of producing a validation error.
            var property = validationContext.ObjectType.GetProperty(PropertyName);
            if (null == property)
                throw new ArgumentException($"Property {PropertyName} not found");

            var currentValue = property.GetValue(validationContext.ObjectInstance)?.ToString();
            // Prefix match ignoring case: PropertyValue "RA" matches "RA123" and "ra-7". A null
            // other property never matches.
            if (currentValue?.StartsWith(PropertyValue, StringComparison.OrdinalIgnoreCase) == true)
                return base.IsValid(value, validationContext);

            // When the condition does not hold, any value is accepted, including null.
            return ValidationResult.Success;
        }
    }
}
#pragma warning restore CS1591
