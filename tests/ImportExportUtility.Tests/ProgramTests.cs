using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ImportExportUtility.Tests
{
    /// <summary>
    /// Runs the program's own Main on a thread of this process, as a start of the program would.
    /// </summary>
    public class ProgramTests
    {
        private static Thread StartMain()
        {
            // Main's mutex handle of an earlier run is closed here, as the end of its process would.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Thread thread = new Thread(() => typeof(ImportExport).Assembly.EntryPoint.Invoke(null, null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }

        private static Form WaitForForm(Func<Form, bool> match)
        {
            for (int i = 0; i < 200; i++)
            {
                Form form = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(match);
                if (form != null)
                    return form;
                Thread.Sleep(50);
            }
            throw new TimeoutException("The form did not open.");
        }

        private static void Close(Form form)
        {
            form.Invoke(new Action(form.Close));
        }

        [Fact]
        public void StartOpensTheWindowAndClosingItEndsMainAndFreesTheMutex()
        {
            Thread main = StartMain();
            Form window = WaitForForm(f => f is ImportExport);
            // The window's title is the product name that Main named its mutex by.
            string mutexName = window.Text;
            Close(window);
            Assert.True(main.Join(10000));
            using (Mutex mutex = new Mutex(false, mutexName))
            {
                Assert.True(mutex.WaitOne(0));
                mutex.ReleaseMutex();
            }
        }

        [Fact]
        public void SecondStartWarnsAndOpensNoSecondWindow()
        {
            Thread first = StartMain();
            Form window = WaitForForm(f => f is ImportExport);
            Thread second = StartMain();
            Close(WaitForForm(f => f.Text == "Warning"));
            Assert.True(second.Join(10000));
            Assert.Single(Application.OpenForms.OfType<ImportExport>());
            Close(window);
            Assert.True(first.Join(10000));
        }
    }
}
