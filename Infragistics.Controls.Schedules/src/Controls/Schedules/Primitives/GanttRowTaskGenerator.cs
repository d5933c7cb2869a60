/*
 * Lays out one task-bar generator per visible task row of a Gantt timescale area. The measure pass
 * starts at the row given by the fractional vertical scroll offset, reuses or creates generators
 * until the available height is filled, disposes the rest and records each row's desired height in
 * a shared extent tracker. The arrange pass then stacks only the generators that measure produced.
 * One property-change listener is attached to the area, its drag manager, visible rows, item list,
 * min extents, project and view, and sends each change to either InvalidateMeasure or
 * OnBarInfoChanged.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Media;
using System.Collections.Specialized;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Schedules.Primitives;
using Infragistics.Controls.Schedules;

namespace Infragistics.Controls.Schedules.Primitives
{
	internal class GanttRowTaskGenerator : ElementLayer<TimescaleAreaBase>
	{
		#region Member Variables

		/// <summary>
		/// Row-based offset: the integer part is the index of the first visible item and the
		/// fraction is how much of that row is scrolled off the top.
		/// </summary>
		private double _scrollPosition;
		/// <summary>
		/// Generators built by the last measure pass, keyed by task; arrange places only tasks
		/// found here.
		/// </summary>
		private Dictionary<IProjectTask, GanttTaskBarGeneratorBase> _generators;
		private IList<IProjectTask> _items;
		private PropertyChangeListener<GanttRowTaskGenerator> _itemsListener;
		/// <summary>
		/// Written by measure with each generated row's desired height, and cleared for tasks whose
		/// generator is disposed.
		/// </summary>
		private ExtentTracker<IProjectTask> _desiredExtents;
		/// <summary>
		/// Read by measure as each row's minimum height, so bar rows are at least as tall as the
		/// matching grid rows.
		/// </summary>
		private ExtentTracker<IProjectTask> _minExtents;
		private RectangleGeometry _clipGeometry;
		private ProjectView _view;
		/// <summary>
		/// Incremented by BumpGlobalTaskStateVersion when the view or summary, critical or slack
		/// settings change.
		/// </summary>
		private int _globalTaskStateVersion;
		/// <summary>
		/// Starts true, so the setters called from the constructor do not invalidate before the
		/// first measure; measure resets it.
		/// </summary>
		private bool _isBarInfoDirty = true;
		private Project _project;
		/// <summary>
		/// Null until the first measure with items, and CanEditLinks reports false until then.
		/// </summary>
		private bool? _canEditLinks;

		#endregion //Member Variables

		#region Constructor

		public GanttRowTaskGenerator(GanttTimescaleArea ganttArea, ElementLayerInfo layerInfo)
			: base(ganttArea, new XamlElementLayerView<TimescaleAreaBase>(), layerInfo)
		{
			_itemsListener = new PropertyChangeListener<GanttRowTaskGenerator>(this, OnSubObjectPropertyChanged, false);
			_generators = new Dictionary<IProjectTask, GanttTaskBarGeneratorBase>();

			// While _isBarInfoDirty is still true, these setters only store values and attach
			// listeners.
			this.DesiredExtents = ganttArea.TaskRowDesiredExtents;
			this.MinExtents = ganttArea.GridRowDesiredExtents;
			this.Items = ganttArea.Items;
			this.ScrollPosition = ganttArea.VerticalScrollOffset;

			ganttArea.AddListener(_itemsListener, true);
			ganttArea.DragManager.AddListener(_itemsListener, true); // When drag info changes, it doesn't change VerticalScrollOffset or Items, so this is the only way to find out.
            ganttArea.VisibleRowsManager.VisibleRows.AddListener(_itemsListener, true);

			// Attaches the shared listener to the area's current view and project.
			this.VerifyView();
			this.VerifyProject();
		}

		#endregion //Constructor

		#region Base Overrides and Overridden Properties

		#region ArrangeOverride

		/// <summary>
		/// Called by the element during the arrange pass.
		/// </summary>
		/// <param name="finalSize">The size that should be used to arrange the element and its children.</param>
		/// <returns>The size that the element actually used to arrange its children.</returns>
		protected internal override Rect ArrangeOverride(Size finalSize)
		{
			Rect result = new Rect(0, 0, finalSize.Width, finalSize.Height);
			Rect actualResult = result;
			Rect childRect = new Rect(0, 0, finalSize.Width, 0);

			if (_items != null)
			{
				// Example: a scroll position of 3.25 gives startingIndex 3 and an offset of 0.25,
				// so a 40 px first row is placed at Y = -10.
				int startingIndex = (int)_scrollPosition;
				double startingOffset = _scrollPosition % 1;

				// Generators not reached by the loop stay in this set and are moved off screen
				// below.
				HashSet<GanttTaskBarGeneratorBase> toRemove = new HashSet<GanttTaskBarGeneratorBase>(_generators.Values);
				for (int i = startingIndex,
					count = _items.Count;
					i < count;
					i++)
				{
					IProjectTask row = _items[i];

					GanttTaskBarGeneratorBase gen;
					if (!_generators.TryGetValue(row, out gen))
					{
						// Arrange stops at the first item that has no generator from the last
						// measure.
						break; // The number of items on the screen changed. We'll eventually come back here to bring them all up to speed.
					}
					toRemove.Remove(gen);

					// Uses the larger of the grid row's minimum and the bar's desired height,
					// matching the height measure adds to its total.
					childRect.Height = Math.Max(gen.MinHeight, gen.DesiredSize.Height);
					if (i == startingIndex)
					{
						childRect.Y -= childRect.Height * startingOffset;
					}
					Rect bounds = gen.Arrange(childRect);
					// The returned rect grows to cover any child that extends past the final size.
					actualResult.Union(bounds);
					childRect.Y += childRect.Height;
				}

				childRect.Y = -10000; // Release other elements below this row so other rows can't steal focus or be tab stops. This value places them off screen, but won't stretch the viewport (like double.MinValue would).
				foreach (GanttTaskBarGeneratorBase gen in toRemove)
				{
					childRect.Height = Math.Max(gen.MinHeight, gen.DesiredSize.Height);
					gen.Arrange(childRect);
				}
			}

			// Clips to the final size, so content outside it is hidden even though actualResult
			// still includes it.
			_clipGeometry.Rect = result;
			PanelHelper.ArrangeReleasedElements(this.ToView());

			return actualResult;
		}

		#endregion //ArrangeOverride

		#region MeasureOverride

		/// <summary>
		/// Called by the element during the measure pass.
		/// </summary>
		/// <param name="availableSize">A <see cref="Size"/> value that reflects the available size that layer providers can give to the child elements. Infinity can be specified as a value to indicate that the layer on the amount of size required for a child.</param>
		/// <returns>The size that this object determines it needs during layout, based on its calculations of the allocated sizes for child objects.</returns>
		protected internal override Size MeasureOverride(Size availableSize)
		{
			// The clip is created lazily here; arrange writes to it, so measure must run before
			// arrange.
			if (_clipGeometry == null)
			{
				this.ToView().Clip = _clipGeometry = new RectangleGeometry();
			}

			Size finalResult = new Size();
			Size measureSize = new Size(availableSize.Width, double.PositiveInfinity);
			// When items are null but generators remain, the loop is skipped and every old
			// generator is disposed below.
			if (_generators.Count > 0 || _items != null)
			{
				// The old map becomes the disposal set; each generator reused for a visible row is
				// taken out of it.
				Dictionary<IProjectTask, GanttTaskBarGeneratorBase> toRemove = _generators;
				_generators = new Dictionary<IProjectTask, GanttTaskBarGeneratorBase>();

				if (_items != null)
				{
					int startingIndex = (int)_scrollPosition;
					double startingOffset = _scrollPosition % 1;
					double currenLayout = 0;

					// We don't notify the gantt to update these values, because we're already in the measure pass. Anything this gantt does with this value will be handled in the next layout cycle.
					Schedules.XamGantt gantt = this.GanttArea.Gantt;         
					Project project = gantt != null ? gantt.Project : null;
                    // Links count as editable only when a project exists and both the predecessors
                    // and successors columns are editable.
                    _canEditLinks = project != null && ProjectUtilities.CanEditColumn(project, gantt.Grid, gantt.ViewProviderResolved, project.AllTaskColumns["PredecessorsIdText"], null) && ProjectUtilities.CanEditColumn(project, gantt.Grid, gantt.ViewProviderResolved, project.AllTaskColumns["SuccessorsIdText"], null);

					for (int i = startingIndex,
						count = _items.Count;
						i < count;
						i++)
					{
						IProjectTask row = _items[i];

						GanttTaskBarGeneratorBase gen;
						if (!toRemove.TryGetValue(row, out gen))
						{
							gen = new TypeSpecificTaskBarGenerator(this, row);
						}
						else
						{
							toRemove.Remove(row);
						}
						_generators[row] = gen;

						double min = 0;
						if (_minExtents != null)
						{
							Nullable<double> actualMin = this._minExtents[row];
							// A row with no tracked minimum uses 0.
							min = actualMin.HasValue ? actualMin.GetValueOrDefault() : 0d; ;
						}

						gen.MinHeight = min;
						Size desiredSize = gen.Measure(measureSize);
						currenLayout += desiredSize.Height;
						// Only the visible part of the first row counts. Example: with 600 px
						// available, 40 px rows and an offset of 0.5, the first row adds 20 and
						// the loop ends after the row that pushes the total past 600.
						if (i == startingIndex)
						{
							currenLayout -= desiredSize.Height * startingOffset;
						}

						// The unclamped desired height is stored, not the minimum-adjusted one.
						this._desiredExtents[row] = desiredSize.Height;

						finalResult.Width = Math.Max(desiredSize.Width, finalResult.Width);
						// The total uses full row heights, including any hidden part of the first
						// row, and is clamped to the available size below.
						finalResult.Height += Math.Max(desiredSize.Height, min);

						if (currenLayout > availableSize.Height)
						{
							break;
						}
					}
				}

				foreach (GanttTaskBarGeneratorBase gen in toRemove.Values)
				{
					// Clears the stored extent of tasks that left the visible range before their
					// generator is disposed.
					_desiredExtents[gen.Task] = null;
					gen.Dispose();
				}
			}

			// Lets the next change to bar info invalidate measure again.
			_isBarInfoDirty = false;
			if (finalResult.Width > availableSize.Width)
				finalResult.Width = availableSize.Width;

			if (finalResult.Height > availableSize.Height)
				finalResult.Height = availableSize.Height;

			return finalResult;
		}

		#endregion //MeasureOverride

		#region Dispose

		/// <summary>
		/// Performs the releasing of resources
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();

			GanttTimescaleArea ganttArea = this.GanttArea;
			// Setting the properties below to null also detaches the listener from the item list
			// and min extents through their setters.
			ganttArea.RemoveListener(_itemsListener);
			ganttArea.DragManager.RemoveListener(_itemsListener);

			this.DesiredExtents = null;
			this.MinExtents = null;
			this.Items = null;
		}

		#endregion //Dispose	

		#endregion //Base Overrides and Overridden Properties

		#region Properties

		#region Public Properties

		#region GlobalTaskStateVersion


		internal int GlobalTaskStateVersion
		{
			get { return _globalTaskStateVersion; }
		}

		#endregion //GlobalTaskStateVersion	

        #region ScrollPosition

        public double ScrollPosition
		{
			get { return _scrollPosition; }
			private set
			{
				// Compares with a tolerance, so tiny floating-point changes do not trigger a
				// relayout.
				if (!CoreUtilities.AreClose(value, _scrollPosition))
				{
					_scrollPosition = value;
					this.OnBarInfoChanged();
				}
			}
		}

		#endregion //ScrollPosition

		#region Items

		public IList<IProjectTask> Items
		{
			get
			{
				return _items;
			}
			private set
			{
				if (_items != value)
				{
					// The listener is attached only to lists that support change notifications;
					// collection changes come back through OnSubObjectPropertyChanged.
					if (_items is ISupportPropertyChangeNotifications)
					{
						((ISupportPropertyChangeNotifications)_items).RemoveListener(_itemsListener);
					}

					_items = value;

					if (_items is ISupportPropertyChangeNotifications)
					{
						((ISupportPropertyChangeNotifications)_items).AddListener(_itemsListener, true);
					}
					this.OnBarInfoChanged();
				}
			}
		}

		#endregion //Items	
        
		#region ProjectView

		public ProjectView ProjectView
		{
			get { return _view; }
		}

		#endregion //ProjectView	
        
		#endregion //Public Properties

		#region Private Properties

		#region DesiredExtents

		private ExtentTracker<IProjectTask> DesiredExtents
		{
			get
			{
				return _desiredExtents;
			}
			set
			{
				if (value != _desiredExtents)
				{
					_desiredExtents = value;
				}
			}
		}

		#endregion //DesiredExtents
        
		#region MinExtents

		private ExtentTracker<IProjectTask> MinExtents
		{
			get
			{
				return _minExtents;
			}
			set
			{
				if (value != _minExtents)
				{
					// ManageListenerHelper updates _minExtents to value and takes the shared
					// listener along with it.
					ScheduleUtilities.ManageListenerHelper(ref _minExtents, value, _itemsListener, true);
					this.OnBarInfoChanged();
				}
			}
		}

        #endregion //MinExtents	
    
		#endregion //Private Properties	

		#region Internal Properties

		#region GanttArea

		internal GanttTimescaleArea GanttArea
		{
			get { return this.ViewModel as GanttTimescaleArea; }
		}

		#endregion //GanttArea

        #region CanEditLinks

        internal bool CanEditLinks
        {
            get
            {
                return _canEditLinks ?? false;
            }
        }

        #endregion //CanEditLinks	
    
		#endregion Internal Properties

		#endregion //Properties

		#region Methods

		#region Internal Methods

		private void BumpGlobalTaskStateVersion()
		{
			_globalTaskStateVersion++;
			this.OnBarInfoChanged();
		}

		/// <summary>
		/// Only the first change after a measure invalidates and bumps the visible rows' task bar
		/// version; later calls do nothing until measure clears the flag.
		/// </summary>
		internal void OnBarInfoChanged()
		{
			if (!_isBarInfoDirty)
			{

				_isBarInfoDirty = true;
				this.InvalidateMeasure();
				((GanttTimescaleArea)ViewModel).VisibleRowsManager.BumpTaskBarVersion();
			}
		}

		#endregion //Internal Methods

		#region Private Methods

        private void OnSubObjectPropertyChanged(object dataItem, string propertyName, object extraInfo)
		{
			// A collection change of the current item list can change which rows are generated.
			if (extraInfo is NotifyCollectionChangedEventArgs && dataItem == _items)
			{
				this.OnBarInfoChanged();
				return;
			}

			if (dataItem is GanttRow)
			{
				if (propertyName == "IsSelected")
				{
					GanttRow row = (GanttRow)dataItem;

					IProjectTask task = row.Task;
					GanttTaskBarGeneratorBase gen;
					// A selection change updates the bar of an already generated row directly,
					// with no relayout; rows without a generator are ignored.
					if (_generators.TryGetValue(task, out gen))
					{
						gen.InitializeBarSelectedState(row.IsSelected);
						return;
					}
				}
			}
			else if (dataItem == _minExtents)
			{
				this.OnBarInfoChanged();
			}
			else if (dataItem == this.ViewModel)
			{
				GanttTimescaleArea gta = this.ViewModel as GanttTimescaleArea;
				switch (propertyName)
				{
					case "Project":
						this.VerifyProject();
						break;

					// These only re-run measure, without marking bar info dirty or bumping any
					// version.
					case "TaskBarRoundingBehavior":
					case "TaskBarHeight":
					case "LocalTimeZoneToken":
					case "TaskRowUnderMouse":
					case "TaskDependencyLineType":
						this.InvalidateMeasure();
						break;

					case "GridRowDesiredExtents":
						// Goes through the MinExtents setter, so the listener moves to the new
						// tracker and bar info is marked changed.
						this.MinExtents = gta.GridRowDesiredExtents;
						break;

					case "Items":
						this.Items = gta.Items;
						break;

					case "VerticalScrollOffset":
						this.ScrollPosition = gta.VerticalScrollOffset;
						break;

					case "View":
						this.VerifyView();
						break;

					// These increment GlobalTaskStateVersion as well as marking bar info changed.
					case "AreSummaryTasksVisible":
					case "AreCriticalTasksHighlighted":
					case "IsSlackVisible":
						this.BumpGlobalTaskStateVersion();
						break;
				}
				return;
			}
			else if (dataItem is Infragistics.Controls.Schedules.Primitives.GanttTaskBarDragManager)
			{
				// Drag info changes reach this layer only through the drag manager listener.
				if (propertyName == "DragInfo")
				{
					this.InvalidateMeasure();
				}
			}
			else if (dataItem is Project)
			{
				switch (propertyName)
				{
					case "TaskSettings":
					case "IsReadOnly":
						this.InvalidateMeasure();
						break;
				}
			}
			else if (dataItem is ProjectTaskSettings)
			{
				switch (propertyName)
				{
					case "AllowDragTask":
					case "AllowDragMilestone":
					case "AllowDragSummary":
					case "AllowDragPercentComplete":
					case "AllowDragDeadline":
					case "AllowResizeTask":
					case "AllowResizeSummary":
						this.InvalidateMeasure();
						break;
				}
			}

		}

		/// <summary>
		/// Static callback for the shared listener that forwards to the instance handler.
		/// </summary>
		private static void OnSubObjectPropertyChanged(GanttRowTaskGenerator owner, object dataItem, string propertyName, object extraInfo)
		{
			owner.OnSubObjectPropertyChanged(dataItem, propertyName, extraInfo);
		}

		/// <summary>
		/// Re-reads the area's project, moves the listener to it only if it changed, and then
		/// invalidates measure.
		/// </summary>
		private void VerifyProject()
		{
			GanttTimescaleArea gta = this.ViewModel as GanttTimescaleArea;
			Project project = gta != null ? gta.Project : null;

			if (_project != project)
			{
				ScheduleUtilities.ManageListenerHelper(ref _project, project, _itemsListener, true);
				this.InvalidateMeasure();
			}
		}

		/// <summary>
		/// Same pattern for the view, but a change also bumps GlobalTaskStateVersion.
		/// </summary>
		private void VerifyView()
		{
			GanttTimescaleArea gta = this.ViewModel as GanttTimescaleArea;
			ProjectView view = gta != null ? gta.View : null;

			if (_view != view)
			{
				ScheduleUtilities.ManageListenerHelper(ref _view, view, _itemsListener, true);
				this.BumpGlobalTaskStateVersion();
			}
		}
		#endregion //Private Methods

		#endregion //Methods
	}
}
