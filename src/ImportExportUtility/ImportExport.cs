using System.Windows.Forms;

namespace ImportExportUtility
{
    /// <summary>
    /// The main window of the program, run by Program.Main while it holds the single-instance mutex.
    /// </summary>
    public class ImportExport : Form
    {
        public ImportExport()
        {
            Text = Application.ProductName;
        }
    }
}
