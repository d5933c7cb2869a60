/*
 * Exposes a Gantt task drag area to UI Automation as a custom control that supports only the move
 * part of the Transform pattern. When a client asks for Transform, GetPattern returns the peer
 * itself. A Move call first checks that the element is enabled, that CanMove is true and that both
 * coordinates are finite. It then finds the enclosing task presenter in the visual tree and asks
 * that presenter to start a drag for this area's type with the given x and y. Resize and Rotate
 * always throw.
 */
using System;
using System.Windows.Automation.Peers;
using Infragistics.Controls.Schedules.Primitives;
using System.Windows.Automation.Provider;
using Infragistics.Controls;
using System.Windows.Automation;

namespace Infragistics.AutomationPeers
{
    /// <summary>
    /// Automation peer for <see cref="GanttTaskDragAreaBase"/> controls.
    /// </summary>
    public class GanttTaskDragAreaBaseAutomationPeer : System.Windows.Automation.Peers.FrameworkElementAutomationPeer, ITransformProvider
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of either a <see cref="GanttTaskDragAreaBaseAutomationPeer"/>.
        /// </summary>
        /// <param name="owner"></param>
        public GanttTaskDragAreaBaseAutomationPeer(Infragistics.Controls.Schedules.Primitives.GanttTaskDragAreaBase owner)
            : base(owner)
        {
        }
        #endregion Constructor

        #region Base Class Overrides

        #region GetAutomationControlTypeCore
        /// <summary>
        /// Returns a value indicating the type of automation peer associated
        /// with the owning <see cref="GanttTaskDragAreaBase"/>.
        /// </summary>
        /// <returns></returns>
        protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
        {
            return System.Windows.Automation.Peers.AutomationControlType.Custom;
        }
        #endregion GetAutomationControlTypeCore

        #region GetClassNameCore
        protected override string GetClassNameCore()
        {
            // The class name comes from the owner's runtime type, so a derived drag area reports
            // its own type name.
            return this.Owner.GetType().Name;
        }
        #endregion GetClassNameCore

        #region GetNameCore
        protected override string GetNameCore()
        {
            string name = base.GetNameCore();

            if (string.IsNullOrEmpty(name))
            {
                // Used only when no explicit automation name is set: the fallback is the string
                // form of the area's CurrentAreaType value.
                name = (this.Owner as GanttTaskDragAreaBase).CurrentAreaType.ToString();
            }

            return name;
        }
        #endregion GetNameCore

        #region GetPattern
        public override object GetPattern(PatternInterface patternInterface)
        {
            if (patternInterface == PatternInterface.Transform)
            {
                // Returning the peer exposes its ITransformProvider implementation; every other
                // pattern falls through to the base peer.
                return this;
            }

            return base.GetPattern(patternInterface);
        }
        #endregion GetPattern

        #endregion Base Class Overrides

        #region ITransformProvider Members

        bool ITransformProvider.CanMove
        {
            // Moving is allowed exactly while the owning drag area is enabled.
            get { return (this.Owner as GanttTaskDragAreaBase).IsEnabled; }
        }

        bool ITransformProvider.CanResize
        {
            get { return false; }
        }

        bool ITransformProvider.CanRotate
        {
            get { return false; }
        }

        void ITransformProvider.Move(double x, double y)
        {
            // The checks run in a fixed order. A disabled element raises
            // ElementNotEnabledException before CanMove or the coordinates are looked at.
            if (!this.IsEnabled())
            {
                throw new ElementNotEnabledException();
            }

            // throw if additional checks fail
            if (!((ITransformProvider)this).CanMove)
            {
                throw new InvalidOperationException();
            }

            // NaN and infinite coordinates are rejected for each axis before any drag is started.
            if (Double.IsInfinity(x) || Double.IsNaN(x))
            {
                throw new ArgumentOutOfRangeException("x");
            }

            if (Double.IsInfinity(y) || Double.IsNaN(y))
            {
                throw new ArgumentOutOfRangeException("y");
            }

            GanttTaskDragAreaBase owner = this.Owner as GanttTaskDragAreaBase;
            // Walks up the visual tree from the drag area to the nearest GanttTaskPresenterBase.
            // If the area has no such ancestor, the move fails with InvalidOperationException.
            GanttTaskPresenterBase taskPresenter = PresentationUtilities.GetVisualAncestor<GanttTaskPresenterBase>(owner, null, null);

            if (taskPresenter == null)
            {
                throw new InvalidOperationException();
            }

            // Passes a default Point, which is (0,0), as the position, together with the area
            // type, a true flag and the requested x and y.
            taskPresenter.InitiateDrag(new System.Windows.Point(), owner.CurrentAreaType, true, x, y);
        }

        void ITransformProvider.Resize(double width, double height)
        {
            if (!this.IsEnabled())
            {
                throw new ElementNotEnabledException();
            }

            // Resizing is never supported. Once the enabled check passes this always throws, which
            // matches CanResize returning false.
            throw new InvalidOperationException();
        }

        void ITransformProvider.Rotate(double degrees)
        {
            if (!this.IsEnabled())
            {
                throw new ElementNotEnabledException();
            }

            // Rotation is never supported. Once the enabled check passes this always throws, which
            // matches CanRotate returning false.
            throw new InvalidOperationException();
        }

        #endregion ITransformProvider Members
    }
}
