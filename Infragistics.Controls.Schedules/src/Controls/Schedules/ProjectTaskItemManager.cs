/*
 * Resolves ProjectTask view items from data items for a project task list manager, on top of the
 * generic view-item manager. Each task keeps its IdToken in its own data-item slot, so GetIdToken
 * reads it from there. New ids come from the owning project's id-initializing event, with a fresh
 * GUID string as the fallback. The constructor subscribes to the list manager and caches whether
 * fields are mapped to IsManual and IsEstimated. Those flags are recomputed whenever the list
 * manager reports a FieldValueAccessors change.
 */
using System;
using Infragistics;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Schedules
{
    #region ProjectTaskItemManager

    /// <summary>
    /// Class which resolves <see cref="ProjectTask"/> objects from data items.
    /// </summary>
    internal class ProjectTaskItemManager : ViewItemManager<ProjectTask>, IPropertyChangeListener, ITypedPropertyChangeListener<object, string>
	{
		#region Member Variables

		protected readonly ProjectTaskListManager _listManager;
		protected readonly IPropertyStorage<ProjectTask, int> _propertyStorage;

		private bool _hasManualPropertyMapping;

		private bool _hasEstimatedPropertyMapping;

		#endregion // Member Variables

		#region Constructor

		public ProjectTaskItemManager(ProjectTaskListManager listManager, 
			IPropertyStorage<ProjectTask, int> propertyStorage, IFieldValueAccessor idField, DataListEventListener dataListEventListener
		) : base(idField, dataListEventListener, ProjectTask.StorageProps.Info.Instance.Props[0])
		{
			_listManager = listManager;
			_propertyStorage = propertyStorage;

			// manage property mapping changes.
			//
			_listManager.AddListener(this, false);
			this.InitHasPropertyMappings();
		}

		private void InitHasPropertyMappings()
		{
			_hasManualPropertyMapping = _listManager.HasMappedField(ProjectTaskProperty.IsManual, false, false);
			_hasEstimatedPropertyMapping = _listManager.HasMappedField(ProjectTaskProperty.IsEstimated, false, false);
		}

		#endregion // Constructor

		#region Base class overrides

		internal override ProjectTask AllocateViewItem()
		{
			var retVal = new ProjectTask();
			
			return retVal;
		}

		internal override object CreateIdOverride(ProjectTask viewItem, object dataItem)
		{
			// Allow the user an opportunity to override the initialization of the id.
			//
			object idValue = _listManager._listProject.RaiseTaskDataItemIdInitializing(viewItem, dataItem, () =>
			{
				return Guid.NewGuid().ToString();
			});

			// The event's result is turned into a string, so a numeric id becomes its text form,
			// while null stays null.
			return idValue != null ? idValue.ToString() : null;
			
		}

		protected override ViewItemManager<ProjectTask>.IdToken GetIdToken(ProjectTask task)
		{
			// The 'as' cast yields null when the data item is not an IdToken, and
			// NotifyDataItemChanged then treats the task as having no token.
			return task.DataItemInternal as ViewItemManager<ProjectTask>.IdToken;
		}

		protected override void SetIdToken(ProjectTask task, ViewItemManager<ProjectTask>.IdToken idToken)
		{
			task.SetDataItemHelper(idToken, false);
		}

		internal override void NotifyDataItemChanged(ProjectTask task)
		{
			IdToken idToken = this.GetIdToken(task);

			if (idToken != null)
				task.RaisePropertyChanged(string.Empty);
		}

		internal override void InitializeNewViewItem(ProjectTask task)
		{
			// A task that is its own data item is skipped. Otherwise its storage is set up with
			// the mapped properties and with whatever IsAddNewItem reports for it.
			if ( task != task.DataItem )
				task.InitializeDataItemStorage( _propertyStorage, _listManager._mappedProps, this.IsAddNewItem(task) );
		}

		#endregion // Base class overrides

		#region ITypedPropertyChangeListener<object,string> Members

		void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object dataItem, string property, object extraInfo)
		{
			// Only a FieldValueAccessors change from this manager's own list manager refreshes the
			// cached mapping flags; every other notification is ignored.
			if (dataItem == _listManager && property == "FieldValueAccessors")
			{
				this.InitHasPropertyMappings();
			}
		}

		#endregion
	}

	#endregion // ProjectTaskItemManager
}
