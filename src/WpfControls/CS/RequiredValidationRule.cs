/*
 * Fails validation with the message "Required!" when the value is null or DBNull, and passes
 * anything else, including an empty string.
 */
using System;
using System.Windows.Controls;

namespace WpfControls.CS
{
    public class RequiredValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            ValidationResult result = new ValidationResult(true, null);
            if (value == null || value == DBNull.Value)
            {
                result = new ValidationResult(false, "Required!");
            }
            return result;
        }
    }
}
