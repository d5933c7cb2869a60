/*
 * Holds one lot-and-variety row as a self-tracking entity that can be serialized with data
 * contracts or XML and still report what changed. Each scalar setter compares the new value with
 * the stored one. Only when they differ does it store the value and call OnPropertyChanged, which
 * marks the ChangeTracker Modified unless the tracker is Added or Deleted, raises PropertyChanged
 * and clears PuedeCerrar. The ChangeTracker is created on first read, with its ObjectStateChanging
 * event wired to HandleObjectStateChanging, so a move to Deleted runs ClearNavigationProperties.
 * After deserialization change tracking is switched on, and from then on the Id key can change
 * only while the tracker is Added.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class V_LotesVariedades: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Miembros de INotifyPropertyChanged
        /// <summary>
        /// Backing delegate for PropertyChanged. OnPropertyChanged and OnNavigationPropertyChanged
        /// both raise the event through it, and it stays null until a handler subscribes.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Implemented explicitly, so callers subscribe through an INotifyPropertyChanged
        /// reference, as data binding does, rather than through a V_LotesVariedades-typed variable.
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
        #endregion
        #region Miembros de IObjectWithChangeTracker
        /// <summary>
        /// Serialized as a data member so the tracked state travels with the entity, but XmlIgnore
        /// leaves it out of XmlSerializer output.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily on first read, so OnPropertyChanged and the Id setter never get a
                // null tracker, even when none was assigned. The handler is attached at the same
                // moment, so a move to Deleted is observed.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the outgoing tracker before replacing it stops the old tracker
                // from calling back into this entity. It also means re-assigning the same tracker
                // does not subscribe the handler twice.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null is allowed; the next read of the getter then builds a fresh
                // tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        #endregion
        #region Control de cambios simple
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after any scalar value really
        /// changes. Nothing in this class sets it back to true, so a caller must reset it through
        /// this public setter.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value;  }
        }
        private bool _PuedeCerrar = true;
        #endregion
        #region Simple Change Tracking
        /// <summary>
        /// The tracker invokes this before its state changes. Only a move to Deleted triggers a
        /// reaction, which drops navigation references through ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {

            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized serialization callbacks;
        /// derived classes can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if none arrived with the data, then
            // enables tracking, so from this point the Id setter enforces the key rule.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Empty here, so a move to Deleted clears nothing unless a derived class overrides this
        /// method.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
        [DataMember()]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Setting the same Guid again does nothing and never throws, even on a tracked,
                // unchanged entity.
                if (_id != value)
                {
                    // Key guard. While the tracker has ChangeTrackingEnabled false, any new Id is
                    // accepted. Once OnDeserializedMethod has enabled tracking, an Unchanged or
                    // Modified entity throws InvalidOperationException and keeps its old Id, while
                    // an Added entity accepts the new one.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;

        [DataMember()]
        public Nullable<System.Guid> Id_lotes_variedades
        {
            get
            {
                return _id_lotes_variedades;
            }
            set
            {
                // Uses the lifted Guid? comparison. Null over null is not a change, but null to
                // Guid.Empty, or the reverse, counts as one and is reported.
                if (_id_lotes_variedades != value)
                {
                    _id_lotes_variedades = value;
                    OnPropertyChanged("Id_lotes_variedades");
                }
            }
        }
        private Nullable<System.Guid> _id_lotes_variedades;
    
        /// <summary>
        /// Unlike Id, this Guid has no key guard and can change in any tracker state.
        /// </summary>
        [DataMember()]
        public System.Guid Id_lotes
        {
            get
            {
                return _id_lotes;
            }
            set
            {
                if (_id_lotes != value)
                {
                    _id_lotes = value;
                    OnPropertyChanged("Id_lotes");
                }
            }
        }
        private System.Guid _id_lotes;
    
        [DataMember()]
        public string Art_variedad
        {
            get
            {
                return _art_variedad;
            }
            set
            {
                // String != compares contents ordinally. A different string instance with equal
                // text is ignored, but null and the empty string are different values and trigger
                // a change.
                if (_art_variedad != value)
                {
                    _art_variedad = value;
                    OnPropertyChanged("Art_variedad");
                }
            }
        }
        private string _art_variedad;
    
        [DataMember()]
        public string Desc_variedad
        {
            get
            {
                return _desc_variedad;
            }
            set
            {
                if (_desc_variedad != value)
                {
                    _desc_variedad = value;
                    OnPropertyChanged("Desc_variedad");
                }
            }
        }
        private string _desc_variedad;
    
        [DataMember()]
        public Nullable<decimal> Proporcion
        {
            get
            {
                return _proporcion;
            }
            set
            {
                // Decimal comparison is by numeric value. Replacing 0.5 with 0.50 is not a change
                // and raises nothing, while replacing null with 0 is a change.
                if (_proporcion != value)
                {
                    _proporcion = value;
                    OnPropertyChanged("Proporcion");
                }
            }
        }
        private Nullable<decimal> _proporcion;
    
        [DataMember()]
        public string Articulo_lote
        {
            get
            {
                return _articulo_lote;
            }
            set
            {
                if (_articulo_lote != value)
                {
                    _articulo_lote = value;
                    OnPropertyChanged("Articulo_lote");
                }
            }
        }
        private string _articulo_lote;
    
        [DataMember()]
        public string Desc_articulo_lote
        {
            get
            {
                return _desc_articulo_lote;
            }
            set
            {
                if (_desc_articulo_lote != value)
                {
                    _desc_articulo_lote = value;
                    OnPropertyChanged("Desc_articulo_lote");
                }
            }
        }
        private string _desc_articulo_lote;
    
        [DataMember()]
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
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_lote
        {
            get
            {
                return _fecha_lote;
            }
            set
            {
                // DateTime? comparison looks only at ticks, not Kind. Re-setting the same tick
                // value with a different DateTimeKind is therefore treated as unchanged and not
                // stored.
                if (_fecha_lote != value)
                {
                    _fecha_lote = value;
                    OnPropertyChanged("Fecha_lote");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_lote;
    
        [DataMember()]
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
    
        [DataMember()]
        public Nullable<int> Anada
        {
            get
            {
                return _anada;
            }
            set
            {
                if (_anada != value)
                {
                    _anada = value;
                    OnPropertyChanged("Anada");
                }
            }
        }
        private Nullable<int> _anada;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_caducidad
        {
            get
            {
                return _fecha_caducidad;
            }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_caducidad;
    
        [DataMember()]
        public Nullable<decimal> Grado
        {
            get
            {
                return _grado;
            }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _grado;
    
        [DataMember()]
        public Nullable<decimal> Grado_oficial
        {
            get
            {
                return _grado_oficial;
            }
            set
            {
                if (_grado_oficial != value)
                {
                    _grado_oficial = value;
                    OnPropertyChanged("Grado_oficial");
                }
            }
        }
        private Nullable<decimal> _grado_oficial;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_consumo_preferente
        {
            get
            {
                return _fecha_consumo_preferente;
            }
            set
            {
                if (_fecha_consumo_preferente != value)
                {
                    _fecha_consumo_preferente = value;
                    OnPropertyChanged("Fecha_consumo_preferente");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_consumo_preferente;
    
        [DataMember()]
        public string Lote_granel
        {
            get
            {
                return _lote_granel;
            }
            set
            {
                if (_lote_granel != value)
                {
                    _lote_granel = value;
                    OnPropertyChanged("Lote_granel");
                }
            }
        }
        private string _lote_granel;
    
        /// <summary>
        /// Nullable byte, so a stored code is null or a value from 0 through 255.
        /// </summary>
        [DataMember()]
        public Nullable<byte> Tipo_lote
        {
            get
            {
                return _tipo_lote;
            }
            set
            {
                if (_tipo_lote != value)
                {
                    _tipo_lote = value;
                    OnPropertyChanged("Tipo_lote");
                }
            }
        }
        private Nullable<byte> _tipo_lote;
    
        [DataMember()]
        public string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        [DataMember()]
        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;
    
        [DataMember()]
        public string Fk_ficha_tecnica
        {
            get
            {
                return _fk_ficha_tecnica;
            }
            set
            {
                if (_fk_ficha_tecnica != value)
                {
                    _fk_ficha_tecnica = value;
                    OnPropertyChanged("Fk_ficha_tecnica");
                }
            }
        }
        private string _fk_ficha_tecnica;
    
        [DataMember()]
        public string Desc_ficha_tecnica
        {
            get
            {
                return _desc_ficha_tecnica;
            }
            set
            {
                if (_desc_ficha_tecnica != value)
                {
                    _desc_ficha_tecnica = value;
                    OnPropertyChanged("Desc_ficha_tecnica");
                }
            }
        }
        private string _desc_ficha_tecnica;
    
        [DataMember()]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;
    
        [DataMember()]
        public Nullable<decimal> Cantidad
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
        private Nullable<decimal> _cantidad;
    
        [DataMember()]
        public Nullable<bool> Desglose_salida_copage_con_entrada
        {
            get
            {
                return _desglose_salida_copage_con_entrada;
            }
            set
            {
                if (_desglose_salida_copage_con_entrada != value)
                {
                    _desglose_salida_copage_con_entrada = value;
                    OnPropertyChanged("Desglose_salida_copage_con_entrada");
                }
            }
        }
        private Nullable<bool> _desglose_salida_copage_con_entrada;
    
        [DataMember()]
        public Nullable<long> Num_eti_desde
        {
            get
            {
                return _num_eti_desde;
            }
            set
            {
                // Stored independently of Num_eti_hasta; the setter compares only with this
                // property's own previous value.
                if (_num_eti_desde != value)
                {
                    _num_eti_desde = value;
                    OnPropertyChanged("Num_eti_desde");
                }
            }
        }
        private Nullable<long> _num_eti_desde;
    
        [DataMember()]
        public Nullable<long> Num_eti_hasta
        {
            get
            {
                return _num_eti_hasta;
            }
            set
            {
                if (_num_eti_hasta != value)
                {
                    _num_eti_hasta = value;
                    OnPropertyChanged("Num_eti_hasta");
                }
            }
        }
        private Nullable<long> _num_eti_hasta;

        /// <summary>
        /// Central change hook for scalar properties. It runs only after a setter has already
        /// stored a different value, so the tracker state, the PropertyChanged event and
        /// PuedeCerrar all reflect the new value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added stays Added and Deleted stays Deleted; any other state becomes Modified. For
            // example, an Unchanged entity whose Lote changes moves to Modified, while an Added
            // entity stays Added however many properties are set.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Raised after the state update, so a PropertyChanged handler that reads
            // ChangeTracker.State already sees Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Set last, so it turns false only after the tracker update and the notification have
            // both run.
            PuedeCerrar = false;  // Se indica que ya se ha modificado el valor
        }
        /// <summary>
        /// Raises PropertyChanged only. It leaves the tracker state and PuedeCerrar untouched, so a
        /// notification sent this way does not by itself mark the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
