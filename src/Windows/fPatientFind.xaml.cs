using System;
using System.Windows;
using System.Windows.Controls;

namespace LorvoNor.Windows
{
    /// <summary>
    /// Interaction logic for fPatientFind.xaml
    /// </summary>

    public partial class fPatientFind : Window
    {
        public fPatientFind()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This window is hidden, not closed, while the result list is open, so it stays
                // alive for the Closed handler below.
                this.Visibility = Visibility.Hidden;

                hPatientFindResultPatientList f = new hPatientFindResultPatientList();

                //-------------------
                // When the result list is closed, close this window
                f.Closed += (x, k) =>
                {
                    // Closing the result list also ends this hidden search window, so the user
                    // never returns to it.
                    this.Close();
                };

                // Show result list
                f.Show();
            }
            catch (Exception ex)
            {

            }

        }

    }
}
