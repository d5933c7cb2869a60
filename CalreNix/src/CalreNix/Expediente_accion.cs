/*
 * Holds one action entry tied to a specific task section, with its value, evidence, status
 * comment, auditor notes and modification audit fields, an optional option choice and a collection
 * of non-conformities. Each scalar setter calls OnPropertyChanged, which moves the tracker to
 * Modified and clears PuedeCerrar. Each foreign-key setter drops a loaded navigation reference
 * whose Id no longer matches. Each navigation setter calls a Fixup method that keeps the related
 * entity's Expediente_accion collection in step, copies the related Id into the foreign key and
 * records original values while tracking is on. IsDeserializing suppresses all of this
 * cross-updating during data-contract deserialization, and tracking is switched on when
 * deserialization ends.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true makes data-contract serialization write each object once and refer back
    /// to it. The navigation properties form two-way links, because related entities hold this one
    /// in their Expediente_accion collections. The known types are exactly the four navigation
    /// target types.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Accion))]
    [KnownType(typeof(Expediente_tarea_seccion_especifica))]
    [KnownType(typeof(Expediente_no_conformidad))]
    [KnownType(typeof(Accion_opciones))]
    public class Expediente_accion: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true, and every OnPropertyChanged call sets it to false. It stays true only while
        /// no scalar property has changed since construction or since a caller last set it back.
        /// Navigation-only notifications leave it alone. It has no DataMember, so it does not
        /// travel with serialized data.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

           /// <summary>
           /// Key member. Once tracking is on, it may change only while the state is Added;
           /// otherwise the setter throws before storing anything. Assigning the current value does
           /// nothing and raises no event.
           /// </summary>
           [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;
    
        /// <summary>
        /// Records the previous key with the tracker before changing it. Outside deserialization, a
        /// loaded Accion with a different Id is detached: Accion = null runs FixupAccion, which
        /// removes this entity from that Accion's collection. When FixupAccion itself copies
        /// Accion.Id here, the Ids match and nothing is detached.
        /// </summary>
        [DataMember]
        public long Fk_accion
        {
            get { return _fk_accion; }
            set
            {
                if (_fk_accion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_accion", _fk_accion);
                    // Skipping the check while deserializing means Accion and Fk_accion can be
                    // read in either order without one clearing the other.
                    if (!IsDeserializing)
                    {
                        if (Accion != null && Accion.Id != value)
                        {
                            Accion = null;
                        }
                    }
                    _fk_accion = value;
                    OnPropertyChanged("Fk_accion");
                }
            }
        }
        private long _fk_accion;
    
        /// <summary>
        /// String comparison is by value, so assigning an equal string raises nothing. The same
        /// pattern holds for the following plain text fields.
        /// </summary>
        [DataMember]
        public string Valor
        {
            get { return _valor; }
            set
            {
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }
        private string _valor;
    
        [DataMember]
        public string Evidencia_na_nc
        {
            get { return _evidencia_na_nc; }
            set
            {
                if (_evidencia_na_nc != value)
                {
                    _evidencia_na_nc = value;
                    OnPropertyChanged("Evidencia_na_nc");
                }
            }
        }
        private string _evidencia_na_nc;
    
        [DataMember]
        public string Comentario_status
        {
            get { return _comentario_status; }
            set
            {
                if (_comentario_status != value)
                {
                    _comentario_status = value;
                    OnPropertyChanged("Comentario_status");
                }
            }
        }
        private string _comentario_status;
    
        [DataMember]
        public string Notas_auditor
        {
            get { return _notas_auditor; }
            set
            {
                if (_notas_auditor != value)
                {
                    _notas_auditor = value;
                    OnPropertyChanged("Notas_auditor");
                }
            }
        }
        private string _notas_auditor;
    
        [DataMember]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private string _usuario_modificacion;
    
        /// <summary>
        /// Lifted nullable comparison: null to null is no change, while null to a date, or one date
        /// to another, raises the event and marks the entity Modified.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modificacion;
    
        /// <summary>
        /// Same rules as Fk_accion, checked against Expediente_tarea_seccion_especifica.Id.
        /// </summary>
        [DataMember]
        public long Fk_expediente_seccion_especifica
        {
            get { return _fk_expediente_seccion_especifica; }
            set
            {
                if (_fk_expediente_seccion_especifica != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_expediente_seccion_especifica", _fk_expediente_seccion_especifica);
                    if (!IsDeserializing)
                    {
                        if (Expediente_tarea_seccion_especifica != null && Expediente_tarea_seccion_especifica.Id != value)
                        {
                            Expediente_tarea_seccion_especifica = null;
                        }
                    }
                    _fk_expediente_seccion_especifica = value;
                    OnPropertyChanged("Fk_expediente_seccion_especifica");
                }
            }
        }
        private long _fk_expediente_seccion_especifica;
    
        /// <summary>
        /// Three-valued flag. A change from null to false counts as a change and goes through
        /// OnPropertyChanged.
        /// </summary>
        [DataMember]
        public Nullable<bool> Genera_nc
        {
            get { return _genera_nc; }
            set
            {
                if (_genera_nc != value)
                {
                    _genera_nc = value;
                    OnPropertyChanged("Genera_nc");
                }
            }
        }
        private Nullable<bool> _genera_nc;
    
        /// <summary>
        /// Nullable key, so null means no option is linked. Comparing a non-null Id with a null
        /// value is true, so assigning null detaches any loaded Accion_opciones.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_id_opcion
        {
            get { return _fk_id_opcion; }
            set
            {
                if (_fk_id_opcion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_id_opcion", _fk_id_opcion);
                    if (!IsDeserializing)
                    {
                        if (Accion_opciones != null && Accion_opciones.Id != value)
                        {
                            Accion_opciones = null;
                        }
                    }
                    _fk_id_opcion = value;
                    OnPropertyChanged("Fk_id_opcion");
                }
            }
        }
        private Nullable<long> _fk_id_opcion;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Change is detected by reference identity, not by Id. The previous value is kept so
        /// FixupAccion can remove this entity from it. XmlIgnore excludes the property from
        /// XmlSerializer output, while DataMember keeps it in data-contract output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Accion Accion
        {
            get { return _accion; }
            set
            {
                if (!ReferenceEquals(_accion, value))
                {
                    var previousValue = _accion;
                    _accion = value;
                    // Fixup runs before the navigation event. Its key assignment therefore raises
                    // Fk_accion first, and listeners of the Accion event see the key and both
                    // collections already updated.
                    FixupAccion(previousValue);
                    OnNavigationPropertyChanged("Accion");
                }
            }
        }
        private Accion _accion;
    
        [DataMember]
        [XmlIgnore]
        public Expediente_tarea_seccion_especifica Expediente_tarea_seccion_especifica
        {
            get { return _expediente_tarea_seccion_especifica; }
            set
            {
                if (!ReferenceEquals(_expediente_tarea_seccion_especifica, value))
                {
                    var previousValue = _expediente_tarea_seccion_especifica;
                    _expediente_tarea_seccion_especifica = value;
                    FixupExpediente_tarea_seccion_especifica(previousValue);
                    OnNavigationPropertyChanged("Expediente_tarea_seccion_especifica");
                }
            }
        }
        private Expediente_tarea_seccion_especifica _expediente_tarea_seccion_especifica;
    
        /// <summary>
        /// Created lazily on first read with the fixup handler attached, so adding an item at once
        /// sets that item's back-reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_no_conformidad> Expediente_no_conformidad
        {
            get
            {
                if (_expediente_no_conformidad == null)
                {
                    _expediente_no_conformidad = new TrackableCollection<Expediente_no_conformidad>();
                    _expediente_no_conformidad.CollectionChanged += FixupExpediente_no_conformidad;
                }
                return _expediente_no_conformidad;
            }
            // Replacing the whole collection is allowed only while tracking is off. The handler
            // moves from the old collection to the new one, so only the current collection drives
            // fixup. Items already inside an assigned collection get no fixup, because the handler
            // only sees later changes.
            set
            {
                if (!ReferenceEquals(_expediente_no_conformidad, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_expediente_no_conformidad != null)
                    {
                        _expediente_no_conformidad.CollectionChanged -= FixupExpediente_no_conformidad;
                    }
                    _expediente_no_conformidad = value;
                    if (_expediente_no_conformidad != null)
                    {
                        _expediente_no_conformidad.CollectionChanged += FixupExpediente_no_conformidad;
                    }
                    OnNavigationPropertyChanged("Expediente_no_conformidad");
                }
            }
        }
        private TrackableCollection<Expediente_no_conformidad> _expediente_no_conformidad;
    
        [DataMember]
        [XmlIgnore]
        public Accion_opciones Accion_opciones
        {
            get { return _accion_opciones; }
            set
            {
                if (!ReferenceEquals(_accion_opciones, value))
                {
                    var previousValue = _accion_opciones;
                    _accion_opciones = value;
                    FixupAccion_opciones(previousValue);
                    OnNavigationPropertyChanged("Accion_opciones");
                }
            }
        }
        private Accion_opciones _accion_opciones;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Any scalar change marks the entity Modified, except that Added or Deleted is kept. This
        /// method does not check ChangeTrackingEnabled itself.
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
            // PuedeCerrar is cleared after listeners run, so a handler that reads it during the
            // event still sees the value from before this change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only raises the event. It neither marks Modified nor clears PuedeCerrar. When the
        /// related key actually changes, the foreign-key assignment inside the Fixup method goes
        /// through OnPropertyChanged instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must attach through an INotifyPropertyChanged
        /// reference. Both notifier methods raise the private backing event directly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created on first read with HandleObjectStateChanging attached, so any setter that
        /// touches ChangeTracker makes sure a tracker exists.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Moves the state-change subscription from the old tracker to the new one. After null
            // is assigned, the next read creates a fresh tracker.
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
    
        /// <summary>
        /// On a transition to Deleted, all three references are set to null and the non-conformity
        /// collection is emptied. For the references, the Fixup methods remove this entity from
        /// each previous related entity's Expediente_accion collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. While it is set, the
        /// foreign-key setters skip their mismatch check and every Fixup method returns at once, so
        /// incoming values are stored as they arrive.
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
            // The flag is cleared first, then tracking is turned on, so changes made after
            // deserialization are tracked.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Other state changes of the principal are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Clearing Accion or Expediente_tarea_seccion_especifica leaves their foreign keys
        /// unchanged. Only FixupAccion_opciones resets its key when the reference becomes null, so
        /// Fk_id_opcion is the only key nulled here.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Accion = null;
            Expediente_tarea_seccion_especifica = null;
            Expediente_no_conformidad.Clear();
            Accion_opciones = null;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Moves this entity from the previous Accion's Expediente_accion collection to the new one
        /// and copies Accion.Id into Fk_accion. Because the Ids then match, Fk_accion's setter does
        /// not clear Accion again.
        /// </summary>
        private void FixupAccion(Accion previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check limits removal to when this entity is actually in that
            // collection.
            if (previousValue != null && previousValue.Expediente_accion.Contains(this))
            {
                previousValue.Expediente_accion.Remove(this);
            }
    
            if (Accion != null)
            {
                Accion.Expediente_accion.Add(this);
                Fk_accion = Accion.Id;
            }
    
            // If the new reference is the recorded original, the entry is removed; otherwise
            // previousValue is passed to RecordOriginalValue. Example: original A, assigning B
            // records A; assigning A again finds A recorded and removes the entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Accion")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Accion"], Accion)))
                {
                    ChangeTracker.OriginalValues.Remove("Accion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Accion", previousValue);
                }
                // A newly attached Accion that is not yet tracked is switched on through
                // StartTracking.
                if (Accion != null && !Accion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Accion.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupAccion, applied to Expediente_tarea_seccion_especifica and
        /// Fk_expediente_seccion_especifica. A null new reference leaves the key as it was.
        /// </summary>
        private void FixupExpediente_tarea_seccion_especifica(Expediente_tarea_seccion_especifica previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expediente_accion.Contains(this))
            {
                previousValue.Expediente_accion.Remove(this);
            }
    
            if (Expediente_tarea_seccion_especifica != null)
            {
                Expediente_tarea_seccion_especifica.Expediente_accion.Add(this);
                Fk_expediente_seccion_especifica = Expediente_tarea_seccion_especifica.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente_tarea_seccion_especifica")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Expediente_tarea_seccion_especifica"], Expediente_tarea_seccion_especifica)))
                {
                    ChangeTracker.OriginalValues.Remove("Expediente_tarea_seccion_especifica");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente_tarea_seccion_especifica", previousValue);
                }
                if (Expediente_tarea_seccion_especifica != null && !Expediente_tarea_seccion_especifica.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente_tarea_seccion_especifica.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Unlike the other two fixups, a null reference also clears Fk_id_opcion, unless skipKeys
        /// is true. The property setter always passes the default false.
        /// </summary>
        private void FixupAccion_opciones(Accion_opciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expediente_accion.Contains(this))
            {
                previousValue.Expediente_accion.Remove(this);
            }
    
            if (Accion_opciones != null)
            {
                Accion_opciones.Expediente_accion.Add(this);
                Fk_id_opcion = Accion_opciones.Id;
            }
            else if (!skipKeys)
            {
                // Example: with Fk_id_opcion 7 and a linked option whose Id is 7, Accion_opciones
                // = null removes this entity from that option's collection. It then sets
                // Fk_id_opcion to null, which raises Fk_id_opcion and marks the entity Modified
                // unless it is Added or Deleted.
                Fk_id_opcion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Accion_opciones")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Accion_opciones"], Accion_opciones)))
                {
                    ChangeTracker.OriginalValues.Remove("Accion_opciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Accion_opciones", previousValue);
                }
                if (Accion_opciones != null && !Accion_opciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Accion_opciones.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Each added item gets this entity as its Expediente_accion. A removed item has its
        /// back-reference cleared only if it still points here, so an item already moved to another
        /// entity keeps its new parent.
        /// </summary>
        private void FixupExpediente_no_conformidad(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente_no_conformidad item in e.NewItems)
                {
                    item.Expediente_accion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // With tracking on, an added item is put under tracking before its
                        // addition is recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_no_conformidad", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente_no_conformidad item in e.OldItems)
                {
                    if (ReferenceEquals(item.Expediente_accion, this))
                    {
                        item.Expediente_accion = null;
                    }
                    // The removal is recorded even when the item's back-reference pointed
                    // elsewhere.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_no_conformidad", item);
                    }
                }
            }
        }

        #endregion

    }
}
