/*
 * Holds one Accion record as a self-tracking entity. Its scalar properties raise change
 * notification and move the shared ObjectChangeTracker to Modified. Its three child collections
 * keep each child's back-reference to this object in step. Adding or removing a child fires the
 * collection's CollectionChanged event, and the matching Fixup handler turns it into a
 * back-reference update, a recorded collection change when tracking is on, and, for
 * Accion_opciones and Tipo_expediente_accion, a cascade-delete subscription. While a serializer
 * fills the object, IsDeserializing suppresses all fixup, and tracking is switched on once
 * deserialization ends; moving this object to Deleted empties its collections.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Accion_opciones))]
    [KnownType(typeof(Tipo_expediente_accion))]
    [KnownType(typeof(Expediente_accion))]
    public partial class Accion: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    
    	/// <summary>
    	/// Starts true and is set to false by OnPropertyChanged on the first change to any scalar
    	/// property. Navigation and collection changes leave it untouched, and nothing in this
    	/// class sets it back to true.
    	/// </summary>
    	private bool _PuedeCerrar = true;
    	
    	/// <summary>
    	/// Plain flag with no notification or tracking, so assigning it directly neither marks the
    	/// object Modified nor raises PropertyChanged.
    	/// </summary>
    	public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }

        #region Primitive Properties
    
        /// <summary>
        /// Key property. Once tracking is on, it may change only while the tracker state is Added.
        /// For example, an Unchanged or Modified object with Id 3 throws when set to 4, while a new
        /// Added object may have its Id assigned. Setting the current value again does nothing.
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
        /// Like the other scalar properties below, the setter skips equal values. Assigning the
        /// current string again neither raises PropertyChanged, nor marks the object Modified, nor
        /// clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        /// <summary>
        /// Stored as a raw byte with no range check, so any value from 0 to 255 is accepted.
        /// </summary>
        [DataMember]
        public byte Formato_datos_accion
        {
            get { return _formato_datos_accion; }
            set
            {
                if (_formato_datos_accion != value)
                {
                    _formato_datos_accion = value;
                    OnPropertyChanged("Formato_datos_accion");
                }
            }
        }
        private byte _formato_datos_accion;
    
        [DataMember]
        public string Desc_corta
        {
            get { return _desc_corta; }
            set
            {
                if (_desc_corta != value)
                {
                    _desc_corta = value;
                    OnPropertyChanged("Desc_corta");
                }
            }
        }
        private string _desc_corta;
    
        /// <summary>
        /// Kept as a plain nullable scalar. No navigation property in this class is tied to it, so
        /// changing it only triggers the generic change handling.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_expediente_seccion_habitual
        {
            get { return _fk_expediente_seccion_habitual; }
            set
            {
                if (_fk_expediente_seccion_habitual != value)
                {
                    _fk_expediente_seccion_habitual = value;
                    OnPropertyChanged("Fk_expediente_seccion_habitual");
                }
            }
        }
        private Nullable<short> _fk_expediente_seccion_habitual;
    
        /// <summary>
        /// Uses lifted nullable comparison, so going from null to 0 counts as a change and fires
        /// notification.
        /// </summary>
        [DataMember]
        public Nullable<int> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<int> _orden;
    
        [DataMember]
        public Nullable<int> Fk_expediente_tareas_generales
        {
            get { return _fk_expediente_tareas_generales; }
            set
            {
                if (_fk_expediente_tareas_generales != value)
                {
                    _fk_expediente_tareas_generales = value;
                    OnPropertyChanged("Fk_expediente_tareas_generales");
                }
            }
        }
        private Nullable<int> _fk_expediente_tareas_generales;
    
        [DataMember]
        public string Respuesta_si
        {
            get { return _respuesta_si; }
            set
            {
                if (_respuesta_si != value)
                {
                    _respuesta_si = value;
                    OnPropertyChanged("Respuesta_si");
                }
            }
        }
        private string _respuesta_si;
    
        [DataMember]
        public string Respuesta_no
        {
            get { return _respuesta_no; }
            set
            {
                if (_respuesta_no != value)
                {
                    _respuesta_no = value;
                    OnPropertyChanged("Respuesta_no");
                }
            }
        }
        private string _respuesta_no;
    
        [DataMember]
        public string Respuesta_na
        {
            get { return _respuesta_na; }
            set
            {
                if (_respuesta_na != value)
                {
                    _respuesta_na = value;
                    OnPropertyChanged("Respuesta_na");
                }
            }
        }
        private string _respuesta_na;
    
        [DataMember]
        public string Info_valoracion
        {
            get { return _info_valoracion; }
            set
            {
                if (_info_valoracion != value)
                {
                    _info_valoracion = value;
                    OnPropertyChanged("Info_valoracion");
                }
            }
        }
        private string _info_valoracion;
    
        [DataMember]
        public string Info_tipificacion
        {
            get { return _info_tipificacion; }
            set
            {
                if (_info_tipificacion != value)
                {
                    _info_tipificacion = value;
                    OnPropertyChanged("Info_tipificacion");
                }
            }
        }
        private string _info_tipificacion;
    
        [DataMember]
        public string Info_accion_correctora
        {
            get { return _info_accion_correctora; }
            set
            {
                if (_info_accion_correctora != value)
                {
                    _info_accion_correctora = value;
                    OnPropertyChanged("Info_accion_correctora");
                }
            }
        }
        private string _info_accion_correctora;
    
        [DataMember]
        public string Info_analisis_desviacion
        {
            get { return _info_analisis_desviacion; }
            set
            {
                if (_info_analisis_desviacion != value)
                {
                    _info_analisis_desviacion = value;
                    OnPropertyChanged("Info_analisis_desviacion");
                }
            }
        }
        private string _info_analisis_desviacion;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Created lazily on first read with FixupAccion_opciones attached, so reading never
        /// returns null. The whole collection may be replaced only while tracking is off. The
        /// setter moves the CollectionChanged handler and each item's HandleCascadeDelete
        /// subscription from the old collection to the new one. Items already inside the new
        /// collection do not pass through the fixup handler, so their back-references are not set
        /// here.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Accion_opciones> Accion_opciones
        {
            get
            {
                if (_accion_opciones == null)
                {
                    _accion_opciones = new TrackableCollection<Accion_opciones>();
                    _accion_opciones.CollectionChanged += FixupAccion_opciones;
                }
                return _accion_opciones;
            }
            set
            {
                if (!ReferenceEquals(_accion_opciones, value))
                {
                    // Throws for any value that differs by reference from the current collection,
                    // including null, as long as tracking is enabled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_accion_opciones != null)
                    {
                        _accion_opciones.CollectionChanged -= FixupAccion_opciones;
                        foreach (var item in _accion_opciones)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _accion_opciones = value;
                    if (_accion_opciones != null)
                    {
                        _accion_opciones.CollectionChanged += FixupAccion_opciones;
                        foreach (var item in _accion_opciones)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Accion_opciones");
                }
            }
        }
        private TrackableCollection<Accion_opciones> _accion_opciones;
    
        /// <summary>
        /// Same lazy creation and swap rules as Accion_opciones, including moving the items'
        /// cascade-delete subscriptions between collections.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Tipo_expediente_accion> Tipo_expediente_accion
        {
            get
            {
                if (_tipo_expediente_accion == null)
                {
                    _tipo_expediente_accion = new TrackableCollection<Tipo_expediente_accion>();
                    _tipo_expediente_accion.CollectionChanged += FixupTipo_expediente_accion;
                }
                return _tipo_expediente_accion;
            }
            set
            {
                if (!ReferenceEquals(_tipo_expediente_accion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_tipo_expediente_accion != null)
                    {
                        _tipo_expediente_accion.CollectionChanged -= FixupTipo_expediente_accion;
                        foreach (var item in _tipo_expediente_accion)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _tipo_expediente_accion = value;
                    if (_tipo_expediente_accion != null)
                    {
                        _tipo_expediente_accion.CollectionChanged += FixupTipo_expediente_accion;
                        foreach (var item in _tipo_expediente_accion)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Tipo_expediente_accion");
                }
            }
        }
        private TrackableCollection<Tipo_expediente_accion> _tipo_expediente_accion;
    
        /// <summary>
        /// Same lazy creation and swap rules, but no HandleCascadeDelete subscriptions are moved
        /// for its items, and its fixup handler never adds any. Deleting this object therefore does
        /// not reach these children through ObjectStateChanging.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Expediente_accion> Expediente_accion
        {
            get
            {
                if (_expediente_accion == null)
                {
                    _expediente_accion = new TrackableCollection<Expediente_accion>();
                    _expediente_accion.CollectionChanged += FixupExpediente_accion;
                }
                return _expediente_accion;
            }
            set
            {
                if (!ReferenceEquals(_expediente_accion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_expediente_accion != null)
                    {
                        _expediente_accion.CollectionChanged -= FixupExpediente_accion;
                    }
                    _expediente_accion = value;
                    if (_expediente_accion != null)
                    {
                        _expediente_accion.CollectionChanged += FixupExpediente_accion;
                    }
                    OnNavigationPropertyChanged("Expediente_accion");
                }
            }
        }
        private TrackableCollection<Expediente_accion> _expediente_accion;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Runs after every scalar change. Added and Deleted states are kept as they are, so a new
        /// object stays a pending insert and a deleted one stays a pending delete. Any other state,
        /// such as Unchanged, becomes Modified. It then notifies listeners and clears PuedeCerrar.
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
        /// Used for collection swaps. It only raises PropertyChanged, without touching the tracker
        /// state or PuedeCerrar; collection contents are recorded separately by the Fixup handlers.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation, so subscribers must go through an
        /// INotifyPropertyChanged reference. Handlers are kept in the private _propertyChanged
        /// event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created lazily, so it is never null on read. The setter moves the
        /// HandleObjectStateChanging subscription from the old tracker to the new one. Assigning
        /// null leaves the field null until the next read creates a fresh tracker.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
        /// Listens on this object's own tracker and reacts only to a transition into Deleted; every
        /// other state change passes through without effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // we need to null out all EntityReference and ForeignKey properties
                // that pointed to this entity since the related entity might exist in a different context
                // or be standalone 
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Deserialization Fixup
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. While it is set, every
        /// Fixup handler returns at once, so collections filled by the serializer are taken as they
        /// arrive, without back-reference updates or change records.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after the serializer has set all members. Setting ChangeTrackingEnabled here
        /// overrides whatever value came with the serialized tracker, so later edits are tracked.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Called when this object moves to Deleted. Reading each property creates its collection
        /// if needed, so Clear never runs on null. How far the children are unlinked depends on
        /// which removed items the collection's change event reports to the Fixup handlers.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Accion_opciones.Clear();
            Tipo_expediente_accion.Clear();
            Expediente_accion.Clear();
        }
    
        // This entity type has collection navigation properties but does not
        // have reference navigation properties.
        // Please visit http://go.microsoft.com/fwlink/?LinkId=264675 for more information 
        // on how to implement Independent Association Fixup on POCO classes

        private void FixupAccion_opciones(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Keeps both ends of the Accion_opciones link in step whenever this collection
            // changes. It does nothing while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            // For each added child, this points its Accion at this object, and the child's setter
            // then copies Id into its Fk_accion. When this object is tracking, it starts tracking
            // on the child if needed and records the addition. Finally it subscribes the child's
            // HandleCascadeDelete, so deleting this object marks the child deleted.
            if (e.NewItems != null)
            {
                foreach (Accion_opciones item in e.NewItems)
                {
                    item.Accion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Accion_opciones", item);
                    }
                    // This is the principal end in an association that performs cascade deletes.
                    // Update the event listener to refer to the new dependent.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            // A removed child loses its Accion only if it still points here, so a child already
            // moved to another Accion keeps its new parent. When tracking, the removal is
            // recorded, and the cascade-delete subscription is always dropped.
            if (e.OldItems != null)
            {
                foreach (Accion_opciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Accion, this))
                    {
                        item.Accion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Accion_opciones", item);
                    }
                    // This is the principal end in an association that performs cascade deletes.
                    // Update the event listener to refer to the new dependent.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        private void FixupTipo_expediente_accion(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Same pattern as FixupAccion_opciones for Tipo_expediente_accion children, with one
            // extra step on removal.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Tipo_expediente_accion item in e.NewItems)
                {
                    item.Accion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Tipo_expediente_accion", item);
                    }
                    // This is the principal end in an association that performs cascade deletes.
                    // Update the event listener to refer to the new dependent.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Tipo_expediente_accion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Accion, this))
                    {
                        item.Accion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Tipo_expediente_accion", item);
                        // Removal while tracking also calls MarkAsDeleted on the child unless it
                        // is still in state Added. A child removed from Accion_opciones gets no
                        // such call.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // This is the principal end in an association that performs cascade deletes.
                    // Update the event listener to refer to the new dependent.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        private void FixupExpediente_accion(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Handles Expediente_accion like the other two collections, except that no
            // cascade-delete handler is attached or removed and removed children are never passed
            // to MarkAsDeleted.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente_accion item in e.NewItems)
                {
                    item.Accion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_accion", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente_accion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Accion, this))
                    {
                        item.Accion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_accion", item);
                    }
                }
            }
        }

        #endregion

    }
}
