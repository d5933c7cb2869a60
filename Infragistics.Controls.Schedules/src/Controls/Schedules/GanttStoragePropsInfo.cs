/*
 * Base for the property metadata of Gantt items whose values live in two places: a shared default
 * storage and a per-item storage returned by _storageRetriever. As a listener keyed by property
 * index, it copies a changed value from the item's storage into the default storage, and
 * SyncPropToStorage copies a named property the other way. It also adds collection-aware copying
 * and builds delegate-backed stores whose missing setter throws on write.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Controls.Schedules.Primitives;
using Infragistics;
using System.Windows;
using System.Collections;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Menus;
using Infragistics.Collections;
using Infragistics.Windows.Helpers;
using Infragistics.Controls.Grids;
using Infragistics.Collections.Primitives;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Windows.Controls;

namespace Infragistics.Controls.Schedules
{
    internal abstract class GanttStoragePropsInfo<TItem> : ScheduleStoragePropsInfo, ITypedPropertyChangeListener<TItem, int> where TItem : class
    {
        /// <summary>
        /// Returns the storage used for an item; when that is _defaultStorage itself, no copy is
        /// made in either direction.
        /// </summary>
        internal Func<TItem, IPropertyStorage<TItem, int>> _storageRetriever;
        internal PropertyStorage<TItem, int> _defaultStorage;

        /// <summary>
        /// Element-wise collection copying is tried only when the base copy returns false and both
        /// values are ICollection.
        /// </summary>
        protected override bool CopyContentsOverride(PropInfo propInfo, object sourceVal, object destVal, MergeMethod mergeMethod)
        {
            bool retVal = base.CopyContentsOverride(propInfo, sourceVal, destVal, mergeMethod);
            
            // Check whether the props are collections and use CopyListHelper to copy the two collections.
            if (!retVal && sourceVal is ICollection && destVal is ICollection)
                retVal = propInfo.CopyCollectionOfPropertyType((ICollection)sourceVal, (ICollection)destVal);

            return retVal;
        }

        internal IPropertyStorage<TItem, int> CreateDefaultDictionaryStorage()
        {
            return new DictionaryPropertyStorage<TItem, int>(null, this.GetDefaultValueFactories());
        }

        /// <summary>
        /// Unknown property indexes are ignored; the copy is also skipped when the item uses the
        /// default storage or when extraInfo is the default storage object, so a value is not
        /// copied back onto its own source.
        /// </summary>
        public void OnPropertyValueChanged(TItem item, int property, object extraInfo)
        {
            PropInfo propInfo = this.Props[property];
            if (propInfo != null)
            {
                IPropertyStorage<TItem, int> itemStorage = _storageRetriever( item );

                if ( _defaultStorage != itemStorage && (object)_defaultStorage != extraInfo )
                {
                    propInfo.CopyValue( item, itemStorage, item, _defaultStorage );
                }
            }
        }

        /// <summary>
        /// Used as the setter for stores created without one; every write throws
        /// NotSupportedException with the localized read-only message.
        /// </summary>
        private void RaiseReadOnlyException<TValue>(TItem item, TValue value)
        {
            throw new NotSupportedException( ScheduleUtilities.GetString( "LE_PropertyIsReadOnly" ) );
        }

        internal DelegatePropertyStore<TItem, TValue> CreateDelegateStore<TValue>(Func<TItem, TValue> getter, Action<TItem, TValue> setter, Func<TItem, bool> hasValue = null, bool raisePropertyChangeNotifications = true)
        {
            if (setter == null)
                setter = RaiseReadOnlyException;

            return new DelegatePropertyStore<TItem, TValue>(getter, setter, hasValue, raisePropertyChangeNotifications);
        }

        /// <summary>
        /// Does nothing for items using the default storage or for names with no matching property;
        /// derived classes can change the copy through SyncPropToStorageOverride.
        /// </summary>
        internal void SyncPropToStorage(TItem item, string property)
        {
            var itemStorage = this._storageRetriever(item);
            if (_defaultStorage != itemStorage)
            {
                var prop = this.GetPropInfoFromName(property);
                if (prop != null)
                {
                    this.SyncPropToStorageOverride(item, prop, itemStorage);
                }
            }
        }

        protected virtual void SyncPropToStorageOverride(TItem item, PropInfo prop, IPropertyStorage<TItem, int> itemStorage)
        {
            prop.CopyValue(item, _defaultStorage, item, itemStorage);
        }
    }
}
