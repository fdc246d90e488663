/*
 * Runs the program named by the first argument, with the optional second argument as its command
 * line, and prints each line it writes to standard output and then its exit status. The static
 * process field holds one run from Start until Wait, so a second Start before Wait throws
 * AlreadyRunningException.
 */
using System;
using System.Diagnostics;
using StandardOutputUtility;

namespace StandardOutputExample
{
    /// <summary>
    /// Runs a program in the background and reports its standard output through the StandardOutputUtility types.
    /// </summary>
    static class Program
    {
        private static Process m_process;

        private static event DataReceivedHandler DataReceived;
        private static event EventHandler<AsyncOperationEventArgs> Completed;

        /// <summary>
        /// Starts the program; the operation runs until Wait has reported its end.
        /// </summary>
        private static void Start(string fileName, string arguments)
        {
            // Only one process runs at a time, and Wait is what clears this field.
            if (m_process != null)
                throw new AlreadyRunningException();
            m_process = new Process();
            m_process.StartInfo = new ProcessStartInfo(fileName, arguments);
            // Redirecting standard output needs the shell to be off.
            m_process.StartInfo.UseShellExecute = false;
            m_process.StartInfo.RedirectStandardOutput = true;
            m_process.OutputDataReceived += (sender, e) =>
            {
                // A null line marks the end of the output stream and is not reported.
                if (e.Data != null)
                    DataReceived(m_process, new StandardOutputUtility.DataReceivedEventArgs(e.Data));
            };
            m_process.Start();
            // Asynchronous reading can begin only after Start, and from then on each line raises
            // OutputDataReceived on another thread.
            m_process.BeginOutputReadLine();
        }

        private static void Wait()
        {
            // WaitForExit() without a timeout also waits for the last output line.
            m_process.WaitForExit();
            // An exit code of 0 maps to eCompleted, and any other code, such as 1, maps to
            // eFailed.
            EAsyncOperationStatus eStatus = m_process.ExitCode == 0 ? EAsyncOperationStatus.eCompleted : EAsyncOperationStatus.eFailed;
            m_process.Dispose();
            // The field is cleared before Completed is raised, so a handler could call Start
            // again.
            m_process = null;
            Completed(null, new AsyncOperationEventArgs(eStatus));
        }

        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: StandardOutputExample <program> [\"<arguments>\"]");
                return;
            }
            DataReceived += (sender, e) => Console.WriteLine(e.Text);
            Completed += (sender, e) => Console.WriteLine(e.GetStatus());
            string arguments = args.Length > 1 ? args[1] : "";
            Start(args[0], arguments);
            try
            {
                // The first Start has left m_process set, so this call throws and its message is
                // printed.
                Start(args[0], arguments);
            }
            catch (AlreadyRunningException ex)
            {
                Console.WriteLine(ex.Message);
            }
            Wait();
        }
    }
}
