namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// Represents a collection of <see cref="ProjectTaskPropertyMapping"/> objects.
    /// </summary>
	public class ProjectTaskPropertyMappingCollection : PropertyMappingCollection<ProjectTaskProperty, ProjectTaskPropertyMapping>
	{


        #region Methods

        #region Public Methods

        #region Add
        /// <summary>
        /// Adds a new entry to the collection.
        /// </summary>
        public void Add(ProjectTaskProperty projectTaskProperty, string dataObjectProperty)
        {
            // Builds the mapping with CreateNew, so callers only supply the task property and the
            // data object property name.
            this.Add(this.CreateNew(projectTaskProperty, dataObjectProperty));
        }
        #endregion //Add

        #region CreateNew

        #endregion //CreateNew

        #endregion //Public Methods

        #region Protected Methods
        #endregion //Protected Methods

        #region Private Methods
        #endregion //Private Methods

        #endregion //Methods

    }
}
