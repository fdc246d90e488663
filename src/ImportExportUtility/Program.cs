/*
 * Runs the ImportExport form as a single instance: a mutex named after the product name decides
 * whether this launch opens the form or shows a warning and exits.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace ImportExportUtility
{
    static class Program
    {
        /// <summary> 
        /// 应用程序的主入口点。 
        /// </summary> 
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool createdNew = false;
            // Ownership is requested at creation, so createdNew is true only for the process that
            // made the named mutex, and later launches see false.
            Mutex instance = new Mutex(true, Application.ProductName, out createdNew);
            if (createdNew)
            {
                Application.Run(new ImportExport());
                instance.ReleaseMutex();
            }
            else
            {
                MessageBox.Show(String.Format("The Program \"{0}\" is already running!", Application.ProductName), "Warning",
                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
