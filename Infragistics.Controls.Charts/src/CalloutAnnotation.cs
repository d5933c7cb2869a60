using System.Windows;
using System.Windows.Media;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a callout annotation on a <see cref="XamDataChart"/> instance.
	/// </summary>
	[DontObfuscate]
	[Widget]
	public class CalloutAnnotation : Freezable, INotifyPropertyChanged
	{
        /// <summary>
        /// These names are passed to PropertyChanged and must match the registered dependency
        /// property names.
        /// </summary>
        internal const string XValuePropertyName = "XValue";
        internal const string YValuePropertyName = "YValue";
        internal const string TextPropertyName = "Text";
        internal const string KeyPropertyName = "Key";
        internal const string ContentPropertyName = "Content";
        internal const string SeriesPropertyName = "Series";
        internal const string ForegroundPropertyName = "Foreground";
        internal const string BackgroundPropertyName = "Background";
        internal const string OutlinePropertyName = "Outline";
        internal const string LeaderBrushPropertyName = "LeaderBrush";
        internal const string StrokeThicknessPropertyName = "StrokeThickness";
        internal const string BackgroundPaddingPropertyName = "BackgroundPadding";

		#region Events

		/// <summary>
		/// An event that can be handled to further customize the
		/// text of the <see cref="CalloutAnnotation"/> after series and axes have 
		/// been formatted.
		/// </summary>
		/// <remarks>
		/// If this event is handled and not set to handled, then the event will be raised once per axis,
		/// with the <see cref="AxisFormatLabelEventArgs.IsAnnotation"/> property set to true.  The
		/// <see cref="AxisFormatLabelEventArgs.ItemIndex"/> property will also be set to the position of the
		/// annotation on it's parent axis, with all auto annotation's occurring before custom 
		/// annotations.
		/// </remarks> 
		public event AxisFormatLabelEventHandler FormatLabel;

		/// <summary>
		/// An event that is raised whenever a property value changes on this
		/// annotation.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region Properties

		#region XValue

		/// <summary>
		/// Dependency Property for <see cref="XValue"/>
		/// </summary>
		public static readonly DependencyProperty XValueProperty = DependencyProperty.Register("XValue", typeof(object), typeof(CalloutAnnotation), new PropertyMetadata(0.0,
			(sender, e) =>
			{
				(sender as CalloutAnnotation).RaisePropertyChanged(XValuePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// The x value of this annotation in data coordinates.
		/// </summary>
		public object XValue
		{
			get { return (object)this.GetValue(XValueProperty); }
			set { this.SetValue(XValueProperty, value); }
		}

		#endregion

		#region YValue

		/// <summary>
		/// Dependency Property for <see cref="YValue"/>
		/// </summary>
		public static readonly DependencyProperty YValueProperty = DependencyProperty.Register("YValue", typeof(object), typeof(CalloutAnnotation), new PropertyMetadata(0.0,
			(sender, e) =>
			{
				(sender as CalloutAnnotation).RaisePropertyChanged(YValuePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// The y value of this annotation in data coordinates.
		/// </summary>
		public object YValue
		{
			get { return (object)this.GetValue(YValueProperty); }
			set { this.SetValue(YValueProperty, value); }
		}

		#endregion

		#region Text

		/// <summary>
		/// Dependency Property for <see cref="Text"/>
		/// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(CalloutAnnotation), new PropertyMetadata(null,
			( sender, e ) =>
			{
				(sender as CalloutAnnotation).RaisePropertyChanged(TextPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// The text string of this annotation.
		/// </summary>
		public string Text
		{
			get { return (string)this.GetValue(TextProperty); }
			set { this.SetValue(TextProperty, value); }
		}

		/// <summary>
		/// The Text that was last used to format labels for the series
		/// </summary>
		internal string UnformattedText
		{
			// Holds the text in the form it had before formatting, separate from Text.
			get;
			set;
		} 
		#endregion

		#region Key

		/// <summary>
		/// Dependency Property for <see cref="Key"/>
		/// </summary>
		public static readonly DependencyProperty KeyProperty = DependencyProperty.Register("Key", typeof(object), typeof(CalloutAnnotation), new PropertyMetadata(null,
			(sender, e) =>
			{
				(sender as CalloutAnnotation).RaisePropertyChanged(KeyPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Allows binding of a unique key to each annotation such that only
		/// one visual element will be constructed for any number of annotations
		/// with the same key.
		/// </summary>
		/// <remarks>
		/// In the current version of this control, the <see cref="Key"/> is also
		/// used when calculating label collisions.  Namely, if two annotations
		/// have the same key, and collide, only the first will be visible.
		/// </remarks>
		public object Key
		{
			get { return (object)this.GetValue(KeyProperty); }
			set { this.SetValue(KeyProperty, value); }
		} 
		#endregion

		#region Content

		/// <summary>
		/// Dependency Property for <see cref="Content"/>
		/// </summary>
		public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(CalloutAnnotation), new PropertyMetadata(null,
			(sender, e) =>
			{
				(sender as CalloutAnnotation).RaisePropertyChanged(ContentPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Content to display for each annotation. The content may be specified as a single
		/// object to display, or as a template.
		/// </summary>
		public object Content
		{
			get { return (object)this.GetValue(ContentProperty); }
			set { this.SetValue(ContentProperty, value); }
		} 
		#endregion

		#region Series

		/// <summary>
		/// Dependency Property for <see cref="Series"/>
		/// </summary>
		public static readonly DependencyProperty SeriesProperty = DependencyProperty.Register("Series", typeof(Series), typeof(CalloutAnnotation), new PropertyMetadata(null,
			(sender, e) =>
			{
				(sender as CalloutAnnotation).RaisePropertyChanged(SeriesPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// When specified by the user, indicates the instance of a series on the chart that is the reference for the target point.  For example, if not specified, 
		/// will automatically try to determine if the target point is an index, numeric time or logarithmic value.  If specified, will use that series for comparison.
		/// </summary>
		public Series Series
		{
			get { return (Series)this.GetValue(SeriesProperty); }
			set { this.SetValue(SeriesProperty, value); }
		}
		#endregion

		#region Foreground

		/// <summary>
		/// Dependency Property for <see cref="Foreground"/>
		/// </summary>
		public static readonly DependencyProperty ForegroundProperty = DependencyProperty.Register("Foreground", typeof(Brush), typeof(CalloutAnnotation), new PropertyMetadata(null,
			(sender, e) =>
			{
				(sender as CalloutAnnotation).RaisePropertyChanged(ForegroundPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets/Sets the <see cref="Brush"/> used to fill the text of the callout.
		/// </summary>
		public Brush Foreground
		{
			get { return (Brush)this.GetValue(ForegroundProperty); }
			set { this.SetValue(ForegroundProperty, value); }
		}
		#endregion

		#region Background

		/// <summary>
		/// Dependency Property for <see cref="Background"/>
		/// </summary>
		public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(CalloutAnnotation), new PropertyMetadata(null,
			(sender, e) =>
			{
				(sender as CalloutAnnotation).RaisePropertyChanged(BackgroundPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets/Sets the <see cref="Brush"/> used to fill the background of the callout.
		/// </summary>
		public Brush Background
		{
			get { return (Brush)this.GetValue(BackgroundProperty); }
			set { this.SetValue(BackgroundProperty, value); }
		}
		#endregion

		#region Outline

		/// <summary>
		/// Dependency Property for <see cref="Outline"/>
		/// </summary>
		public static readonly DependencyProperty OutlineProperty = DependencyProperty.Register("Outline", typeof(Brush), typeof(CalloutAnnotation), new PropertyMetadata(null,
			(sender, e) =>
			{
				(sender as CalloutAnnotation).RaisePropertyChanged(OutlinePropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets/Sets the <see cref="Brush"/> used to stroke the outline of the callout.
		/// </summary>
		public Brush Outline
		{
			get { return (Brush)this.GetValue(OutlineProperty); }
			set { this.SetValue(OutlineProperty, value); }
		}
		#endregion

		#region LeaderBrush

		/// <summary>
		/// Dependency Property for <see cref="LeaderBrush"/>
		/// </summary>
		public static readonly DependencyProperty LeaderBrushProperty = DependencyProperty.Register("LeaderBrush", typeof(Brush), typeof(CalloutAnnotation), new PropertyMetadata(null,
			(sender, e) =>
			{
				(sender as CalloutAnnotation).RaisePropertyChanged(LeaderBrushPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets/Sets the <see cref="Brush"/> used to stroke the leader lines of the callout.
		/// </summary>
		public Brush LeaderBrush
		{
			get { return (Brush)this.GetValue(LeaderBrushProperty); }
			set { this.SetValue(LeaderBrushProperty, value); }
		}
		#endregion

		#region StrokeThickness

		/// <summary>
		/// Dependency Property for <see cref="StrokeThickness"/>
		/// </summary>
		public static readonly DependencyProperty StrokeThicknessProperty = DependencyProperty.Register("StrokeThickness", typeof(double), typeof(CalloutAnnotation), new PropertyMetadata(0.0,
			(sender, e) =>
			{
				(sender as CalloutAnnotation).RaisePropertyChanged(StrokeThicknessPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets/Sets the thickness of the stroke used for the callout's outline and leader line.
		/// </summary>
		public double StrokeThickness
		{
			get { return (double)this.GetValue(StrokeThicknessProperty); }
			set { this.SetValue(StrokeThicknessProperty, value); }
		} 
		#endregion

		#region BackgroundPadding

		/// <summary>
		/// Dependency Property for <see cref="BackgroundPadding"/>
		/// </summary>
		public static readonly DependencyProperty BackgroundPaddingProperty = DependencyProperty.Register("BackgroundPadding", typeof(Thickness), typeof(CalloutAnnotation), new PropertyMetadata(new Thickness(double.NaN, double.NaN, double.NaN, double.NaN),
			(sender, e) =>
			{
				(sender as CalloutAnnotation).RaisePropertyChanged(BackgroundPaddingPropertyName, e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets/Sets the padding used to render the size and position of the callout's background brush and outline.
		/// </summary>
		public Thickness BackgroundPadding
		{
			get { return (Thickness)this.GetValue(BackgroundPaddingProperty); }
			set { this.SetValue(BackgroundPaddingProperty, value); }
		} 
		#endregion

		#region Private/Internal

		/// <summary>
		/// This is the back-reference that the wrapper sets when it takes this callout. The
		/// annotation does not own the wrapper.
		/// </summary>
		[Weak]
		internal CalloutAnnotationWrapper Wrapper { get; set; }

        /// <summary>
        /// Set on every property change and never cleared here. Whoever reads this flag is
        /// responsible for resetting it.
        /// </summary>
        internal bool CheckDirty { get; set; }

		#endregion

		#endregion

		#region Constructors

		/// <summary>
		/// Instantiates a new instance of <see cref="CalloutAnnotation"/>
		/// </summary>
		public CalloutAnnotation()
		{
		}

		#endregion

		#region Overrides

		#region CreateInstanceCore

		/// <summary>
		/// Creates a new instance of the <see cref="CalloutAnnotation" /> object.
		/// </summary>
		/// <returns>The new instance.</returns>
		protected override Freezable CreateInstanceCore()
		{
			return new CalloutAnnotation();
		}

		#endregion //CreateInstanceCore

		#region PropertyUpdatedOverride

		/// <summary>
		/// Runs before the PropertyChanged handlers, so the dirty flag is already set when they
		/// execute.
		/// </summary>
		private void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
            CheckDirty = true;
		} 

		#endregion //PropertyUpdatedOverride

		#endregion

		#region Methods

		#region Private

		/// <summary>
		/// Every dependency property callback routes through here. The handler list is read twice
		/// without a local copy.
		/// </summary>
		private void RaisePropertyChanged(string propertyName, object oldValue, object newValue)
		{
			this.PropertyUpdatedOverride(propertyName, oldValue, newValue);
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		#endregion
	}
}
