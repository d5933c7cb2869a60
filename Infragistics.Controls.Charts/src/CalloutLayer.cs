using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using Infragistics;
using Infragistics.Controls;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents an annotation layer which displays callouts on top of other series.
	/// </summary>
	public class CalloutLayer : AnnotationLayer
	{
		#region Private Members

		/// <summary>
		/// Built on first read of FontInfo from this layer's font properties and never rebuilt
		/// here, so later changes to FontFamily, FontSize or the other font properties do not reach
		/// it.
		/// </summary>
		private FontInfo _fontInfo;
		/// <summary>
		/// Either owned by this layer or borrowed from another CalloutLayer on the same
		/// CollisionChannel, so labels from several layers can be shared in one manager.
		/// </summary>
		private LabelCollisionManager _collisionManager;
		private bool _needsCollision;
		/// <summary>
		/// Lowest collision count seen since the last collision run started; LabelsMoved re-renders
		/// only when the count drops below it, so repeated events with no gain cause no extra
		/// renders.
		/// </summary>
		private int _currentColliding;
		private bool _dataSourceChanged;
		private bool _mustInvalidateContent;
		private bool _zoomedIn;
		private bool _zoomedOut;
		private double _zoomPixelChange;
		private bool _viewportChanged;
		/// <summary>
		/// Paired with _repositionedCallouts: the set keeps out duplicates and the list keeps
		/// order; both are cleared together in PrepareCallouts.
		/// </summary>
		private HashSet<CalloutAnnotationWrapper> _repositionedCalloutsSet = new HashSet<CalloutAnnotationWrapper>();
		private List<CalloutAnnotationWrapper> _repositionedCallouts = new List<CalloutAnnotationWrapper>();
		private List<CalloutAnnotationWrapper> _userCallouts = new List<CalloutAnnotationWrapper>();
		/// <summary>
		/// Callouts currently placed, in render order; each frame's parallel lists are filled by
		/// walking this list front to back.
		/// </summary>
		private LinkedList<CalloutAnnotationWrapper> _currentCallouts = new LinkedList<CalloutAnnotationWrapper>();
		/// <summary>
		/// Maps each wrapper to its node so membership checks and removals are constant time; it
		/// must always hold exactly the nodes of _currentCallouts.
		/// </summary>
		private Dictionary<CalloutAnnotationWrapper, LinkedListNode<CalloutAnnotationWrapper>> _currentCalloutsMap = new Dictionary<CalloutAnnotationWrapper, LinkedListNode<CalloutAnnotationWrapper>>();
		/// <summary>
		/// Window rect seen at the last prepare; WindowRectChangedOverride compares against it to
		/// tell a zoom in from a zoom out.
		/// </summary>
		private Rect _lastPrepareWindow = new Rect(0, 0, 1, 1);
		private Rect _calloutsViewport = Rect.Empty;
		private List<SeriesPointOfInterest> _points = new List<SeriesPointOfInterest>();
		private bool _calloutsDirty = true;

		#endregion // Private Members

		#region Constructor
		/// <summary>
		/// Constructor for creating a CalloutLayer.
		/// </summary>
		public CalloutLayer()
		  : base()
		{
			// Creates the three frames the base class swaps between for current, previous and
			// transition rendering.
			this.UseIndex = true;
			CalloutLayerFrame frame = new CalloutLayerFrame();
			CalloutLayerFrame oldFrame = new CalloutLayerFrame();
			CalloutLayerFrame transitionFrame = new CalloutLayerFrame();
			// Computed but not used here.
			double d = this.TransitionDuration.TotalSeconds;
			this.PreviousFrame = oldFrame;
			this.CurrentFrame = frame;
			this.TransitionFrame = transitionFrame;
			this.DefaultStyleKey = typeof(CalloutLayer);
		}
		#endregion //Constructor

		#region Update Callouts

		/// <summary>
		/// A reset of the callouts collection drops every bound callout; they are built again from
		/// the items source on a later update.
		/// </summary>
		private void _callouts_CollectionResetting(object sender, EventArgs e)
		{
			this._userCallouts.Clear();
			RenderSeries(false);
		}

		/// <summary>
		/// Invoked by the data-source when data has been updated
		/// </summary>
		/// <param name="action">The action to invoke</param>
		/// <param name="position">The position the update ocurred at. In the case of wholesale resets this won't apply</param>
		/// <param name="count">An optional count parameter. Not applicable in all cases</param>
		protected override void DataUpdatedOverride(FastItemsSourceEventAction action, int position, int count, string propertyName)
		{
			// Bound callouts in _userCallouts share indices with the items source, so every case
			// here must keep the list the same length and order as the source.
			base.DataUpdatedOverride(action, position, count, propertyName);

			Dictionary<string, Series> seriesMap = this.GetSeriesMap();

			switch (action)
			{
				case FastItemsSourceEventAction.Change:
					{
						UpdateCallout(position, seriesMap);
						break;
					}
				case FastItemsSourceEventAction.Insert:
					{
						// Each inserted item gets a new wrapper at the same index before
						// UpdateCallout reads the columns at that index, since UpdateCallout
						// expects _userCallouts[i] to exist.
						for (int i = position; i < position + count; i++)
						{
							CalloutAnnotation rrBinding = new CalloutAnnotation();

							CalloutAnnotationWrapper newCallout = new CalloutAnnotationWrapper();
							newCallout.Callout = rrBinding;

							newCallout.Callout.Series = this.TargetSeries;

							this._userCallouts.Insert(i, newCallout);

							UpdateCallout(i, seriesMap);
						}
						break;
					}
				case FastItemsSourceEventAction.Remove:
					{
						// Removed items only leave _userCallouts; their wrappers drop out of
						// _currentCallouts on the next PrepareCallouts because they are no longer
						// active.
						_userCallouts.RemoveRange(position, count);
						break;
					}
				case FastItemsSourceEventAction.Replace:
					{
						for (int i = position; i < position + count; i++)
						{
							UpdateCallout(i, seriesMap);
						}
						break;
					}
				case FastItemsSourceEventAction.Reset:
					{
						//clear and reuse
						_userCallouts.Clear();

						// Rebuilds one wrapper per source item so the list lines up with the
						// source again; with an empty source the list stays empty.
						for (int i = 0; i < this.FastItemsSource.Count; i++)
						{
							CalloutAnnotation rrBinding = new CalloutAnnotation();
							CalloutAnnotationWrapper newCallout = new CalloutAnnotationWrapper();
							newCallout.Callout = rrBinding;

							newCallout.Callout.Series = TargetSeries;

							_userCallouts.Add(newCallout);
							UpdateCallout(i, seriesMap);
						}
						break;
					}
			}

			// Render with a prepare step, since callouts may have been added, removed or moved.
			this.RenderSeries(true);
		}

		/// <summary>
		/// Transitions are never used for this layer, so animation is always turned off whatever is
		/// asked.
		/// </summary>
		internal override bool ShouldAnimate(bool animate)
		{
			// we never transition these so we can't argue they need animating
			return false;
		}

		/// <summary>
		/// Maps series name to series for CalloutSeriesSelecting handlers that return a SeriesName;
		/// series with no name are skipped, and if two share a name the first one in the series
		/// collection wins.
		/// </summary>
		private Dictionary<string, Series> GetSeriesMap()
		{
			Dictionary<string, Series> seriesMap = new Dictionary<string, Series>();

			if (this.SeriesViewer != null)
			{
				for (int i = 0; i < this.SeriesViewer.Series.Count; i++)
				{
					Series s = this.SeriesViewer.Series[i];

					if (s.Name != null && !seriesMap.ContainsKey(s.Name))
						seriesMap.Add(s.Name, s);
				}
			}
			return seriesMap;
		}

		#region CalloutStyleUpdating

		/// <summary>
		/// For raising the StyleUpdating event before updating callout visuals.
		/// </summary>
		/// <param name="callout">The callout whose properties need to be updated.</param>
		private void UpdateCalloutVisuals(CalloutAnnotationWrapper callout)
		{
			// Padding falls back to 3 on every side when any side of CalloutPadding is NaN, which
			// is its default value.
			Thickness padding = new Thickness(3);

			if (double.IsNaN(this.CalloutPadding.Left) || double.IsNaN(this.CalloutPadding.Top) ||
					double.IsNaN(this.CalloutPadding.Right) || double.IsNaN(this.CalloutPadding.Bottom))
			{
				padding = new Thickness(3);
			}
			else
			{
				padding = this.CalloutPadding;
			}

			// Each brush uses the layer property when set, otherwise a default from the view;
			// background and leader defaults depend on the callout's series.
			Brush calloutBackground = this.CalloutBackground ?? this.CalloutView.GetDefaultCalloutBackground(callout.Callout.Series);
			Brush calloutTextColor = this.CalloutTextColor ?? this.CalloutView.GetDefaultCalloutTextColor();
			Brush calloutOutline = this.CalloutOutline ?? this.CalloutView.GetDefaultCalloutOutline();

			Brush calloutLeaderBrush = this.CalloutLeaderBrush ?? this.CalloutView.GetDefaultCalloutLeaderBrush(callout.Callout.Series);
			// A NaN thickness, the default, becomes 0; UpdateAnnotations then draws a transparent
			// outline.
			double calloutStrokeThickness = double.IsNaN(this.CalloutStrokeThickness) ? 0 : this.CalloutStrokeThickness;

			if (this.IsCustomCalloutStyleEnabled && this.CalloutStyleUpdating != null)
			{
				// we cannot allow backg / fore ground to be null since then we would fall back
				// to the theme which ultimately could conflict with the style the user has 
				// computed
				CalloutStyleUpdatingEventArgs args = new CalloutStyleUpdatingEventArgs();
				args.Item = callout.Callout.Content;
				args.XValue = callout.Callout.XValue;
				args.YValue = callout.Callout.YValue;
				args.Series = callout.Callout.Series;
				args.Background = calloutBackground;
				args.Foreground = calloutTextColor;
				args.Outline = calloutOutline;
				args.LeaderBrush = calloutLeaderBrush;
				args.StrokeThickness = calloutStrokeThickness;

				this.CalloutStyleUpdating(this, args);

				// Handler values are used as given, so a handler that sets a brush to null leaves
				// that callout brush null.
				calloutBackground = args.Background;
				calloutTextColor = args.Foreground;
				calloutOutline = args.Outline;
				calloutLeaderBrush = args.LeaderBrush;
				calloutStrokeThickness = args.StrokeThickness;
			}

			// Written last so that values from the style event take the place of the computed
			// defaults.
			callout.Callout.BackgroundPadding = padding;
			callout.Callout.Background = calloutBackground;
			callout.Callout.Foreground = calloutTextColor;
			callout.Callout.Outline = calloutOutline;
			callout.Callout.LeaderBrush = calloutLeaderBrush;
			callout.Callout.StrokeThickness = calloutStrokeThickness;
		}

		/// <summary>
		/// Occurs before the style of a callout is applied so that it may be customized.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This event is only raised when <b>IsCustomCalloutStyleEnabled</b> is set to <b>true</b>.
		/// </para>
		/// </remarks>
		public event CalloutStyleUpdatingEventHandler CalloutStyleUpdating;

		#endregion // CalloutStyleUpdating

		#region MemberPath & Column Properties

		#region LabelMemberPath

		internal const string LabelMemberPathPropertyName = "LabelMemberPath";

		/// <summary>
		/// Identifies the <see cref="LabelMemberPath"/> dependency property
		/// </summary>
		public static readonly DependencyProperty LabelMemberPathProperty =
			DependencyProperty.Register(LayerPropertyName.LabelMemberPath, typeof(string), typeof(CalloutLayer),
				new PropertyMetadata(null, (sender, e) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged(LayerPropertyName.LabelMemberPath, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets/sets the member path to use when accessing the label for each item when 
		/// connected to an integrated binding source.
		/// </summary>
		[WidgetDefaultString("null")]
		[XamTwoWayProperty(true)]
		public string LabelMemberPath
		{
			get
			{
				return (string)this.GetValue(CalloutLayer.LabelMemberPathProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.LabelMemberPathProperty, value);
			}
		}

		// member path can use nested properties
		/// <summary>
		/// Returns the value of a given property given a member path and item.
		/// </summary>
		public override object GetItemValue(object item, string memberPathName)
		{
			// Maps the member path name back to the layer property it belongs to, so nested paths
			// are resolved against the right member path value.
			string resolvedPropName = this.ResolveMemberPath(memberPathName);
			if (resolvedPropName == LayerPropertyName.LabelMemberPath)
				return base.GetItemValueByMemberPath(item, memberPathName, this.LabelMemberPath);
			if (resolvedPropName == LayerPropertyName.XMemberPath)
				return base.GetItemValueByMemberPath(item, memberPathName, this.XMemberPath);
			if (resolvedPropName == LayerPropertyName.YMemberPath)
				return base.GetItemValueByMemberPath(item, memberPathName, this.YMemberPath);
			if (resolvedPropName == LayerPropertyName.KeyMemberPath)
				return base.GetItemValueByMemberPath(item, memberPathName, this.KeyMemberPath);
			if (resolvedPropName == LayerPropertyName.ContentMemberPath)
				return base.GetItemValueByMemberPath(item, memberPathName, this.ContentMemberPath);
			return base.GetItemValue(item, memberPathName);
		}

		private IFastItemColumn<object> _labelColumn;

		internal const string LabelColumnPropertyName = "LabelColumn";

		/// <summary>
		/// Gets the column used to enumerate the Label property of the item in the source.
		/// </summary>
		protected internal IFastItemColumn<object> LabelColumn
		{
			get
			{
				return this._labelColumn;
			}
			set
			{
				if (this._labelColumn != value)
				{
					IFastItemColumn<object> oldValue = this._labelColumn;
					this._labelColumn = value;
					this.RaisePropertyChanged(CalloutLayer.LabelColumnPropertyName, oldValue, this._labelColumn);
				}
			}
		}
		#endregion //LabelMemberPath

		#region XMemberPath

		internal const string XMemberPathPropertyName = "XMemberPath";

		/// <summary>
		/// Identifies the XMemberPath dependency property.
		/// </summary>
		public static readonly DependencyProperty XMemberPathProperty =
			DependencyProperty.Register(LayerPropertyName.XMemberPath, typeof(string), typeof(CalloutLayer),
				new PropertyMetadata(null, (sender, e) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged(LayerPropertyName.XMemberPath, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets/sets the member path to use when accessing the X value for each item when 
		/// connected to an integrated binding source.
		/// </summary>
		/// <seealso cref="DependencyProperty"/>
		[WidgetDefaultString("null")]
		[XamTwoWayProperty(true)]
		public string XMemberPath
		{
			get
			{
				return (string)this.GetValue(CalloutLayer.XMemberPathProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.XMemberPathProperty, value);
			}
		}

		private IFastItemColumn<object> _xColumn;

		internal const string XColumnPropertyName = "XColumn";

		/// <summary>
		/// Gets the column used to enumerate the <see cref="CalloutAnnotation.XValue"/> property of the item in the source.
		/// </summary>
		protected internal IFastItemColumn<object> XColumn
		{
			get
			{
				return this._xColumn;
			}
			set
			{
				if (this._xColumn != value)
				{
					IFastItemColumn<object> oldValue = this._xColumn;
					this._xColumn = value;
					this.RaisePropertyChanged(CalloutLayer.XColumnPropertyName, oldValue, this._xColumn);
				}
			}
		}
		#endregion //XMemberPath

		#region YMemberPath

		internal const string YMemberPathPropertyName = "YMemberPath";

		/// <summary>
		/// Identifies the YMemberPath dependency property.
		/// </summary>
		public static readonly DependencyProperty YMemberPathProperty =
			DependencyProperty.Register(LayerPropertyName.YMemberPath, typeof(string), typeof(CalloutLayer),
				new PropertyMetadata(null, (sender, e) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged(LayerPropertyName.YMemberPath, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets/sets the member path to use when accessing the Y value for each item when 
		/// connected to an integrated binding source.
		/// </summary>
		/// <seealso cref="DependencyProperty"/>
		[WidgetDefaultString("null")]
		[XamTwoWayProperty(true)]
		public string YMemberPath
		{
			get
			{
				return (string)this.GetValue(CalloutLayer.YMemberPathProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.YMemberPathProperty, value);
			}
		}

		private IFastItemColumn<object> _yColumn;

		internal const string YColumnPropertyName = "YColumn";

		/// <summary>
		/// Gets the column used to enumerate the <see cref="CalloutAnnotation.YValue"/> property of the item in the source.
		/// </summary>
		protected internal IFastItemColumn<object> YColumn
		{
			get
			{
				return this._yColumn;
			}
			set
			{
				if (this._yColumn != value)
				{
					IFastItemColumn<object> oldValue = this._yColumn;
					this._yColumn = value;
					this.RaisePropertyChanged(CalloutLayer.YColumnPropertyName, oldValue, this._yColumn);
				}
			}
		}
		#endregion //YMemberPath

		#region KeyMemberPath

		internal const string KeyMemberPathPropertyName = "KeyMemberPath";

		/// <summary>
		/// Identifies the KeyMemberPath dependency property.
		/// </summary>
		public static readonly DependencyProperty KeyMemberPathProperty =
			DependencyProperty.Register("KeyMemberPath", typeof(string), typeof(CalloutLayer),
				new PropertyMetadata(null, (sender, e) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged(LayerPropertyName.KeyMemberPath, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets/sets the member path to use when accessing the key value for each item when 
		/// connected to an integrated binding source.
		/// </summary>
		/// <seealso cref="DependencyProperty"/>
		[WidgetDefaultString("null")]
		[XamTwoWayProperty(true)]
		public string KeyMemberPath
		{
			get
			{
				return (string)this.GetValue(CalloutLayer.KeyMemberPathProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.KeyMemberPathProperty, value);
			}
		}

		private IFastItemColumn<object> _keyColumn;

		internal const string KeyColumnPropertyName = "KeyColumn";

		/// <summary>
		/// Gets the column used to enumerate the Key property of the item in the source.
		/// </summary>
		protected internal IFastItemColumn<object> KeyColumn
		{
			get
			{
				return this._keyColumn;
			}
			set
			{
				if (this._keyColumn != value)
				{
					IFastItemColumn<object> oldValue = this._keyColumn;
					this._keyColumn = value;
					this.RaisePropertyChanged(CalloutLayer.KeyColumnPropertyName, oldValue, this._keyColumn);
				}
			}
		}

		#endregion // KeyMemberPath
		#region IsCalloutOffsettingEnabled

		internal const string IsCalloutOffsettingEnabledPropertyName = "IsCalloutOffsettingEnabled";

		/// <summary>
		/// Identifies the IsCalloutOffsettingEnabled dependency property
		/// </summary>
		public static readonly DependencyProperty IsCalloutOffsettingEnabledProperty =
			DependencyProperty.Register(LayerPropertyName.IsCalloutOffsettingEnabled, typeof(bool), typeof(CalloutLayer),
				new PropertyMetadata(true, (sender, e) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged(LayerPropertyName.IsCalloutOffsettingEnabled, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets whether the callouts label are moved to keep callouts collision 
		/// free and within viewport.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		[XamTwoWayProperty(true)]
		public bool IsCalloutOffsettingEnabled
		{
			get
			{
				return (bool)this.GetValue(CalloutLayer.IsCalloutOffsettingEnabledProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.IsCalloutOffsettingEnabledProperty, value);
			}
		}

		#endregion // IsCalloutOffsettingEnabled

		#region ContentMemberPath

		internal const string ContentMemberPathPropertyName = "ContentMemberPath";

		/// <summary>
		/// Identifies the ContentMemberPath dependency property.
		/// </summary>
		public static readonly DependencyProperty ContentMemberPathProperty =
			DependencyProperty.Register(LayerPropertyName.ContentMemberPath, typeof(string), typeof(CalloutLayer),
				new PropertyMetadata(null, (sender, e) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged(LayerPropertyName.ContentMemberPath, e.OldValue, e.NewValue);
				}));


		/// <summary>
		/// Gets/sets the member path to use when accessing the Content value for each item when 
		/// connected to an integrated binding source.
		/// </summary>
		/// <seealso cref="DependencyProperty"/>
		[WidgetDefaultString("null")]
		[XamTwoWayProperty(true)]
		public string ContentMemberPath
		{
			get
			{
				return (string)this.GetValue(CalloutLayer.ContentMemberPathProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.ContentMemberPathProperty, value);
			}
		}

		private IFastItemColumn<object> _contentColumn;

		internal const string ContentColumnPropertyName = "ContentColumn";

		/// <summary>
		/// Gets the column used to enumerate the <see cref="CalloutAnnotation.Text"/> property of the item in the source.
		/// </summary>
		protected internal IFastItemColumn<object> ContentColumn
		{
			get
			{
				return this._contentColumn;
			}
			set
			{
				if (this._contentColumn != value)
				{
					IFastItemColumn<object> oldValue = this._contentColumn;
					this._contentColumn = value;
					this.RaisePropertyChanged(CalloutLayer.ContentColumnPropertyName, oldValue, this._contentColumn);
				}
			}
		}
		#endregion //ContentMemberPath

		#endregion //MemberPath & Column Properties

		#region Repositioned Callouts

		/// <summary>
		/// A change to XValue or YValue moves the callout's target; the callout is queued once and
		/// collision is run again on the next prepare.
		/// </summary>
		private void Callout_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "XValue" || e.PropertyName == "YValue")
			{
				CalloutAnnotationWrapper callout = ((CalloutAnnotation)sender).Wrapper;
				if (!_repositionedCalloutsSet.Contains(callout))
				{
					_repositionedCalloutsSet.Add(callout);
					_repositionedCallouts.Add(callout);
					this.RenderSeries(false);
				}
			}
		}

		#endregion // Repositioned Callouts

		#region CreateView

		/// <summary>
		/// Factory method for retrieving a view.
		/// </summary>
		/// <returns>A CalloutLayerView.</returns>
		protected override SeriesView CreateView()
		{
			// OnViewCreated keeps the typed CalloutView reference, so this factory must return a
			// CalloutLayerView or the cast there fails.
			return new CalloutLayerView(this);
		}

		/// <summary>
		/// Called so we can retrieve the CalloutLayerView to avoid casts.
		/// </summary>
		/// <param name="view">Newly created view.</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			this.CalloutView = (CalloutLayerView)view;
		}
		#endregion //CreateView

		/// <summary>
		/// Gets the view of the CalloutLayerView.
		/// </summary>
		[TSSuppressSynthesizedInitializer]
		protected CalloutLayerView CalloutView { get; set; }

		#region TargetSeries

		internal const string TargetSeriesPropertyName = "TargetSeries";

		/// <summary>
		/// Identifies the TargetSeries dependency property.
		/// </summary>
		public static readonly DependencyProperty TargetSeriesProperty =
			DependencyProperty.Register("TargetSeries", typeof(Series), typeof(CalloutLayer),
				new PropertyMetadata(null, (sender, args) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged("TargetSeries", args.OldValue, args.NewValue);
				}));

		/// <summary>
		/// Gets or sets the series the callouts of this layer are attached to.
		/// </summary>
		[JAVASuppressWidgetMember]
		[WFSuppressWidgetMember]
		[JsonAPITreatAsRef]
		public Series TargetSeries
		{
			get
			{
				return (Series)GetValue(CalloutLayer.TargetSeriesProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.TargetSeriesProperty, value);
			}
		}

		#endregion //TargetSeries

		#region CollisionChannel

		internal const string CollisionChannelPropertyName = "CollisionChannel";

		/// <summary>
		/// Identifies the CollisionChannel dependency property.
		/// </summary>
		public static readonly DependencyProperty CollisionChannelProperty =
			DependencyProperty.Register("CollisionChannel", typeof(string), typeof(CalloutLayer),
				new PropertyMetadata(null, (sender, args) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged("CollisionChannel", args.OldValue, args.NewValue);
				}));

		/// <summary>
		/// Gets or sets the name of the channel used for callout collision.
		/// </summary>
		[JAVASuppressWidgetMember]
		public string CollisionChannel
		{
			get
			{
				return (string)GetValue(CalloutLayer.CollisionChannelProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.CollisionChannelProperty, value);
			}
		}
		#endregion //CollisionChannel

		#region IsAutoCalloutBehaviorEnabled

		internal const string IsAutoCalloutBehaviorEnabledPropertyName = "IsAutoCalloutBehaviorEnabled";

		/// <summary>
		/// Identifies the IsAutoCalloutBehaviorEnabled dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAutoCalloutBehaviorEnabledProperty =
			DependencyProperty.Register("IsAutoCalloutBehaviorEnabled", typeof(bool), typeof(CalloutLayer),
				new PropertyMetadata(false, (sender, args) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged("IsAutoCalloutBehaviorEnabled", args.OldValue, args.NewValue);
				}));

		/// <summary>
		/// Gets or sets if the callout layer should automatically create its own callouts based on all other callouts.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public bool IsAutoCalloutBehaviorEnabled
		{
			get
			{
				return (bool)GetValue(CalloutLayer.IsAutoCalloutBehaviorEnabledProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.IsAutoCalloutBehaviorEnabledProperty, value);
			}
		}

		#endregion // IsAutoCalloutBehaviorEnabled

		#region UseValueForAutoCalloutLabels

		internal const string UseValueForAutoCalloutLabelsPropertyName = "UseValueForAutoCalloutLabels";

		/// <summary>
		/// Identifies the UseValueForAutoCalloutLabelsProperty dependency property.
		/// </summary>
		public static readonly DependencyProperty UseValueForAutoCalloutLabelsProperty =
			DependencyProperty.Register("UseValueForAutoCalloutLabels", typeof(bool), typeof(CalloutLayer),
				new PropertyMetadata(true, (sender, args) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged("UseValueForAutoCalloutLabels", args.OldValue, args.NewValue);
				}));

		/// <summary>
		/// Gets or sets whether to use the value to auto-generate callout values if this behavior is enabled.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property determines whether this behavior should be enabled. If this is set to <b>true</b> then the callout value is used
		/// for the label instead of using the item associated with the view if one exists. This behavior applies to the items which 
		/// are automatically generated for each visible point of interest for any series if <b>IsAutoCalloutBehaviorEnabled</b> is set to <b>true</b>.
		/// </para>
		/// </remarks>
		[WidgetDefaultBoolean(true)]
		public bool UseValueForAutoCalloutLabels
		{
			get
			{
				return (bool)GetValue(CalloutLayer.UseValueForAutoCalloutLabelsProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.UseValueForAutoCalloutLabelsProperty, value);
			}
		}
		#endregion // UseValueForAutoCalloutLabels

		#region IsCustomCalloutStyleEnabled

		internal const string IsCustomCalloutStyleEnabledPropertyName = "IsCustomCalloutStyleEnabled";

		/// <summary>
		/// Identifies the IsCustomCalloutStyleEnabled dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCustomCalloutStyleEnabledProperty =
			DependencyProperty.Register("IsCustomCalloutStyleEnabled", typeof(bool), typeof(CalloutLayer),
				new PropertyMetadata(false, (sender, args) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged("IsCustomCalloutStyleEnabled", args.OldValue, args.NewValue);
				}));

		/// <summary>
		/// Gets or sets whether the CalloutStyleUpdating event is raised so that the style of each callout can be customized.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// To customize the callout styles there are some steps you need to follow.<br />
		/// FIRST: Set the IsCustomCalloutStyleEnabled property to <b>true</b>.<br />
		/// SECOND: Register to the CalloutStyleUpdating event.<br />
		/// THIRD: In the event handler set custom values to the EventsArgs' properties depending on the kind of callout.<br />
		/// Example: Set red background to every callout from type Column.<br />
		/// </para>
		/// </remarks>
		/// <example>
		/// <para class="body">
		/// The following example demonstrates how to style callout depending on callouts series type, callout background is red if the series is ColumnSeries.
		/// </para>
		/// <code>
		/// private void calloutLayer_StyleUpdating(object sender, CalloutStyleUpdatingEventArgs e)
		/// {
		///     if (e.Series is ColumnSeries)
		///     {
		///         e.Background = new SolidColorBrush(Colors.Red);
		///     }
		/// }
		/// </code>
		/// </example>
		[WidgetDefaultBoolean(false)]
		public bool IsCustomCalloutStyleEnabled
		{
			get
			{
				return (bool)GetValue(CalloutLayer.IsCustomCalloutStyleEnabledProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.IsCustomCalloutStyleEnabledProperty, value);
			}
		}

		#endregion // IsCustomCalloutStyleEnabled

		#region AutoCalloutLabelPrecision

		internal const string AutoCalloutLabelPrecisionPropertyName = "AutoCalloutLabelPrecision";

		/// <summary>
		/// Identifies the AutoCalloutLabelPrecision dependency property.
		/// </summary>
		public static readonly DependencyProperty AutoCalloutLabelPrecisionProperty =
			DependencyProperty.Register("AutoCalloutLabelPrecision", typeof(int), typeof(CalloutLayer),
				new PropertyMetadata(5, (sender, args) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged("AutoCalloutLabelPrecision", (int)args.OldValue, (int)args.NewValue);
				}));

		/// <summary>
		/// Gets or sets the precision of the value that is displayed on the auto-generated
		/// callout labels.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property determines the number of decimal pushed used to format the numeric 
		/// values which make up the auto-generated callout labels. When a point of interest is
		/// associated with an item and <b>UseValueForAutoCalloutLabels</b>
		/// is set to <b>true</b> then the value associated with the point of interest is used
		/// for the label; otherwise the <b>ToString()</b> result of the item is used.
		/// </para>
		/// ><para class="body">
		/// The values which can be set for this property are:<br /><br />
		/// <b>&gt;= 0</b> - The <b>AutoCalloutLabelPrecision</b> is the exact digits used in the label. Example: If set to 1 a 
		/// value of 5.248 is shown as 5.2<br />
		/// <b>&lt;= -1</b> - The <b>AutoCalloutLabelPrecision</b> will determine the maximum digits shown. Example: If set to 1 a 
		/// value of 5.248 is shown as 5.2 but a value of 5.005 is shown as 5<br />
		/// </para>
		/// </remarks> 
		[WidgetDefaultNumber(5d)]
		public int AutoCalloutLabelPrecision
		{
			get
			{
				return (int)GetValue(CalloutLayer.AutoCalloutLabelPrecisionProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.AutoCalloutLabelPrecisionProperty, value);
			}
		}
		#endregion // AutoCalloutLabelPrecision

		#region CalloutTextColor

		internal const string CalloutTextColorPropertyName = "CalloutTextColor";

		/// <summary>
		/// Identifies the CalloutTextColor dependency property.
		/// </summary>
		public static readonly DependencyProperty CalloutTextColorProperty =
			DependencyProperty.Register("CalloutTextColor", typeof(Brush), typeof(CalloutLayer),
				new PropertyMetadata(null, (sender, e) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged("CalloutTextColor", e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the color used for callout text.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property determines the color used to draw text for callouts.
		/// </para>
		/// </remarks>
		public Brush CalloutTextColor
		{
			get
			{
				return (Brush)this.GetValue(CalloutLayer.CalloutTextColorProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.CalloutTextColorProperty, value);
			}
		}

		#endregion // CalloutTextColor

		#region CalloutBackground

		internal const string CalloutBackgroundPropertyName = "CalloutBackground";

		/// <summary>
		/// Identifies the CalloutBackground dependency property.
		/// </summary>
		public static readonly DependencyProperty CalloutBackgroundProperty =
			DependencyProperty.Register(LayerPropertyName.CalloutBackground, typeof(Brush), typeof(CalloutLayer),
				new PropertyMetadata(null, (sender, e) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged(LayerPropertyName.CalloutBackground, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the color used for callout backgrounds.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property determines the color used to draw callout backgrounds.
		/// </para>
		/// </remarks>
		public Brush CalloutBackground
		{
			get
			{
				return (Brush)this.GetValue(CalloutLayer.CalloutBackgroundProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.CalloutBackgroundProperty, value);
			}
		}

		#endregion // CalloutBackground

		#region CalloutInterpolatedValuePrecision

		internal const string CalloutInterpolatedValuePrecisionPropertyName = "CalloutInterpolatedValuePrecision";

		/// <summary>
		/// Identifies the CalloutInterpolatedValuePrecisionProperty dependency property.
		/// </summary>
		public static readonly DependencyProperty CalloutInterpolatedValuePrecisionProperty =
			DependencyProperty.Register(LayerPropertyName.CalloutInterpolatedValuePrecision, typeof(int), typeof(CalloutLayer),
				new PropertyMetadata(-1, (sender, e) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged(LayerPropertyName.CalloutInterpolatedValuePrecision, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Returns the currently used precision for the text to use for the interpolated value that will appear in the callouts by default.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property determines the precision that is used for the value associated with a
		/// point of interest that will appear in callouts that have not been assigned a label.
		/// The following rules will be evaluated in order with the first one that applies being 
		/// used:<br /><br />
		/// A callout that has a label will never have its value assigned since its label has high priority. 
		/// If a <b>LabelMemberPath</b> is specified then the callout label will not be
		/// assigned by default.<br />
		/// If the property is set greater than <b>-1</b> then it will be used as the precision for 
		/// the value.<br />
		/// If the item associated with a point of interest is not null and has a <b>ToString()</b> 
		/// that is not blank then that string will be used.<br />
		/// Use the default behavior of using the <b>ToString()</b> of the point of interest.
		/// </para>
		/// </remarks> 
		public int CalloutInterpolatedValuePrecision
		{
			get
			{
				return (int)GetValue(CalloutLayer.CalloutInterpolatedValuePrecisionProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.CalloutInterpolatedValuePrecisionProperty, value);
			}
		}

		#endregion // CalloutInterpolatedValuePrecision

		#region CalloutOutline

		internal const string CalloutOutlinePropertyName = "CalloutOutline";

		/// <summary>
		/// Identifies the CalloutOutline dependency property.
		/// </summary>
		public static readonly DependencyProperty CalloutOutlineProperty =
			DependencyProperty.Register(LayerPropertyName.CalloutOutline, typeof(Brush), typeof(CalloutLayer),
				new PropertyMetadata(null, (sender, e) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged(LayerPropertyName.CalloutOutline, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the color used for outlining the callouts.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property determines the color used to outline callouts.
		/// </para>
		/// </remarks>
		public Brush CalloutOutline
		{
			get
			{
				return (Brush)this.GetValue(CalloutLayer.CalloutOutlineProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.CalloutOutlineProperty, value);
			}
		}

		#endregion // CalloutOutline

		#region CalloutLeaderBrush

		internal const string CalloutLeaderBrushPropertyName = "CalloutLeaderBrush";

		/// <summary>
		/// Identifies the CalloutLeaderBrush dependency property.
		/// </summary>
		public static readonly DependencyProperty CalloutLeaderBrushProperty =
			DependencyProperty.Register(LayerPropertyName.CalloutLeaderBrush, typeof(Brush), typeof(CalloutLayer),
				new PropertyMetadata(null, (sender, e) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged(LayerPropertyName.CalloutLeaderBrush, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the color used for drawing callout leaders.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property determines the color used to draw the line between the target and callout.
		/// </para>
		/// </remarks>
		public Brush CalloutLeaderBrush
		{
			get
			{
				return (Brush)this.GetValue(CalloutLayer.CalloutLeaderBrushProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.CalloutLeaderBrushProperty, value);
			}
		}

		#endregion // CalloutLeaderBrush

		#region CalloutPadding

		internal const string CalloutPaddingPropertyName = "CalloutPadding";

		/// <summary>
		/// Identifies the CalloutPadding dependency property.
		/// </summary>
		public static readonly DependencyProperty CalloutPaddingProperty =
			DependencyProperty.Register(LayerPropertyName.CalloutPadding, typeof(Thickness), typeof(CalloutLayer),
				new PropertyMetadata(new Thickness(double.NaN, double.NaN, double.NaN, double.NaN), (sender, e) =>
				{
					(sender as CalloutLayer).RaisePropertyChanged(LayerPropertyName.CalloutPadding, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the padding around the content of the callout.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property determines the space around callout labels
		/// </para>
		/// </remarks>
		public Thickness CalloutPadding
		{
			get
			{
				return (Thickness)this.GetValue(CalloutLayer.CalloutPaddingProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.CalloutPaddingProperty, value);
			}
		}

		#endregion // CalloutPadding

		#region CalloutCollisionMode

		internal const string CalloutCollisionModePropertyName = "CalloutCollisionMode";

		/// <summary>
		/// Identifies the CalloutCollisionMode dependency property.
		/// </summary>
		public static readonly DependencyProperty CalloutCollisionModeProperty =
			DependencyProperty.Register(LayerPropertyName.CalloutCollisionMode, typeof(CalloutCollisionMode), typeof(CalloutLayer),
				new PropertyMetadata(CalloutCollisionMode.GreedyCenterOfMass, (sender, e) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged(LayerPropertyName.CalloutCollisionMode, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the algorithm used to attempt to keep callout labels from overlapping.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property determines the algorithm used to keep the callout labels from overlapping.
		/// </para>
		/// </remarks>
		public CalloutCollisionMode CalloutCollisionMode
		{
			get
			{
				return (CalloutCollisionMode)this.GetValue(CalloutLayer.CalloutCollisionModeProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.CalloutCollisionModeProperty, value);
			}
		}

		#endregion // CalloutCollisionMode
		#region CalloutPositionPadding

		internal const string CalloutPositionPaddingPropertyName = "CalloutPositionPadding";

		/// <summary>
		/// Identifies the CalloutPositionPadding dependency property.
		/// </summary>
		public static readonly DependencyProperty CalloutPositionPaddingProperty =
			DependencyProperty.Register(LayerPropertyName.CalloutPositionPadding, typeof(double), typeof(CalloutLayer),
				new PropertyMetadata(10d, (sender, e) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged(LayerPropertyName.CalloutPositionPadding, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the position padding around the content of the callout box for callout label moving consideration.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property determines the amount of space that needs to exists between callout labels. 
		/// </para>
		/// </remarks>
		public double CalloutPositionPadding
		{
			get
			{
				return (double)this.GetValue(CalloutLayer.CalloutPositionPaddingProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.CalloutPositionPaddingProperty, value);
			}
		}

		#endregion // CalloutPositionPadding
		#region CalloutStrokeThickness

		internal const string CalloutStrokeThicknessPropertyName = "CalloutStrokeThickness";

		/// <summary>
		/// Identifies the CalloutStrokeThickness dependency property.
		/// </summary>
		public static readonly DependencyProperty CalloutStrokeThicknessProperty =
			DependencyProperty.Register(CalloutStrokeThicknessPropertyName, typeof(double), typeof(CalloutLayer),
				new PropertyMetadata(double.NaN, (sender, e) =>
				{
					((CalloutLayer)sender).RaisePropertyChanged(CalloutStrokeThicknessPropertyName, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// Gets or sets the thickness of the callout outline.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// When this property is not set no outline is drawn.
		/// </para>
		/// </remarks>
		public double CalloutStrokeThickness
		{
			get
			{
				return (double)this.GetValue(CalloutLayer.CalloutStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(CalloutLayer.CalloutStrokeThicknessProperty, value);
			}
		}

		#endregion // CalloutStrokeThickness
		#region CalloutSeriesSelecting

		/// <summary>
		/// Occurs when the series instance is being retrieved so that it may be customized.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This event is raised when the <b>CalloutLayer</b> is preparing the visuals to be rendered.
		/// Among other things this event can be used to influence the callout colors that are used by 
		/// customizing the series it was associated with.  This event will be raised for every callout
		/// so you should consider how to track whether the data has changed with respect to the callout.
		/// </para>
		/// </remarks>
		public event CalloutSeriesSelectingEventHandler CalloutSeriesSelecting;

		#endregion // CalloutSeriesSelecting

		#region CalloutLabelUpdating

		/// <summary>
		///  Occurs when the Label property of a callout needs to be updated.
		/// </summary>
		public event CalloutLabelUpdatingEventHandler CalloutLabelUpdating;
		#endregion // CalloutLabelUpdating

		/// <summary>
		/// Occurs when the visual content is being updated so that it may be customized.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This event is raised when the <b>CalloutLayer</b> is ready to update the actual callout content.
		/// The CalloutContentUpdatingEventArgs contain the data needed to create the Callout content.
		/// Callout content must be supplied by setting the Content property
		/// to a non-null value in the handling method.
		/// </para>
		/// </remarks>
		public event CalloutContentUpdatingEventHandler CalloutContentUpdating;

		/// <summary>
		/// Invalidates the callout content so that the <see cref="CalloutContentUpdating"/> event is raised again for 
		/// all visible callout items.
		/// </summary>
		public void InvalidateCalloutContent()
		{
			// Sets the flag only once until the next PrepareFrame consumes it, so repeated calls
			// cause a single extra render.
			if (!this._mustInvalidateContent)
			{
				this._mustInvalidateContent = true;
				this.RenderSeries(true);
			}
		}

		#region PrepareSeries
		/// <summary>
		/// Prepares individual series bucket and adds callouts to callout and 
		/// meta-data lists.
		/// </summary>
		/// <param name="series">Series that we are preparing for.</param>
		/// <param name="f">Callout Frame.</param>
		private void PrepareSeries(Series series, CalloutLayerFrame f, List<CalloutAnnotationWrapper> activeSeriesCallouts)
		{
			// Read only; PrepareFrame resets the flag after every series is prepared, so each
			// series refreshes the content of callouts it already had.
			bool mustInvalidateContent = this._mustInvalidateContent;

			// Fills the shared _points list with the series' visible points; when it returns false
			// this series adds no callouts.
			if (series.GetVisiblePointsOfInterest(_points, this.UseValueForAutoCalloutLabels, this.AutoCalloutLabelPrecision))
			{
				List<SeriesPointOfInterest> points = this._points;
				for (int i = 0; i < _points.Count; i++)
				{
					SeriesPointOfInterest point = points[i];

					// get the item to use for the label
					object theItem = point.DataContext.Item != null
						? point.DataContext.Item
						: point.DataContext;

					Series theSeries = series;
					// Wrappers are matched through this key, so the same item on the same series
					// finds the wrapper already placed in _currentCalloutsMap.
					CalloutKey key = new CalloutKey(theItem, theSeries);

					bool wasAdded = false;
					// A new wrapper is built only to look up its key; when a match exists, the
					// stored wrapper and its label state are used in its place.
					CalloutAnnotationWrapper calloutAnnotationWrapper = new CalloutAnnotationWrapper();
					CalloutAnnotation annotation = new CalloutAnnotation();
					calloutAnnotationWrapper.Callout = annotation;
					annotation.Key = key;

					if (_currentCalloutsMap.ContainsKey(calloutAnnotationWrapper))
					{
						calloutAnnotationWrapper = _currentCalloutsMap[calloutAnnotationWrapper].Value;
						annotation = calloutAnnotationWrapper.Callout;

						// need to refresh all props
						wasAdded = mustInvalidateContent;
					}
					else
					{
						wasAdded = true;
					}

					object xObj = annotation.XValue;
					object yObj = annotation.YValue;

					// the callout position may be changed by the user
					if (ConvertToDouble(xObj) != ConvertToDouble(point.XValue))
						annotation.XValue = point.XValue;
					if (ConvertToDouble(yObj) != ConvertToDouble(point.YValue))
						annotation.YValue = point.YValue;

					annotation.Series = series;

					// assign the label from the point
					bool wasModified = false;
					if (point.Label != annotation.UnformattedText)
					{
						// assign the formatted value
						annotation.UnformattedText = point.Label;
						wasModified = true;
					}

					if (wasAdded || wasModified)
					{
						if (CalloutLabelUpdating != null)
						{
							CalloutLabelUpdatingEventArgs args = new CalloutLabelUpdatingEventArgs
							{
								XValue = annotation.XValue,
								YValue = annotation.YValue,
								Item = theItem,
							};

							this.CalloutLabelUpdating(this, args);

							// A null label from the handler keeps the current text; any other
							// value is stored through ToString.
							if (args.Label != null &&
								!object.Equals(args.Label, calloutAnnotationWrapper.Callout.Text))
							{
								// raise changed and invalidate measure
								calloutAnnotationWrapper.Callout.Text = args.Label != null ? args.Label.ToString() : "";
							}
						}
						else if (point.Label != null)
						{
							annotation.Text = point.Label;
						}
					}

					// Points that end up with no text get no label, size or target and are never
					// shown.
					if (annotation.Text != null)
					{
						if (wasAdded || wasModified)
						{
							if (this.CalloutContentUpdating != null)
							{
								CalloutContentUpdatingEventArgs args = new CalloutContentUpdatingEventArgs()
								{
									XValue = annotation.XValue,
									YValue = annotation.YValue,
									Item = theItem,
									Content = theItem
								};

								this.CalloutContentUpdating(this, args);

								// A null Content from the handler keeps the content already there.
								if (args.Content != null && 
									args.Content != calloutAnnotationWrapper.Callout.Content)
								{
									calloutAnnotationWrapper.Callout.Content = args.Content;
								}
							}
							else if (theItem != null && theItem != calloutAnnotationWrapper.Callout.Content)
							{
								calloutAnnotationWrapper.Callout.Content = theItem;
							}
						}

						if (wasAdded)
						{
							UpdateCalloutVisuals(calloutAnnotationWrapper);
						}

						// field may be null if there are share points of interest
						if (calloutAnnotationWrapper.Label == null)
						{
							LabelCollisionInfo labelInfo = new LabelCollisionInfo();
							calloutAnnotationWrapper.Label = labelInfo;
							Size calloutSize = this.CalloutView.GetSizeForContent(this.ResolveContent(calloutAnnotationWrapper), calloutAnnotationWrapper.Callout.BackgroundPadding);
							labelInfo.LabelHalfHeight = calloutSize.Height / 2;
							labelInfo.LabelHalfWidth = calloutSize.Width / 2;
						}

						QuadTreeBoundingBox target = this.GetTargetBox(calloutAnnotationWrapper);
						if (target != null)
						{
							// Only callouts whose target centre lies inside the viewport, edges
							// included, are passed on for placement.
							if (target.CenterX >= this.Viewport.Left &&
								target.CenterX <= this.Viewport.Right &&
								target.CenterY >= this.Viewport.Top &&
								target.CenterY <= this.Viewport.Bottom)
							{
								activeSeriesCallouts.Add(calloutAnnotationWrapper);
							}
						}
					}
				}
			}
		}
		#endregion //PrepareSeries

		#endregion // Update Callouts

		#region HitTest

		/// <summary>
		/// Determines if the specified point is inside any of the visual elements
		/// associated with this layer.
		/// </summary>
		/// <param name="position">The position within the chart.</param>
		/// <param name="isFinger">Whether this is a finger touch hit test.</param>
		/// <returns>False if no visual elements are at the specified position.</returns>
		public override bool TestHit(Point position, bool isFinger)
		{
			// No manager means nothing has been placed yet, so nothing can be hit.
			if (this._collisionManager == null)
				return false;

			return this._collisionManager.TestHit(position, isFinger) != null;
		}
		#endregion // HitTest

		#region OnDependentSeriesRender
		/// <summary>
		/// Invoked when a series this layer depends on is rendered.
		/// </summary>
		/// <param name="series">The series that was rendered.</param>
		/// <param name="animate">Whether the rendering should be animated.</param>
		protected override void OnDependentSeriesRender(Series series, bool animate)
		{
			// With no TargetSeries every series render triggers a refresh; one already pending is
			// not queued again.
			if (this.TargetSeries == null || this.TargetSeries == series)
			{
				if (!this.ContentInfo.IsDirty)
					this.RenderSeries(animate);
			}
		}
		#endregion // OnDependentSeriesRender

		#region OnBeforeContentRefresh
		/// <summary>
		/// Lets descendants prepare the content of the series.
		/// </summary>
		protected internal override void OnBeforeContentRefresh()
		{
			base.OnBeforeContentRefresh();

			// Nothing to refresh unless content is dirty or an animation is running.
			if (!this.ContentInfo.IsDirty && !this.AnimationActive())
				return;

			if (this._calloutsDirty)
			{
				this._calloutsDirty = false;

				this.EnsureCallouts();
			}

			// While animating, the transition frame holds the values being drawn; otherwise the
			// current frame does.
			if (this.AnimationActive())
			{
				this.UpdateAnnotations((CalloutLayerFrame)this.TransitionFrame, false);				
			}
			else
			{
				this.UpdateAnnotations((CalloutLayerFrame)this.CurrentFrame, false);
			}
		}
		#endregion //OnBeforeContentRefresh

		#region PrepareFrame
		/// <summary>
		/// Level 1 virtual function called by the base view to calculate data that should be precomputed to facilitate the render operation.
		/// For example a view could use this method to normalize the Values which it will use in the Render operation.
		/// </summary>
		/// <param name="frame">The Frame that will be being rendered. The Accessor method should return the same Frame instance as this parameter.</param>
		/// <param name="view">The accessor method should return the same View instance as this parameter.</param>
		protected override void PrepareFrame(Frame frame, SeriesView view)
		{
			base.PrepareFrame(frame, view);

			CalloutLayerFrame f = (CalloutLayerFrame)frame;

			// Clears
			f.Contents.Clear();
			// Every list in the frame is filled in step by PrepareCallouts, one entry per callout,
			// so all must start empty together.
			f.Contexts.Clear();
			f.Callouts.Clear();
			f.CalloutBackgrounds.Clear();
			f.CalloutOutlines.Clear();
			f.CalloutLeaderBrushes.Clear();
			f.CalloutPaddingsLeft.Clear();
			f.CalloutPaddingsTop.Clear();
			f.CalloutPaddingsRight.Clear();
			f.CalloutPaddingsBottom.Clear();
			f.CalloutStrokeThicknesses.Clear();
			f.CalloutTextColors.Clear();
			f.TargetXPositions.Clear();
			f.TargetYPositions.Clear();
			f.LabelXPositions.Clear();
			f.LabelYPositions.Clear();

			List<CalloutAnnotationWrapper> userCallouts = this.GetActiveUserCallouts();
			List<CalloutAnnotationWrapper> seriesCallouts = new List<CalloutAnnotationWrapper>();
			if (this.IsAutoCalloutBehaviorEnabled)
			{
				// A valid TargetSeries limits auto callouts to that series; otherwise every valid
				// series in the viewer adds its points.
				if (this.IsSeriesValid(this.TargetSeries))
				{
					this.PrepareSeries(this.TargetSeries, f, seriesCallouts);
				}
				else
				{
					foreach (Series series in this.SeriesViewer.Series)
					{
						if (this.IsSeriesValid(series))
						{
							this.PrepareSeries(series, f, seriesCallouts);
						}
					}
				}
				this._mustInvalidateContent = false;
			}

			this.PrepareCallouts(f, userCallouts, seriesCallouts);
		}
		#endregion //PrepareFrame

		#region WindowRectChangedOverride
		/// <summary>
		/// Invoked when the <see cref="Series.WindowRect"/> property changes.
		/// </summary>
		/// <param name="oldWindowRect">The old value of the property.</param>
		/// <param name="newWindowRect">The new value of the property.</param>
		protected override void WindowRectChangedOverride(Rect oldWindowRect, Rect newWindowRect)
		{
			base.WindowRectChangedOverride(oldWindowRect, newWindowRect);

			Rect newPRect = newWindowRect;
			// A window rect is in 0..1 units, so a change times the viewport size gives pixels;
			// for example a width change from 1 to 0.9 on an 800 px viewport is -80 px, a zoom in.
			double widthChange = newPRect.Width - _lastPrepareWindow.Width;
			double heightChange = newPRect.Height - _lastPrepareWindow.Height;
			double potentialSizeChange = 0;
			// The axis that changed more decides the direction and size of the zoom.
			if (Math.Abs(widthChange) > Math.Abs(heightChange))
			{
				potentialSizeChange = widthChange;
				this._zoomPixelChange = widthChange * Viewport.Width;
			}
			else
			{
				potentialSizeChange = heightChange;
				this._zoomPixelChange = heightChange * Viewport.Height;
			}
			// Changes of 5 pixels or less are ignored so small pans do not restart collision.
			if (potentialSizeChange > 0 && this._zoomPixelChange > 5)
				_zoomedOut = true;
			if (potentialSizeChange < 0 && Math.Abs(this._zoomPixelChange) > 5)
				_zoomedIn = true;
		}
		#endregion //WindowRectChangedOverride

		#region ViewportRectChangedOverride
		/// <summary>
		/// Invoked when the <see cref="Series.ViewportRect"/> property changes.
		/// </summary>
		/// <param name="oldViewportRect">The old value of the property.</param>
		/// <param name="newViewportRect">The new value of the property.</param>
		protected override void ViewportRectChangedOverride(Rect oldViewportRect, Rect newViewportRect)
		{
			base.ViewportRectChangedOverride(oldViewportRect, newViewportRect);

			// Marks that the collision manager must be resized and labels placed again on the next
			// prepare.
			if (!oldViewportRect.Equals(newViewportRect))
				_viewportChanged = true;
		}

		#endregion //ViewportRectChangedOverride

		#region Private Properties

		#region CalloutsViewport

		internal Rect CalloutsViewport
		{
			get
			{
				return _calloutsViewport;
			}
			set
			{
				_calloutsViewport = value;
			}
		}
		#endregion //CalloutsViewport

		#region FontInfo

		internal FontInfo FontInfo
		{
			get
			{
				if (this._fontInfo == null)
				{
					this._fontInfo = new FontInfo
					{
						FontFamily = this.FontFamily,
						FontSize = this.FontSize,
						FontStretch = this.FontStretch,
						FontStyle = this.FontStyle,
						FontWeight = this.FontWeight
					};
				}
				return this._fontInfo;
			}
		}
		#endregion //FontInfo

		#endregion //Private Properties

		#region PrepareCallouts
		/// <summary>
		/// Finds optimal positions for callouts.  Makes sure the correct property changed handlers are attached as well as checking rules for why we
		/// need to generate a new target bounding box.
		/// </summary>
		/// <param name="f">Callout layer Frame.</param>
		private void PrepareCallouts(CalloutLayerFrame f, List<CalloutAnnotationWrapper> activeUserCallouts, List<CalloutAnnotationWrapper> activeSeriesCallouts)
		{
			if (this.SeriesViewer != null)
			{
				// Saved before the empty viewport check so the next zoom is compared with the
				// latest window even when nothing is placed.
				this._lastPrepareWindow = this.SeriesViewer.ActualWindowRect;
			}

			if (this.Viewport.IsEmpty)
				return;

			this.CalloutsViewport = new Rect(this.Viewport.Left, this.Viewport.Top, this.Viewport.Width, this.Viewport.Height);

			// A changed channel name means the shared manager no longer fits; it is detached and
			// every current callout is dropped.
			if (this._collisionManager != null && 
				this.CollisionChannel != null && 
				this.CollisionChannel != this._collisionManager.CollisionChannel)
			{
				DetachCollisionManager();
			}

			if (this._collisionManager == null)
			{
				// Another layer on the same channel already owns a manager, so this layer joins it
				// and the labels avoid each other across layers.
				LabelCollisionManager channelManager = GetChannelManager();
				if (channelManager != null)
				{
					this._collisionManager = channelManager;
					this._collisionManager.LabelsMoved += new CollisionManagerLabelsMovedEventHandler(_collisionManager_LabelsMoved);
				}
				else
				{
					GetContentViewport(this.View);

					LabelCollisionPlacementPositions replacementPositions = LabelCollisionPlacementPositions.None;
					if (this.TargetSeries != null)
					{
						// Labels above the point are preferred when the target series is vertical
						// or, with no target, when every non-annotation series is vertical.
						if (this.TargetSeries.IsVertical)
							replacementPositions = LabelCollisionPlacementPositions.Top;
					}
					else
					{
						bool vertical = false;
						if (this.SeriesViewer != null && this.SeriesViewer.Series.Count > 0)
						{
							vertical = true;
							foreach (Series s in this.SeriesViewer.Series)
							{
								if (!s.IsAnnotationLayer && !s.IsVertical)
									vertical = false;
							}
						}
						if (vertical)
							replacementPositions = LabelCollisionPlacementPositions.Top;
					}

					this._collisionManager = new LabelCollisionManager(Viewport.Right, Viewport.Bottom, Viewport, this.CalloutView.GetExecutionContext(), this.CalloutPositionPadding, this.ResolveCollisionMode(), replacementPositions, this.ResolveAnnealingStepCount(), this.ResolveAnnealingMilliseconds(), this.IsCalloutOffsettingEnabled);
					if (this.CollisionChannel != null)
					{
						this._collisionManager.CollisionChannel = this.CollisionChannel;
						// Only a manager built with a channel records an owner, since only such
						// managers are shared.
						this._collisionManager.Owner = this;
					}
					this._collisionManager.LabelsMoved += new CollisionManagerLabelsMovedEventHandler(_collisionManager_LabelsMoved);
				}
			}
			if (_zoomedIn)
			{
				_zoomedIn = false;

				// After zooming in, collision runs again only when more than two labels overlap,
				// which keeps small overlaps from moving everything.
				if (_collisionManager.CollisionsCount > 2)
				{
					_needsCollision = true;
				}
			}
			if (_zoomedOut)
			{
				_zoomedOut = false;
				if(_zoomPixelChange > 5)
					_needsCollision = true;
			}
			if (_viewportChanged)
			{
				_viewportChanged = false;
				// The manager keeps its own bounds, so a viewport change must resize it before
				// labels are placed again.
				_collisionManager.Resize(Viewport.Right, Viewport.Bottom, Viewport);
				_needsCollision = true;
			}

			HashSet<CalloutAnnotationWrapper> callouts = new HashSet<CalloutAnnotationWrapper>();
			HashSet<CalloutAnnotationWrapper> deleted = new HashSet<CalloutAnnotationWrapper>();
			List<CalloutAnnotationWrapper> added = new List<CalloutAnnotationWrapper>();
			List<CalloutAnnotationWrapper> removed = new List<CalloutAnnotationWrapper>();

			
			HashSet<CalloutAnnotationWrapper> set = new HashSet<CalloutAnnotationWrapper>();
			
			for (int i = 0; i < activeUserCallouts.Count; i++)
			{
				set.Add(activeUserCallouts[i]);
			}

			for (int i = 0; i < activeSeriesCallouts.Count; i++)
			{
				set.Add(activeSeriesCallouts[i]);
			}

			// The next node is read first because removing the current node unlinks it from the
			// list.
			var nodeNode = _currentCallouts.First;
			LinkedListNode<CalloutAnnotationWrapper> next;
			while (nodeNode != null)
			{
				next = nodeNode.Next;
				if (!set.Contains(nodeNode.Value))
				{
					removed.Add(nodeNode.Value);
					deleted.Add(nodeNode.Value);
					nodeNode.Value.Callout.PropertyChanged -= Callout_PropertyChanged;
					_currentCallouts.Remove(nodeNode);
					_currentCalloutsMap.Remove(nodeNode.Value);
					// The label is also removed from the manager so hidden callouts stop pushing
					// visible ones away.
					_collisionManager.RemoveLabel(nodeNode.Value.Label);
				}
				nodeNode = next;
			}
			// User callouts are added before series callouts, which fixes their order in the
			// linked list and so in the frame lists.
			for (int i = 0; i < activeUserCallouts.Count; i++)
			{
				if (!_currentCalloutsMap.ContainsKey(activeUserCallouts[i]))
				{
					_currentCallouts.AddLast(activeUserCallouts[i]);
					activeUserCallouts[i].Callout.PropertyChanged += Callout_PropertyChanged;
					_currentCalloutsMap.Add(activeUserCallouts[i], _currentCallouts.Last);
					added.Add(activeUserCallouts[i]);
					callouts.Add(activeUserCallouts[i]);
					_needsCollision = true;
				}
			}
			for (int i = 0; i < activeSeriesCallouts.Count; i++)
			{
				if (!_currentCalloutsMap.ContainsKey(activeSeriesCallouts[i]))
				{
					_currentCallouts.AddLast(activeSeriesCallouts[i]);
					_currentCalloutsMap.Add(activeSeriesCallouts[i], _currentCallouts.Last);
					activeSeriesCallouts[i].Callout.PropertyChanged += Callout_PropertyChanged;
					added.Add(activeSeriesCallouts[i]);
					callouts.Add(activeSeriesCallouts[i]);
					_needsCollision = true;
				}
			}

			if (_dataSourceChanged)
			{
				_dataSourceChanged = false;
				_needsCollision = true;
			}
			
			if (_repositionedCallouts.Count > 0)
			{
				_needsCollision = true;
				_repositionedCallouts.Clear();
				_repositionedCalloutsSet.Clear();
			}

			var node = _currentCallouts.First;
			while (node != null)
			{
				QuadTreeBoundingBox newTargetBox = GetTargetBox(node.Value);
				if (newTargetBox == null)
				{
					// Stops the whole prepare without filling the frame when any target cannot be
					// resolved, for example when an axis is missing or not yet valid.
					return;
				}

				// Labels whose target did not move are left as they are, which keeps the manager
				// from redoing work.
				if (!newTargetBox.Equals(node.Value.Label.TargetBox))
				{
					bool wasAdded = false;
					// A label with no TargetBox has never been given to the manager, so it is
					// added rather than moved.
					if (node.Value.Label.TargetBox == null)
					{
						wasAdded = true;
					}

					var labelInfo = node.Value.Label;
					labelInfo.TargetX = newTargetBox.CenterX;
					labelInfo.TargetY = newTargetBox.CenterY;

					// NaN targets, such as missing values, are never given to the manager.
					if (!double.IsNaN(labelInfo.TargetX) && !double.IsNaN(labelInfo.TargetY))
					{

						labelInfo.TargetHalfWidth = newTargetBox.HalfWidth;
						labelInfo.TargetHalfHeight = newTargetBox.HalfHeight;

						// A first position is picked only for labels that have never been placed;
						// after that the manager moves them.
						if (labelInfo.ActualLabelBox == null)
							this._collisionManager.FindOptimisticPosition(labelInfo);

						if (wasAdded)
						{
							_collisionManager.AddLabel(labelInfo);
						}
						else
						{
							_collisionManager.MoveTarget(labelInfo);
						}
					}
				}
				node = node.Next;
			}

			// Collision runs only when it is needed and there are overlaps or labels outside the
			// bounds; otherwise only the cache of moved labels is cleared.
			int collisionCount = this._collisionManager.GetCurrentCollisionCount();
			bool hasBoundaryCollisions = this._collisionManager.HasBoundaryCollisions();
			if (this._needsCollision && (collisionCount != 0 || hasBoundaryCollisions))
			{
				this._needsCollision = false;
				// Reset so the first LabelsMoved after this start always renders.
				this._currentColliding = int.MaxValue;
				if (this.CollisionChannel != null)
				{
					bool v = true;
					for (int i = 0; i < this.SeriesViewer.Series.Count; i++)
					{
						Series s = this.SeriesViewer.Series[i];
						if (s.IsAnnotationLayer && s is CalloutLayer)
						{
							CalloutLayer loc = (CalloutLayer)s;
							if (loc.CollisionChannel == this.CollisionChannel)
							{
								// A shared manager runs only when every layer on the channel has
								// the same viewport as it; otherwise it is cancelled so labels are
								// not placed against stale bounds.
								if (!loc.CalloutsViewport.Equals(this._collisionManager.Viewport))
								{
									v = false;
									break;
								}
							}
						}
					}
					if (v)
						this._collisionManager.StartCollision();
					else
					{
						this._collisionManager.Cancel();
						this._collisionManager.ClearMovedLabelsCache();
					}
				}
				else
					this._collisionManager.StartCollision();
			}
			else
				this._collisionManager.ClearMovedLabelsCache();

			node = _currentCallouts.First;
			while (node != null)
			{
				CalloutAnnotationWrapper value = node.Value;
				f.Callouts.Add(value);
				f.CalloutBackgrounds.Add(value.Callout.Background);
				f.CalloutOutlines.Add(value.Callout.Outline);
				f.CalloutLeaderBrushes.Add(value.Callout.LeaderBrush);
				f.CalloutPaddingsLeft.Add(value.Callout.BackgroundPadding.Left);
				f.CalloutPaddingsTop.Add(value.Callout.BackgroundPadding.Top);
				f.CalloutPaddingsRight.Add(value.Callout.BackgroundPadding.Right);
				f.CalloutPaddingsBottom.Add(value.Callout.BackgroundPadding.Bottom);
				f.CalloutStrokeThicknesses.Add(value.Callout.StrokeThickness);
				f.CalloutTextColors.Add(value.Callout.Foreground);
				f.Contents.Add(value.Callout.Text);
				f.Contexts.Add(value.Callout.Content);

				LabelCollisionInfo label = value.Label;
				// Take half of difference between anchor point and callout position. That will be anchor offset
				f.TargetXPositions.Add(label.TargetX - (label.ActualCenterX - label.LabelHalfWidth));
				f.TargetYPositions.Add(label.TargetY - (label.ActualCenterY - label.LabelHalfHeight));
				// The label's top-left corner in viewport pixels.
				f.LabelXPositions.Add(label.ActualCenterX - label.LabelHalfWidth);
				f.LabelYPositions.Add(label.ActualCenterY - label.LabelHalfHeight);

				node = node.Next;
			}
		}

		private void DetachCollisionManager()
		{
			if (this._collisionManager != null)
			{
				// Removes only this layer's labels, so other layers sharing the manager keep
				// theirs.
				var node = this._currentCallouts.First;
				while (node != null)
				{
					var wrapper = node.Value;
					LabelCollisionInfo labelInfo = wrapper.Label;

					if (labelInfo != null)
					{
						this._collisionManager.RemoveLabel(labelInfo);
					}
					node = node.Next;
				}
				this._collisionManager.LabelsMoved -= new CollisionManagerLabelsMovedEventHandler(_collisionManager_LabelsMoved);
				this._collisionManager = null;
			}

			// Callouts are cleared even when there was no manager, so they are placed again
			// against the new manager.
			this.ClearCallouts();
		}

		private LabelCollisionManager GetChannelManager()
		{
			if (this.SeriesViewer == null)
				return null;

			for (int i = 0; i < this.SeriesViewer.Series.Count; i++)
			{
				Series s = this.SeriesViewer.Series[i];
				if (s.IsAnnotationLayer && s is CalloutLayer)
				{
					CalloutLayer loc = (CalloutLayer)s;
					// Returns the first manager found among the other layers on the same non-null
					// channel.
					if (loc != this && loc.CollisionChannel != null && loc.CollisionChannel == this.CollisionChannel && loc._collisionManager != null)
					{
						return loc._collisionManager;
					}
				}
			}
			return null;
		}

		private int ResolveAnnealingMilliseconds()
		{
			return 20000;
		}

		private int ResolveAnnealingStepCount()
		{
			return 300;
		}

		private LabelCollisionManagerCollisionMode ResolveCollisionMode()
		{
			switch (this.CalloutCollisionMode)
			{
				// Auto maps to GreedyCenterOfMass, as does any unknown value.
				case CalloutCollisionMode.Auto:
					return LabelCollisionManagerCollisionMode.GreedyCenterOfMass;
				case CalloutCollisionMode.Greedy:
					return LabelCollisionManagerCollisionMode.Greedy;
				case CalloutCollisionMode.GreedyCenterOfMass:
					return LabelCollisionManagerCollisionMode.GreedyCenterOfMass;
				case CalloutCollisionMode.SimulatedAnnealing:
					return LabelCollisionManagerCollisionMode.SimulatedAnnealing;
				default:
					return LabelCollisionManagerCollisionMode.GreedyCenterOfMass;
			}
		}

		/// <summary>
		/// Renders only when the collision count improves, so the layer is not redrawn on each step
		/// of the search.
		/// </summary>
		private void _collisionManager_LabelsMoved(List<LabelCollisionInfo> obj)
		{
			int collisionCount = this._collisionManager.GetCurrentCollisionCount();
			if (collisionCount < this._currentColliding)
			{
				this._currentColliding = collisionCount;
				this.RenderSeries(false);
			}
		}
		#endregion // PrepareCallouts

		#region GetTargetBox
		private QuadTreeBoundingBox GetTargetBox(CalloutAnnotationWrapper value)
		{
			Series series = this.TargetSeries;

			// The series the annotation is attached to comes from, in order:
			// 1. Callout Series Property
			// 2. Target Series
			// 3. First non-annotation-layer series

			if (null != value.Callout.Series)
				series = value.Callout.Series;

			// With neither a callout series nor a TargetSeries, the first series that is not an
			// annotation layer is used.
			if (series == null)
			{
				for (int i = 0; i < this.SeriesViewer.Series.Count; i++)
				{
					Series next = this.SeriesViewer.Series[i];
					if (!next.IsAnnotationLayer)
					{
						series = next;
						break;
					}
				}
			}

			if (series == null)
				return null;

			Axis[] axises = series.GetAxes();
			double referenceValue = series.GetReferenceValue();
			Axis xAxis = null;
			Axis yAxis = null;

			for (int i = 0; i < axises.Length; i++)
			{
				// When a series has several axes with the same orientation, the last one wins.
				if (axises[i].IsVertical)
					yAxis = axises[i];
				else
					xAxis = axises[i];
			}

			if (xAxis == null || yAxis == null)
				return null;

			// We shouldn't allow calculation when the axis doesn't have valid data.
			if (!xAxis.IsValid() || !yAxis.IsValid())
				return null;

			double offsetX = 0;
			double offsetY = 0;
			// Adds the series' category offset when the axis mode is not Mode0, so the target
			// lines up with the drawn point and not the category edge.
			if (xAxis.IsCategory && ((CategoryAxisBase)xAxis).CategoryMode != CategoryMode.Mode0)
			{
				if (series.IsFinancial)
					offsetX = (series as IHasCategoryAxis).GetOffsetValue();
				else if (series.IsCategory)
					offsetX = (series as IHasCategoryAxis).GetOffsetValue();
			}
			
			if (yAxis.IsCategory && ((CategoryAxisBase)yAxis).CategoryMode != CategoryMode.Mode0 && series.IsCategory)
			{
				offsetY = (series as IHasCategoryAxis).GetOffsetValue();
			}

			ScalerParams xScalerParams = new ScalerParams
				(
					this.SeriesViewer.ActualWindowRect,
					xAxis.ViewportRect,
					xAxis.IsInverted,
					xAxis.GetCurrentEffectiveViewport()
				);
			xScalerParams.ReferenceValue = referenceValue;

			ScalerParams yScalerParams = new ScalerParams
				(
					this.SeriesViewer.ActualWindowRect,
					yAxis.ViewportRect,
					yAxis.IsInverted,
					yAxis.GetCurrentEffectiveViewport()
				);
			yScalerParams.ReferenceValue = referenceValue;

			double x = xAxis.GetScaledValue(this.ConvertToDouble(value.Callout.XValue), xScalerParams) + offsetX;
			double y = yAxis.GetScaledValue(this.ConvertToDouble(value.Callout.YValue), yScalerParams) + offsetY;

			// The target is a fixed 6 by 6 pixel box around the scaled point.
			return new QuadTreeBoundingBox() { CenterX = x, CenterY = y, HalfWidth = 3.0, HalfHeight = 3.0, Data = value.Callout };
		}

		private double ConvertToDouble(object x)
		{
			if (x is DateTime)
				return ((DateTime)x).Ticks;

			return Convert.ToDouble(x);
		}
		#endregion //GetTargetBox

		#region GetActiveUserCallouts

		private List<CalloutAnnotationWrapper> GetActiveUserCallouts()
		{
			List<CalloutAnnotationWrapper> calloutListResult = new List<CalloutAnnotationWrapper>();

			for (int i = 0; i < _userCallouts.Count; i++)
			{
				// Bound callouts with null or empty text are never shown or placed.
				if (!string.IsNullOrEmpty(_userCallouts[i].Callout.Text))
				{
					if (_userCallouts[i].Label == null)
					{
						LabelCollisionInfo info = new LabelCollisionInfo();
						_userCallouts[i].Label = info;
						Size calloutSize = this.CalloutView.GetSizeForContent(this.ResolveContent(_userCallouts[i]), _userCallouts[i].Callout.BackgroundPadding);
						info.LabelHalfHeight = calloutSize.Height / 2;
						info.LabelHalfWidth = calloutSize.Width / 2;
					}
					QuadTreeBoundingBox targetBox = GetTargetBox(_userCallouts[i]);
					if (targetBox != null)
					{
						if(targetBox.CenterX >= Viewport.Left && targetBox.CenterX <= Viewport.Right && targetBox.CenterY >= Viewport.Top && targetBox.CenterY <= Viewport.Bottom)
						{
							calloutListResult.Add(_userCallouts[i]);
						}
					}
				}
			}
			return calloutListResult;
		}
		#endregion //GetActiveUserCallouts

		private object ResolveContent(CalloutAnnotationWrapper calloutAnnotationWrapper)
		{
			return calloutAnnotationWrapper.Callout.Text;
		}

		#region IsSeriesValid

		/// <summary>
		/// Determines if the series is valid for animations.
		/// </summary>
		/// <param name="series">The series to check.</param>
		/// <returns>True if it should be animated.</returns>
		/// <remarks>
		/// <para class="body">
		/// Do not use this function when deleting. The animation states will 
		/// come into play which may be cause this method to return false. Rather
		/// this method should be used to determine whether we should manage a child
		/// series when one is being added.
		/// </para>
		/// </remarks>
		protected override bool IsSeriesValid(Series series)
		{
			if (!base.IsSeriesValid(series))
				return false;

			return true;
		}
		#endregion //IsSeriesValid	

		#region OnRenderFrame
		/// <summary>
		/// Renders the passed in frame.
		/// </summary>
		/// <param name="frame">Frame that will be rendered.</param>
		/// <param name="view">The accessor method should return the same SeriesView instance as this parameter.</param>
		protected override void RenderFrame(Frame frame, SeriesView view)
		{
			base.RenderFrame(frame, view);

			if (this.AnimationActive())
			{
				this.UpdateAnnotations((CalloutLayerFrame)this.TransitionFrame, true);
			}
			else
			{
				this.UpdateAnnotations((CalloutLayerFrame)this.CurrentFrame, false);
			}
		}
		#endregion //OnRenderFrame	

		#region UpdateViewAnnotations
		/// <summary>
		/// Updates the rendering of the <see cref="CalloutAnnotation"/> elements
		/// </summary>
		/// <param name="frame">The frame holding the callouts to render.</param>
		protected void UpdateAnnotations(CalloutLayerFrame frame, bool forceAxisUpdate)
		{
			int i = 0;
			HashSet<CalloutAnnotationWrapper> items = new HashSet<CalloutAnnotationWrapper>();

			CalloutLayerView ourView = this.CalloutView;

			for (; i < frame.Contents.Count; i++)
			{
				var calloutWrapper = (CalloutAnnotationWrapper)frame.Callouts[i];
				// Callouts whose target offset is NaN keep no visual and are removed from the pool
				// below.
				if (!double.IsNaN(frame.TargetXPositions[i]) && !double.IsNaN(frame.TargetYPositions[i]))
				{
					CalloutView view = ourView.CalloutPool[calloutWrapper];

					items.Add(calloutWrapper);

					// only assign the content when it changes so that we don't have to remeasure
					if (view.Content != frame.Contents[i])
					{
						view.Content = frame.Contents[i];
						view.GetSize();
					}
					
					view.CalloutStrokeThickness = frame.CalloutStrokeThicknesses[i];
					view.CalloutBackground = frame.CalloutBackgrounds[i];
					view.CalloutTextColor = frame.CalloutTextColors[i];
					// With zero thickness a transparent brush is used, so no outline shows.
					view.CalloutOutline = view.CalloutStrokeThickness > 0 ? frame.CalloutOutlines[i] : this.View.GetTransparentBrush();

					view.CalloutLeaderBrush = frame.CalloutLeaderBrushes[i];
					view.CalloutPadding = new Thickness(frame.CalloutPaddingsLeft[i], frame.CalloutPaddingsTop[i], frame.CalloutPaddingsRight[i], frame.CalloutPaddingsBottom[i]);

					// The view is placed at the top-left of the box that holds both the label and
					// its target, since either may be above or left of the other.
					this.CalloutView.SetCalloutPosition(view, Math.Min(frame.LabelXPositions[i], frame.LabelXPositions[i] + frame.TargetXPositions[i]), Math.Min(frame.LabelYPositions[i], frame.LabelYPositions[i] + frame.TargetYPositions[i]));

					this.CalloutView.UpdateContext(view, calloutWrapper, frame.Contexts[i]);

					view.TargetPoint = new Point(frame.TargetXPositions[i], frame.TargetYPositions[i]);
				}
			}

			List<CalloutAnnotationWrapper> itemsToRemove = new List<CalloutAnnotationWrapper>();

			// Removals are collected first because removing from the pool while going over
			// ActiveKeys would change that collection.
			foreach (CalloutAnnotationWrapper calloutWrapper in ourView.CalloutPool.ActiveKeys)
			{
				if (!items.Contains(calloutWrapper))
				{
					itemsToRemove.Add(calloutWrapper);
				}

			}
			for (int k = 0; k < itemsToRemove.Count; k++)
			{
				ourView.CalloutPool.Remove(itemsToRemove[k]);
			}
		}
		#endregion //UpdateViewAnnotations

		#region RequiresPrepare

		/// <summary>
		/// Indicates whether a data update operation requires a rebind operation.
		/// </summary>
		/// <returns>Always true.</returns>
		protected override bool RequiresPrepare()
		{
			// Always true, so every data update runs a full prepare.
			return true;
		}
		#endregion //RequiresPrepare	

		#region OnPropertyUpdated
		/// <summary>
		/// Method called when a property is updated
		/// </summary>
		/// <param name="sender">The object whose property changed.</param>
		/// <param name="propertyName">The name of the property that changed.</param>
		/// <param name="oldValue">The old value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			switch (propertyName)
			{
				case TargetSeriesPropertyName:
					this.RenderSeries(true);
					break;
				case CollisionChannelPropertyName:
					this.RenderSeries(true);
					break;
				case SeriesViewerPropertyName:
					// The SeriesAnimating handler moves with the viewer; removing the viewer also
					// drops the collision manager and all current callouts.
					if (oldValue != null)
						((SeriesViewer)oldValue).SeriesAnimating -= this.SeriesAnimating;
					if (newValue != null)
						((SeriesViewer)newValue).SeriesAnimating += this.SeriesAnimating;
					if (newValue == null) DetachCollisionManager();
					break;
				case IsAutoCalloutBehaviorEnabledPropertyName:
				case IsCalloutOffsettingEnabledPropertyName:
				case CalloutBackgroundPropertyName:
				case CalloutOutlinePropertyName:
				case CalloutLeaderBrushPropertyName:
				case CalloutPaddingPropertyName:
				case CalloutStrokeThicknessPropertyName:
				case CalloutTextColorPropertyName:
					this.DirtyCallouts();
					break;

				case LabelMemberPathPropertyName:
					if (this.FastItemsSource != null)
					{
						this.FastItemsSource.DeregisterColumn(this.LabelColumn);
						// Re-registers the column with the new path; the column setter raises
						// LabelColumn, which marks the callouts dirty.
						this.LabelColumn = this.RegisterObjectColumn(this.LabelMemberPath);
					}
					break;
				case LabelColumnPropertyName:
					this.DirtyCallouts();
					break;

				case ContentMemberPathPropertyName:
					if (this.FastItemsSource != null)
					{
						this.FastItemsSource.DeregisterColumn(this.ContentColumn);
						this.ContentColumn = this.RegisterObjectColumn(this.ContentMemberPath);
					}
					break;
				case ContentColumnPropertyName:
					this.DirtyCallouts();
					break;

				case XMemberPathPropertyName:
					if (this.FastItemsSource != null)
					{
						this.FastItemsSource.DeregisterColumn(this.XColumn);
						// An empty X path leaves XColumn null, so UpdateCallout uses each item's
						// index as its X value.
						this.XColumn = !string.IsNullOrEmpty(this.XMemberPath)
							? this.RegisterObjectColumn(this.XMemberPath)
							: null;
					}
					break;
				case XColumnPropertyName:
					this.DirtyCallouts();
					break;

				case YMemberPathPropertyName:
					if (this.FastItemsSource != null)
					{
						this.FastItemsSource.DeregisterColumn(this.YColumn);
						this.YColumn = this.RegisterObjectColumn(this.YMemberPath);
					}
					break;
				case YColumnPropertyName:
					this.DirtyCallouts();
					break;

				case KeyMemberPathPropertyName:
					if (this.FastItemsSource != null)
					{
						this.FastItemsSource.DeregisterColumn(this.KeyColumn);
						this.KeyColumn = this.RegisterObjectColumn(this.KeyMemberPath);
					}
					break;
				case KeyColumnPropertyName:
					this.DirtyCallouts();
					break;

				case FastItemsSourcePropertyName:
					// Forces collision to run again on the next prepare even if no callout is
					// added.
					this._dataSourceChanged = true;

					if (oldValue is IFastItemsSource)
					{
						((IFastItemsSource)oldValue).DeregisterColumn(this.LabelColumn);
						((IFastItemsSource)oldValue).DeregisterColumn(this.ContentColumn);
						((IFastItemsSource)oldValue).DeregisterColumn(this.XColumn);
						((IFastItemsSource)oldValue).DeregisterColumn(this.YColumn);
						((IFastItemsSource)oldValue).DeregisterColumn(this.KeyColumn);
						this.LabelColumn = null;
						this.ContentColumn = null;
						this.XColumn = null;
						this.YColumn = null;
						this.KeyColumn = null;

						// Old wrappers are indexed by the old source, so they are dropped and
						// EnsureCallouts builds new ones.
						this._userCallouts.Clear();
					}

					if (newValue is IFastItemsSource)
					{
						this.LabelColumn = this.RegisterObjectColumn(this.LabelMemberPath);
						
						this.ContentColumn = this.RegisterObjectColumn(this.ContentMemberPath);
						
						if (!string.IsNullOrEmpty(this.XMemberPath))
							this.XColumn = this.RegisterObjectColumn(this.XMemberPath);
						
						this.YColumn = this.RegisterObjectColumn(this.YMemberPath);

						this.KeyColumn = this.RegisterObjectColumn(this.KeyMemberPath);
					}

					this.DirtyCallouts();
					break;
			}
		}

		#endregion //OnPropertyUpdated	

		private void SeriesAnimating(Series s)
		{
			if (s.IsAnnotationLayer)
				return;

			// Annotation layers are ignored; only auto callouts follow the animation of a series.
			if (s == TargetSeries || TargetSeries == null)
			{
				if (IsAutoCalloutBehaviorEnabled)
				{
					RenderSeries(false);
				}
			}
		}

		#region Methods

		#region DirtyCallouts
		private void DirtyCallouts()
		{
			// Only the first call until the next refresh renders, so many property changes at once
			// cause a single refresh.
			if (!this._calloutsDirty)
			{
				this._calloutsDirty = true;
				this.RenderSeries(false);
			}
		}
		#endregion // DirtyCallouts

		#region ClearCallouts

		private void ClearCallouts()
		{
			// Clean up our current callout visuals in the pool so we don't keep any leftover visuals around which may
			// complicate matters later. We don't have to do this for the _userCallouts because they may still need
			// the visual associated with them.
			//
			this.CalloutView.CalloutPool.Clear();
			// Leaves the labels in any collision manager untouched; DetachCollisionManager removes
			// them before calling this.
			this._currentCallouts.Clear();
			this._currentCalloutsMap.Clear();
		}
		#endregion // ClearCallouts

		#region EnsureCallouts
		private void EnsureCallouts()
		{
			Dictionary<string, Series> seriesMap = null;

			// Bound callouts need both a Y and a label column; without them only the styling of
			// current callouts is refreshed.
			if (this.YColumn == null || this.LabelColumn == null)
			{
				// we still need to update the callout visual properties
				for (var node = _currentCallouts.First; node != null; node = node.Next)
				{
					this.UpdateCalloutVisuals(node.Value);
				}
				return;
			}

			seriesMap = this.GetSeriesMap();

			// Adds wrappers only when there are fewer than the items; extra wrappers past
			// YColumn.Count are kept as they are.
			for (int i = 0; i < this.YColumn.Count; i++)
			{
				if (this._userCallouts.Count <= i)
				{
					CalloutAnnotation rrBinding = new CalloutAnnotation();

					CalloutAnnotationWrapper newCallout = new CalloutAnnotationWrapper();
					newCallout.Callout = rrBinding;

					newCallout.Callout.Series = this.TargetSeries;

					this._userCallouts.Add(newCallout);
				}

				this.UpdateCallout(i, seriesMap);
			}
		}
		#endregion // EnsureCallouts

		#region UpdateCallout
		private void UpdateCallout(int position, Dictionary<string, Series> seriesMap)
		{
			if (this.YColumn == null || this.LabelColumn == null)
				return;

			// With no X column the item index, boxed as int, is used as the X value.
			var xObj = (object)position;
			if (this.XColumn != null)
				xObj = this.XColumn[position];
			object yObj = this.YColumn[position];
			object labelObj = this.LabelColumn[position];
			CalloutAnnotationWrapper calloutAnnotationWrapper = this._userCallouts[position];

			if (this.KeyColumn != null)
				calloutAnnotationWrapper.Callout.Key = this.KeyColumn[position];

			// Uses the same annotation as the placed callout, so the update reaches the visual
			// already shown.
			if (this._currentCalloutsMap.ContainsKey(calloutAnnotationWrapper))
			{
				calloutAnnotationWrapper.Callout = this._currentCalloutsMap[calloutAnnotationWrapper].Value.Callout;
			}

			calloutAnnotationWrapper.Callout.XValue = xObj;
			calloutAnnotationWrapper.Callout.YValue = yObj;

			if (this.CalloutLabelUpdating != null)
			{
				CalloutLabelUpdatingEventArgs args = new CalloutLabelUpdatingEventArgs
				{
					XValue = xObj,
					YValue = yObj,
					Item = this.FastItemsSource[position],
				};

				this.CalloutLabelUpdating(this, args);

				if (args.Label != null &&
					!object.Equals(args.Label, calloutAnnotationWrapper.Callout.Text))
				{
					// raise changed and invalidate measure
					calloutAnnotationWrapper.Callout.Text = args.Label != null ? args.Label.ToString() : "";
				}
			}
			else
			{
				// Without a label handler, null labels become empty text, which hides the callout.
				calloutAnnotationWrapper.Callout.Text = labelObj != null
					? labelObj.ToString()
					: "";
			}

			// Content comes from the content column when set; otherwise the item itself is used.
			if (this.ContentColumn != null)
				calloutAnnotationWrapper.Callout.Content = this.ContentColumn[position];
			else
				calloutAnnotationWrapper.Callout.Content = this.FastItemsSource[position];

			if (this.CalloutSeriesSelecting != null)
			{
				CalloutSeriesSelectingEventArgs args = new CalloutSeriesSelectingEventArgs
				{
					XValue = xObj,
					YValue = yObj,
					Item = this.FastItemsSource[position],
				};

				this.CalloutSeriesSelecting(this, args);

				Series theSeries = null;
				// A series returned by the handler wins over a SeriesName; an unknown name leaves
				// the series unchanged.
				if (args.Series != null)
					theSeries = args.Series;
				else if (args.SeriesName != null && seriesMap.ContainsKey(args.SeriesName))
					theSeries = seriesMap[args.SeriesName];

				if (theSeries != null)
					calloutAnnotationWrapper.Callout.Series = theSeries;
			}

			this.UpdateCalloutVisuals(calloutAnnotationWrapper);
		}
		#endregion //UpdateCallout	

		#endregion //Methods	
	}
}
