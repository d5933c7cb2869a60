/*
 * Represents one Asientos_tipo_reparto row: a short key, a description and three flags, owning two
 * child collections, Plantilla_repartos and Asientos_codigos_reparto. Scalar setters ignore equal
 * values and report through OnPropertyChanged, which marks the tracker Modified and clears
 * PuedeCerrar. Each collection is created on first read and wired to a CollectionChanged handler.
 * The handler sets or clears each child's Asientos_tipo_reparto back-reference and, while tracking
 * is on, records additions and removals. A whole collection can be replaced only while tracking is
 * off, and deserialization pauses the handlers and then turns tracking on.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;

    
    /// <summary>
    /// Una instancia de Model.Asientos_tipo_reparto, representa una entidad que se corresponde a una fila concreta de la tabla "Asientos_tipo_reparto" de la Biografia de Bases de Datos.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Plantilla_repartos))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [System.SerializableAttribute()]
    public class Asientos_tipo_reparto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true. Any scalar change through OnPropertyChanged sets it to false, but
        /// collection replacement leaves it alone. Nothing in this class sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [codigo] en la tabla [Asientos_tipo_reparto] asociada a la entidad .
        /// </summary>
        [DataMember]
        public System.Int16 codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                if (this._codigo != value)
                {
                    // The key can change freely while tracking is off. Once tracking is on, it can
                    // change only while the object is in the Added state; otherwise an exception
                    // is thrown and the old value stays.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }

                    this._codigo = value;
                    OnPropertyChanged("codigo");
                }
            }
        }
        private System.Int16 _codigo;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [descripcion] en la tabla [Asientos_tipo_reparto] asociada a la entidad .
        /// </summary>
        [DataMember]
        public string descripcion
        {
            get
            {
                return this._descripcion;
            }
            set
            {
                // Strings are compared by value, so an equal string from another instance raises
                // nothing. Null and an empty string count as different.
                if (this._descripcion != value)
                {
                    this._descripcion = value;
                    OnPropertyChanged("descripcion");
                }
            }
        }
        private string _descripcion;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Tipo_reparto_habitual] en la tabla [Asientos_tipo_reparto] asociada a la entidad .
        /// </summary>
        [DataMember]
        public System.Boolean Tipo_reparto_habitual
        {
            get
            {
                return this._tipo_reparto_habitual;
            }
            set
            {
                // Plain bool flags, so only an actual true/false flip marks the object Modified.
                if (this._tipo_reparto_habitual != value)
                {
                    this._tipo_reparto_habitual = value;
                    OnPropertyChanged("Tipo_reparto_habitual");
                }
            }
        }
        private System.Boolean _tipo_reparto_habitual;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Integracion_alralia] en la tabla [Asientos_tipo_reparto] asociada a la entidad .
        /// </summary>
        [DataMember]
        public System.Boolean Integracion_alralia
        {
            get
            {
                return this._integracion_alralia;
            }
            set
            {
                if (this._integracion_alralia != value)
                {
                    this._integracion_alralia = value;
                    OnPropertyChanged("Integracion_alralia");
                }
            }
        }
        private System.Boolean _integracion_alralia;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [Integracion_alralia_producto] en la tabla [Asientos_tipo_reparto] asociada a la entidad .
        /// </summary>
        [DataMember]
        public System.Nullable<System.Boolean> Integracion_alralia_producto
        {
            get
            {
                return this._integracion_alralia_producto;
            }
            set
            {
                // Comparing nullable values treats null and false as different. Changing null to
                // false therefore marks the object Modified, while null to null does nothing.
                if (this._integracion_alralia_producto != value)
                {
                    this._integracion_alralia_producto = value;
                    OnPropertyChanged("Integracion_alralia_producto");
                }
            }
        }
        private Nullable<System.Boolean> _integracion_alralia_producto;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad de navegación [CalreNix.Asientos_tipo_reparto_CalreNix.Plantilla_repartos]
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_repartos> Plantilla_repartos
        {
            get
            {
                // The collection is built on first read with the fixup handler attached. The
                // getter therefore never returns null, and every later Add or Remove runs
                // FixupPlantilla_repartos.
                if (this._plantilla_repartos == null)
                {
                    this._plantilla_repartos = new TrackableCollection<Plantilla_repartos>();
                    this._plantilla_repartos.CollectionChanged += FixupPlantilla_repartos;
                }
                return this._plantilla_repartos;
            }
            set
            {
                if (!ReferenceEquals(this._plantilla_repartos , value))
                {
                    // Swapping the whole collection is refused while tracking is on. Children must
                    // then be added or removed one at a time, so that the handler records each of
                    // them.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The handler moves from the old collection to the new one. Items already in
                    // the new collection raise no CollectionChanged event, so the swap gives them
                    // no back-reference and no tracking.
                    if (this._plantilla_repartos != null)
                    {
                        this._plantilla_repartos.CollectionChanged -= FixupPlantilla_repartos;
                    }
                    this._plantilla_repartos = value;
                    if (this._plantilla_repartos != null)
                    {
                        this._plantilla_repartos.CollectionChanged += FixupPlantilla_repartos;
                    }
                    // This only notifies. The object's state and PuedeCerrar are left as they are.
                    OnNavigationPropertyChanged("Plantilla_repartos");
                }
            }
        }
        private TrackableCollection<Plantilla_repartos> _plantilla_repartos;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad de navegación [CalreNix.Asientos_tipo_reparto_CalreNix.Asientos_codigos_reparto]
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Asientos_codigos_reparto> Asientos_codigos_reparto
        {
            get
            {
                // Same lazy creation as Plantilla_repartos, wired to
                // FixupAsientos_codigos_reparto.
                if (this._asientos_codigos_reparto == null)
                {
                    this._asientos_codigos_reparto = new TrackableCollection<Asientos_codigos_reparto>();
                    this._asientos_codigos_reparto.CollectionChanged += FixupAsientos_codigos_reparto;
                }
                return this._asientos_codigos_reparto;
            }
            set
            {
                if (!ReferenceEquals(this._asientos_codigos_reparto , value))
                {
                    // Same rule as Plantilla_repartos: replacing the collection is refused while
                    // tracking is on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Moves the handler to the new collection. Items already in it get no
                    // back-reference from this swap.
                    if (this._asientos_codigos_reparto != null)
                    {
                        this._asientos_codigos_reparto.CollectionChanged -= FixupAsientos_codigos_reparto;
                    }
                    this._asientos_codigos_reparto = value;
                    if (this._asientos_codigos_reparto != null)
                    {
                        this._asientos_codigos_reparto.CollectionChanged += FixupAsientos_codigos_reparto;
                    }
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        private TrackableCollection<Asientos_codigos_reparto> _asientos_codigos_reparto;

        #endregion

    #region Change Tracking
    
        /// <summary>
        /// Eventos de alerta disparados cuando el objeto actual es alterado
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Objects in the Added or Deleted state keep that state; any other state becomes
            // Modified.
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This is cleared after the handlers have run, so a handler still sees the value from
            // before this change.
            PuedeCerrar = false;
        }

        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so subscribers attach through the INotifyPropertyChanged
        /// interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// A non-generated property used to record and track changes to this instance of Model.Asientos_tipo_reparto
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access and subscribed to its state-changing
                // event, so setters that reach ChangeTracker always have one.
                if(this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                // The old tracker is unsubscribed before the swap, so only the current tracker's
                // deletions clear the collections. Assigning null leaves no tracker until the
                // getter creates another.
                if(this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }

                this._changeTracker = value;
                
                if(this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When this object is about to become Deleted, both child collections are emptied.
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
           // While this flag is true, both collection handlers return at once, so incoming
           // children are not re-parented or recorded.
           this.IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Tracking is switched on for every deserialized instance, whatever its state was
            // before.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
                        
        /// <summary>
        /// Borra todas las propiedades de navegación
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Clearing goes through each collection's CollectionChanged handler. Any child the
            // collection reports in OldItems loses its back-reference, but only if that reference
            // still points here.
            this.Plantilla_repartos.Clear();
            this.Asientos_codigos_reparto.Clear();
        }
    #endregion
    
    #region Métodos Asociación
        private void FixupPlantilla_repartos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            
            // NewItems are handled before OldItems, so in a replace the new child is attached
            // before the old one is detached. Example: replacing A with B at one index first sets
            // B.Asientos_tipo_reparto to this owner. It then sets A's reference to null, but only
            // if A still points here.
            if (e.NewItems != null)
            {
                foreach (Plantilla_repartos item in e.NewItems)
                {
                    // The child's reference is set to this owner even if it pointed to another
                    // owner before.
                    item.Asientos_tipo_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child joining a tracked owner is made to track before its addition is
                        // recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_repartos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Plantilla_repartos item in e.OldItems)
                {
                    // The reference is cleared only when the child still points here. A child
                    // already moved to another owner keeps that owner.
                    if (ReferenceEquals(item.Asientos_tipo_reparto, this))
                    {
                        item.Asientos_tipo_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the child's reference already points
                        // elsewhere.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_repartos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as FixupPlantilla_repartos, applied to Asientos_codigos_reparto
        /// children.
        /// </summary>
        private void FixupAsientos_codigos_reparto(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            
            if (e.NewItems != null)
            {
                foreach (Asientos_codigos_reparto item in e.NewItems)
                {
                    // Each added code has its owner set to this object, replacing any earlier
                    // owner.
                    item.Asientos_tipo_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_codigos_reparto", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Asientos_codigos_reparto item in e.OldItems)
                {
                    // A code moved to another owner before being removed here keeps that owner.
                    if (ReferenceEquals(item.Asientos_tipo_reparto, this))
                    {
                        item.Asientos_tipo_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_codigos_reparto", item);
                    }
                }
            }
        }

    #endregion
    }
}
