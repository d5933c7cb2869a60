/*
 * Supplies view items for the schedule's base view-item manager. Each item is created with its
 * parameterless constructor, and item setup and change notification are handed to callbacks
 * supplied by the caller. The IdToken that ties a view item to its data lives in a property store
 * that the constructor picks once: the caller's getter and setter when both are given, otherwise a
 * dictionary-backed store. GetIdToken and SetIdToken both go through that store, and
 * NotifyDataItemChanged reads the token to decide whether to raise a change.
 */
using System;
using Infragistics;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Schedules
{
    #region DelegateViewItemManager<TViewItem>

    /// <summary>
    /// ViewItemManager that uses delegates to create view items and to access the <see cref="ViewItemManager{TViewItem}.IdToken"/> property.
    /// </summary>
    /// <typeparam name="TViewItem">The view item type</typeparam>
    internal class DelegateViewItemManager<TViewItem> : ScheduleViewItemManagerBase<TViewItem> where TViewItem : class, new()
    {
        IPropertyStore<TViewItem, IdToken> _idTokenStore;
        Action<TViewItem, string> _raisePropertyChangedCallback;
        Action<TViewItem, IPropertyStorage<TViewItem, int>> _initializeStorageCallback;



        #region Constructor

        public DelegateViewItemManager(
            IPropertyStorage<TViewItem, int> propertyStorage, IFieldValueAccessor idField, DataListEventListener dataListEventListener,
            Action<TViewItem, string> raisePropertyChangedCallback, Action<TViewItem, IPropertyStorage<TViewItem, int>> initializeStorageCallback,
            Func<TViewItem, IdToken> idTokenGetter = null, Action<TViewItem, IdToken> idTokenSetter = null
		)
            : base(propertyStorage, idField, dataListEventListener)
        {
            _raisePropertyChangedCallback = raisePropertyChangedCallback;
            _initializeStorageCallback = initializeStorageCallback;

            // The delegate store is used only when both delegates are non-null. If just one is
            // passed, it is ignored and tokens go into the dictionary store instead.
            _idTokenStore = idTokenGetter != null && idTokenSetter != null 
                ? (IPropertyStore<TViewItem, IdToken>)new DelegatePropertyStore<TViewItem, IdToken>( idTokenGetter, idTokenSetter )
                : new DictionaryPropertyStore<TViewItem, IdToken>( null );
        }

        #endregion // Constructor

        #region Base class overrides

        internal override TViewItem AllocateViewItem()
        {
            return new TViewItem();
        }

        protected override IdToken GetIdToken(TViewItem item)
        {
            return _idTokenStore.GetValue( item );
        }

        protected override void SetIdToken(TViewItem item, IdToken idToken)
        {
            _idTokenStore.SetValue( item, idToken );
        }

        internal override void NotifyDataItemChanged(TViewItem item)
        {
			IdToken idToken = this.GetIdToken(item);

			// Items without a token are skipped, so no change is raised for them. For the others,
			// the callback receives an empty property name.
			if (idToken != null)
                _raisePropertyChangedCallback(item, string.Empty);
        }

        internal override void InitializeNewViewItem(TViewItem item)
        {
            // Passes the base class's property storage, along with the new item, to the setup
            // callback so it can prepare the item's values.
            _initializeStorageCallback( item, _propertyStorage );
        }

        #endregion // Base class overrides

    }

    #endregion // DelegateViewItemManager<TViewItem>
}
