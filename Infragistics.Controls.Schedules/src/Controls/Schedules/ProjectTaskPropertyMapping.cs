namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// Represents a mapping from a data object property to a ProjectTask property.
    /// </summary>
	public class ProjectTaskPropertyMapping : PropertyMappingBase<ProjectTaskProperty>
	{
        #region Constructor
        #endregion //Constructor

        #region Properties

        #region TaskProperty

        /// <summary>
        /// Gets or sets the <see cref="ProjectTaskProperty"/> to which the property should be mapped.
        /// </summary>
        public ProjectTaskProperty TaskProperty
        {
            // Stores the value in the base class's ScheduleProperty, so TaskProperty and
            // ScheduleProperty always read and write the same value.
            get { return this.ScheduleProperty; }
            set { this.ScheduleProperty = value; }
        }

        #endregion //TaskProperty

        #endregion //Properties
    }

}
