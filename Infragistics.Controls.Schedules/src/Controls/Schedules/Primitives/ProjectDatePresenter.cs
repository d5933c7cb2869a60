using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

using Infragistics.Controls.Primitives;
using Infragistics.Controls.Schedules.Primitives;

namespace Infragistics.Controls.Schedules.Primitives
{
	/// <summary>
	/// Exposes adjustable properties for displaying a date of the
	/// <see cref="Task"/> after its transform calculations.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// <see cref="ProjectDatePresenter"/> provides a set of functionality for displaying and transforming a date
	/// based on the specified <see cref="DateTime"/>, <see cref="DateTimeAdjustment"/> and
	/// <see cref="LocalToken"/> or <see cref="Infragistics.Controls.Schedules.IProjectTask.Project"/> of the
	/// <see cref="Task"/>.
	/// </para>
	/// </remarks>
	[DesignTimeVisible(false)]
	public class ProjectDatePresenter : Control
	{
		#region Dependency properties

		#region DateTime

		/// <summary>
		/// Identifies the <see cref="DateTime"/> dependency property.
		/// </summary>
		/// <seealso cref="DateTime">DateTime Property</seealso>
		/// <seealso cref="LocalDateTime">LocalDateTime Property</seealso>
		public static readonly DependencyProperty DateTimeProperty = DependencyPropertyUtilities.Register("DateTime",
			typeof(DateTime?), typeof(ProjectDatePresenter),
			DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnDateTimeChanged)));
		#endregion //DateTime

		#region DateTimeAdjustment

		/// <summary>
		/// Identifies the <see cref="DateTimeAdjustment"/> dependency property.
		/// </summary>
		/// <seealso cref="DateTimeAdjustment">DateTimeAdjustment Property</seealso>
		public static readonly DependencyProperty DateTimeAdjustmentProperty = DependencyPropertyUtilities.Register("DateTimeAdjustment",
			typeof(ProjectDuration?), typeof(ProjectDatePresenter),
			DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnDateTimeAdjustmentChanged)));

		#endregion //DateTimeAdjustment

		#region StringFormat

		/// <summary>
		/// Identifies the <see cref="StringFormat"/> dependency property.
		/// </summary>
		/// <seealso cref="FormattedText">FormattedText Property</seealso>
		/// <seealso cref="StringFormat">StringFormat Property</seealso>
		public static readonly DependencyProperty StringFormatProperty = DependencyPropertyUtilities.Register("StringFormat",
			typeof(string), typeof(ProjectDatePresenter),
			DependencyPropertyUtilities.CreateMetadata("g", new PropertyChangedCallback(OnStringFormatChanged)));
		#endregion //StringFormat

		#region FormattedText

		private static readonly DependencyPropertyKey FormattedTextPropertyKey
			= DependencyPropertyUtilities.RegisterReadOnly("FormattedText", typeof(string), typeof(ProjectDatePresenter), null, null);

		/// <summary>
		/// Identifies the <see cref="FormattedText"/> dependency property.
		/// </summary>
		/// <seealso cref="FormattedText">FormattedText Property</seealso>
		/// <seealso cref="LocalDateTime">LocalDateTime Property</seealso>
		/// <seealso cref="StringFormat">StringFormat Property</seealso>
		public static readonly DependencyProperty FormattedTextProperty = FormattedTextPropertyKey.DependencyProperty;

		#endregion //FormattedText

		#region LocalDateTime

		private static readonly DependencyPropertyKey LocalDateTimePropertyKey
			= DependencyPropertyUtilities.RegisterReadOnly("LocalDateTime", typeof(DateTime?), typeof(ProjectDatePresenter), null, new PropertyChangedCallback(OnLocalDateTimeChanged));

		/// <summary>
		/// Identifies the <see cref="LocalDateTime"/> dependency property.
		/// </summary>
		/// <seealso cref="DateTime">DateTime Property</seealso>
		/// <seealso cref="LocalDateTime">LocalDateTime Property</seealso>
		public static readonly DependencyProperty LocalDateTimeProperty = LocalDateTimePropertyKey.DependencyProperty;

		#endregion //LocalDateTime

		#region LocalToken

		/// <summary>
		/// Identifies the <see cref="LocalToken"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty LocalTokenProperty = DependencyPropertyUtilities.Register("LocalToken",
			typeof(TimeZoneToken), typeof(ProjectDatePresenter),
			DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnLocalTokenChanged)));

		#endregion //LocalToken

		#region Task

		/// <summary>
		/// Identifies the <see cref="Task"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TaskProperty = DependencyPropertyUtilities.Register("Task",
			typeof(IProjectTask), typeof(ProjectDatePresenter),
			DependencyPropertyUtilities.CreateMetadata(null, new PropertyChangedCallback(OnTaskChanged)));

		#endregion //Task

		#endregion //Dependency properties

		#region Member Variables

		/// <summary>
		/// Starts true so that the first measure or ToString computes the text.
		/// </summary>
		private bool _recalculateText = true;

		#endregion //Member Variables

		#region Constructor

		static ProjectDatePresenter()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ProjectDatePresenter), new FrameworkPropertyMetadata(typeof(ProjectDatePresenter)));
		}

		#endregion //Constructor

		#region Base class overrides

		#region MeasureOverride

		/// <summary>
		/// Method that is used to determine what size the <see cref="ProjectDatePresenter"/> requires.
		/// </summary>
		protected override Size MeasureOverride(Size availableSize)
		{
			// The text is recomputed at most once per invalidation, just before layout needs it.
			this.VerifyFormattedText();

			return base.MeasureOverride(availableSize);
		}

		#endregion //MeasureOverride

		#region ToString

		/// <summary>
		/// Returns a string representation of a <see cref="ProjectDatePresenter"/>.
		/// </summary>
		public override string ToString()
		{
			// ToString reflects current inputs even when no layout has happened yet.
			this.VerifyFormattedText();

			return this.FormattedText;
		}

		#endregion //ToString

		#endregion //Base class overrides
    
		#region Properties

		#region Public Properties

		#region DateTime

		/// <summary>
		/// Gets/sets the DateTime of this date presenter.
		/// </summary>
		/// <seealso cref="DateTime">DateTime Property</seealso>
		/// <seealso cref="LocalDateTime">LocalDateTime Property</seealso>
		public DateTime? DateTime
		{
			get { return (DateTime?)this.GetValue(ProjectDatePresenter.DateTimeProperty); }
			set { this.SetValue(ProjectDatePresenter.DateTimeProperty, value); }
		}

		#endregion //DateTime

		#region DateTimeAdjustment
		
		/// <summary>
		/// Gets/sets an optional adjustment that will be applied on top of the <see cref="ProjectDatePresenter.DateTime"/>.
		/// </summary>
		/// <seealso cref="DateTimeAdjustment">DateTimeAdjustment Property</seealso>
		public ProjectDuration? DateTimeAdjustment
		{
			get { return (ProjectDuration?)this.GetValue(ProjectDatePresenter.DateTimeAdjustmentProperty); }
			set { this.SetValue(ProjectDatePresenter.DateTimeAdjustmentProperty, value); }
		}
		#endregion //DateTimeAdjustment

		#region StringFormat
		
		/// <summary>
		/// Gets/sets the format that is used to create the <see cref="FormattedText"/>.
		/// </summary>
		/// <seealso cref="FormattedText">FormattedText Property</seealso>
		/// <seealso cref="StringFormat">StringFormat Property</seealso>
		public string StringFormat
		{
			get { return (string)this.GetValue(ProjectDatePresenter.StringFormatProperty); }
			set { this.SetValue(ProjectDatePresenter.StringFormatProperty, value); }
		}
		#endregion //StringFormat

		#region FormattedText

		/// <summary>
		/// Gets a string representing the entered <see cref="ProjectDatePresenter.DateTime"/> and <see cref="ProjectDatePresenter.DateTimeAdjustment"/>.
		/// </summary>
		/// <seealso cref="FormattedText">FormattedText Property</seealso>
		/// <seealso cref="LocalDateTime">LocalDateTime Property</seealso>
		/// <seealso cref="StringFormat">StringFormat Property</seealso>
		public string FormattedText
		{
			get { return (string)this.GetValue(ProjectDatePresenter.FormattedTextProperty); }
			private set { this.SetValue(ProjectDatePresenter.FormattedTextPropertyKey, value); }
		}

		#endregion //FormattedText

		#region LocalDateTime

		/// <summary>
		/// Gets the date presenter's <see cref="ProjectDatePresenter.DateTime"/> converted to local time.
		/// </summary>
		/// <seealso cref="DateTime">DateTime Property</seealso>
		/// <seealso cref="LocalDateTime">LocalDateTime Property</seealso>
		public DateTime? LocalDateTime
		{
			get { return (DateTime?)this.GetValue(ProjectDatePresenter.LocalDateTimeProperty); }
			private set { this.SetValue(ProjectDatePresenter.LocalDateTimePropertyKey, value); }
		}

		#endregion //LocalDateTime

		#region LocalToken

		/// <summary>
		/// Gets/sets the <see cref="TimeZoneToken"/> used to convert the <see cref="ProjectDatePresenter.DateTime"/>.
		/// </summary>
		public TimeZoneToken LocalToken
		{
			get { return (TimeZoneToken)this.GetValue(ProjectDatePresenter.LocalTokenProperty); }
			set { this.SetValue(ProjectDatePresenter.LocalTokenProperty, value); }
		}

		#endregion //LocalToken

		#region Task

		/// <summary>
		/// Gets/sets the <see cref="IProjectTask"/> whose properties will be converted.
		/// </summary>
		/// <seealso cref="LocalDateTime">LocalDateTime Property</seealso>
		public IProjectTask Task
		{
			get { return (IProjectTask)this.GetValue(ProjectDatePresenter.TaskProperty); }
			set { this.SetValue(ProjectDatePresenter.TaskProperty, value); }
		}

		#endregion //Task

		#endregion //Public Properties

		#region Private Properties

		#endregion //Private Properties

		#endregion //Properties

		#region Methods

		#region Public Methods

		#endregion //Public Methods
		
		#region Private Methods

		#region InvalidateTimeInfo

		private void InvalidateTimeInfo()
		{
			_recalculateText = true;

			this.InvalidateMeasure();
		}
		#endregion //InvalidateTimeInfo
    
		#region VerifyFormattedText

		private void VerifyFormattedText()
		{
			if (_recalculateText == false)
				return;

			// The stored value is treated as UTC. A null date clears both outputs back to their
			// defaults.
			DateTime? startEnd = this.DateTime;

			if (startEnd == null)
			{
				this.ClearValue(ProjectDatePresenter.LocalDateTimePropertyKey);
				this.ClearValue(ProjectDatePresenter.FormattedTextPropertyKey);
			}
			else
			{
				IProjectTask task = this.Task;
				Project project = task != null ? task.Project : null;
				// An explicit LocalToken wins. Otherwise the task's project token is used, and
				// with neither the machine's local zone applies.
				TimeZoneToken token = this.LocalToken ??
					(project != null ? project.TimeZoneInfoProviderResolved.LocalToken : null);
				ProjectDuration? difference = this.DateTimeAdjustment;
				DateTime dt = startEnd.Value;

				// transform the date from UTC to the local token
				DateTime result = token == null ? dt.ToLocalTime() : token.ConvertFromUtc(dt);

				if (difference != null)
				{
					// Without a task and project the adjustment is added as plain elapsed time.
					// With them, the project's calculator applies it against the task's working
					// time.
					if (project == null || task == null)
						result = result.Add(difference.Value.Duration);
					else
						result = project.DateCalculator.Add(result, difference, task, true, false).Value;
				}

				// Setting LocalDateTime fires its callback, which sets the flag to true again; the
				// assignment below clears it once more.
				this.LocalDateTime = result;
				this.FormattedText = result.ToString(this.StringFormat);
			}

			// Cleared last, so invalidations raised by the setters above do not cause an extra
			// recompute.
			this._recalculateText = false;
		}
		#endregion //VerifyFormattedText	
    
		#endregion //Private Methods	
		
		#region Event Handlers
		
		#region OnDateTimeChanged
		private static void OnDateTimeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ProjectDatePresenter)d).InvalidateTimeInfo();
		}
		#endregion //OnDateTimeChanged	
    
		#region OnDateTimeAdjustmentChanged
		private static void OnDateTimeAdjustmentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ProjectDatePresenter)d).InvalidateTimeInfo();
		}
		#endregion //OnDateTimeAdjustmentChanged	
    
		#region OnStringFormatChanged
		private static void OnStringFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ProjectDatePresenter)d).InvalidateTimeInfo();
		}
		#endregion //OnStringFormatChanged	
    
		#region OnLocalDateTimeChanged
		/// <summary>
		/// A local date changed from outside the recompute marks the text stale again.
		/// </summary>
		private static void OnLocalDateTimeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ProjectDatePresenter)d).InvalidateTimeInfo();
		}
		#endregion //OnLocalDateTimeChanged	
    
		#region OnLocalTokenChanged
		private static void OnLocalTokenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ProjectDatePresenter)d).InvalidateTimeInfo();
		}
		#endregion //OnLocalTokenChanged	
    
		#region OnTaskChanged
		private static void OnTaskChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ProjectDatePresenter)d).InvalidateTimeInfo();
		}
		#endregion //OnTaskChanged	
    
		#endregion //Event Handlers
		#endregion //Methods
	}
}
