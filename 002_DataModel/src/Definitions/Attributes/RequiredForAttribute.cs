using System;
using System.ComponentModel.DataAnnotations;

namespace DataModel.Definitions.Attributes
{
    /// <summary>
    /// Applies the Required check only when the named property's text starts with PropertyValue,
    /// ignoring case. Otherwise any value passes.
    /// </summary>
    public class RequiredForAttribute : RequiredAttribute
    {
        public string PropertyName { get; set; }
        public string PropertyValue { get; set; }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // An unknown property name throws instead of failing validation.
            var property = validationContext.ObjectType.GetProperty(PropertyName);

            if (property == null)
                throw new ArgumentException($"Property {PropertyName} not found");

            var propertyValue = property.GetValue(validationContext.ObjectInstance)?.ToString();
            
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
