/*
 * Moves keyboard focus to a given control through the dispatcher, so the focus change happens
 * after pending work instead of during the call.
 */
using System.Windows.Controls;
using System.Windows.Threading;
using System.Threading;

namespace Aplicacion.Views
{
    public class BaseFormControl : Control
    {
        public BaseFormControl()
        {
        }

        // Shortcut/helper methods
        public void PutFocusOnControl(Control element)
        {
            if (element != null)
            {
                // Queued at Input priority, which is lower than Normal, DataBind, Render and
                // Loaded, so those pending operations run first; the method returns before focus
                // moves, and a null element is ignored.
                this.Dispatcher.BeginInvoke(DispatcherPriority.Input,
                    new ThreadStart(delegate
                    {
                        element.Focus();
                    }));
            }
        }        

    }
}
