/*
 * A DevExpress user control base implementing IFilter. Subclasses override GetFilter to build a
 * query string and call OnFilterChanged to notify subscribers. Callers use SetFilter to assign a
 * property on a nested child control by name through reflection. FilterChanged keeps its handlers
 * in one delegate field, updated with a compare-and-swap loop.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Faktura.Core.Filters;
using Faktura.Core.Filters.Handlers;

namespace Faktura.Filters
{
    public class BaseFilter : XtraUserControl, IFilter
    {
        private IContainer components;
        /// <summary>
        /// Backing delegate for FilterChanged; null while nobody is subscribed.
        /// </summary>
        private FilterEventHandler filterChanged;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion

        public BaseFilter()
        {
            InitializeComponent();
        }


        #region IFilter Members

        /// <summary>
        /// Use this event to subscribe to filter change
        /// </summary>
        public event FilterEventHandler FilterChanged
        {
            add
            {
                FilterEventHandler oldHandler;
                FilterEventHandler currentHandler;
                // If another thread replaced filterChanged after it was read, CompareExchange
                // returns that newer value, the loop repeats on it, and no concurrent subscription
                // is lost.
                do
                {
                    oldHandler = filterChanged;
                    FilterEventHandler newHandler = (FilterEventHandler) Delegate.Combine(oldHandler, value);
                    currentHandler = Interlocked.CompareExchange(ref filterChanged, newHandler, oldHandler);
                } while (currentHandler != oldHandler);
            }
            remove
            {
                FilterEventHandler oldHandler;
                FilterEventHandler currentHandler;
                do
                {
                    oldHandler = filterChanged;
                    // Delegate.Remove yields null once the last handler is gone.
                    FilterEventHandler newHandler = (FilterEventHandler) Delegate.Remove(oldHandler, value);
                    currentHandler = Interlocked.CompareExchange(ref filterChanged, newHandler, oldHandler);
                } while (currentHandler != oldHandler);
            }
        }

        /// <summary>
        /// Method return's filter data that can be used in queries
        /// </summary>
        public virtual string GetFilter()
        {
            // The base returns an empty string; subclasses override this.
            return "";
        }

        /// <summary>
        /// Method for setting property for filter items
        /// </summary>
        public void SetFilter(string key, string property, Object value)
        {
            // The search covers all descendants and takes the first match. With no match, indexing
            // [0] throws IndexOutOfRangeException.
            Control ctrl = Controls.Find(key, true)[0];
            // An unknown property name makes GetProperty return null, so this line throws.
            ctrl.GetType().GetProperty(property).SetValue(ctrl, value, null);
        }

        #endregion


        protected void OnFilterChanged(string filter, object parent)
        {
            // Reading the field once means a concurrent unsubscribe cannot null it between the
            // check and the call.
            FilterEventHandler handler = filterChanged;
            if (handler != null) handler(filter, parent);
        }
    }
}
