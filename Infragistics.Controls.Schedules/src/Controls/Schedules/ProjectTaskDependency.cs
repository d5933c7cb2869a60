using System;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Controls.Schedules
{

	#region ProjectTaskDependency Class

	/// <summary>
	/// Class for managing a dependend link between two ProjectTasks.
	/// </summary>
	public class ProjectTaskDependency : IEquatable<ProjectTaskDependency>
	{
		#region Member Variables

		/// <summary>
		/// The link type defaults to FinishToStart; ToString omits it for that type when there is
		/// no lag, and Parse assumes it when no type is given.
		/// </summary>
		private ProjectTaskLinkType		_link;
		private ProjectTask				_from;
		private ProjectTask				_to;
		private ProjectDuration			_lag;

		/// <summary>
		/// Holds the two-letter codes written by ToString; Parse matches the same codes in its
		/// switch, so the two must be kept in step.
		/// </summary>
		private static readonly Dictionary<ProjectTaskLinkType, string>	_linkStrings;

		internal const char								ID_SEPARATOR = ':';
		internal static readonly ListParser				g_listParser;

		#endregion // Member Variables

		#region Constructor

		static ProjectTaskDependency()
		{
			// The separator sits between a task id and the link code only when ids come from a
			// custom provider, because such ids may themselves contain F or S.
			g_listParser = ListParser.CreateDefault(ID_SEPARATOR);
			_linkStrings = new Dictionary<ProjectTaskLinkType, string> { 
				{ ProjectTaskLinkType.FinishToStart, "FS" }, 
				{ ProjectTaskLinkType.FinishToFinish, "FF" },
				{ ProjectTaskLinkType.StartToStart, "SS" },
				{ ProjectTaskLinkType.StartToFinish, "SF" }
			};
		}

		/// <summary>
		/// Creates a new instance of ProjectTaskDependency.
		/// </summary>
		/// <param name="from">The 'From' task in the dependency.</param>
		/// <param name="to">The 'To' task in the dependency.</param>
		/// <param name="link">The link type.</param>
		/// <param name="lag">The 'lag' or time before the 'successor' starts/finishes.</param>
		public ProjectTaskDependency(ProjectTask from, ProjectTask to, ProjectTaskLinkType link, ProjectDuration lag) 
			: this(from, to, link)
		{
			_lag = lag;
		}

		/// <summary>
		/// Creates a new instance of ProjectTaskDependency.
		/// </summary>
		/// <param name="from">The 'From' task in the dependency.</param>
		/// <param name="to">The 'To' task in the dependency.</param>
		/// <param name="link">The link type.</param>
		public ProjectTaskDependency(ProjectTask from, ProjectTask to, ProjectTaskLinkType link)
		{
			CoreUtilities.ValidateNotNull(from);
			CoreUtilities.ValidateNotNull(to);
			_from = from;
			_to = to;
			_link = link;
			// A link built without a lag gets ProjectDuration.Null, not a zero duration.
			_lag = ProjectDuration.Null;
		}
		#endregion //Constructor

		#region Base class overrides

		/// <summary>
		/// Tests to determine whether the ProjectTaskDependency instance is equal to the passed in instance.
		/// </summary>
		/// <param name="obj">The instance to test for equality with the current instance.</param>
		/// <returns>True if the instances are equal, false otherwise.</returns>
		public override bool Equals(object obj)
		{
			return this.Equals(obj as ProjectTaskDependency);
		}

		/// <summary>
		/// Returns the hash code used by the type.
		/// </summary>
		/// <returns>An integer hash code.</returns>
		public override int GetHashCode()
		{
			// XOR of the four field hashes. Swapping From and To gives the same hash, but Equals
			// still tells the two apart.
			return _from.GetHashCode() ^ _to.GetHashCode() ^ _link.GetHashCode() ^ _lag.GetHashCode();
		}

		#endregion // Base class overrides

		#region Public Properties

			#region From

		/// <summary>
		/// Returns the 'From' task in a link.
		/// </summary>
		public ProjectTask From { get { return _from; } }

			#endregion // From

			#region To

		/// <summary>
		/// Returns the 'To' task in a link.
		/// </summary>
		public ProjectTask To { get { return _to; } }

			#endregion // To

			#region Link

		/// <summary>
		/// Returns the link type for the link.
		/// </summary>
		public ProjectTaskLinkType Link { get { return _link; } }

			#endregion // Link

			#region Lag

		/// <summary>
		/// Returns the 'lag' for the link represented by the unresolved ProjectDuration object.  If empty, the lead <see cref="XamGantt.Project"/>'s alignment is used for start to start and finish to finish links and the opposite for start to finish and finish to start links.
		/// </summary>
		public ProjectDuration Lag { get { return _lag; } }

			#endregion // Lag

		#endregion // Public Properties

		#region IEquatable<ProjectTaskDependency> Members

		/// <summary>
		/// Tests to determine whether the ProjectTaskDependency instance is equal to the passed in instance.
		/// </summary>
		/// <param name="other">The instance to test for equality with the current instance.</param>
		/// <returns>True if the instances are equal, false otherwise.</returns>
		public bool Equals(ProjectTaskDependency other)
		{
			// Tasks are compared by reference, so two links to different task objects with equal
			// ids are not equal.
			return null != other && other._from == _from && other._to == _to && other._link == _link && other._lag == _lag;
		}

		#endregion // IEquatable<ProjectTaskDependency> Members

		#region Internal Methods

		/// <summary>
		/// Creates a new instace of ProjectTaskDependency.
		/// </summary>
		/// <param name="owner">The owner of the link to create.</param>
		/// <param name="isPredecessors">If true, the owner is the 'To' and the other task is the 'From', otherwise the owner is the 'From' and the other task is the 'To'.</param>
		/// <param name="task">The task linked to the owner which is the 'From' if owner is 'To', otherwise 'To'.</param>
		/// <param name="link">The type of link.</param>
		/// <param name="lag">The lag for the link.</param>
		internal static ProjectTaskDependency Create(ProjectTask owner, bool isPredecessors, ProjectTask task, ProjectTaskLinkType link, ProjectDuration lag)
		{
			// When isPredecessors is true the owner is the successor (To); otherwise it is the
			// predecessor (From).
			return new ProjectTaskDependency(isPredecessors ? task : owner, isPredecessors ? owner : task, link, lag);
		}

		/// <summary>
		/// Returns the 'lag' for the link represented by the resolved ProjectDuration object.  If empty, the lead <see cref="XamGantt.Project"/>'s alignment is used for start to start and finish to finish links and the opposite for start to finish and finish to start links.
		/// </summary>
		internal ProjectDuration GetResolvedLag()
		{
			ProjectDuration lag = this.Lag;
			ProjectDurationFormat lagFormat = lag.Format;

			// A percent lag is resolved against the scheduled duration of the From task. Other
			// formats are returned as stored.
			if (lagFormat == ProjectDurationFormat.Percent || lagFormat == ProjectDurationFormat.ElapsedPercent)
			{
				var duration = From.ScheduledDuration;
				var fmt = duration.Format;

				// An elapsed percent keeps the elapsed form of the From task's duration format.
				if (lag.Format == ProjectDurationFormat.ElapsedPercent)
					fmt = ProjectUtilities.ToElapsed(fmt);
				
				// The percent appears to be held as minutes, and the value is scaled by 10 before
				// it is applied to the duration. For example, a stored 5 minutes becomes 50. The
				// estimated flag is copied from the From task's duration.
				return new ProjectDuration(ProjectUtilities.GetPercentageOfTime(duration.Duration, (decimal)lag.Duration.TotalMinutes * 10), fmt, duration.IsEstimated);
			}

			return lag;
		}

		#region Parse Methods

		/// <summary>
		/// Parses one dependency entry such as "12FS+2d". The task part may be followed by a
		/// two-letter link code and then a lag. An invalid link code or lag throws
		/// ArgumentException, and so does a task that cannot be resolved.
		/// </summary>
		internal static ProjectTaskDependency Parse(
			string				strDependency,
			ProjectTask			parent,
			bool				isPredecessor,
			System.Globalization.CultureInfo culture, 
			int minutesPerDay = 480,
			int minutesPerWeek = 2400,
			int daysPerMonth = 20,
			ProjectDurationFormat numericOnlyUnit = ProjectDurationFormat.Days,
			Func<string, ProjectTask> idToTaskRetriever = null)
		{
			string strTask, strLinkType, strLag;
			strLinkType = strLag = null;

			strTask = null;
			ProjectTaskLinkType	link = ProjectTaskLinkType.FinishToStart;
			ProjectDuration lag = ProjectDuration.Null;
			int linkIndex;

			// With a custom id retriever the link code follows the separator. Without one, ids are
			// integers, so the first F or S letter in either case marks the start of the code.
			if (idToTaskRetriever != null)
			{
				linkIndex = g_listParser.GetNextSeparator(strDependency, 0);
			}
			else
				linkIndex = strDependency.IndexOfAny(new char[] { 'F', 'S', 'f', 's' });


			// With no code found, the whole text is taken as the task id, and the link type and
			// lag keep their defaults.
			if (linkIndex < 0)
			{
				strTask = strDependency;
			}
			else
			{
				strTask = strDependency.Substring(0, linkIndex);


				// Skip past the separator so that the link code starts after it.
				if (idToTaskRetriever != null)
					linkIndex++;

				// Takes up to two characters, so a string that ends one character after the
				// separator yields a one-letter code, which the switch rejects.
				strLinkType = strDependency.Substring(linkIndex, System.Math.Min(2, strDependency.Length - linkIndex));
				if (strDependency.Length > linkIndex + 2)
				{
					strLag = strDependency.Substring(linkIndex + 2);
				}
			}


			bool validLink = true, validLag = true;

			if (!string.IsNullOrWhiteSpace(strLinkType))
			{
				// The code is matched upper-cased with the given culture, so "fs" is accepted.
				strLinkType = strLinkType.Trim().ToUpper(culture);
				switch (strLinkType)
				{
					case "FF": link = ProjectTaskLinkType.FinishToFinish; break;
					case "FS": link = ProjectTaskLinkType.FinishToStart; break;
					case "SF": link = ProjectTaskLinkType.StartToFinish; break;
					case "SS": link = ProjectTaskLinkType.StartToStart; break;
					default: validLink = false; break;
				}
			}

			if (!string.IsNullOrWhiteSpace(strLag))
			{
				if (!ProjectDurationConverter.TryParse(strLag, culture, out lag, minutesPerDay, minutesPerWeek, daysPerMonth, numericOnlyUnit))
					validLag = false;
			}

			IProjectTask taskObj;

			if (null != idToTaskRetriever)
				taskObj = idToTaskRetriever(strTask);
			else
			{
				int taskId;

				// When the link code or lag is also bad, the whole input is put in the message,
				// because the split may have been wrong.
				if (!int.TryParse(strTask, out taskId))
				{
					if (!validLink || !validLag)
						strTask = strDependency;
					throw new ArgumentException(Project.GetString("LE_InvalidDependencyLinkTaskIdAsInt", strTask));
				}

				taskObj = parent.TaskFromId(taskId);
			}


			// Errors are reported in a fixed order: link type first, then lag, then an unresolved
			// task.
			if ( !validLink )
				throw new ArgumentException(Project.GetString("LE_InvalidDependencyLinkType", strLinkType));
			else if ( !validLag )
				throw new ArgumentException(Project.GetString("LE_InvalidDependencyLinkLag", strLag));
			
			else if ( !(taskObj is ProjectTask) )
				throw new ArgumentException(Project.GetString("LE_InvalidDependencyLinkTaskId",  strTask));

			return Create(parent, isPredecessor, taskObj as ProjectTask, link, lag);
		}

		#endregion // Parse Methods

		#region ToString Methods

		/// <summary>
		/// This is the inverse of Parse. It writes the other task's id, then the link code when it
		/// is not FinishToStart or when a lag is present, and then the lag with its sign.
		/// </summary>
		internal void ToString(bool isPredecessor, StringBuilder sb, IFormatProvider formatProvider, int minutesPerDay = 480, int minutesPerWeek = 2400, int daysPerMonth = 20, ProjectDurationFormat numericOnlyUnit = ProjectDurationFormat.Days, Func<ProjectTask, string> idProvider = null)
		{
			var task = isPredecessor ? From : To;

			if (null != idProvider)
				sb.Append(idProvider(task));
			else
				sb.Append(task.Id);

			var lag = Lag;

			// A zero lag counts as no lag, so "5FS+0d" is written back as plain "5".
			var hasLagValue = lag.Duration != TimeSpan.Zero;

			if (Link != ProjectTaskLinkType.FinishToStart || hasLagValue)
			{
				if (null != idProvider)
					sb.Append(ID_SEPARATOR);

				sb.Append(_linkStrings[Link]);
			}

			if (hasLagValue)
			{
				// A plus sign is added only for positive lags. Negative lags are assumed to carry
				// their own minus sign from the converter.
				if (lag.Duration > TimeSpan.Zero)
					sb.Append('+');
			
				sb.Append(ProjectDurationConverter.ToString(lag, "G", formatProvider, minutesPerDay, minutesPerWeek, daysPerMonth, numericOnlyUnit));
			}
		}

		#endregion // ToString Methods

		#endregion // Internal Methods
	} 

	#endregion // ProjectTaskDependency Class
}
