/*
 * Hosts an AxAcroPDF ActiveX control inside the WPF window through a WindowsFormsHost. When the
 * grid loads, it creates the host and the control and adds them to the grid. It then opens a
 * sample PDF from the program's base directory and sets the zoom to 50 percent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using AxAcroPDFLib;
using System.Windows.Interop;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace LorvoNor.Windows
{
    /// <summary>
    /// Interaction logic for zPdfViewer.xaml
    /// </summary>

    public partial class zPdfViewer : Window
    {
        public zPdfViewer()
        {
            InitializeComponent();
        }

        AxAcroPDF pdfviewer = null;
        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            WindowsFormsHost host = new WindowsFormsHost();
            AxAcroPDF winpdf = new AxAcroPDF();
            host.Child = winpdf;

            grid1.Children.Add(host);

            //load the sample pdf file that the build copies beside the program
            winpdf.LoadFile(System.IO.Path.Combine(System.AppContext.BaseDirectory, "Resources", "PDF_Examples", "pdf1.pdf"));
            //set zoom value [50%]
            winpdf.setZoom(50);
        }


        [DllImport("ole32.dll")]
        static extern void CoFreeUnusedLibraries();

        [DllImport("ole32.dll")]
        static extern void CoUninitialize();
    }
}
