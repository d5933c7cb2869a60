/*
 * Holds one record keyed by a Guid, with text, byte-valued and optional numeric-bound fields and
 * two child collections, and keeps it in step with an ObjectChangeTracker. Primitive setters
 * ignore equal values, then mark the tracker Modified and raise PropertyChanged. The key may
 * change only while untracked or Added. Collection changes go through fixup handlers that set each
 * child's back-reference, record the change when tracking is on, and subscribe the child's
 * HandleCascadeDelete to this tracker. Deserialization suspends fixup and then turns tracking on.
 */
namespace CalreNix
{
    using Mapster;
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;
    using System.Collections.Specialized;
    using Globales;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the two-way
    /// links between this object and its children are written as references instead of recursing
    /// through the cycle.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Campos_usuario_opciones))]
    [KnownType(typeof(Personas_campos_usuario))]
    public class Campos_usuario: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Starts true, and OnPropertyChanged clears it after any primitive change; navigation
        /// changes leave it alone. It has no DataMember attribute, so it is not part of the data
        /// contract.
        /// </summary>
        public bool PuedeCerrar
    	{ 
    		 get { 
    			return _PuedeCerrar; 
    		 }
    		 set {
    			_PuedeCerrar = value; 
    		}
    	}
        private bool _PuedeCerrar = true;

        [DataMember]
        public System.Guid Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Codigo is part of the key: once tracking is on, a change throws unless the
                    // state is Added. The equality check runs first, so reassigning the current
                    // value never throws. Example: a new instance with tracking off accepts any
                    // Guid, but a deserialized one has tracking on and rejects a change.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo"); 
                }
            }
        }
        private System.Guid _codigo;
    
        [DataMember]
        public string Etiqueta
        {
            get { return _etiqueta; }
            set
            {
                // C# compares strings by value, so assigning an equal string raises nothing and
                // leaves the tracker state alone.
                if (_etiqueta != value)
                {
                    _etiqueta = value;
                    OnPropertyChanged("Etiqueta"); 
                }
            }
        }
        private string _etiqueta;
    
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
    
        [DataMember]
        public byte Tipo_valor
        {
            get { return _tipo_valor; }
            set
            {
                if (_tipo_valor != value)
                {
                    _tipo_valor = value;
                    OnPropertyChanged("Tipo_valor"); 
                }
            }
        }
        private byte _tipo_valor;
    
        [DataMember]
        public bool Obligatorio
        {
            get { return _obligatorio; }
            set
            {
                if (_obligatorio != value)
                {
                    _obligatorio = value;
                    OnPropertyChanged("Obligatorio"); 
                }
            }
        }
        private bool _obligatorio;
    
        [DataMember]
        public Nullable<decimal> Valor_minimo
        {
            get { return _valor_minimo; }
            set
            {
                // Lifted comparison on nullable decimals: null and 0 count as different, so going
                // from null to 0 raises a change.
                if (_valor_minimo != value)
                {
                    _valor_minimo = value;
                    OnPropertyChanged("Valor_minimo"); 
                }
            }
        }
        private Nullable<decimal> _valor_minimo;
    
        [DataMember]
        public Nullable<decimal> Valor_maximo
        {
            get { return _valor_maximo; }
            set
            {
                if (_valor_maximo != value)
                {
                    _valor_maximo = value;
                    OnPropertyChanged("Valor_maximo"); 
                }
            }
        }
        private Nullable<decimal> _valor_maximo;
    
        [DataMember]
        public byte Cliente_articulo
        {
            get { return _cliente_articulo; }
            set
            {
                if (_cliente_articulo != value)
                {
                    _cliente_articulo = value;
                    OnPropertyChanged("Cliente_articulo"); 
                }
            }
        }
        private byte _cliente_articulo;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Campos_usuario_opciones> Campos_usuario_opciones
        {
            // Created on first read and hooked to FixupCampos_usuario_opciones, so reading never
            // returns null and every later Add or Remove runs the fixup.
            get
            {
                if (_campos_usuario_opciones == null)
                {
                    _campos_usuario_opciones = new TrackableCollection<Campos_usuario_opciones>();
                    _campos_usuario_opciones.CollectionChanged += FixupCampos_usuario_opciones;
                }
                return _campos_usuario_opciones;
            }
            set
            {
                // Replacing the whole collection is allowed only while tracking is off. Handlers
                // and each item's cascade subscription move from the old collection to the new
                // one. No CollectionChanged fires for items already in the new collection, so this
                // setter does not set their back-references.
                if (!ReferenceEquals(_campos_usuario_opciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_campos_usuario_opciones != null)
                    {
                        _campos_usuario_opciones.CollectionChanged -= FixupCampos_usuario_opciones;
                        foreach (var item in _campos_usuario_opciones)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _campos_usuario_opciones = value;
                    if (_campos_usuario_opciones != null)
                    {
                        _campos_usuario_opciones.CollectionChanged += FixupCampos_usuario_opciones;
                        foreach (var item in _campos_usuario_opciones)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Campos_usuario_opciones");
                }
            }
        }
        private TrackableCollection<Campos_usuario_opciones> _campos_usuario_opciones;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Personas_campos_usuario> Personas_campos_usuario
        {
            get
            {
                if (_personas_campos_usuario == null)
                {
                    _personas_campos_usuario = new TrackableCollection<Personas_campos_usuario>();
                    _personas_campos_usuario.CollectionChanged += FixupPersonas_campos_usuario;
                }
                return _personas_campos_usuario;
            }
            set
            {
                // Same swap rule as Campos_usuario_opciones: it is allowed only with tracking off
                // and moves the fixup handler and every item's HandleCascadeDelete subscription.
                if (!ReferenceEquals(_personas_campos_usuario, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_campos_usuario != null)
                    {
                        _personas_campos_usuario.CollectionChanged -= FixupPersonas_campos_usuario;
                        foreach (var item in _personas_campos_usuario)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _personas_campos_usuario = value;
                    if (_personas_campos_usuario != null)
                    {
                        _personas_campos_usuario.CollectionChanged += FixupPersonas_campos_usuario;
                        foreach (var item in _personas_campos_usuario)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Personas_campos_usuario");
                }
            }
        }
        private TrackableCollection<Personas_campos_usuario> _personas_campos_usuario;

        #endregion

        #region ChangeTracking
        
        /// <summary>
        /// Called by every primitive setter. Any state other than Added or Deleted becomes
        /// Modified, and those two are kept. The state is set even when ChangeTrackingEnabled is
        /// false. Listeners are notified before PuedeCerrar is cleared.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        
    	     PuedeCerrar = false; 
        }
        
        /// <summary>
        /// Called by the collection setters. It only raises PropertyChanged and does not touch the
        /// tracker state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so subscribers must attach through INotifyPropertyChanged.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily with HandleObjectStateChanging attached, so any setter or fixup that
            // reads ChangeTracker gets a tracker. The setter moves that handler to the new
            // tracker. After null is assigned, the next read creates a fresh tracker.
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
        /// When this object's own tracker moves to Deleted, both child collections are emptied
        /// through ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set by the serializer callbacks. While it is true, both fixup handlers return at once,
        /// so collections filled during deserialization get no back-references or recorded changes.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
            
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is switched on once the graph is read. From then on, Codigo changes and
            // collection replacement throw unless the rules above allow them.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Reads through the getters, so a collection that was never created is first created
        /// empty.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Campos_usuario_opciones.Clear();
            Personas_campos_usuario.Clear();
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// For each added option, the option's Campos_usuario is pointed here. That setter runs the
        /// option's own fixup, which adds it to this collection, and its reference check stops the
        /// assignment from repeating. With tracking on, the option's tracking is started if needed
        /// and the addition is recorded. HandleCascadeDelete is subscribed in every case, so
        /// deleting this object marks the option deleted.
        /// </summary>
        private void FixupCampos_usuario_opciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Campos_usuario_opciones item in e.NewItems)
                {
                    item.Campos_usuario = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Campos_usuario_opciones", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            // A removed option's back-reference is cleared only if it still points here, so an
            // option already moved to another parent keeps that parent. The option is not marked
            // deleted, and its cascade subscription is dropped.
            if (e.OldItems != null)
            {
                foreach (Campos_usuario_opciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campos_usuario, this))
                    {
                        item.Campos_usuario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Campos_usuario_opciones", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
        /// <summary>
        /// Added items get the same handling as options: back-reference, optional tracking with a
        /// recorded addition, and a cascade subscription.
        /// </summary>
        private void FixupPersonas_campos_usuario(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Personas_campos_usuario item in e.NewItems)
                {
                    item.Campos_usuario = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_campos_usuario", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Personas_campos_usuario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Campos_usuario, this))
                    {
                        item.Campos_usuario = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_campos_usuario", item);
                        // Unlike options, a removed item is marked deleted when tracking is on. An
                        // item still in Added is only dropped. Example: an Unchanged item removed
                        // here ends Deleted.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion

    }
}
