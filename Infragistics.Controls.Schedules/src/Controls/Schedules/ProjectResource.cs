/*
 * Models one assignable project resource whose UniqueId and DisplayName can be held either in the
 * object's own fields or in an external property storage. Every instance starts on a shared
 * default storage whose stores read and write through the instance's own properties.
 * InitializeStorage swaps in another storage and copies the values across. After that, each change
 * the object raises about itself is pushed into the current storage by OnSubObjectPropertyChanged.
 * The nested StorageProps class defines the integer property keys and builds the singleton
 * metadata, including the default storage.
 */
using System;

namespace Infragistics.Controls.Schedules
{
    /// <summary>
    /// Represents a resource that can be assigned to a task in a project.
    /// </summary>
    public class ProjectResource : PropertyChangeNotifierExtended
    {
        #region Member Variables
        /// <summary>
        /// Shared default storage, so a resource that never gets InitializeStorage still resolves
        /// its UniqueId and DisplayName through its own fields.
        /// </summary>
        private IPropertyStorage<ProjectResource, Int32> _storage = StorageProps.Info.Instance._defaultStorage;

        private String _calendarId;
        private String _displayName;
        private Object _dataItem;
        private String _uniqueId;
        #endregion Member Variables

        public ProjectResource()
        {
        }

        internal override void OnSubObjectPropertyChanged(Object sender, String property, Object extraInfo)
        {
            // Only changes raised by this object itself are mirrored into storage; notifications
            // relayed from other senders pass straight to the base.
            if (object.ReferenceEquals(this, sender))
                StorageProps.Info.Instance.SyncPropToStorage(this, property);

            base.OnSubObjectPropertyChanged(sender, property, extraInfo);
        }

        #region Internal
        internal String CalendarId
        {
            get { return this._calendarId; }
            set { this.SetField(ref this._calendarId, value, "CalendarId"); }
        }
        public Object DataItem
        {
            get 
            {
                // The raw field may hold an id token from the view item manager. In that case the
                // token's DataItem is returned instead of the token itself.
                var token = this._dataItem as ViewItemManager<ProjectResource>.IdToken;
                return token == null ? this._dataItem : token.DataItem;
            }
            internal set { this._dataItem = value; }
        } 
        #endregion Internal

        #region Public
        /// <summary>
        /// Gets/sets the name of the resource.
        /// </summary>
        public String DisplayName
        {
            get { return this._displayName; }
            set { this.SetField(ref this._displayName, value, "DisplayName"); }
        }

        /// <summary>
        /// Gets/sets the unique identifier of the ProjectResource.
        /// </summary>
        public String UniqueId
        {
            get { return this._uniqueId; }
            set { this.SetField(ref this._uniqueId, value, "UniqueId"); }
        }
        #endregion Public

        #region Internal methods
        /// <summary>
        /// The field must be assigned before copying, because the storage retriever built in
        /// Info.Initialize reads _storage from the item. CopyValues is then given the new storage
        /// and the default storage, so the two agree for this item.
        /// </summary>
        internal void InitializeStorage(IPropertyStorage<ProjectResource, Int32> storage)
        {
            this._storage = storage;
            StorageProps.Info.Instance.CopyValues<ProjectResource>(this, this._storage, this, StorageProps.Info.Instance._defaultStorage, null, null);
        }
        #endregion Internal methods

        #region StorageProps



        internal static class StorageProps
        {
            /// <summary>
            /// Integer keys under which each stored property is registered in the map and in the
            /// default store map.
            /// </summary>
            internal const Int32 UniqueId = 0;
            internal const Int32 DisplayName = 1;

            internal class Info : GanttStoragePropsInfo<ProjectResource>
            {
                private static Info g_instance = new Info();

                protected override void Initialize(IMap<Int32, StoragePropsInfo.PropInfo> map)
                {
                    // Lets the shared metadata find whichever storage a given resource currently
                    // uses.
                    Func<ProjectResource, IPropertyStorage<ProjectResource, Int32>> storageRetriever 
                            = (i) => { return i._storage; };
                    this._storageRetriever = storageRetriever;

                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[]
                        {
                            new StoragePropsInfo.TypedPropInfo<ProjectResource,String>
                                    ( UniqueId, "UniqueId",  storageRetriever, ProjectResourceProperty.UniqueId ),

                            new StoragePropsInfo.TypedPropInfo<ProjectResource, String>
                                    ( DisplayName, "DisplayName",  storageRetriever, ProjectResourceProperty.DisplayName ),
                        }, map);

                    this.InitDefaultStorage();
                }

                internal static Info Instance { get { return Info.g_instance; } }

                private void InitDefaultStorage()
                {
                    var storeMap = MapsFactory.CreateMapHelper<Int32, IPropertyStore>();

                    // Each delegate store reads and writes through the public property, so the
                    // default storage is backed by the instance fields.
                    storeMap[UniqueId] = new DelegatePropertyStore<ProjectResource, String>( (i) => { return i.UniqueId; }, (i, v) => { i.UniqueId = v; }, null, true);
                    storeMap[DisplayName] = new DelegatePropertyStore<ProjectResource, String>((i) => { return i.DisplayName; }, (i, v) => { i.DisplayName = v; }, null, true);

                    this._defaultStorage = new PropertyStorage<ProjectResource, Int32>(storeMap, this);
                }

                /// <summary>
                /// Returns the raw field, which may still be an id token, unlike the public
                /// DataItem getter.
                /// </summary>
                internal static Object GetDataItemInternal(ProjectResource item)
                {
                    return item._dataItem;
                }

                internal static void RaisePropertyChangedEvent(ProjectResource item, String propName)
                {
                    item.RaisePropertyChangedEvent(propName);
                }
                
            }
        }
        #endregion StorageProps
    }
}
