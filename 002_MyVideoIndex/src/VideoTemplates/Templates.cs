#region Using Directives

using MyVideoIndex.UtilityLibrary;
using XMLExportImport;

using System;
using System.ComponentModel;
using System.Windows.Controls;

#endregion

namespace VideoTemplates
{
    /// <summary>
    /// Picks the template from the bound ViewMode value.
    /// </summary>
    class ViewTemplateSelector : DataTemplateSelector
    {
        #region Properties

        internal System.Windows.DataTemplate PlaylistDataTemplate { get; set; }
        internal System.Windows.DataTemplate ViewDataTemplate { get; set; }
        #endregion

        #region Method
        public override System.Windows.DataTemplate SelectTemplate(object item, System.Windows.DependencyObject container)
        {
            // The item is unboxed to ViewMode, so a null item throws. Playlist gets
            // PlaylistDataTemplate, and every other mode gets ViewDataTemplate.
            return ((MyVideoIndex.ViewModel.ViewMode)item == MyVideoIndex.ViewModel.ViewMode.Playlist) ? PlaylistDataTemplate : ViewDataTemplate;
        }
        #endregion
    }
}

namespace BackgroundTasks
{
    /// <summary>
    /// Only Worker is set by the constructor. Title, State and Cnt keep their defaults of null, 0
    /// and 0.
    /// </summary>
    class BackgroundTaskRunner
    {
        #region Fields and Properties
        internal string Title { get; private set; }
        internal int State { get; private set; }
        internal int Cnt { get; private set; }
        internal BackgroundWorker Worker { get; private set; }

        internal event EventHandler Completed;
        internal event EventHandler<ProgressEventArgs> ProgressChanged;
        internal event EventHandler Cancelled;

        #endregion

        #region Method
        /// <summary>
        /// Runs work on the given background thread
        /// </summary>
        /// <param name="worker">Worker reference</param>
        internal BackgroundTaskRunner(BackgroundWorker worker)
        {
            Worker = worker;
        }

        /// <summary>
        /// Checks for cancellation once and raises exactly one of Cancelled or Completed. When
        /// called from a DoWork handler, the handlers run on the worker's thread, not the UI
        /// thread.
        /// </summary>
        internal void OnDoWork(DoWorkEventArgs e)
        {
            // A null Worker counts as not cancelled, so Completed is raised.
            if (Worker != null && Worker.CancellationPending)
            {
                // Setting Cancel makes the worker's RunWorkerCompleted report Cancelled.
                e.Cancel = true;
                RaiseCancelled(EventArgs.Empty);
            }
            else
                RaiseCompleted(EventArgs.Empty);
        }

        protected void RaiseCompleted(EventArgs e)
        {
            if (Completed != null) // check if a handler is present
                Completed(this, e); // call any event handlers present
        }

        protected void RaiseCancelled(EventArgs e)
        {
            if (Cancelled != null) // check if a handler is present
                Cancelled(this, e); // call any event handlers present
        }
        #endregion
    }
}

namespace ScanJobs
{
    /// <summary>
    /// Holds one scan run's title, state and count. The State values are described on the
    /// constructor.
    /// </summary>
    class ScanJob
    {
        #region Fields and Properties
        internal string Title { get; private set; }
        internal int State { get; private set; }
        internal int Cnt { get; private set; }
        internal BackgroundWorker Worker { get; private set; }

        internal event EventHandler Completed;
        internal event EventHandler<ProgressEventArgs> ProgressChanged;
        internal event EventHandler Cancelled;

        #endregion

        #region Method
        /// <summary>
        /// Data entity that contains run state to the background thread
        /// </summary>
        /// <param name="worker">Worker reference</param>
        /// <param name="title">Title purpose of the thread</param>
        /// <param name="state">Current thread state 0: idle, <0 waiting for all to complete , >0 in progress </param>
        /// <param name="cnt">Increment count since started</param>
        internal ScanJob(string title, int state, int cnt, BackgroundWorker worker)
        {
            Title = title;
            State = state;
            Cnt = cnt;
            Worker = worker;
        }

        /// <summary>
        /// A null Worker counts as not cancelled. Setting Cancel makes RunWorkerCompleted report
        /// Cancelled. Exactly one of Cancelled or Completed is raised.
        /// </summary>
        internal void OnScanning(DoWorkEventArgs e)
        {
            if (Worker != null && Worker.CancellationPending)
            {
                e.Cancel = true;
                RaiseCancelled(EventArgs.Empty);
            }
            else
                RaiseCompleted(EventArgs.Empty);
        }

        protected void RaiseCompleted(EventArgs e)
        {
            if (Completed != null) // check if a handler is present
                Completed(this, e); // call any event handlers present
        }

        protected void RaiseCancelled(EventArgs e)
        {
            if (Cancelled != null) // check if a handler is present
                Cancelled(this, e); // call any event handlers present
        }
        #endregion
    }
}

namespace ConversionJobs
{
    /// <summary>
    /// Holds one conversion run's state. Unlike the scan job, it counts each completed run in Cnt.
    /// </summary>
    class ConversionJob
    {
        #region Fields and Properties
        internal string Title { get; private set; }
        internal int State { get; private set; }
        internal int Cnt { get; private set; }
        internal BackgroundWorker Worker { get; private set; }

        internal event EventHandler Completed;
        internal event EventHandler<ProgressEventArgs> ProgressChanged;
        internal event EventHandler Cancelled;

        #endregion

        #region Method
        /// <summary>
        /// Data entity that contains run state to the background thread
        /// </summary>
        /// <param name="worker">Worker reference</param>
        /// <param name="title">Title purpose of the thread</param>
        /// <param name="state">Current thread state 0: idle, <0 waiting for all to complete , >0 in progress </param>
        /// <param name="cnt">Increment count since started</param>
        internal ConversionJob(string title, int state, int cnt, BackgroundWorker worker)
        {
            Title = title;
            State = state;
            Cnt = cnt;
            Worker = worker;
        }

        internal void OnConverting(DoWorkEventArgs e)
        {
            // A null Worker counts as not cancelled. A cancelled run leaves Cnt unchanged.
            if (Worker != null && Worker.CancellationPending)
            {
                e.Cancel = true;
                RaiseCancelled(EventArgs.Empty);
            }
            else
            {
                // Cnt is raised before Completed, so handlers already see the new count, for
                // example 5 after a fifth run.
                IncrementCount();
                RaiseCompleted(EventArgs.Empty);
            }
        }

        protected void RaiseCompleted(EventArgs e)
        {
            if (Completed != null) // check if a handler is present
                Completed(this, e); // call any event handlers present
        }

        protected void RaiseCancelled(EventArgs e)
        {
            if (Cancelled != null) // check if a handler is present
                Cancelled(this, e); // call any event handlers present
        }

        private void IncrementCount()
        {
            // Unchecked arithmetic, so at int.MaxValue the count wraps to int.MinValue without an
            // exception.
            Cnt = Cnt + 1;
        }
        #endregion
    }
}
