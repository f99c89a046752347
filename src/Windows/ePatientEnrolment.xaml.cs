/*
 * Patient enrolment form. Picking a date of birth fills the age box. Choosing a medication answer
 * that starts with "y" hides this form and opens the baseline medication window, and the form
 * reappears when that window closes. Submit only closes the form, which lets dMain's Closed
 * handler show the menu again.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace LorvoNor.Windows
{
    /// <summary>
    /// Interaction logic for ePatientEnrolment.xaml
    /// </summary>

    public partial class ePatientEnrolment : Window
    {
        public ePatientEnrolment()
        {
            InitializeComponent();
        }


        private void dtpDoB_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

        }

        private void dtpDoB_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Clearing the date picker also clears the age.
                if (dtpDoB.SelectedDate.HasValue == false)
                {
                    tbAge.Text = "";
                    return;
                }
                
                DateTime dtDoB = dtpDoB.SelectedDate.Value;
                DateTime now = DateTime.Now;

                // The age starts as the difference in years and drops by one if this year's
                // birthday hasn't arrived yet. For example, checked on 1 March for someone born on
                // 15 June ten calendar years earlier, the difference is 10. Going back 10 years
                // from now lands on 1 March, which is before the birth date, so the age is 9. The
                // birth date is at midnight, so on the birthday itself the new age shows.
                int age = now.Year - dtDoB.Year;
                if (dtDoB > now.AddYears(-age)) age--;

                tbAge.Text = age.ToString();


            }
            catch(Exception ex)
            {

            }
        }

        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void cbMedicationOnEnrolment_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Any text starting with "y" or "Y" opens the child window, and anything else does
                // nothing. A non-ListBoxItem, empty content or a cleared selection throws and is
                // swallowed. Re-selecting the same item raises no event, so reopening the child
                // needs a different pick in between.
                ListBoxItem selectedItem = e.AddedItems[0] as ListBoxItem;
                string selectedItemStr = selectedItem.Content as String; 
                char item = Char.ToLower(selectedItemStr[0]);
                if (item == 'y')
                {
                    // hide parent and disable it.
                    // launch child with event to re-show parent when child closed unconditionally
                    this.Visibility = Visibility.Hidden;

                    gBaselineMedication g = new gBaselineMedication();

                    //-------------------
                    // When the child is closed, show this window again
                    g.Closed += (x, k) =>
                        {
                            // Cater for user close button etc
                            this.Visibility = Visibility.Visible;
                        };

                    // Show child window
                    g.Show();
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
