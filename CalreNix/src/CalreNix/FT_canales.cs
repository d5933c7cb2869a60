/*
 * Represents an entity with a key code and a description that owns two child collections, keeping
 * each child's back-reference and the change tracker's records in step with those collections.
 * Scalar setters go through OnPropertyChanged, which marks the entity Modified and clears
 * PuedeCerrar. Adding to or removing from either collection raises CollectionChanged, which runs
 * the matching Fixup handler. A handler sets or clears the child's FT_canales reference and, while
 * tracking is enabled, records the change under the collection's name. Fixups are skipped during
 * deserialization, and tracking is switched on once deserialization ends.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;
namespace CalreNix
{
    [Serializable]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(FT_articulo_canal))]
    [KnownType(typeof(Ped_venta))]
    public class FT_canales: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Key value; once tracking is on, it can change only while the entity is in the Added
        /// state.
        /// </summary>
        private string _codigo;
        private string _descripcion;
        private TrackableCollection<FT_articulo_canal> _fT_articulo_canal;
        private TrackableCollection<Ped_venta> _ped_venta;
        /// <summary>
        /// Starts true and becomes false on the first scalar property change, so callers can tell
        /// whether the entity has unsaved edits.
        /// </summary>
        private bool _PuedeCerrar = true;
public bool PuedeCerrar{get{return _PuedeCerrar;}set {_PuedeCerrar = value;}}
		[DataMemberAttribute()]
		public string Codigo
		{
    		get { return _codigo; }
    		set
		    {
				if (_codigo != value)
		        {
        			// Example: the state is Unchanged, tracking is on and the value goes from "A"
        			// to "B", so this throws. Setting "A" again never reaches this check, because
        			// of the inequality test above.
        			if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
        			{
        				throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
        			}
            		_codigo = value;
            		OnPropertyChanged("Codigo");
		        }
		    }
        }
		[DataMemberAttribute()]
		public string Descripcion
		{
    		get { return _descripcion; }
    		set
		    {
				// Unlike Codigo, this has no tracking guard, so it can change in any state and
				// always goes through OnPropertyChanged.
				if (_descripcion != value)
		        {
            		_descripcion = value;
            		OnPropertyChanged("Descripcion");
		        }
		    }
        }
		[DataMemberAttribute()]
		[XmlIgnoreAttribute()]
		public TrackableCollection<FT_articulo_canal> FT_articulo_canal
		{
    		get
		    {
        		// Created lazily and wired to its fixup handler, so the getter never returns null
        		// even after the setter stores null.
        		if (_fT_articulo_canal == null)
        		{
            		_fT_articulo_canal = new TrackableCollection<FT_articulo_canal>();
                    _fT_articulo_canal.CollectionChanged += FixupFT_articulo_canal;
        		}
        		return _fT_articulo_canal;
    		}
    		set
    		{
        		// Assigning the instance already held does nothing and does not throw, even when
        		// tracking is enabled.
        		if (!ReferenceEquals(_fT_articulo_canal, value))
	            {
		            // Replacing the whole collection while tracking would bypass the per-item
		            // fixups and records, so it is refused.
		            if (ChangeTracker.ChangeTrackingEnabled)
        		    {
            		    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
        		    }

		    		// The handler is moved from the old instance to the new one; without this, the
		    		// old collection would keep updating this entity.
		    		if (_fT_articulo_canal != null)
        		    {
                		_fT_articulo_canal.CollectionChanged -= FixupFT_articulo_canal;
            		}
            		_fT_articulo_canal = value;
            		if (_fT_articulo_canal != null)
            		{
                		_fT_articulo_canal.CollectionChanged += FixupFT_articulo_canal;
            		}
            		// Navigation changes notify listeners but leave ChangeTracker.State and
            		// PuedeCerrar untouched.
            		OnNavigationPropertyChanged("FT_articulo_canal");
        		}
    		}
		}
		[DataMemberAttribute()]
		[XmlIgnoreAttribute()]
		public TrackableCollection<Ped_venta> Ped_venta
		{
    		get
		    {
        		if (_ped_venta == null)
        		{
            		_ped_venta = new TrackableCollection<Ped_venta>();
                    _ped_venta.CollectionChanged += FixupPed_venta;
        		}
        		return _ped_venta;
    		}
    		set
    		{
        		if (!ReferenceEquals(_ped_venta, value))
	            {
		            if (ChangeTracker.ChangeTrackingEnabled)
        		    {
            		    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
        		    }

		    		if (_ped_venta != null)
        		    {
                		_ped_venta.CollectionChanged -= FixupPed_venta;
            		}
            		_ped_venta = value;
            		if (_ped_venta != null)
            		{
                		_ped_venta.CollectionChanged += FixupPed_venta;
            		}
            		OnNavigationPropertyChanged("Ped_venta");
        		}
    		}
		}
		protected virtual void OnPropertyChanged(String propertyName)
		{
    		// Added and Deleted are left as they are, so a new or deleted entity is never
    		// downgraded to Modified. Reading ChangeTracker here creates one if none exists yet.
    		if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
    		{
        		ChangeTracker.State = ObjectState.Modified;
    		}
    		if (_propertyChanged != null)
    		{
        		_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    		// This is cleared after listeners run, so a handler reading PuedeCerrar during the
    		// event still sees the earlier value.
    		PuedeCerrar = false;
		}
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
    		if (_propertyChanged != null)
    		{
        		_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
		}
		/// <summary>
		/// Explicit interface event; subscribers reach it only through an INotifyPropertyChanged
		/// reference, and it forwards to the private _propertyChanged.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
    		add
		    {
        		_propertyChanged += value;
		    }
    		remove
		    {
        		_propertyChanged -= value;
		    }
		}
		private event PropertyChangedEventHandler _propertyChanged;
		private ObjectChangeTracker _changeTracker;
		[DataMemberAttribute()]
		[XmlIgnoreAttribute()]
		public ObjectChangeTracker ChangeTracker
		{
    		get
    		{
        		// Lazy creation hooks HandleObjectStateChanging, so deletion handling is in place
        		// as soon as any code touches the tracker.
        		if (_changeTracker == null)
        		{
            		_changeTracker = new ObjectChangeTracker();
            		_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
        		}
        		return _changeTracker;
    		}
    		set
    		{
        		// Unhooks the old tracker first, so a replaced tracker no longer clears this
        		// entity's collections.
        		if(_changeTracker != null)
        		{
            		_changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
        		}
        		_changeTracker = value;
        		if(_changeTracker != null)
        		{
            		_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
    		}
		}
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
    		// Only a move to Deleted clears the collections; the other state changes are ignored.
    		if (e.NewState == ObjectState.Deleted)
    		{
        		ClearNavigationProperties();
    		}
		}
		/// <summary>
		/// Set only by the serialization callbacks below; while true, both fixup handlers return at
		/// once, so incoming items are not re-parented or recorded.
		/// </summary>
		protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // The entity comes out of deserialization tracking, so from then on the key guard, the
            // collection-setter guard and the fixup records are all active.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
		/// <summary>
		/// Each Clear goes through its collection; the fixups act only on the NewItems and OldItems
		/// that the collection reports.
		/// </summary>
		protected virtual void ClearNavigationProperties()
		{
    		this.FT_articulo_canal.Clear();
    		this.Ped_venta.Clear();
		}

private void FixupFT_articulo_canal(object sender, NotifyCollectionChangedEventArgs e)
{
    if (IsDeserializing)
    {
        return;
    }
    // Example: with tracking on, adding item X sets X.FT_canales to this, calls X.StartTracking if
    // X was not tracking, then records X under "FT_articulo_canal".
    if (e.NewItems != null)
    {
        foreach (FT_articulo_canal item in e.NewItems)
        {
            item.FT_canales = this;
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (item.ChangeTracker.ChangeTrackingEnabled == false)
                {
                  item.StartTracking();
                }
                ChangeTracker.RecordAdditionToCollectionProperties("FT_articulo_canal", item);
            }
        }
    }
    if (e.OldItems != null)
    {
        foreach (FT_articulo_canal item in e.OldItems)
        {
            // If the child has already been pointed at another FT_canales, its reference is left
            // alone, so a move is not undone. The removal is still recorded.
            if (ReferenceEquals(item.FT_canales, this))
            {
                item.FT_canales = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulo_canal", item);
            }        
        }
    }
}
/// <summary>
/// Mirrors FixupFT_articulo_canal for Ped_venta items, keeping item.FT_canales in step and
/// recording under "Ped_venta".
/// </summary>
private void FixupPed_venta(object sender, NotifyCollectionChangedEventArgs e)
{
    if (IsDeserializing)
    {
        return;
    }
    if (e.NewItems != null)
    {
        foreach (Ped_venta item in e.NewItems)
        {
            item.FT_canales = this;
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (item.ChangeTracker.ChangeTrackingEnabled == false)
                {
                  item.StartTracking();
                }
                ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta", item);
            }
        }
    }
    if (e.OldItems != null)
    {
        foreach (Ped_venta item in e.OldItems)
        {
            if (ReferenceEquals(item.FT_canales, this))
            {
                item.FT_canales = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
            }        
        }
    }
}
    }

}
