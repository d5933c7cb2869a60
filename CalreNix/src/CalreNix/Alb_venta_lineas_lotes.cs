/*
 * Represents one lot allocation of a sales delivery line as a self-tracking entity: it holds key,
 * lot, quantity and cost values, links to a line and a warehouse, and records its own change
 * state. Each primitive setter goes through OnPropertyChanged, which marks the object Modified
 * unless it is Added or Deleted and clears PuedeCerrar. Navigation setters call a fixup method
 * that moves this object between the parents' Alb_venta_lineas_lotes collections, copies the
 * parent key into the matching foreign-key property and records the old reference in the change
 * tracker. Foreign-key setters work the other way, dropping a navigation reference whose key no
 * longer matches. During deserialization these fixups are suspended, and tracking is switched on
 * once it finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_venta_lineas))]
    [KnownType(typeof(Almacene))]
    public class Alb_venta_lineas_lotes : IObjectWithChangeTracker, INotifyPropertyChanged, IEquatable<Alb_venta_lineas_lotes>
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true and is set false by every primitive property change through
        /// OnPropertyChanged. Navigation-only changes leave it alone, and within this class only
        /// the public setter can set it back to true.
        /// </summary>
        private Boolean _PuedeCerrar = true;
        public Boolean PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        [DataMember]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Key guard: once tracking is on, changing Id throws unless the state is
                    // Added. For example, an object that was deserialized (which enables tracking)
                    // and is still Unchanged cannot take a new Id, while one that is untracked or
                    // Added can.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMember]
        public global::System.Guid fk_Id_linea
        {
            get
            {
                return _fk_Id_linea;
            }
            set
            {
                if (_fk_Id_linea != value)
                {
                    // The old key is handed to the tracker before it is overwritten, so the change
                    // can be reported against its original value.
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    // Outside deserialization, a loaded line whose Id differs from the new key is
                    // dropped. Setting that reference to null runs FixupAlb_venta_lineas, which
                    // removes this object from the old line's collection. When the fixup itself
                    // set the key, the Ids match and the reference stays.
                    if (!IsDeserializing && Alb_venta_lineas != null && Alb_venta_lineas.Id != value)
                    {
                        Alb_venta_lineas = null;
                    }
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
        private global::System.Guid _fk_Id_linea;
    
        [DataMember]
        public string Almacen
        {
            get
            {
                return _almacen;
            }
            set
            {
                if (_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Almacen", _almacen);
                    // Same rule for the warehouse, keyed by Codigo. Dropping Almacene runs
                    // FixupAlmacene with skipKeys false, which sets Almacen to null re-entrantly
                    // before this setter stores the new value. When the stored code was not
                    // already null, listeners see an Almacen change to null followed by one to the
                    // new code.
                    if (!IsDeserializing && Almacene != null && Almacene.Codigo != value)
                    {
                        Almacene = null;
                    }
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;
    
        [DataMember]
        public string Lote
        {
            get
            {
                return _lote;
            }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _lote;
    
        [DataMember]
        public string Lote_etiqueta
        {
            get
            {
                return _lote_etiqueta;
            }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;
    
        [DataMember]
        public Nullable<decimal> Precio_coste_lote
        {
            get
            {
                return _precio_coste_lote;
            }
            set
            {
                if (_precio_coste_lote != value)
                {
                    _precio_coste_lote = value;
                    OnPropertyChanged("Precio_coste_lote");
                }
            }
        }
        private Nullable<decimal> _precio_coste_lote;
    
        [DataMember]
        public decimal Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal _cantidad;
    
        [DataMember]
        public Nullable<decimal> Pmp
        {
            get
            {
                return _pmp;
            }
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }
        private Nullable<decimal> _pmp;
    
        [DataMember]
        public Nullable<decimal> Pmp_lote
        {
            get
            {
                return _pmp_lote;
            }
            set
            {
                if (_pmp_lote != value)
                {
                    _pmp_lote = value;
                    OnPropertyChanged("Pmp_lote");
                }
            }
        }
        private Nullable<decimal> _pmp_lote;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Alb_venta_lineas Alb_venta_lineas
        {
            get
            {
                return _alb_venta_lineas;
            }
            set
            {
                // Assigning the same instance is ignored. Otherwise the field is set before the
                // fixup, so the fixup reads the new value through the property and receives the
                // old one as previousValue.
                if (!ReferenceEquals(_alb_venta_lineas, value))
                {
                    var previousValue = _alb_venta_lineas;
                    _alb_venta_lineas = value;
                    FixupAlb_venta_lineas(previousValue);
                    OnNavigationPropertyChanged("Alb_venta_lineas");
                }
            }
        }
        private Alb_venta_lineas _alb_venta_lineas;
    
        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get
            {
                return _almacene;
            }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Any state other than Added or Deleted, such as Unchanged, becomes Modified. Added and
        /// Deleted are kept, so a new or removed object is not relabelled. Reading ChangeTracker
        /// here creates a tracker if none exists yet.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Unlike OnPropertyChanged, this only raises the notification: it neither changes the
        /// tracked state nor clears PuedeCerrar. Key changes made by the fixups go through
        /// OnPropertyChanged themselves.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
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
    	/// <summary>
    	/// Backing event for the explicit INotifyPropertyChanged implementation: subscribers attach
    	/// through the interface, and the class raises the event directly.
    	/// </summary>
    	private event PropertyChangedEventHandler _propertyChanged;
    	private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read and subscribed to ObjectStateChanging, so any code in the
                // class may use ChangeTracker without a null check.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
            	// Unsubscribing from the old tracker before attaching to the new one keeps the
            	// handler on the current tracker only. Assigning null detaches it, and the next
            	// read creates a fresh tracker.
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
            // When the object is about to become Deleted, its navigation references are cleared,
            // which through the fixups removes it from its line's and warehouse's collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. While it is set, the
        /// fixups return at once and the key setters keep navigation references, since the
        /// serializer assigns members in its own order and the graph arrives already linked.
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
            // Tracking is enabled only after all members are read, so assigning Id during
            // deserialization does not hit the key guard.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Cascade from the principal end: when it moves to Deleted, this object is marked
            // deleted as well through MarkAsDeleted.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        protected virtual void ClearNavigationProperties()
        {
            // Assigning null runs each fixup with the current reference as previousValue.
            // FixupAlmacene also nulls Almacen, while fk_Id_linea keeps its value.
            Alb_venta_lineas = null;
            Almacene = null;
        }

        #endregion
        #region Association Fixup
    
        private void FixupAlb_venta_lineas(Alb_venta_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check before Remove leaves nothing to do when this object was already
            // taken out of the old line's collection.
            if (previousValue != null && previousValue.Alb_venta_lineas_lotes.Contains(this))
            {
                previousValue.Alb_venta_lineas_lotes.Remove(this);
            }
    
            if (Alb_venta_lineas != null)
            {
                Alb_venta_lineas.Alb_venta_lineas_lotes.Add(this);
                // Copying the parent Id into fk_Id_linea goes through its setter, which sees
                // matching Ids and keeps the reference. When the reference becomes null,
                // fk_Id_linea is left as it was.
                fk_Id_linea = Alb_venta_lineas.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference equals the one recorded as original, the change has been
                // undone and the entry is removed; otherwise the previous reference is recorded.
                // Example: replacing line A with B records A, and setting A back finds A recorded
                // and removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_venta_lineas")
                    && (ChangeTracker.OriginalValues["Alb_venta_lineas"] == Alb_venta_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Alb_venta_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_venta_lineas", previousValue);
                }
                // A newly linked line that is not yet tracked is brought under tracking, so
                // changes on both sides are recorded.
                if (Alb_venta_lineas != null && !Alb_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_venta_lineas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// skipKeys lets a caller keep Almacen when the reference is cleared. Every call in this
        /// class passes the default false, so clearing Almacene also clears Almacen.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta_lineas_lotes.Contains(this))
            {
                previousValue.Alb_venta_lineas_lotes.Remove(this);
            }
    
            if (Almacene != null)
            {
                Almacene.Alb_venta_lineas_lotes.Add(this);
                Almacen = Almacene.Codigo;
            }
            else if(!skipKeys)
            {
                Almacen = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && (ChangeTracker.OriginalValues["Almacene"] == Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }

        public bool Equals(Alb_venta_lineas_lotes other)
        {
            // Equality uses Id, Cantidad and Lote only. Two objects with the same Id, a Cantidad
            // of 5 and matching Lote compare equal even if Almacen or prices differ. Lote is
            // compared with string ==, so two null lots match.
            if (Id == other.Id && Cantidad == other.Cantidad && Lote == other.Lote)
                return true;
            else
                return false;
        }
        #endregion
    }
}
