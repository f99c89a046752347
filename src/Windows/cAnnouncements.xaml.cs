/*
 * Announcements window backed by an in-memory table of two sample rows, bound through a DataView
 * to a grid that generates its columns automatically. The column-generation handler gives time
 * columns a day/month/year, 24-hour format. The Loaded handler then turns the columns into shared
 * star widths. Continue hides this window and opens the main menu.
 */
using LorvoNor.ViewModels;
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace LorvoNor.Windows
{
	public partial class cAnnouncements : Window
	{
		public cAnnouncements()
		{
			this.InitializeComponent();

			DataTable cTableAnnouncements = new DataTable("Announcements");
			// Typing this column as DateTimeOffset is what lets the AutoGeneratingColumn handler
			// match it. Title has no type and becomes a string, and the bool column is generated
			// as a check box column.
			cTableAnnouncements.Columns.Add("When", typeof(DateTimeOffset));
			cTableAnnouncements.Columns.Add("Title");
			cTableAnnouncements.Columns.Add("Acknowledged", typeof(bool));
			DataRow cRow = cTableAnnouncements.NewRow();
			// The times are relative to the moment the window opens: two and seven days ahead.
			cRow.ItemArray = new object[] { DateTimeOffset.Now.AddDays(2), "System Updade completed.", false };
			cTableAnnouncements.Rows.Add(cRow);
			cRow = cTableAnnouncements.NewRow();
			cRow.ItemArray = new object[] { DateTimeOffset.Now.AddDays(7), "System Updade this week-end.", true };
			cTableAnnouncements.Rows.Add(cRow);

			DataView cViewAnnouncements = new DataView(cTableAnnouncements);

			// Bind the cTableAnnouncements to the grid.
			dgAnnouncements.ItemsSource = cViewAnnouncements;
		}

		private void dgAnnouncements_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
		{
			if (e.PropertyType == typeof(DateTimeOffset)) (e.Column as DataGridTextColumn).Binding.StringFormat = "dd/MM/yyyy HH:mm";
		}

		private void dgAnnouncements_Loaded(object sender, RoutedEventArgs e)
		{
			foreach (DataGridColumn column in dgAnnouncements.Columns)
			{
				// Each column's content-sized width becomes its minimum before switching to star
				// sizing, so columns share spare space but never shrink below their content.
				column.MinWidth = column.ActualWidth;
				column.Width = new DataGridLength(1, DataGridLengthUnitType.Star);
			}
		}

		private void btnContinue_Click(object sender, RoutedEventArgs e)
		{
			// Opens Windows Located in the .Windows Directory
			try
			{
				this.Visibility = System.Windows.Visibility.Hidden;
				dMain oNewWindow = new dMain();
				oNewWindow.Show();
			}
			catch (Exception)
			{
			}
		}
	}
}
