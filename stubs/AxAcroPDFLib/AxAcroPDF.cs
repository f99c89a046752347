// Plain stand-in for Adobe Reader's ActiveX PDF control, which needs Adobe Reader on Windows and
// is not rebuilt here: it renders no page, it only shows the file it was given and the zoom.
using System.IO;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Label
    {
        private string sFile = "";

        public bool LoadFile(string fileName)
        {
            bool bFound = File.Exists(fileName);
            sFile = bFound ? fileName : fileName + " (not found)";
            Text = sFile;
            return bFound;
        }

        public void setZoom(float percent)
        {
            Text = sFile + "    zoom " + percent + "%";
        }
    }
}
