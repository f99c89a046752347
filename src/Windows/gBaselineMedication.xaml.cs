/*
 * Creates the baseline medication window and makes the window itself the data context for its XAML
 * bindings. The constructor also sets a private start date field to a fixed value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WpfControls.CS;
using WpfControls.Editors;

namespace LorvoNor.Windows
{
    /// <summary>
    /// Interaction logic for gBaselineMedication.xaml
    /// </summary>

    public partial class gBaselineMedication : Window
    {
        private DateTime SelectedStartDate;

        public gBaselineMedication()
        {
            InitializeComponent();

            // Bindings in the XAML resolve against this window's own public members.
            this.DataContext = this;
            this.SelectedStartDate = new DateTime(1972, 04, 19);
        }


        private void dtpMedStart_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {

        }
    }
}
