using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Creates a region that can be used to surround the document element.
    /// </summary>
    public abstract class MarginBase : ISupportPositioning
    {
        /// <summary>
        /// Initializes a new <see cref="MarginBase"/>.
        /// </summary>
        public MarginBase()
        {
        }

        /// <summary>
        /// Returns the margin's location relative to the document area.
        /// </summary>
        public abstract RichDocumentViewMarginLocation Location { get; }

        /// <summary>
        /// Invoked when the presenter is needed.
        /// </summary>
        /// <param name="documentView">The related <see cref="RichDocumentView"/>.</param>
        /// <returns>The element to be displayed as the header.</returns>
        public abstract FrameworkElement CreatePresenter(RichDocumentView documentView);

        /// <summary>
        /// Returns a list of elements that the current element should appear after or an empty list to indicate no change.
        /// </summary>
        /// <remarks>
        /// <p class="note"><b>Note:</b> If this instance has no built in dependencies to specific elements, use the <see cref="RichDocumentView"/>'s <see cref="RichDocumentView.Dependencies"/> property to arbitrarily and
        /// optionally change the ordering dependencies. </p>
        /// </remarks>
        /// <seealso cref="Before"/>
        public abstract IEnumerable<string> After { get; }

        /// <summary>
        /// Returns a list of elements that should appear before this element or an empty list to indicate no change.
        /// </summary>
        /// <remarks>
        /// <p class="note"><b>Note:</b> If this instance has no built in dependencies to specific elements, use the <see cref="RichDocumentView"/>'s <see cref="RichDocumentView.Dependencies"/> property to arbitrarily and
        /// optionally change the ordering dependencies. </p>
        /// </remarks>
        /// <seealso cref="After"/>
        public abstract IEnumerable<string> Before { get; }

        /// <summary>
        /// Called by the <see cref="RichDocumentView"/> when a presenter is released for reuse to generate a new presenter.
        /// </summary>
        /// <param name="discardedPresenter">The presenter that was discarded.</param>
        /// <remarks>
        /// <p class="body">If your derived instance allows a custom presenter to be assigned to it, you should release any references to the object in this method to ensure it can garbage collectd when no longer needed. If you instance explicitly creates the presenter then it is assumed you do not hold any references to the presenter.</p>
        /// </remarks>
        public virtual void OnPresenterDiscarded(FrameworkElement discardedPresenter)
        {
        }

        /// <summary>
        /// Returns a key uniquely identifying this instance.
        /// </summary>
        public abstract string Key { get; }

        /// <summary>
        /// Indicates whether this instance is considered a built-in and should be serialized using that mechanism.
        /// </summary>
        internal virtual bool IsBuiltInMargin
        {
            // Derived margins report false unless they override this property.
            get { return false; }
        }
    }
}
