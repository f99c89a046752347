/*
 * Main menu window with a date-and-time label refreshed on the UI thread by a DispatcherTimer.
 * Each menu button hides the menu, opens a child window and registers that child's Closed handler
 * to show the menu again. Closing the menu itself ends the whole process, including the earlier
 * windows that were only hidden.
 */
using System;
using System.Windows;
using System.Windows.Threading;

namespace LorvoNor.Windows
{
	public partial class dMain : Window
	{
		public dMain()
		{
			this.InitializeComponent();
			// Filling the label now keeps it from staying blank until the first tick.
			this.UpdateTime();

			DispatcherTimer dispatcherTimer = new DispatcherTimer();
			dispatcherTimer.Tick += new EventHandler(this.dispatcherTimer_Tick);
			// The tick runs every 2 seconds, so the minute shown lags the real clock by at most
			// about 2 seconds.
			dispatcherTimer.Interval = new TimeSpan(0, 0, 2);
			dispatcherTimer.Start();
		}

		private void UpdateTime()
		{
			// Both parts use the current culture's short date and short time patterns.
			txtTime.Content = System.DateTime.Now.ToShortDateString() + " " + System.DateTime.Now.ToShortTimeString();
		}

		void dispatcherTimer_Tick(object sender, EventArgs e)
		{
			this.UpdateTime();
		}

		private void btnNewPatient_Click(object sender, RoutedEventArgs e){
			try
			{
				this.Visibility = System.Windows.Visibility.Hidden;
				ePatientEnrolment oMainWindow = new ePatientEnrolment();
				// The handler is attached before Show, so closing the child by any means,
				// including its close button, brings the menu back.
				oMainWindow.Closed += (x, k) => { this.Visibility = Visibility.Visible; };
				oMainWindow.Show();
			}
			catch (Exception){
			}
		}

		private void btnFindPatient_Click(object sender, RoutedEventArgs e){
			try
			{
				this.Visibility = System.Windows.Visibility.Hidden;
				fPatientFind oMainWindow = new fPatientFind();
				oMainWindow.Closed += (x, k) => { this.Visibility = Visibility.Visible; };
				oMainWindow.Show();
			}
			catch (Exception){
			}
		}

		private void btnPhyscialExaminations_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				this.Visibility = System.Windows.Visibility.Hidden;
				iPhysicalExamination oMainWindow = new iPhysicalExamination();
				oMainWindow.Closed += (x, k) => { this.Visibility = Visibility.Visible; };
				oMainWindow.Show();
			}
			catch (Exception)
			{
			}
		}

		private void Window_Closed(object sender, EventArgs e){
			// Exits the process outright rather than closing windows one by one.
			Environment.Exit(0);
		}


		private void btnLifestyle_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				this.Visibility = System.Windows.Visibility.Hidden;
				jLifeStyle oMainWindow = new jLifeStyle();
				oMainWindow.Closed += (x, k) => { this.Visibility = Visibility.Visible; };
				oMainWindow.Show();
			}
			catch (Exception) { }
		}

	}
}
