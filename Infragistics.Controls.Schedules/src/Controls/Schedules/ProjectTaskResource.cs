using System;
using System.Text;
using Infragistics;

namespace Infragistics.Controls.Schedules
{
	#region ProjectTaskResource class

	/// <summary>
	/// Defines the 'value' of an instance of <see cref="ProjectResource"/> on a <see cref="ProjectTask"/>.
	/// </summary>
	///<remarks>
	///<para><see cref="Project"/> tasks provide a list of ProjectTaskResource objects that define which instances of <see cref="ProjectResource"/> are 'working' on a given task.  Each instance of <see cref="ProjectTask"/> provides one instance of ProjectTaskResource for a given resource, and the ProjectTaskResource object defines the value for that resource on the task.  The primary usage for the value, is to signify the percentage of time a resource 'works' on the task.  In otherwords a 10.5% would be represented by .105, etc...</para>
	///
	/// <para>Each value must have an instance of <see cref="ProjectResource"/> to represent the target object that is associated with the value.</para>
	///
	///<seealso cref="ProjectResource"/>
	///<seealso cref="ProjectTask"/>
	///<seealso cref="Project"/>
	///<seealso cref="ProjectAssignment"/>
	///</remarks>
	public class ProjectTaskResource
	{
		#region Constants
		/// <summary>
		/// Units are a fraction, so 1 means 100%, and they are clamped to this range.
		/// </summary>
		const decimal MinUnits = 0;
		const decimal MaxUnits = 1000000000;
		#endregion //Constants

		#region Member Variables

		private string _resourceId;
		private decimal _units = 1;

		#endregion // Member Variables

		#region Constructor

		/// <summary>
		/// Creates a new instance of ProjectTaskResource.
		/// </summary>
		/// <param name="resourceId">The id/name of a resource.</param>
		/// <param name="units">The % units for the resource.</param>
		public ProjectTaskResource(string resourceId, decimal units = 1.0m)
		{
			// A null or empty id throws with no message. Negative units throw, and units above
			// MaxUnits are clamped rather than rejected.
			if (string.IsNullOrEmpty(resourceId))
				throw new ArgumentException();
			else if (units < 0)
				throw new ArgumentException(Project.GetString("LE_InvalidTaskResourceUnitValue", units, MinUnits, MaxUnits));

			_units = Math.Max(Math.Min(units, MaxUnits), MinUnits);
			_resourceId = resourceId;
		}

		#endregion // Constructor

		#region Public Properties

			#region ResourceId

		/// <summary>
		/// Returns the ResourceId for the value.
		/// </summary>
		public string ResourceId { get { return _resourceId; } }

			#endregion // ResourceId

			#region Units

		/// <summary>
		/// Returns the % units for the resource.
		/// </summary>
		public decimal Units { get { return _units; } }

			#endregion // Units

		#endregion // Public Properties


		#region Internal Methods

		#region Parse Methods

		/// <summary>
		/// Parses "Name" or "Name[50%]". Blank input returns null. The bracketed value is a percent
		/// and is divided by 100, so "[50]" gives units 0.5. With no brackets, units default to 1.
		/// </summary>
		internal static ProjectTaskResource Parse(string strResource, System.Globalization.CultureInfo culture)
		{
			if (string.IsNullOrWhiteSpace(strResource))
				return null;

			string resource;
			decimal units = 1;

			var idx = strResource.IndexOf('[');
			var last = strResource.LastIndexOf(']');

			// A closing bracket with no opening bracket is treated as a bad name.
			if (idx < 0)
			{
				if (last >= 0)
					throw new ArgumentException(Project.GetString("LE_InvalidProjectResourceName"));

				resource = strResource;
			}
			else
			{
				resource = strResource.Substring(0, idx);

				// Empty brackets "[]" throw with an empty value.
				if (last < 0)
					throw new ArgumentException(Project.GetString("LE_InvalidTaskResourceUnitClosing"));
				else if (last == idx + 1)
					throw new ArgumentException(Project.GetString("LE_InvalidTaskResourceUnits", string.Empty));

				// Strip the culture's percent symbol before parsing the number.
				string strPct = strResource.Substring(idx + 1, last - (idx + 1));
				// Removes the percent sign so that "50%" and "50" parse the same way.
				strPct = strPct.Replace(culture.NumberFormat.PercentSymbol, string.Empty);

				if (!decimal.TryParse( strPct, System.Globalization.NumberStyles.Number, culture, out units))
					throw new ArgumentException(Project.GetString("LE_InvalidTaskResourceUnits", strPct));

				units /= 100;
			}

			resource = resource.Trim();
			// A name made only of spaces throws after trimming.
			if (string.IsNullOrEmpty(resource))
				throw new ArgumentException(Project.GetString("LE_InvalidProjectResourceName"));

			return new ProjectTaskResource(resource, units);
		}

		#endregion // Parse Methods

		#region ToString Methods

		/// <summary>
		/// Writes the name from getName and omits the units when they are exactly 1 (100%).
		/// Otherwise it writes a whole percent, so 0.505 is written as "[51%]" or "[50%]" depending
		/// on rounding, and precision is lost on round trip.
		/// </summary>
		internal void ToString(StringBuilder sb, Func<ProjectTaskResource, string> getName)
		{
			sb.Append(getName(this));

			if (Units != 1)
				sb.AppendFormat("[{0:P0}]", Units);
		}

		#endregion // ToString Methods
		#endregion //Internal Methods


	} 

	#endregion // ProjectTaskResource class
}
