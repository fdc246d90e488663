/*
 * Defines the event arguments, handler delegate and exception used to report an asynchronous
 * operation's final status and received text, and to refuse a start while one is running.
 */
using System;
using System.Diagnostics;

namespace StandardOutputUtility
{
    public enum EAsyncOperationStatus
    {
        /// <summary>
        /// eFailed and eCanceled get 1 and 2 by implicit numbering.
        /// </summary>
        eCompleted = 0,
        eFailed,
        eCanceled
    }

    public class AsyncOperationEventArgs : EventArgs
    {
        private EAsyncOperationStatus m_eAsyncOpStatus;

        public AsyncOperationEventArgs(EAsyncOperationStatus eStatus)
        {
            m_eAsyncOpStatus = eStatus;
        }

        public EAsyncOperationStatus GetStatus()
        {
            return m_eAsyncOpStatus;
        }
    }

    /// <summary>
    /// Inside this namespace the name binds to this class, not
    /// System.Diagnostics.DataReceivedEventArgs, because enclosing-namespace types take precedence
    /// over using imports.
    /// </summary>
    public class DataReceivedEventArgs : EventArgs
    {
        public string Text;

        public DataReceivedEventArgs(string text)
        {
            Text = text;
        }
    }

    public delegate void DataReceivedHandler(object sender, DataReceivedEventArgs e);

    public class AlreadyRunningException : ApplicationException
    {
        public AlreadyRunningException() : base("Asynchronous operation already running") { }
    }
}
