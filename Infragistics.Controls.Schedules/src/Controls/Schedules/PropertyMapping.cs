using System.Linq;
using Infragistics;

namespace Infragistics.Controls.Schedules
{
	#region ProjectColumnPropertyMapping Class

	/// <summary>
	/// Represents a single mapped property.
	/// </summary>
	public class ProjectColumnPropertyMapping : PropertyMappingBase<ProjectColumnProperty>
	{
		/// <summary>
		/// Represents the ProjectColumn property to map.
		/// </summary>
		public ProjectColumnProperty ColumnProperty
		{
			// Gives a column-specific name to the base ScheduleProperty; both refer to the same
			// value.
			get { return ScheduleProperty; }
			set { ScheduleProperty = value; }
		}
	} 

	#endregion // ProjectColumnPropertyMapping Class

	#region ProjectColumnPropertyMappingCollection class

	/// <summary>
	/// Represents a collection of property paths used to load records into a data record.
	/// </summary>
	///<remarks>
	///<para>Since the <see cref="XamGantt"/> control allows binding to any type of object data source defined by data providers, the control must be configured to map the underlying object described in the <see cref="XamGantt.DataObject"/> property to the object structure format defined by the Project schema.  The underlying object can also be a multi-level object structure for which the values of any object level or collection of object levels can be used to populate the Project schema.</para>
	///
	///<para>The ColumnPropertyMappings property of the <see cref="XamGantt.DataProviders"/> property is an instance of ProjectColumnPropertyMappingCollection.  The collection manages a list of <see cref="ProjectColumnPropertyMapping"/> objects, which is used to map members of the underlying master data object structure to the XamGantt object structure, for ProjectColumn record(s).</para> 
	///
	///<para>ColumnPropertyMappings must be defined for the underlying data object configured to be used by the <see cref="XamGantt"/> control.  The ColumnPropertyMappings define how to map members of the underlying data object to the ProjectColumn element of the <see cref="Project"/>.  Any given programming type can support multiple mappings at different levels of it's hierarchical object structure down to having multiple mappings at the same level of the object structure.  Therefore it is possible that multiple members at the same level of the object structure may be required to populate a single element.</para>
	/// 
	/// <para>Each mapping defines the member path to the underlying data object member and the ProjectColumn element to which the value of the underlying data member is assigned.  The underlying member is where the source value will originate from, and the ProjectColumn element is the destination that is populated.  If you need to combine multiple values from multiple underlying member paths into a single destination, you must create a data provider to combine the values.  </para>
	///
	///<seealso cref="ProjectColumnPropertyMapping"/>
	///<seealso cref="DataProviders"/>
	///<seealso cref="DataObject"/>
	///<seealso cref="ProjectColumnProperty"/>
	///<seealso cref="XamGantt"/>
	///<seealso cref="Project"/>
	///<seealso cref="ProjectColumn"/>
	///</remarks>
	public class ProjectColumnPropertyMappingCollection : PropertyMappingCollection<ProjectColumnProperty, ProjectColumnPropertyMapping>
	{
		#region Public Methods

		// Add Method
		/// <summary>
		/// Adds a new <see cref="ProjectColumnPropertyMapping"/> instance to the collection.
		/// </summary>
		/// <param name="columnProperty">Represents the property name on the ProjectColumn element/typeof for which to add a mapping.</param>
		/// <param name="dataObjectProperty">The source data item property that maps to the specified schedule element.</param>
		public void Add(ProjectColumnProperty columnProperty, string dataObjectProperty)
		{
			// Wraps the pair in a new mapping. Duplicate handling is left to the base collection.
			Add(CreateNew(columnProperty, dataObjectProperty));
		} 

		#endregion // Public Methods
	}

	#endregion // Partial ProjectColumnPropertyMappingCollection Class
}
