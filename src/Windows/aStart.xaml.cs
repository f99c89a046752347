/*
 * Start window whose text comes from a language resource dictionary chosen by the current culture.
 * It starts as fr-CA, so French loads first. The language combo box switches the culture and
 * reloads the dictionary. The submit and PDF buttons hide this window and open the terms-of-use
 * window or the PDF viewer.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace LorvoNor
{
	public partial class MainWindow : Window
	{
		/// <summary>
		/// Read only by SetLanguageDictionary, so changing it has no effect until that method runs
		/// again.
		/// </summary>
		private CultureInfo ciCurrentCulture = new CultureInfo("fr-CA");

		public MainWindow()
		{
			this.InitializeComponent();
			this.SetLanguageDictionary();
			txtUsername.SelectAll();
		}

		private void btnSubmit_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				this.Visibility = System.Windows.Visibility.Hidden;
				LorvoNor.Windows.bWinTermsOfUse oNewWindow = new LorvoNor.Windows.bWinTermsOfUse();
				oNewWindow.Show();
			}
			catch (Exception)
			{
			}
		}

		private void btnPdfView_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				this.Visibility = System.Windows.Visibility.Hidden;
				LorvoNor.Windows.zPdfViewer oNewWindow = new LorvoNor.Windows.zPdfViewer();
				oNewWindow.Show();
			}
			catch (Exception)
			{
				// Re-showing the window after a failed launch leaves the user with a visible
				// window.
				this.Visibility = System.Windows.Visibility.Visible;
			}
		}

		private void SetLanguageDictionary()
		{
			ResourceDictionary dict = new ResourceDictionary();
			switch (ciCurrentCulture.ToString())
			{
				case "en-US":
					dict.Source = new Uri("pack://application:,,,/Languages/EN-English.xaml", UriKind.Absolute);
					break;
				case "fr-CA":
					dict.Source = new Uri("pack://application:,,,/Languages/FR-French.xaml", UriKind.Absolute);
					break;
				// Only en-US and fr-CA are ever assigned, so this English fallback covers any
				// other culture.
				default:
					dict.Source = new Uri("pack://application:,,,/Languages/EN-English.xaml", UriKind.Absolute);
					break;
			}
			this.Resources.MergedDictionaries.Add(dict);
		}

		private void cbLanguage_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			try
			{
				// Only the first letter of the item's Tag counts, ignoring case. A missing or
				// empty Tag throws here, and the catch leaves the language unchanged.
				char language = char.ToLower(((e.AddedItems[0] as ComboBoxItem).Tag as string)[0]);
				if (language == 'e')
				{
					ciCurrentCulture = new CultureInfo("en-US");
				}
				else if (language == 'f')
				{
					ciCurrentCulture = new CultureInfo("fr-CA");
				}
				// Clearing first keeps exactly one language dictionary merged, so each switch
				// replaces the old one instead of stacking another.
				this.Resources.MergedDictionaries.Clear();
				this.SetLanguageDictionary();
				txtUsername.Focus();
			}
			catch (Exception)
			{
			}
		}
	}
}
