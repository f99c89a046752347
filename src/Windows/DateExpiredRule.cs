/*
 * Accepts a value only when it is a DateTime earlier than the current local time; any later or
 * equal time fails with a message.
 */
using System;
using System.Windows.Controls;

namespace LorvoNor.Windows
{
    public class DateExpiredRule : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            return new ValidationResult((DateTime)value < DateTime.Now, "Please, enter date before Now()");
        }
    }
}
