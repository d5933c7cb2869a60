/*
 * Gives each storable ProjectView property an integer slot and builds the tables that read, write,
 * convert and copy those values. Info.Initialize registers one PropInfo per slot, then
 * InitDefaultStorage builds the default storage, whose stores call the view's own properties. The
 * six Settings-related slots are not fields of the view: a SubObjectDelegateStoreFactory sends
 * them to the view's ProjectViewSettings object. ProjectView.OnSubObjectPropertyChanged calls
 * SyncPropToStorage with a property name, and InitializeStorage copies values out of
 * _defaultStorage into a replacement storage.
 */
using System;

namespace Infragistics.Controls.Schedules
{
	#region Partial ProjectView Type
	partial class ProjectView
	{
		#region Nested Type

		/// <summary>
		/// The slot numbers are keys in both the PropInfo map and the default-storage map, so a new
		/// property needs the same constant in both.
		/// </summary>
		internal static class StorageProps
		{
			/// <summary>
			/// Constants for each storable property on <see cref="ProjectView"/>.
			/// </summary>
			/// <remarks>
			/// <para>These constants are used to access values within the property storage of a <see cref="ProjectView"/>.</para>
			/// See <see cref="StoragePropsInfo"/> for example usage.
			/// </remarks>
			internal const int
				Key = 0,
				TableKey = 1,
				SortedColumns = 2,
				Settings = 3,
				AreCriticalTasksHighlighted = 4,
				AreSummaryTasksVisible = 5,
				IsOutlineStructurePreservedWhenSorting = 6,
				IsSlackVisible = 7,
				TimescaleProp = 8,
				NonWorkingTimeHighlightStyle = 9 
				;


			internal class Info : GanttStoragePropsInfo<ProjectView>
			{

				/// <summary>
				/// Set by InitDefaultStorage and used again in SyncPropToStorageOverride, so both
				/// paths reach the same sub-object stores.
				/// </summary>
				internal SubObjectDelegateStoreFactory<ProjectView, ProjectViewSettings> _settingsProps;

				#region Constructor
				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					// Each PropInfo reads the view's current _storage through this delegate, so
					// storage set later by InitializeStorage is picked up.
					Func<ProjectView, IPropertyStorage<ProjectView, int>> storageRetriever = i => i._storage;
					this._storageRetriever = storageRetriever;

					// The name strings must match the names ProjectView passes to
					// SyncPropToStorage. For example, changes on a TimescaleBase are reported as
					// "Timescale", which is the name given to the TimescaleProp slot. Settings is
					// the only entry with no ProjectViewProperty; its parts are mapped one by one
					// instead.
					StoragePropsInfo.FillMap(new[]
					{
						new TypedPropInfo<ProjectView, string>(Key, "Key", storageRetriever, ProjectViewProperty.Key),
						new TypedPropInfo<ProjectView, string>(TableKey, "TableKey", storageRetriever, ProjectViewProperty.TableKey),
						new TypedPropInfo<ProjectView, ProjectColumnSortDescriptionCollection>(SortedColumns, "SortedColumns", storageRetriever, ProjectViewProperty.SortedColumns, false, new ProjectColumnSortDescriptionCollectionConverter(), CopyMethod.Instance, null, null, null, true, true),
						new TypedPropInfo<ProjectView, ProjectViewSettings>(Settings, "Settings", storageRetriever, null, copyMethod: CopyMethod.Instance),
						new TypedPropInfo<ProjectView, bool?>(AreCriticalTasksHighlighted, "AreCriticalTasksHighlighted", storageRetriever, ProjectViewProperty.AreCriticalTasksHighlighted),
						new TypedPropInfo<ProjectView, bool?>(AreSummaryTasksVisible, "AreSummaryTasksVisible", storageRetriever, ProjectViewProperty.AreSummaryTasksVisible),
						new TypedPropInfo<ProjectView, bool?>(IsOutlineStructurePreservedWhenSorting, "IsOutlineStructurePreservedWhenSorting", storageRetriever, ProjectViewProperty.IsOutlineStructurePreservedWhenSorting),
						new TypedPropInfo<ProjectView, bool?>(IsSlackVisible, "IsSlackVisible", storageRetriever, ProjectViewProperty.IsSlackVisible),
						new TypedPropInfo<ProjectView, TimescaleBase>(TimescaleProp, "Timescale", storageRetriever, ProjectViewProperty.Timescale, false, new XmlDeserializerConverter(typeof(Timescale), Timescale.SerializationInfo.GetSerializer()), CopyMethod.Instance, null, null, null, true, true),
						new TypedPropInfo<ProjectView, NonWorkingTimeHighlightStyle?>(NonWorkingTimeHighlightStyle, "NonWorkingTimeHighlightStyle", storageRetriever, ProjectViewProperty.NonWorkingTimeHighlightStyle), 
					}, map);

					// Must run after FillMap, because it fills the separate store map that backs
					// _defaultStorage.
					this.InitDefaultStorage();
				}
				#endregion //Constructor

				#region Instance

				/// <summary>
				/// Every ProjectView's _storage field starts as this instance's _defaultStorage.
				/// </summary>
				private static StorageProps.Info g_instance = new Info();
				internal static StorageProps.Info Instance { get { return g_instance; } }

				#endregion //Instance

				#region InitDefaultStorage

				private void InitDefaultStorage()
				{
					IMap<int, IPropertyStore> map = MapsFactory.CreateMapHelper<int, IPropertyStore>();

					// These stores go through the public setters, so writes raise the same change
					// notifications as user code.
					map[Key] = new DelegatePropertyStore<ProjectView, string>(i => i.Key, (i, v) => i.Key = v);
					map[TableKey] = new DelegatePropertyStore<ProjectView, string>(i => i.TableKey, (i, v) => i.TableKey = v);
					map[SortedColumns] = new DelegatePropertyStore<ProjectView, ProjectColumnSortDescriptionCollection>(i => i.SortedColumns, (i, v) => i.SortedColumns = v);
					
					var settings = new DelegatePropertyStore<ProjectView, ProjectViewSettings>(i => i.Settings, (i, v) => i.Settings = v);
					map[Settings] = settings;

					// The last lambda builds a new ProjectViewSettings, which the factory can use
					// when a view has no settings object.
					_settingsProps = new SubObjectDelegateStoreFactory<ProjectView, ProjectViewSettings>(this, map, settings, i => new ProjectViewSettings());
					
					// Each call adds a slot whose value is read from and written to the view's
					// settings object, not the view.
					_settingsProps.Create(AreCriticalTasksHighlighted, i => i.AreCriticalTasksHighlighted, (i, v) => i.AreCriticalTasksHighlighted = v);
					_settingsProps.Create(AreSummaryTasksVisible, i => i.AreSummaryTasksVisible, (i, v) => i.AreSummaryTasksVisible = v);
					_settingsProps.Create(IsOutlineStructurePreservedWhenSorting, i => i.IsOutlineStructurePreservedWhenSorting, (i, v) => i.IsOutlineStructurePreservedWhenSorting = v);
					_settingsProps.Create(IsSlackVisible, i => i.IsSlackVisible, (i, v) => i.IsSlackVisible = v);
					_settingsProps.Create(TimescaleProp, i => i.Timescale, (i, v) => i.Timescale = v);
					_settingsProps.Create(NonWorkingTimeHighlightStyle, i => i.NonWorkingTimeHighlightStyle, (i, v) => i.NonWorkingTimeHighlightStyle = v);
					
					_defaultStorage = new PropertyStorage<ProjectView, int>(map, this);
				}

				#endregion // InitDefaultStorage Method

				#region SyncPropToStorageOverride

				/// <summary>
				/// After the Settings slot syncs, the sub-object stores are told about the new
				/// instance, so the six settings slots use that object from then on.
				/// </summary>
				protected override void SyncPropToStorageOverride(ProjectView item, StoragePropsInfo.PropInfo prop, IPropertyStorage<ProjectView, int> itemStorage)
				{
					base.SyncPropToStorageOverride(item, prop, itemStorage);

					if (Settings == prop._key)
						_settingsProps.OnSubObjectInstanceChanged(item);
				}

				#endregion // SyncPropToStorageOverride

				#region Internal methods

				#region GetDataItemInternal

				/// <summary>
				/// Unlike the DataItem getter, this does not unwrap an IdToken, so callers may get
				/// the token itself.
				/// </summary>
				internal static object GetDataItemInternal(ProjectView item)
				{
					return item._dataItem;
				}

				#endregion // GetDataItemInternal

				#region RaisePropertyChangedEvent

				/// <summary>
				/// Lets storage code raise a change notification for a view without going through a
				/// setter.
				/// </summary>
				internal static void RaisePropertyChangedEvent(ProjectView item, string propName)
				{
					item.RaisePropertyChangedEvent(propName);
				}

				#endregion // RaisePropertyChangedEvent

				#endregion // Internal methods
			}
		}

		#endregion // Nested Type

	}

	#endregion // Partial ProjectView Type
}
