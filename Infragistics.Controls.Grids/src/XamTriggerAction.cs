/*
 * Base for actions that attach to a DependencyObject and run Invoke when called through CallInvoke
 * while enabled. Subclasses react to being attached and detached through OnAttached and
 * OnDetaching.
 */
using System.Windows;

namespace Infragistics.Controls.Grids
{
    
    /// <exclude/>
    public abstract class XamTriggerAction : DependencyObject, IAttachableObject
    {

        #region Public

        #region Properties

        /// <summary>
        /// An auto-property, so it is false by default, and CallInvoke does nothing until it is set
        /// to true.
        /// </summary>
        public bool IsEnabled { get; set; }

        #endregion

        #region Methods

        protected abstract void Invoke(object parameter);

        #endregion

        #endregion

        #region Private

        #region Members

        public DependencyObject AssociatedObject { get; private set; }

        #endregion

        #region Methods

        public void Attach(DependencyObject dependencyObject)
        {
            // Attaching the same object again does nothing. Attaching a different one replaces it
            // and calls OnAttached without calling OnDetaching first.
            if (this.AssociatedObject != dependencyObject)
            {
                this.AssociatedObject = dependencyObject;
                this.OnAttached();
            }
        }

        public void Detach()
        {
            // OnDetaching runs before the reference is cleared, so overrides can still read
            // AssociatedObject.
            this.OnDetaching();
            this.AssociatedObject = null;
        }


        DependencyObject IAttachableObject.AssociatedObject
        {
            get
            {
                return this.AssociatedObject;
            }
        }


        public virtual void OnAttached()
        {
        }

        public virtual void OnDetaching()
        {
        }

        internal void CallInvoke(object parameter)
        {
            if (IsEnabled)
            {
                Invoke(parameter);
            }
        }

        #endregion

        #endregion
    }
}
