namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// Represents a collection of <see cref="ProjectCalendarPropertyMapping"/> objects.
    /// </summary>
    public class ProjectCalendarPropertyMappingCollection : PropertyMappingCollection<ProjectCalendarProperty, ProjectCalendarPropertyMapping>
    {
        /// <summary>
        /// Adds a new entry to the collection.
        /// </summary>
        public void Add(ProjectCalendarProperty projectCalendarProperty, string dataObjectProperty)
        {
            // Wraps the two values in a mapping built by CreateNew and adds it through the base
            // collection's Add.
            this.Add(this.CreateNew(projectCalendarProperty, dataObjectProperty));
        }
    }

}
