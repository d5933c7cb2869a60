using System;
using System.Runtime;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Threading;
using Infragistics.Collections;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Layouts.Primitives;
using Infragistics.Controls.Layouts;

namespace Infragistics.Controls.Schedules.Primitives
{
    /// <summary>
    /// Represents a visible row in the actual panel of the view.
    /// </summary>
    public class GanttRow : PropertyChangeNotifierExtended
    {
        #region Member Variables

        /// <summary>
        /// Each row wraps exactly one task, fixed at construction. VisibleRowsManager relies on
        /// this because it keys its task-to-row map by Task.
        /// </summary>
        private IProjectTask _task;
        private bool _isAlternate;
        private ItemPosition? _position;
        private bool _isActive;
        private bool _isSelected;
        private bool _isMouseOver;

        private WeakReference _gridRow;

        #endregion // Member Variables

        #region Constructor

        internal GanttRow(IProjectTask task)
        {
            // A null task is rejected because the row's identity and its map key both come from
            // it.
            CoreUtilities.ValidateNotNull(task);
            _task = task;
        }
        #endregion // Constructor

        #region Properties

        #region Internal
        /// <summary>
        /// Held through a WeakReference, so this row does not keep the grid row alive. The getter
        /// returns null once the grid row has been collected.
        /// </summary>
        internal RowBase GridRow
        {
            get { return CoreUtilities.GetWeakReferenceTargetSafe(_gridRow) as RowBase; }
            set 
            {
                if (value == null)
                    _gridRow = null;
                else
                    _gridRow = new WeakReference(value);
            }
        }

        /// <summary>
        /// Null until the row has been laid out. Changes raise "Position", which the dependency
        /// line generator handles by redrawing the links of this row's task.
        /// </summary>
        internal ItemPosition? Position
        {
            get { return _position; }
            set { SetField<ItemPosition?>(ref _position, value, "Position"); }
        }
        #endregion // Internal

        /// <summary>
        /// Gets or sets if this row is the active row. (Read-Only)
        /// </summary>
        public bool IsActive
        {
            get { return _isActive; }
            internal set { SetField<bool>(ref _isActive, value, "IsActive"); }
        }

        /// <summary>
        /// Gets if this row is part of alternating group of rows.
        /// </summary>
        public bool IsAlternate
        {
            get { return _isAlternate; }
            internal set { SetField<bool>(ref _isAlternate, value, "IsAlternate"); }
        }

        /// <summary>
        /// Gets or sets if this row is moused over. (Read-Only)
        /// </summary>
        public bool IsMouseOver
        {
            get { return _isMouseOver; }
            internal set { SetField<bool>(ref _isMouseOver, value, "IsMouseOver"); }
        }

        /// <summary>
        /// Gets or sets if this row is selected as whole. (Read-Only)
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            internal set { SetField<bool>(ref _isSelected, value, "IsSelected"); }
        }

        /// <summary>
        /// Gets the task associated with this row.
        /// </summary>
        public IProjectTask Task
        {
            get { return _task; }
        }
        #endregion // Properties
    }
}
