/*
 * Lifestyle form bound to itself as DataContext. Submit only closes it, and dMain's Closed handler
 * then shows the menu again.
 */
using System.Windows;

namespace LorvoNor.Windows
{
	/// <summary>
	/// Interaction logic for jLifeStyle.xaml
	/// </summary>
	public partial class jLifeStyle : Window
	{
		public jLifeStyle()
		{
			InitializeComponent();
			DataContext = this;
		}

		private string _Height;

		private void btnSubmit_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}
	}
}
