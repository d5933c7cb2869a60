/*
 * Wraps an arbitrary enumerable of records for flat OLAP data and defines the flat filter member,
 * measure and level types built on the Infragistics.Olap.Data.Base classes. DataSourceHelper works
 * out the record type once and gives counted and indexed access to the records. FlatFilterMember
 * subscribes to its member metadata's SelectedItemsCountChanged on construction and unsubscribes
 * when its filter source is released. When a selection is committed, it re-marks its data rows and
 * notifies the metadata of the affected members on every loaded hierarchy level, under the
 * provider's hierarchy lock. FlatMeasure reads a value from a row's underlying data object through
 * a getter delegate built from a PropertyInfo.
 */
using System.Windows;
namespace Infragistics.Olap.FlatData {
    using System.Collections;
    using System;
    using System.Linq;
    using Infragistics.Olap.Data;
    using Infragistics.Olap.Data.Base;
    
    /// <summary>
    /// Counting and indexing use the source's IList members when it has them; otherwise they walk
    /// the whole enumeration on every call.
    /// </summary>
    public class DataSourceHelper
        {

            IEnumerable _dataSource;

            public DataSourceHelper(IEnumerable dataSource)
            {
                this._dataSource = dataSource;
                // The record type is resolved only once, so items added later never change it.
                // ResolveItemType calls GetEnumerator on the source, so a null source throws here.
                this.CachedType = DataSourceHelper.ResolveItemType(dataSource);
            }

            public System.Type CachedType
            {
                get;
                private set;
            }

            public int TotalRecordCount
            {
                get
                {
                    if (this.IListData != null)
                    {
                        return this.IListData.Count;
                    }

                    // Non-list sources are counted by a full enumeration each time the property is
                    // read.
                    int i = 0;
                    foreach (object item in this._dataSource)
                    {
                        i++;
                    }
                    return i;
                }
            }

            protected System.Collections.IList IListData
            {
                get
                {
                    return this._dataSource as System.Collections.IList;
                }
            }

            /// <summary>
            /// Combines two guesses. type1 is the runtime type of the first item, or null when the
            /// source is empty or its first item is null. type2 is a generic argument of the
            /// source's type, or of the enumerator's type when the source's type isn't generic. A
            /// generic argument equal to type1 is preferred, and otherwise the first one is used.
            /// </summary>
            public static Type ResolveItemType(IEnumerable dataSource)
            {
                Type type1 = null;
                Type type2 = null;
                Type type;
                
                IEnumerator en = dataSource.GetEnumerator();
                // An IEnumerable whose GetEnumerator returns null is rejected with
                // InvalidEnumeratorException rather than failing on MoveNext.
                if (en == null)
                {
                    throw new InvalidEnumeratorException(SR.GetString("InvalidEnumeratorException"));
                }

                // Only the first item is read, and the enumerator is not reset afterwards.
                if (en.MoveNext())
                {
                    object current = en.Current;
                    if (current != null)
                    {
                        type1 = current.GetType();
                    }
                }

                Type t = dataSource.GetType();
                if (t.IsGenericType)
                {
                    Type[] genericArguments = t.GetGenericArguments();
                    if (genericArguments.Length != 0)
                    {
                        foreach (Type cur in genericArguments)
                        {
                            // For List<Customer> whose first item is a Customer, type2 = Customer.
                            // For List<object>, no argument matches, so type2 falls back to
                            // object.
                            if (cur == type1)
                            {
                                type2 = cur;
                            }
                        }
                        if (type2 == null)
                        {
                            type2 = genericArguments[0];
                        }
                    }
                }
                else
                {
                    // Used when the source's type isn't generic (for example an array or
                    // ArrayList); if the enumerator's type isn't generic either, type2 stays null.
                    t = en.GetType();
                    if (t.IsGenericType)
                    {
                        Type[] genericArguments = t.GetGenericArguments();
                        if (genericArguments.Length != 0)
                        {
                            foreach (Type cur in genericArguments)
                            {
                                if (cur == type1)
                                {
                                    type2 = cur;
                                }
                            }
                            if (type2 == null)
                            {
                                type2 = genericArguments[0];
                            }
                        }
                    }                
                }

                // Decision, traced: a non-empty ArrayList gives type1 only, so the first item's
                // type wins. An empty List<Customer> gives Customer from type2. For List<object>
                // holding Customers, type2 is object, so type1 = Customer is used. For List<Base>
                // whose first item is Derived, type2 = Base wins. When both are null, the last
                // branch returns null.
                if (type1 != null && type2 == null)
                {
                    type = type1;
                }
                else if (type1 == null && type2 != null)
                {
                    // when the DataCollection is emtpy we don't know the type of the items
                    type = type2;
                }
                else
                {
                    type = (type2 == typeof(object)) ? type1 : type2;
                }

                if (type != null && type != typeof(object))
                {
                    // These two entity base types are too general to describe the records, so the
                    // first item's runtime type replaces them. On an empty source that is null.
                    if (type.FullName == "System.Windows.Ria.Entity" || type.FullName == "System.ServiceModel.DomainServices.Client.Entity")
                    {
                        type = type1;
                    }
                }

                return type;
            }

            /// <summary>
            /// An unresolved record type yields an empty array rather than null, so callers can
            /// always iterate the result.
            /// </summary>
            public System.Reflection.PropertyInfo[] GetDataProperties()
            {
                if (this.CachedType == null)
                {
                    return new System.Reflection.PropertyInfo[] { };
                }

                return CachedType.GetProperties();
            }

            /// <summary>
            /// On the list path an out-of-range index fails inside the list's indexer. On the
            /// enumeration path an out-of-range or negative index, like a null source, returns
            /// null.
            /// </summary>
            public object GetRecord(int recordIndex)
            {
                if (this._dataSource != null)
                {
                    if (IListData != null)
                    {
                        return this.IListData[recordIndex];
                    }

                    int i = 0;
                    foreach (object item in this._dataSource)
                    {
                        if (i == recordIndex)
                        {
                            return item;
                        }
                        i++;
                    }
                }

                return null;
            }
        }
    
    /// <summary>
    /// A filter member backed by the provider's metadata for its member. That metadata holds the
    /// data rows under the member and how many of them are currently selected.
    /// </summary>
    public class FlatFilterMember : Infragistics.Olap.Data.Base.FilterMember
        {
            private System.Collections.ObjectModel.ReadOnlyCollection<DataRowMetadata> _metadataItems;

            internal FlatFilterMember(IFilterViewModel filterViewModel, Infragistics.Olap.Data.IFilterMember parent, Infragistics.Olap.Data.IMember member, Infragistics.Olap.Data.IFilterSource filterSource)
                : base(filterViewModel, parent, member, filterSource)
            {
                // Throws InvalidCastException if the filter view model's ViewModel is not a
                // FlatDataSource.
                this.FlatDataSource = (FlatDataSource)base.FilterViewModel.ViewModel;
                DataMemberMetadata = this.FlatDataSource.FlatDataProvider.GetMemberMetadata(member.UniqueId);
                // Keeps IsReferenceExcluded in step with the selected-row count. The matching
                // removal is in OnReleaseFilterSource.
                DataMemberMetadata.SelectedItemsCountChanged += new EventHandler<EventArgs>(SelectedItemsCountChanged);

                System.Collections.Generic.IList<DataRowMetadata> rows = this.FlatDataSource.FlatDataProvider.GetMemberDataRows(member.UniqueId);
                _metadataItems = new System.Collections.ObjectModel.ReadOnlyCollection<DataRowMetadata>(rows);

                // A member with no selected rows starts as reference-excluded. Unlike
                // UpdateIsReferenceExcluded, this check does not look at IsSelected.
                if (this.SelectedMetadataItemsCount == 0)
                {                
                    this.IsReferenceExcluded = true;
                }
            }

            public FlatDataSource FlatDataSource
            {
                get;
                private set;
            }

            protected override void OnReleaseFilterSource()
            {
                base.OnReleaseFilterSource();
                // Removal works with a new delegate instance because delegates compare equal by
                // target and method.
                this.DataMemberMetadata.SelectedItemsCountChanged -= new EventHandler<EventArgs>(SelectedItemsCountChanged);
            }

            /// <summary>
            /// After a child is removed, the parent's check state is recomputed from its filter
            /// source. Members of other types are ignored.
            /// </summary>
            protected override void OnRemoveFiterMember(Infragistics.Olap.Data.IFilterMember filterMember)
            {
                if (!(filterMember is FlatFilterMember))
                {
                    return;
                }
         
                if (filterMember.ParentMember != null)
                {
                    System.Nullable<bool> isSelected = ((FlatFilterMember)filterMember.ParentMember).GetCurrentIsSelectedState();
                    ((FlatFilterMember)filterMember.ParentMember).UpdateCheckState(isSelected);
                }
            }

            protected override System.Nullable<bool> GetCurrentIsSelectedState()
            {
                return this.GetCurrentIsSelectedStateImpl();
            }

            private System.Nullable<bool> GetCurrentIsSelectedStateImpl()
            {
                return base.FilterSource.IsSelected;
            }            

            private void UpdateCheckState(System.Nullable<bool> currentState)
            {
                // If the grandparent has uncommitted transaction changes, the parent copies the
                // grandparent's state instead of taking the filter source's.
                if (this.ParentMember != null && ((ISupportTransactions)this.ParentMember).HasPendingChanges)
                {
                    this.IsSelected = this.ParentMember.IsSelected;
                    return;
                }

                this.IsSelected = currentState;
            }

            public System.Collections.ObjectModel.ReadOnlyCollection<DataRowMetadata> MetadataItems
            {
                get
                {
                    return this.DataMemberMetadata.MetadataItems;
                }
            }

            public int SelectedMetadataItemsCount
            {
                get
                {
                    return this.DataMemberMetadata.SelectedItemsCount;
                }
            }

            internal DataMemberMetadata DataMemberMetadata { get; private set; }

            protected override void OnSelectionChangeCommited()
            {
                System.Collections.Generic.IList<DataRowMetadata> positive = new System.Collections.Generic.List<DataRowMetadata>();
                System.Collections.Generic.IList<DataRowMetadata> negative = new System.Collections.Generic.List<DataRowMetadata>();

                // Only an explicit false counts as deselected and registers this member as the
                // metadata's filter source. True and null (indeterminate) both clear it.
                if (this.FilterSource.IsSelected == false)
                {
                    this.DataMemberMetadata.FilterSource = this;
                }
                else
                {
                    this.DataMemberMetadata.FilterSource = null;
                }

                foreach (DataRowMetadata metadataRecord in this.MetadataItems)
                {
                    // Rows for which UpdateIsExcluded(this) returns true are collected as
                    // positive. Only those have DataRowIsExcludedChanged raised on their members;
                    // the others only trigger a count refresh.
                    if (metadataRecord.UpdateIsExcluded(this))
                    {
                        positive.Add(metadataRecord);
                    }
                    else
                    {
                        negative.Add(metadataRecord);
                    }
                }

                // The lock is held for the whole walk so that LoadedHierarchies and the cache
                // indexes are read under HeirachyLockObject.
                lock (this.FlatDataSource.FlatDataProvider.HeirachyLockObject)
                {
                    foreach (IHierarchy hierarchy in this.FlatDataSource.FlatDataProvider.LoadedHierarchies)
                    {
                        int hierarchyIndex = this.FlatDataSource.FlatDataProvider.GetHierarchyCacheIndex(hierarchy);
                        for (int levelIndex = 0; levelIndex < hierarchy.Levels.Count; levelIndex++)
                        {
                    
                            // Levels are walked top-down, and the walk stops at the first level
                            // with no loaded members, so deeper levels of that hierarchy are
                            // skipped.
                            if (hierarchy.Levels[levelIndex].Members.Count == 0)
                            {
                                break;
                            }

                            // Grouping by the member id at this hierarchy and level notifies each
                            // member once per level. For positive rows with ids 5, 5 and 7, member
                            // 5 gets two DataRowIsExcludedChanged calls and member 7 gets one,
                            // then each gets one NotifySelectedItemsCountChanged.
                            foreach (var metadataRecordsPerMemberGroup in positive.GroupBy(drm => drm.DataProperties[hierarchyIndex].MemberIds[levelIndex]))
                            {
                                int memberId = metadataRecordsPerMemberGroup.Key;
                                DataMemberMetadata memberMetaData = this.FlatDataSource.FlatDataProvider.GetMemberMetadata(memberId);
                                if (memberMetaData != null)
                                {
                                    foreach (DataRowMetadata metadatarecord in metadataRecordsPerMemberGroup)
                                    {
                                        memberMetaData.DataRowIsExcludedChanged(metadatarecord);
                                    }

                                    memberMetaData.NotifySelectedItemsCountChanged();

                                    // Only when this member is selected (true, not null) are the
                                    // affected members passed to AddMembersFromFiltering.
                                    if (this.IsSelected == true)
                                    {
                                        this.FlatDataSource.AddMembersFromFiltering(memberMetaData.Member);
                                    }
                                }
                            }

                            foreach (var metadataRecordsPerMemberGroup in negative.GroupBy(drm => drm.DataProperties[hierarchyIndex].MemberIds[levelIndex]))
                            {
                                int memberId = metadataRecordsPerMemberGroup.Key;
                                DataMemberMetadata memberMetaData = this.FlatDataSource.FlatDataProvider.GetMemberMetadata(memberId);
                                if (memberMetaData != null)
                                {
                                    memberMetaData.NotifySelectedItemsCountChanged();
                                }
                            }
                        }
                    }
                }

                // The base commit runs last, after all row and count updates are done.
                base.OnSelectionChangeCommited();
            }

            private void UpdateIsReferenceExcluded()
            {
                // Excluded only when no rows are selected and the member is not explicitly
                // deselected (true or null).
                if (this.SelectedMetadataItemsCount == 0 && this.IsSelected != false)
                {
                    this.IsReferenceExcluded = true;
                }
                else
                {
                    this.IsReferenceExcluded = false;
                }
            }

            private void SelectedItemsCountChanged(object sender, EventArgs e)
            {
                this.UpdateIsReferenceExcluded();
            }
        }
    
    [System.Diagnostics.DebuggerDisplayAttribute("Name = {Name}, AggregatorType = {AggregatorType}")]
    public class FlatMeasure : Infragistics.Olap.Data.Base.Measure, IAggregateable
    {
        public FlatMeasure(
            System.Reflection.PropertyInfo propertyInfo,
            string name,
            string uniqueName,
            string caption,
            string description,
            string groupName,
            Infragistics.Olap.Data.AggregatorType aggregatorType,
            IAggregator aggregator)
            : base(name, uniqueName, caption, description, groupName, aggregatorType)
        {
            this.Aggregator = aggregator;
            // An empty format rather than null is the default.
            this.DisplayFormat = string.Empty;

            // Without a PropertyInfo no getter is built, and GetValue returns null for every row.
            if (propertyInfo != null)
            {
                this.PropertyInfo = propertyInfo;
                this.GetValueFromInstance = ReflectionHelper.CreatePropertyGetMethod(propertyInfo);
            }
        }

        public string DisplayFormat { get; set; }

        public System.Reflection.PropertyInfo PropertyInfo { get; private set; }

        public bool IsCompoundMeasure
        {
            // Decided only by the current Aggregator, so assigning a different aggregator can
            // change it.
            get { return this.Aggregator is ICompoundAggregator; }
        }

        public IAggregator Aggregator { get; set; }

        private System.Func<object, object> GetValueFromInstance
        {
            get;
            set;
        }

        /// <summary>
        /// The instance must be a DataRowMetadata, otherwise the cast throws. The getter is applied
        /// to its DataObject, not to the row wrapper.
        /// </summary>
        public object GetValue(object instance)
        {
            if (this.GetValueFromInstance == null)
            {
                return null;
            }

            return this.GetValueFromInstance(((DataRowMetadata)instance).DataObject);
        }        
    }
    
    [System.Diagnostics.DebuggerDisplayAttribute("Name = {Name}, UName = {UniqueName}")]
    public class FlatLevel : Infragistics.Olap.Data.Base.Level
        {
            public FlatLevel(
            HierarchyLevelDescriptor levelDescriptor,
            string name,
            string caption, 
            string uniqueName,
            string description,
            int depth, 
            IHierarchy parentHierarchy)
                : base(name, caption, uniqueName, description, depth, parentHierarchy)
            {
                // Keeps the descriptor the level was created from; the base class receives the
                // remaining values.
                this.LevelDescriptor = levelDescriptor;
            }

            public HierarchyLevelDescriptor LevelDescriptor { get; private set; }
        }
}
