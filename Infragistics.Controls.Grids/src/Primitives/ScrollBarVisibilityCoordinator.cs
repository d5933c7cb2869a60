/*
 * Gives every registered scroll bar the same visibility. All bars are shown when at least one
 * mediator with a bar has ComputedScrollBarVisibility true; otherwise all are hidden. Adding a
 * mediator takes over its ScrollBarVisibilityAction, so each visibility update it would make
 * becomes a request to a DeferredOperation. ProcessPendingChanges then runs later for the whole
 * set at once.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Infragistics.Controls.Primitives
{
    internal class ScrollBarVisibilityCoordinator
    {
        private Infragistics.DeferredOperation _deferredOperation;

        private List<ScrollBarInfoMediator> _mediators;

        private ReadOnlyCollection<ScrollBarInfoMediator> _readOnlyMediators;

        internal ScrollBarVisibilityCoordinator()
        {
            _deferredOperation = new Infragistics.DeferredOperation(this.ProcessPendingChanges);

            _mediators = new List<ScrollBarInfoMediator>();
            _readOnlyMediators = new ReadOnlyCollection<ScrollBarInfoMediator>(_mediators);
        }

        public ReadOnlyCollection<ScrollBarInfoMediator> Mediators
        {
            get
            {
                return _readOnlyMediators;
            }
        }

        internal void Add(ScrollBarInfoMediator mediator)
        {
            _mediators.Add(mediator);
            mediator.ScrollBarVisibilityAction = RequestSyncScrollBarVisibility;

            _deferredOperation.StartAsyncOperation();
        }

        internal bool Contains(ScrollBarInfoMediator mediator)
        {
            return _mediators.Contains(mediator);
        }

        internal void Remove(ScrollBarInfoMediator mediator)
        {
            if (_mediators.Remove(mediator))
            {
                // Clearing the action hands visibility back to the mediator itself.
                mediator.ScrollBarVisibilityAction = null;
            }

            // Nothing is rescheduled once the last mediator is gone.
            if (_mediators.Count > 0)
            {
                _deferredOperation.StartAsyncOperation();
            }
        }

        internal void StartAsyncVerification()
        {
            _deferredOperation.StartAsyncOperation();
        }

        private void RequestSyncScrollBarVisibility()
        {
            _deferredOperation.StartAsyncOperation();
        }

        private void ProcessPendingChanges()
        {
            // Example: with three mediators whose bars report false, true and false, the flag
            // becomes true and all three bars are shown; a mediator without a bar neither counts
            // nor is updated.
            bool scrollBarsAreShown = false;
            foreach (ScrollBarInfoMediator m in _mediators)
            {
                if (m.ScrollBar != null && m.ScrollInfo.ComputedScrollBarVisibility == true)
                {
                    scrollBarsAreShown = true;
                    break;
                }
            }

            foreach (ScrollBarInfoMediator m in _mediators)
            {
                var sb = m.ScrollBar;

                if (sb != null)
                {
                    sb.SetIsVisible(scrollBarsAreShown);
                }
            }
        }
    }
}
