/*
 * Picks a WPF data template for each item by passing it straight to the base DataTemplateSelector,
 * and offers two settable template properties.
 */
using System.Windows;
using System.Windows.Controls;

namespace LorvoNor.Windows
{
	public class dgTemplateSelector : DataTemplateSelector
	{
		public DataTemplate MaleTemplate { get; set; }
		public DataTemplate FemaleTemplate { get; set; }

		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			return base.SelectTemplate(item, container);
		}
	}
}
