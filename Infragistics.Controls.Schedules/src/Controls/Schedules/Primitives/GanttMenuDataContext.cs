using System;
using System.ComponentModel;
using System.Windows;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Schedules;

namespace Infragistics.Controls.Schedules.Primitives
{
    /// <summary>
    /// Data context used when requesting XamMenu Items in the <see cref="XamGantt"/>.
    /// </summary>
    /// <seealso cref="XamGantt.MenuItemsRequested"/>
    public class GanttMenuDataContext : PropertyChangeNotifier
    {
        #region Member Variables

        private GanttContextMenuArea _menuArea;
        /// <summary>
        /// The control and the source element are held weakly so that a menu context kept after the
        /// menu closes does not keep them alive.
        /// </summary>
        private WeakReference _gantt;
        private WeakReference _targetElement;
        /// <summary>
        /// The task is held strongly, unlike the control and element.
        /// </summary>
        private IProjectTask _task;
        /// <summary>
        /// Only stored here. Nothing in this class reads it.
        /// </summary>
        private object _oldDataContext;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GanttMenuDataContext"/> class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public GanttMenuDataContext()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GanttMenuDataContext"/> class.
        /// </summary>
        /// <param name="gantt">Associated XamGantt control.</param>
        /// <param name="menuArea">Source menu area.</param>
        /// <param name="targetElement">Originating source element which triggered the request.</param>
        /// <param name="task">Associated task in which the context menu was generated.</param>
        public GanttMenuDataContext(XamGantt gantt, GanttContextMenuArea menuArea, UIElement targetElement, IProjectTask task)
        {
            // Only the control is required. The target element and task may be null.
            CoreUtilities.ValidateNotNull(gantt, "gantt");

            _gantt = new WeakReference(gantt);
            _menuArea = menuArea;

            // A null target is stored as null, so TargetElement then returns null.
            _targetElement = targetElement == null ? null : new WeakReference(targetElement);
            _task = task;
        }

        #endregion // Constructor

        #region Public Members

        #region Gantt

        /// <summary>
        /// The associated <see cref="XamGantt"/> control.
        /// </summary>
        /// <value>The associated <see cref="XamGantt"/> control.</value>
        public XamGantt Gantt
        {
            get
            {
                // Returns null once the control has been collected, so callers must handle null
                // even though the constructor required it.
                return CoreUtilities.GetWeakReferenceTargetSafe(_gantt) as XamGantt;
            }
        }

        #endregion // Gantt

        #region MenuArea

        /// <summary>
        /// The source menu area in which the menu context was generated.
        /// </summary>
        /// <value>The source <see cref="GanttContextMenuArea"/> in which the menu context was generated.</value>
        public GanttContextMenuArea MenuArea
        {
            get { return _menuArea; }
        }

        #endregion // MenuArea
        
        #region TargetElement

        /// <summary>
        /// The source element in which the menu context was generated.
        /// </summary>
        /// <value>The source element in which the menu context was generated.</value>
        public UIElement TargetElement
        {
            // Null when no element was given or once it has been collected.
            get { return CoreUtilities.GetWeakReferenceTargetSafe(_targetElement) as UIElement; }
        }

        #endregion // TargetElement

        #region Task

        /// <summary>
        /// The source <see cref="IProjectTask"/> in which the context menu was generated.
        /// </summary>
        /// <value>The source <see cref="IProjectTask"/> in which the context menu was generated.</value>
        public IProjectTask Task
        {
            get
            {
                return _task;
            }
        }

        #endregion // Task

        #endregion // Public Members

        #region Internal Members

        #region OldDataContext

        internal object OldDataContext
        {
            get
            {
                return _oldDataContext;
            }
            set
            {
                _oldDataContext = value;
            }
        }
        #endregion // OldDataContext

        #endregion // Internal Members
    }
}
