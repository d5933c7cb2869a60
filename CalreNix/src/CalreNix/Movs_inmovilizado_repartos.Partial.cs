/*
 * Holds one record with a Guid key, a short code, a decimal importe, an optional Porcentaje and an
 * auxiliary description, linked to a Movs_inmovilizado parent and an Asientos_codigos_reparto
 * entry. Every scalar setter reports through OnPropertyChanged, which moves the
 * ObjectChangeTracker to Modified and clears PuedeCerrar. Assigning a navigation property runs a
 * fixup. The fixup moves this object between the parents' Movs_inmovilizado_repartos collections,
 * copies the parent key into the matching foreign key and records the old reference.
 * Deserialization hooks suspend fixups and key-driven detaching until OnDeserialized switches
 * tracking on.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference makes the data contract serializer keep object identity, so the two-way links
    /// between this object and its parents round-trip as shared references rather than copies.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Movs_inmovilizado))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    public class Movs_inmovilizado_repartos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    
        #region Primitive Properties
    
        /// <summary>
        /// Key property. Once tracking is on and the state is anything other than Added, assigning
        /// a different Guid throws. Assigning the same Guid is a no-op because of the equality
        /// check, and untracked objects may change it freely.
        /// </summary>
        [DataMember]
        public System.Guid id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public short fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    // The old key is handed to the tracker first, and then a loaded entry whose
                    // codigo no longer matches is detached. Example: codigo is 3 and 5 is
                    // assigned, so the navigation becomes null (its fixup removes this from the
                    // old entry's collection and leaves the key alone), and then the field becomes
                    // 5.
                    ChangeTracker.RecordOriginalValue("fk_codigo_reparto", (short)_fk_codigo_reparto);
                    // Skipped while deserializing, where members are assigned as they are read and
                    // keys and references must not clear each other.
                    if (!IsDeserializing)
                    {
                        if (Asientos_codigos_reparto != null && Asientos_codigos_reparto.codigo != value)
                        {
                            Asientos_codigos_reparto = null;
                        }
                    }
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("fk_codigo_reparto");
                }
            }
        }
        private short _fk_codigo_reparto;
    
        [DataMember]
        public decimal importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }
        private decimal _importe;
    
        [DataMember]
        public System.Guid fk_mov_inmovilizado
        {
            get { return _fk_mov_inmovilizado; }
            set
            {
                if (_fk_mov_inmovilizado != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_mov_inmovilizado", (System.Guid)_fk_mov_inmovilizado);
                    if (!IsDeserializing)
                    {
                        // Same pattern as fk_codigo_reparto, compared against
                        // Movs_inmovilizado.Id.
                        if (Movs_inmovilizado != null && Movs_inmovilizado.Id != value)
                        {
                            Movs_inmovilizado = null;
                        }
                    }
                    _fk_mov_inmovilizado = value;
                    OnPropertyChanged("fk_mov_inmovilizado");
                }
            }
        }
        private System.Guid _fk_mov_inmovilizado;
    
        [DataMember]
        public Nullable<decimal> Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                // Nullable comparison treats null and any number as different, so moving between
                // null and a value raises the change.
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private Nullable<decimal> _porcentaje;

        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on any scalar change. A navigation
        /// change on its own leaves it alone, but a fixup that rewrites a foreign key clears it
        /// through the key setter.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        #endregion

    #region Navigation Properties
    
        [DataMember]
        [XmlIgnore()] 
        public Movs_inmovilizado Movs_inmovilizado
        {
            get { return _movs_inmovilizado; }
            set
            {
                // Compared by reference, so assigning the same instance again does nothing.
                if (!ReferenceEquals(_movs_inmovilizado, value))
                {
                    var previousValue = _movs_inmovilizado;
                    // The field is updated before the fixup so that the fixup reads the new parent
                    // through the property while previousValue still holds the old one.
                    _movs_inmovilizado = value;
                    FixupMovs_inmovilizado(previousValue);
                    OnNavigationPropertyChanged("Movs_inmovilizado");
                }
            }
        }
        private Movs_inmovilizado _movs_inmovilizado;
    
        [DataMember]
        [XmlIgnore()] 
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get { return _asientos_codigos_reparto; }
            set
            {
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    var previousValue = _asientos_codigos_reparto;
                    _asientos_codigos_reparto = value;
                    FixupAsientos_codigos_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        private Asientos_codigos_reparto _asientos_codigos_reparto;

        #endregion

    #region ChangeTracking
        
        #region INotifyPropertyChanged Members
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted objects keep their state, so a new or removed object is not turned
            // into an update; any other state becomes Modified.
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
        /// Raises the event only and leaves the tracker state alone; the fixup already records the
        /// reference, and any key change goes through OnPropertyChanged.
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
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        
        #endregion
    
        #region ChangeTracker
    
        [DataMember]
        [XmlIgnore()] 
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily on first read, so the key setters and fixups always have a tracker to
            // query, and the deletion handler is attached to it at creation.
            get 
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Replacing the tracker moves the ObjectStateChanging subscription from the old one to
            // the new one, so the discarded tracker no longer reaches this object.
            set
            {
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
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On the move to Deleted both links are cleared, and each fixup removes this object
            // from its parent's collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #region Association Fixup
        
        /// <summary>
        /// True between OnDeserializingMethod and OnDeserializedMethod; fixups return early and the
        /// key setters skip detaching during that window.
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
            // After restore, fixups work again and tracking is switched on for the restored
            // object.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Has the ObjectStateChanging handler shape; when the reported new state is Deleted it
        /// calls MarkAsDeleted on this object.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        protected virtual void ClearNavigationProperties()
        {
            Movs_inmovilizado = null;
            Asientos_codigos_reparto = null;
        }
    
        /// <summary>
        /// Keeps both ends of the link and the key consistent: leave the old parent's collection,
        /// join the new one, align the key, then record the reference change.
        /// </summary>
        private void FixupMovs_inmovilizado(Movs_inmovilizado previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movs_inmovilizado_repartos.Contains(this))
            {
                previousValue.Movs_inmovilizado_repartos.Remove(this);
            }
    
            if (Movs_inmovilizado != null)
            {
                Movs_inmovilizado.Movs_inmovilizado_repartos.Add(this);
                // When the ids differ the fk setter runs, and because the new parent's Id now
                // equals the assigned value, that setter keeps the navigation.
                if (fk_mov_inmovilizado != Movs_inmovilizado.Id)
                {
                    fk_mov_inmovilizado = Movs_inmovilizado.Id;
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A move back to the reference already stored as original drops that entry;
                // otherwise previousValue is recorded. Example: if A is stored as the original and
                // the parent goes A to B and back to A, the final step removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Movs_inmovilizado")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Movs_inmovilizado"], Movs_inmovilizado))
                {
                    ChangeTracker.OriginalValues.Remove("Movs_inmovilizado");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Movs_inmovilizado", previousValue);
                }
                // The newly attached parent is put into tracking as well, so both ends of the link
                // are tracked.
                if (Movs_inmovilizado != null && !Movs_inmovilizado.ChangeTracker.ChangeTrackingEnabled)
                {
                    Movs_inmovilizado.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupMovs_inmovilizado for the code link; assigning null leaves
        /// fk_codigo_reparto at its last value.
        /// </summary>
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movs_inmovilizado_repartos.Contains(this))
            {
                previousValue.Movs_inmovilizado_repartos.Remove(this);
            }
    
            if (Asientos_codigos_reparto != null)
            {
                Asientos_codigos_reparto.Movs_inmovilizado_repartos.Add(this);
                if (fk_codigo_reparto != Asientos_codigos_reparto.codigo)
                {
                    fk_codigo_reparto = Asientos_codigos_reparto.codigo;
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Asientos_codigos_reparto"], Asientos_codigos_reparto))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }

        #endregion

        #endregion

        [DataMember]
        public string Aux_desc_seccion
        {
            // Unlike the other scalars there is no equality check, so assigning the same string
            // still raises a change, sets Modified and clears PuedeCerrar.
            set
            {
                _Aux_desc_seccion = value;
                OnPropertyChanged("Aux_desc_seccion");
            }
            get { return _Aux_desc_seccion; }
        }
        private string _Aux_desc_seccion;

    }
}
