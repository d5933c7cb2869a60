/*
 * Represents an entity with a key code and a description that owns six child collections: one of
 * FT_articulos_identificadores and five separate collections of FT_articulos. Each FT_articulos
 * collection is paired with its own back-reference on the child, FT_com_ons through FT_com_ons4.
 * Scalar setters go through OnPropertyChanged, which marks the entity Modified and sets
 * PuedeCerrar to false. Adding to or removing from any collection raises CollectionChanged. That
 * runs the matching Fixup handler, which sets or clears the paired back-reference and, when
 * tracking is on, records the change under the collection's own name. Fixups are suppressed while
 * deserializing, and tracking starts once deserialization completes.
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
    [KnownType(typeof(FT_articulos_identificadores))]
    [KnownType(typeof(FT_articulos))]
    public class FT_com_ons: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Key value; once tracking is on, it can change only while the entity is in the Added
        /// state.
        /// </summary>
        private string _codigo;
        private string _descripcion;
        private TrackableCollection<FT_articulos_identificadores> _fT_articulos_identificadores;
        /// <summary>
        /// The five FT_articulos collections hold the same child type but are separate
        /// relationships. An item in _fT_articulos3 is linked through the child's FT_com_ons3,
        /// never through FT_com_ons.
        /// </summary>
        private TrackableCollection<FT_articulos> _fT_articulos;
        private TrackableCollection<FT_articulos> _fT_articulos1;
        private TrackableCollection<FT_articulos> _fT_articulos2;
        private TrackableCollection<FT_articulos> _fT_articulos3;
        private TrackableCollection<FT_articulos> _fT_articulos4;
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on the first scalar edit.
        /// Collection and navigation changes do not touch it.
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
        			// Example: tracking is on, the state is Unchanged and Codigo goes from "A" to
        			// "B", so this throws. Assigning the same value skips the check entirely,
        			// because of the inequality test above.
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
				// No key guard here; any changed value marks the entity Modified unless it is
				// Added or Deleted.
				if (_descripcion != value)
		        {
            		_descripcion = value;
            		OnPropertyChanged("Descripcion");
		        }
		    }
        }
		[DataMemberAttribute()]
		[XmlIgnoreAttribute()]
		public TrackableCollection<FT_articulos_identificadores> FT_articulos_identificadores
		{
    		get
		    {
        		// Lazily created and hooked to its fixup, so reading the property always yields a
        		// live collection, even after the setter stored null.
        		if (_fT_articulos_identificadores == null)
        		{
            		_fT_articulos_identificadores = new TrackableCollection<FT_articulos_identificadores>();
                    _fT_articulos_identificadores.CollectionChanged += FixupFT_articulos_identificadores;
        		}
        		return _fT_articulos_identificadores;
    		}
    		set
    		{
        		// Reassigning the same instance is a no-op, so it passes even with tracking
        		// enabled.
        		if (!ReferenceEquals(_fT_articulos_identificadores, value))
	            {
		            // Swapping the whole collection while tracking would skip the per-item fixups
		            // and records, so it is refused once tracking is on.
		            if (ChangeTracker.ChangeTrackingEnabled)
        		    {
            		    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
        		    }

		    		// The handler follows the collection instance; without unhooking, edits to a
		    		// discarded collection would still re-parent items onto this entity.
		    		if (_fT_articulos_identificadores != null)
        		    {
                		_fT_articulos_identificadores.CollectionChanged -= FixupFT_articulos_identificadores;
            		}
            		_fT_articulos_identificadores = value;
            		if (_fT_articulos_identificadores != null)
            		{
                		_fT_articulos_identificadores.CollectionChanged += FixupFT_articulos_identificadores;
            		}
            		OnNavigationPropertyChanged("FT_articulos_identificadores");
        		}
    		}
		}
		/// <summary>
		/// Primary FT_articulos relationship; its fixup sets the child's FT_com_ons.
		/// </summary>
		[DataMemberAttribute()]
		[XmlIgnoreAttribute()]
		public TrackableCollection<FT_articulos> FT_articulos
		{
    		get
		    {
        		if (_fT_articulos == null)
        		{
            		_fT_articulos = new TrackableCollection<FT_articulos>();
                    _fT_articulos.CollectionChanged += FixupFT_articulos;
        		}
        		return _fT_articulos;
    		}
    		set
    		{
        		if (!ReferenceEquals(_fT_articulos, value))
	            {
		            if (ChangeTracker.ChangeTrackingEnabled)
        		    {
            		    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
        		    }

		    		if (_fT_articulos != null)
        		    {
                		_fT_articulos.CollectionChanged -= FixupFT_articulos;
            		}
            		_fT_articulos = value;
            		if (_fT_articulos != null)
            		{
                		_fT_articulos.CollectionChanged += FixupFT_articulos;
            		}
            		OnNavigationPropertyChanged("FT_articulos");
        		}
    		}
		}
		/// <summary>
		/// Second FT_articulos relationship; its fixup sets FT_com_ons1 and records under
		/// "FT_articulos1". Renaming either one alone breaks the pairing.
		/// </summary>
		[DataMemberAttribute()]
		[XmlIgnoreAttribute()]
		public TrackableCollection<FT_articulos> FT_articulos1
		{
    		get
		    {
        		if (_fT_articulos1 == null)
        		{
            		_fT_articulos1 = new TrackableCollection<FT_articulos>();
                    _fT_articulos1.CollectionChanged += FixupFT_articulos1;
        		}
        		return _fT_articulos1;
    		}
    		set
    		{
        		if (!ReferenceEquals(_fT_articulos1, value))
	            {
		            if (ChangeTracker.ChangeTrackingEnabled)
        		    {
            		    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
        		    }

		    		if (_fT_articulos1 != null)
        		    {
                		_fT_articulos1.CollectionChanged -= FixupFT_articulos1;
            		}
            		_fT_articulos1 = value;
            		if (_fT_articulos1 != null)
            		{
                		_fT_articulos1.CollectionChanged += FixupFT_articulos1;
            		}
            		OnNavigationPropertyChanged("FT_articulos1");
        		}
    		}
		}
		/// <summary>
		/// Third relationship; paired with FT_com_ons2 and recorded as "FT_articulos2".
		/// </summary>
		[DataMemberAttribute()]
		[XmlIgnoreAttribute()]
		public TrackableCollection<FT_articulos> FT_articulos2
		{
    		get
		    {
        		if (_fT_articulos2 == null)
        		{
            		_fT_articulos2 = new TrackableCollection<FT_articulos>();
                    _fT_articulos2.CollectionChanged += FixupFT_articulos2;
        		}
        		return _fT_articulos2;
    		}
    		set
    		{
        		if (!ReferenceEquals(_fT_articulos2, value))
	            {
		            if (ChangeTracker.ChangeTrackingEnabled)
        		    {
            		    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
        		    }

		    		if (_fT_articulos2 != null)
        		    {
                		_fT_articulos2.CollectionChanged -= FixupFT_articulos2;
            		}
            		_fT_articulos2 = value;
            		if (_fT_articulos2 != null)
            		{
                		_fT_articulos2.CollectionChanged += FixupFT_articulos2;
            		}
            		OnNavigationPropertyChanged("FT_articulos2");
        		}
    		}
		}
		/// <summary>
		/// Fourth relationship; paired with FT_com_ons3 and recorded as "FT_articulos3".
		/// </summary>
		[DataMemberAttribute()]
		[XmlIgnoreAttribute()]
		public TrackableCollection<FT_articulos> FT_articulos3
		{
    		get
		    {
        		if (_fT_articulos3 == null)
        		{
            		_fT_articulos3 = new TrackableCollection<FT_articulos>();
                    _fT_articulos3.CollectionChanged += FixupFT_articulos3;
        		}
        		return _fT_articulos3;
    		}
    		set
    		{
        		if (!ReferenceEquals(_fT_articulos3, value))
	            {
		            if (ChangeTracker.ChangeTrackingEnabled)
        		    {
            		    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
        		    }

		    		if (_fT_articulos3 != null)
        		    {
                		_fT_articulos3.CollectionChanged -= FixupFT_articulos3;
            		}
            		_fT_articulos3 = value;
            		if (_fT_articulos3 != null)
            		{
                		_fT_articulos3.CollectionChanged += FixupFT_articulos3;
            		}
            		OnNavigationPropertyChanged("FT_articulos3");
        		}
    		}
		}
		/// <summary>
		/// Fifth relationship; paired with FT_com_ons4 and recorded as "FT_articulos4".
		/// </summary>
		[DataMemberAttribute()]
		[XmlIgnoreAttribute()]
		public TrackableCollection<FT_articulos> FT_articulos4
		{
    		get
		    {
        		if (_fT_articulos4 == null)
        		{
            		_fT_articulos4 = new TrackableCollection<FT_articulos>();
                    _fT_articulos4.CollectionChanged += FixupFT_articulos4;
        		}
        		return _fT_articulos4;
    		}
    		set
    		{
        		if (!ReferenceEquals(_fT_articulos4, value))
	            {
		            if (ChangeTracker.ChangeTrackingEnabled)
        		    {
            		    throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
        		    }

		    		if (_fT_articulos4 != null)
        		    {
                		_fT_articulos4.CollectionChanged -= FixupFT_articulos4;
            		}
            		_fT_articulos4 = value;
            		if (_fT_articulos4 != null)
            		{
                		_fT_articulos4.CollectionChanged += FixupFT_articulos4;
            		}
            		OnNavigationPropertyChanged("FT_articulos4");
        		}
    		}
		}
		protected virtual void OnPropertyChanged(String propertyName)
		{
    		// Added and Deleted states are kept, so a pending insert or delete is not turned into
    		// an update. Touching ChangeTracker here may create it.
    		if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
    		{
        		ChangeTracker.State = ObjectState.Modified;
    		}
    		if (_propertyChanged != null)
    		{
        		_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    		// Set after listeners are notified, so handlers of this event still read the previous
    		// PuedeCerrar.
    		PuedeCerrar = false;
		}
		/// <summary>
		/// Used by the collection setters; it notifies listeners only, without changing the tracked
		/// state or PuedeCerrar.
		/// </summary>
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
    		if (_propertyChanged != null)
    		{
        		_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
		}
		/// <summary>
		/// Explicit implementation; subscribers attach only through INotifyPropertyChanged, and
		/// both OnPropertyChanged and OnNavigationPropertyChanged raise through _propertyChanged.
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
        		// First access creates the tracker and subscribes HandleObjectStateChanging. Any
        		// path that reads ChangeTracker, including the setters' guards, sets this up.
        		if (_changeTracker == null)
        		{
            		_changeTracker = new ObjectChangeTracker();
            		_changeTracker.ObjectStateChanging += HandleObjectStateChanging;
        		}
        		return _changeTracker;
    		}
    		set
    		{
        		// Moving the subscription keeps exactly one tracker able to trigger
        		// ClearNavigationProperties; a null value leaves none until the getter recreates
        		// one.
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
    		// Only the move to Deleted empties the six collections; the other transitions pass
    		// through untouched.
    		if (e.NewState == ObjectState.Deleted)
    		{
        		ClearNavigationProperties();
    		}
		}
		/// <summary>
		/// True only between the OnDeserializing and OnDeserialized callbacks; every fixup handler
		/// checks it first.
		/// </summary>
		protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are read back, so collections filled from the stream do not
            // re-parent items or record additions.
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // After this, the key guard on Codigo, the collection-setter guards and the fixup
            // records all apply. A freshly deserialized entity cannot have its collections
            // replaced.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
		/// <summary>
		/// Clears all six relationships in turn; any fixups run only for the items each collection
		/// reports in OldItems.
		/// </summary>
		protected virtual void ClearNavigationProperties()
		{
    		this.FT_articulos_identificadores.Clear();
    		this.FT_articulos.Clear();
    		this.FT_articulos1.Clear();
    		this.FT_articulos2.Clear();
    		this.FT_articulos3.Clear();
    		this.FT_articulos4.Clear();
		}

private void FixupFT_articulos_identificadores(object sender, NotifyCollectionChangedEventArgs e)
{
    // Returning early here leaves back-references exactly as they were deserialized.
    if (IsDeserializing)
    {
        return;
    }
    if (e.NewItems != null)
    {
        foreach (FT_articulos_identificadores item in e.NewItems)
        {
            // Links the child back to this entity before tracking, so the recorded addition refers
            // to an already re-parented item.
            item.FT_com_ons = this;
            
            // Without tracking, the link is still made but nothing is recorded and the child is
            // not started.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (item.ChangeTracker.ChangeTrackingEnabled == false)
                {
                  item.StartTracking();
                }
                ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos_identificadores", item);
            }
        }
    }
    if (e.OldItems != null)
    {
        foreach (FT_articulos_identificadores item in e.OldItems)
        {
            // Clears the link only if it still points here; a child already moved to another
            // FT_com_ons keeps its new parent, though the removal is still recorded.
            if (ReferenceEquals(item.FT_com_ons, this))
            {
                item.FT_com_ons = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos_identificadores", item);
            }        
        }
    }
}
private void FixupFT_articulos(object sender, NotifyCollectionChangedEventArgs e)
{
    if (IsDeserializing)
    {
        return;
    }
    // Example: adding item Y to FT_articulos with tracking on sets Y.FT_com_ons, starts Y if
    // needed and records Y under "FT_articulos". FT_com_ons1 through FT_com_ons4 are not touched.
    if (e.NewItems != null)
    {
        foreach (FT_articulos item in e.NewItems)
        {
            item.FT_com_ons = this;
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (item.ChangeTracker.ChangeTrackingEnabled == false)
                {
                  item.StartTracking();
                }
                ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos", item);
            }
        }
    }
    if (e.OldItems != null)
    {
        foreach (FT_articulos item in e.OldItems)
        {
            if (ReferenceEquals(item.FT_com_ons, this))
            {
                item.FT_com_ons = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos", item);
            }        
        }
    }
}
/// <summary>
/// Same steps as FixupFT_articulos, but acting on FT_com_ons1 and the "FT_articulos1" record.
/// </summary>
private void FixupFT_articulos1(object sender, NotifyCollectionChangedEventArgs e)
{
    if (IsDeserializing)
    {
        return;
    }
    if (e.NewItems != null)
    {
        foreach (FT_articulos item in e.NewItems)
        {
            // An item can sit in several of the five collections at once; each collection sets
            // only its own back-reference.
            item.FT_com_ons1 = this;
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (item.ChangeTracker.ChangeTrackingEnabled == false)
                {
                  item.StartTracking();
                }
                ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos1", item);
            }
        }
    }
    if (e.OldItems != null)
    {
        foreach (FT_articulos item in e.OldItems)
        {
            // The ownership check uses FT_com_ons1, so removing from FT_articulos1 never clears
            // the child's links for the other relationships.
            if (ReferenceEquals(item.FT_com_ons1, this))
            {
                item.FT_com_ons1 = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos1", item);
            }        
        }
    }
}
/// <summary>
/// Same steps as FixupFT_articulos, acting on FT_com_ons2 and the "FT_articulos2" record.
/// </summary>
private void FixupFT_articulos2(object sender, NotifyCollectionChangedEventArgs e)
{
    if (IsDeserializing)
    {
        return;
    }
    if (e.NewItems != null)
    {
        foreach (FT_articulos item in e.NewItems)
        {
            item.FT_com_ons2 = this;
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (item.ChangeTracker.ChangeTrackingEnabled == false)
                {
                  item.StartTracking();
                }
                ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos2", item);
            }
        }
    }
    if (e.OldItems != null)
    {
        foreach (FT_articulos item in e.OldItems)
        {
            if (ReferenceEquals(item.FT_com_ons2, this))
            {
                item.FT_com_ons2 = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos2", item);
            }        
        }
    }
}
/// <summary>
/// Same steps as FixupFT_articulos, acting on FT_com_ons3 and the "FT_articulos3" record.
/// </summary>
private void FixupFT_articulos3(object sender, NotifyCollectionChangedEventArgs e)
{
    if (IsDeserializing)
    {
        return;
    }
    if (e.NewItems != null)
    {
        foreach (FT_articulos item in e.NewItems)
        {
            item.FT_com_ons3 = this;
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (item.ChangeTracker.ChangeTrackingEnabled == false)
                {
                  item.StartTracking();
                }
                ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos3", item);
            }
        }
    }
    if (e.OldItems != null)
    {
        foreach (FT_articulos item in e.OldItems)
        {
            if (ReferenceEquals(item.FT_com_ons3, this))
            {
                item.FT_com_ons3 = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos3", item);
            }        
        }
    }
}
/// <summary>
/// Same steps as FixupFT_articulos, acting on FT_com_ons4 and the "FT_articulos4" record.
/// </summary>
private void FixupFT_articulos4(object sender, NotifyCollectionChangedEventArgs e)
{
    if (IsDeserializing)
    {
        return;
    }
    if (e.NewItems != null)
    {
        foreach (FT_articulos item in e.NewItems)
        {
            item.FT_com_ons4 = this;
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (item.ChangeTracker.ChangeTrackingEnabled == false)
                {
                  item.StartTracking();
                }
                // The name recorded must match the property name, because it is the key under
                // which this collection's additions are kept.
                ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos4", item);
            }
        }
    }
    if (e.OldItems != null)
    {
        foreach (FT_articulos item in e.OldItems)
        {
            if (ReferenceEquals(item.FT_com_ons4, this))
            {
                item.FT_com_ons4 = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos4", item);
            }        
        }
    }
}
    }

}
