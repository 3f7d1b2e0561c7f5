/*
 * Runs an update check through an injected IUpdateService, either synchronously, returning the
 * result, or through an asynchronous delegate invocation whose result is delivered by the
 * CheckUpdateCompleted event. IsBusy turns true when an asynchronous check starts and turns false
 * only after the event handlers have run. A failed check yields an empty string, optionally after
 * a warning message box.
 */
using System;
using System.Windows.Forms;

namespace OBRODOR.Updates
{
    public class CheckUpdateService
    {
        private IUpdateService updateService;

        public delegate void CheckUpdateCompletedEventHandler(string result);
        public CheckUpdateService(IUpdateService updateService)
        {
            this.updateService = updateService;
        }
        /// <summary>
        /// On failure the warning box is always shown, and the caller gets an empty string instead
        /// of the service result.
        /// </summary>
        public string UpdateCheck(string key, string version, string productId)
        {
            return UpdateCheckWorker(key, version, productId, true);
        }

        /// <summary>
        /// The returned empty string carries no result, because the real result arrives later
        /// through CheckUpdateCompleted.
        /// </summary>
        public string UpdateCheckAsync(string key, string version, string productId, bool showErrorMessage)
        {
            isBusy = true;
            UpdateCheckWorkerDelegate caller = new UpdateCheckWorkerDelegate(UpdateCheckWorker);
            // The delegate is passed as the state object so that UpdateCheckCallback can call
            // EndInvoke on it.
            caller.BeginInvoke(key, version, productId, showErrorMessage, new AsyncCallback(UpdateCheckCallback), caller);

            return "";
        }
        public bool IsBusy
        {
            get { return isBusy; }
        }
        private bool isBusy = false;

        private string UpdateCheckWorker(string key, string version, string productId, bool showErrorMessage)
        {
            string result = "NO_UPDATES";

            try
            {
                result = updateService.UpdateCheck(key, version, productId);
            }
            catch (Exception ex)
            {
                // Failure is reported as an empty string rather than by rethrowing.
                result = "";

                if(showErrorMessage)
                    MessageBox.Show("Wystąpił błąd podczas sprawdzania aktualizacji:\n\n\"" + ex.Message + "\"\n\nSprawdź połączenie z internetem lub skontaktuj się z producentem oprogramowania", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return result;
        }

        private void UpdateCheckCallback(IAsyncResult iar)
        {
            UpdateCheckWorkerDelegate del = (UpdateCheckWorkerDelegate)iar.AsyncState;
            // Exceptions from the service are caught in the worker, so EndInvoke returns the
            // worker's string.
            string result = del.EndInvoke(iar);

            OnCheckUpdateCompleted(result);
        }
        public event CheckUpdateCompletedEventHandler CheckUpdateCompleted;

        protected void OnCheckUpdateCompleted(string result)
        {
            if (CheckUpdateCompleted != null)
                CheckUpdateCompleted(result);

            // Because this runs after the handlers, IsBusy stays true while they execute.
            isBusy = false;
        }
        private delegate string UpdateCheckWorkerDelegate(string key, string version, string productId, bool showErrorMessage);
    }
}
