using System;
using System.ComponentModel;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Defines the interface that handles deferral of rendering.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]

    public interface IMapRenderDeferralHandler
    {
        /// <summary>
        /// Registers the object with the manager to defer rendering.
        /// </summary>
        /// <param name="source">The source to be registered.</param>
        /// <param name="refresh">The action to refresh the source.</param>
        void Register(System.Windows.DependencyObject source, Action<bool> refresh);

        /// <summary>
        /// Removes the object from the source from being deferred.
        /// </summary>
        /// <param name="source">The source to remove.</param>
        void UnRegister(System.Windows.DependencyObject source);

        /// <summary>
        /// Causes all deferred refreshes to occur.
        /// </summary>
        void DeferredRefresh();
    }
}
