/*
 * Shows patients in a data grid, filled at construction from an in-memory table of patient codes
 * and birth dates wrapped in a DataView. As the grid generates columns, DateTime columns get a
 * day/month/year format. Once the grid has loaded, each column's current width becomes its
 * minimum, and the columns then share the remaining width equally.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace LorvoNor.Windows
{
    /// <summary>
    /// Interaction logic for hPatientFindResultPatientList.xaml
    /// </summary>
    public partial class hPatientFindResultPatientList : Window
    {
        public hPatientFindResultPatientList()
        {
            InitializeComponent();

            // TEST DATA
            {
                System.Data.DataTable testPatientList = new DataTable("PatientList");
                testPatientList.Columns.Add("PATIENT CODE");
                // This column is typed as DateTime so the AutoGeneratingColumn handler can
                // recognise it and apply the date format.
                testPatientList.Columns.Add("PATIENT DATE OF BIRTH", typeof(DateTime));

                DataRow dr = testPatientList.NewRow();
                dr.ItemArray = new object[] { "ABC12345", new DateTime(1925, 11, 25) };
                testPatientList.Rows.Add(dr);

                DataRow dr2 = testPatientList.NewRow();
                dr2.ItemArray = new object[] { "ABC65873", new DateTime(1942, 5, 31) };
                testPatientList.Rows.Add(dr2);

                DataRow dr3 = testPatientList.NewRow();
                dr3.ItemArray = new object[] { "ABC65395", new DateTime(1926, 4, 20) };
                testPatientList.Rows.Add(dr3);

                // Binding through a DataView exposes each table column as a property, and the grid
                // auto-generates one column for each.
                DataView vw = new DataView(testPatientList);
                this.dgPatientList.ItemsSource = vw;
            }
        }

        private void dgPatientList_AutoGeneratingColumn(object sender, System.Windows.Controls.DataGridAutoGeneratingColumnEventArgs e)
        {
            // Sets date format for DateTime columns.
            if (e.PropertyType == typeof(System.DateTime))
            {
                // The current assumption is that all Datetime columns are soley holding date values
                (e.Column as System.Windows.Controls.DataGridTextColumn).Binding.StringFormat = "dd/MM/yyyy";
            }
        }

        private void dgPatientList_Loaded(object sender, RoutedEventArgs e)
        {
            // Sets min column widths
            foreach (DataGridColumn item in this.dgPatientList.Columns)
            {
                // The width is captured before switching to star sizing, so a column never shrinks
                // below the width its content first took.
                item.MinWidth = item.ActualWidth;
                item.Width = new DataGridLength(1.0, DataGridLengthUnitType.Star);
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
