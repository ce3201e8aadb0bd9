/*
 * Extension methods that attach a continuation that runs only when the task faults. The
 * continuation passes the task's AggregateException to an optional logger, so the fault is
 * observed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Scout.SolnoNia
{
    public static class TaskExtensions
    {
        public static void IgnoreExceptions(this Task task, Action<Exception> exLogger)
        {
           task.ContinueWith(t => { var ignored = t.Exception;  if (exLogger != null) { exLogger(ignored); } }, TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// Like IgnoreExceptions, but the logger runs on the synchronization context captured at
        /// the call, such as a UI thread. FromCurrentSynchronizationContext throws if no context is
        /// current there.
        /// </summary>
        public static void HandleExceptionsGUI(this Task task, Action<Exception> exLogger)
        {
            task.ContinueWith(t =>
            {
                var exc = t.Exception;
                if(exLogger != null)
                {
                    exLogger(exc);
                }
            },
            CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());
        }
    }
}
