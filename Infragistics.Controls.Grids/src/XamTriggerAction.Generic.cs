/*
 * Typed view of a trigger action's associated object, for actions that attach to one kind of
 * DependencyObject.
 */
namespace Infragistics.Controls.Grids
{
    using System.ComponentModel;
    using System.Windows;

    /// <exclude />
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class XamTriggerAction<T> : XamTriggerAction
        where T : DependencyObject
    {
        #region Properties

        protected T AssociatedObject
        {
            get
            {
                // The cast throws InvalidCastException if the attached object is not a T.
                return (T)base.AssociatedObject;
            }
        }

        #endregion
    }
}
