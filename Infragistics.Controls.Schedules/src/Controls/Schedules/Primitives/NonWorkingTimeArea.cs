using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Schedules.Primitives
{
	/// <summary>
	/// Represents an area whose background should be customized since those are non working times.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// Use an instance of a <b>NonWorkingTimeArea</b>a to specify
	/// a non working time areas. <see cref="Gantt.Timescales.IntervalTimescale.NonWorkingTimeTemplate"/>
	/// </para>
	/// </remarks>
	/// <seealso cref="Gantt.Timescales.IntervalTimescale.NonWorkingTimeTemplate"/>
	[System.ComponentModel.DesignTimeVisible(false)]
	public class NonWorkingTimeArea : Control
	{
		#region Dependency properties

		#region DateRange

		/// <summary>
		/// Read-only to the public. The generator assigns the range through the internal setter,
		/// and it starts as Infinite.
		/// </summary>
		private static readonly DependencyPropertyKey DateRangePropertyKey = DependencyPropertyUtilities.RegisterReadOnly("DateRange",
			typeof(Infragistics.DateRange), typeof(NonWorkingTimeArea), Infragistics.DateRange.Infinite, new PropertyChangedCallback(OnDateRangeChanged));

		/// <summary>
		/// Identifies the <see cref="DateRange"/> dependency property. 
		/// </summary>
		/// <value>The default value of the property is <see cref="Infinite" /> range.</value>
		public static readonly DependencyProperty DateRangeProperty = DateRangePropertyKey.DependencyProperty;


		#endregion //DateRange

		#endregion //Dependency properties

		#region Constructor

		/// <summary>
		/// Lets a theme or template supply the look of the shaded area by type.
		/// </summary>
		static NonWorkingTimeArea()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(NonWorkingTimeArea), new FrameworkPropertyMetadata(typeof(NonWorkingTimeArea)));
		}

		#endregion //Constructor

		#region Base class overrides

		#region OnApplyTemplate

		#endregion //OnApplyTemplate

		#region CreateAutomationPeer

		#endregion //CreateAutomationPeer	
    
		#endregion //Base class overrides
    
		#region Properties

		#region Public Properties
		#region DateRange

		/// <summary>
		/// Gets or sets the DateRange associted with this element.
		/// </summary>
		public Infragistics.DateRange DateRange
        {            
            get {
                return (Infragistics.DateRange)this.GetValue(NonWorkingTimeArea.DateRangeProperty);
            }
            // Only code in this assembly can set the range, for example the generator when it
            // reuses an element.
            internal set { this.SetValue(DateRangePropertyKey, value);}
        }

		#endregion //DateRange
        #endregion //Public Properties

		#endregion //Properties

		#region Methods

		#region Private Methods
		#region OnDateRangeChanged

		/// <summary>
		/// Invoked when DateRange changes.
		/// </summary>
		private static void OnDateRangeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
		NonWorkingTimeArea item = (NonWorkingTimeArea)d;
            
		}

		#endregion //OnDateRangeChanged	
    
		#endregion //Private Methods	
		#endregion //Methods
	}
}
