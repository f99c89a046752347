/*
 * Terms-of-use window. Accepting hides it and opens the announcements window; it is hidden, not
 * closed, and stays open behind the next step.
 */
using LorvoNor.ViewModels;
using System;
using System.Data.OleDb;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace LorvoNor.Windows
{
	public partial class bWinTermsOfUse : Window
	{
		public bWinTermsOfUse()
		{
			this.InitializeComponent();
		}

		private void btnAccept_Click(object sender, RoutedEventArgs e)
		{
			// Opens Windows Located in the .Windows Directory
			try
			{
				this.Visibility = System.Windows.Visibility.Hidden;
				cAnnouncements oNewWindow = new cAnnouncements();
				oNewWindow.Show();
			}
			catch (Exception)
			{
			}
		}
	}
}
