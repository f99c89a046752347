/*
 * WPF validation rule for a height in metres typed as text. It runs its checks in order (null, not
 * a string, not a number, below range, above range), and the first one that fails supplies the
 * message shown.
 */
using LorvoNor.ViewModels;
using System.Data.OleDb;
using System.Windows;
using System.Windows.Controls;

namespace LorvoNor.Windows
{
	public class HeightValidator : ValidationRule
	{
		public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
		{
			if (value == null)
			{
				return new ValidationResult(false, "Value required.");
			}
			else
			{
				string myString = value as string;
				if (myString == null)
				{
					return new ValidationResult(false, "Internal error.");
				}
				else
				{
					// The parse uses the thread's current culture, not the cultureInfo argument.
					if (double.TryParse(myString, out double doubleResult) == false)
					{
						return new ValidationResult(false, "Number required. Eg '1.75'.");
					}
					else
					{
						// Both bounds are inclusive: "0.3" and "3" pass, "0.29" fails here, and
						// "3.01" fails below.
						if (doubleResult < 0.3)
						{
							return new ValidationResult(false, "Height should be greater than 0.30 metres.");
						}
						else
						{
							if (doubleResult > 3.0)
							{
								return new ValidationResult(false, "Height should be less than 3 metres.");
							}
							else
							{
								return new ValidationResult(true, "");
							}
						}
					}
				}
			}
		}
	}
}
