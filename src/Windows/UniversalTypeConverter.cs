/*
 * Binding converter that turns any value into the target type through that type's TypeConverter,
 * falling back to the value's string form. Any failure returns the value unchanged.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace LorvoNor.Windows
{
	public class UniversalTypeConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			TypeConverter converter = TypeDescriptor.GetConverter(targetType);
			try
			{
				if (converter.CanConvertFrom(value.GetType()))
				{
					return converter.ConvertFrom(value);
				}
				return converter.ConvertFrom(value.ToString());
			}
			catch (Exception)
			{
				return value;
			}
		}

		public object ConvertBack(object value, Type t, object parameter, CultureInfo culture)
		{
			// Boolean false yields UnsetValue, so the source is left alone; any other value writes
			// the parameter back.
			if (!value.Equals(false))
			{
				return parameter;
			}
			return DependencyProperty.UnsetValue;
		}
	}
}
