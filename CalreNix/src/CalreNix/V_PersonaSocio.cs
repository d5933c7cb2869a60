/*
 * Holds a flat record of text, date, number and flag values, each exposed as a data-member
 * property whose setter acts only on a real change and then calls OnPropertyChanged.
 * OnPropertyChanged marks the lazily created ObjectChangeTracker as Modified (unless it is Added
 * or Deleted), raises PropertyChanged and then clears PuedeCerrar, so PuedeCerrar records whether
 * any value has been edited. The tracker is serialized along with the object, and its
 * ObjectStateChanging event is wired to a handler that calls ClearNavigationProperties when the
 * new state is Deleted. The deserialization callbacks set IsDeserializing around the read and turn
 * change tracking on once it ends. Id is the key and can only change while tracking is off or the
 * state is Added.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so an instance
    /// reached twice in one graph is written once and read back as a single shared object.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_PersonaSocio: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true only through this field initializer, which runs when the object is built
        /// with new; inside this class it is only ever set to false, by OnPropertyChanged after a
        /// property actually changes.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get => _PuedeCerrar;
            set
            {
                _PuedeCerrar = value;
            }
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// Key property: its setter checks the tracker before storing, unlike the other properties,
        /// which accept any value.
        /// </summary>
        [DataMember]
        public  System.Guid Id
        {
            get { return _id; }
            set
            {
                    // Assigning the current Guid exits here, before the tracking check, so
                    // re-assigning the same key never throws and raises no event.
                    if (_id != value)
                    {
                        // Example: tracking enabled and state Unchanged, assigning a different
                        // Guid throws; with tracking disabled, or with state Added, the new Guid
                        // is stored and OnPropertyChanged runs, which leaves an Added state as it
                        // is.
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

        /// <summary>
        /// Each string setter uses the string != operator, which compares contents ordinally, so
        /// assigning an equal string is a no-op; null and "" count as different, so null to ""
        /// marks a change.
        /// </summary>
        [DataMember]
        public  string Fk_persona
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

        [DataMember]
        public  string NombreCompleto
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

        [DataMember]
        public  string Fk_persona_relacionada
        {
            get
            {
                return _fk_persona_relacionada;
            }
            set
            {
                if (_fk_persona_relacionada != value)
                {
                    _fk_persona_relacionada = value;
                    OnPropertyChanged("Fk_persona_relacionada");
                }
            }
        }
        private string _fk_persona_relacionada;

        [DataMember]
        public  string NombreCompletoRelacionada
        {
            get
            {
                return _nombreCompletoRelacionada;
            }
            set
            {
                if (_nombreCompletoRelacionada != value)
                {
                    _nombreCompletoRelacionada = value;
                    OnPropertyChanged("NombreCompletoRelacionada");
                }
            }
        }
        private string _nombreCompletoRelacionada;

        [DataMember]
        public  string Num_socio
        {
            get
            {
                return _num_socio;
            }
            set
            {
                if (_num_socio != value)
                {
                    _num_socio = value;
                    OnPropertyChanged("Num_socio");
                }
            }
        }
        private string _num_socio;

        /// <summary>
        /// The lifted != on Nullable&lt;int&gt; treats two nulls as equal and null against any
        /// number as different: null to null does nothing, null to 3 or 3 to null raises Fk_seccion
        /// and marks the object Modified.
        /// </summary>
        [DataMember]
        public  Nullable<int> Fk_seccion
        {
            get
            {
                return _fk_seccion;
            }
            set
            {
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private Nullable<int> _fk_seccion;

        [DataMember]
        public  string Desc_seccion
        {
            get
            {
                return _desc_seccion;
            }
            set
            {
                if (_desc_seccion != value)
                {
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
        private string _desc_seccion;

        [DataMember]
        public  Nullable<byte> Tipo_socio
        {
            get
            {
                return _tipo_socio;
            }
            set
            {
                if (_tipo_socio != value)
                {
                    _tipo_socio = value;
                    OnPropertyChanged("Tipo_socio");
                }
            }
        }
        private Nullable<byte> _tipo_socio;

        /// <summary>
        /// Decimal equality compares numeric value and ignores scale, so replacing 1.0m with 1.00m
        /// is seen as no change: the stored value keeps the old scale and no notification fires.
        /// </summary>
        [DataMember]
        public  Nullable<decimal> Importe_aportacion
        {
            get
            {
                return _importe_aportacion;
            }
            set
            {
                if (_importe_aportacion != value)
                {
                    _importe_aportacion = value;
                    OnPropertyChanged("Importe_aportacion");
                }
            }
        }
        private Nullable<decimal> _importe_aportacion;

        /// <summary>
        /// DateTime equality compares only ticks and ignores Kind, so assigning the same instant
        /// with a different Kind is treated as no change and the old Kind is kept.
        /// </summary>
        [DataMember]
        public  Nullable<System.DateTime> Fecha_alta
        {
            get
            {
                return _fecha_alta;
            }
            set
            {
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alta;

        [DataMember]
        public  Nullable<System.DateTime> Fecha_baja
        {
            get
            {
                return _fecha_baja;
            }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_baja;

        [DataMember]
        public  Nullable<byte> Motivo_baja
        {
            get
            {
                return _motivo_baja;
            }
            set
            {
                if (_motivo_baja != value)
                {
                    _motivo_baja = value;
                    OnPropertyChanged("Motivo_baja");
                }
            }
        }
        private Nullable<byte> _motivo_baja;

        [DataMember]
        public  string Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;

        [DataMember]
        public  string Identificacion
        {
            get
            {
                return _identificacion;
            }
            set
            {
                if (_identificacion != value)
                {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
        private string _identificacion;

        [DataMember]
        public  Nullable<byte> Estado_codigo
        {
            get
            {
                return _estado_codigo;
            }
            set
            {
                if (_estado_codigo != value)
                {
                    _estado_codigo = value;
                    OnPropertyChanged("Estado_codigo");
                }
            }
        }
        private Nullable<byte> _estado_codigo;

        [DataMember]
        public  string Estado_descripcion
        {
            get
            {
                return _estado_descripcion;
            }
            set
            {
                if (_estado_descripcion != value)
                {
                    _estado_descripcion = value;
                    OnPropertyChanged("Estado_descripcion");
                }
            }
        }
        private string _estado_descripcion;

        [DataMember]
        public  string Desc_motivo_baja
        {
            get
            {
                return _desc_motivo_baja;
            }
            set
            {
                if (_desc_motivo_baja != value)
                {
                    _desc_motivo_baja = value;
                    OnPropertyChanged("Desc_motivo_baja");
                }
            }
        }
        private string _desc_motivo_baja;

        [DataMember]
        public  string Email1
        {
            get
            {
                return _email1;
            }
            set
            {
                if (_email1 != value)
                {
                    _email1 = value;
                    OnPropertyChanged("Email1");
                }
            }
        }
        private string _email1;

        [DataMember]
        public  string Email2
        {
            get
            {
                return _email2;
            }
            set
            {
                if (_email2 != value)
                {
                    _email2 = value;
                    OnPropertyChanged("Email2");
                }
            }
        }
        private string _email2;

        [DataMember]
        public  string Telefono_particular
        {
            get
            {
                return _telefono_particular;
            }
            set
            {
                if (_telefono_particular != value)
                {
                    _telefono_particular = value;
                    OnPropertyChanged("Telefono_particular");
                }
            }
        }
        private string _telefono_particular;

        [DataMember]
        public  string Telefono_trabajo
        {
            get
            {
                return _telefono_trabajo;
            }
            set
            {
                if (_telefono_trabajo != value)
                {
                    _telefono_trabajo = value;
                    OnPropertyChanged("Telefono_trabajo");
                }
            }
        }
        private string _telefono_trabajo;

        [DataMember]
        public  string Movil
        {
            get
            {
                return _movil;
            }
            set
            {
                if (_movil != value)
                {
                    _movil = value;
                    OnPropertyChanged("Movil");
                }
            }
        }
        private string _movil;

        [DataMember]
        public  string Tipo_identificacion
        {
            get
            {
                return _tipo_identificacion;
            }
            set
            {
                if (_tipo_identificacion != value)
                {
                    _tipo_identificacion = value;
                    OnPropertyChanged("Tipo_identificacion");
                }
            }
        }
        private string _tipo_identificacion;

        [DataMember]
        public  Nullable<bool> No_confidencial
        {
            get
            {
                return _no_confidencial;
            }
            set
            {
                if (_no_confidencial != value)
                {
                    _no_confidencial = value;
                    OnPropertyChanged("No_confidencial");
                }
            }
        }
        private Nullable<bool> _no_confidencial;

        [DataMember]
        public  string Fk_representante1
        {
            get
            {
                return _fk_representante1;
            }
            set
            {
                if (_fk_representante1 != value)
                {
                    _fk_representante1 = value;
                    OnPropertyChanged("Fk_representante1");
                }
            }
        }
        private string _fk_representante1;

        [DataMember]
        public  string Fiscal_direccion
        {
            get
            {
                return _fiscal_direccion;
            }
            set
            {
                if (_fiscal_direccion != value)
                {
                    _fiscal_direccion = value;
                    OnPropertyChanged("Fiscal_direccion");
                }
            }
        }
        private string _fiscal_direccion;

        [DataMember]
        public  string Fiscal_municipio
        {
            get
            {
                return _fiscal_municipio;
            }
            set
            {
                if (_fiscal_municipio != value)
                {
                    _fiscal_municipio = value;
                    OnPropertyChanged("Fiscal_municipio");
                }
            }
        }
        private string _fiscal_municipio;

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
    
        /// <summary>
        /// Every primitive setter funnels here after storing its value, so state, notification and
        /// PuedeCerrar all follow the same order; a property that changes without coming here would
        /// leave the tracker and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Only an Unchanged or Modified object becomes Modified; Added stays Added so it is
            // still seen as new, and Deleted stays Deleted. This method does not itself check
            // ChangeTrackingEnabled, and reading ChangeTracker here creates one if none exists
            // yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
               ChangeTracker.State = ObjectState.Modified;
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the handlers have run, so a PropertyChanged handler that reads
            // PuedeCerrar still sees the value it had before this change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged without touching the tracker state or PuedeCerrar, so a change
        /// reported through here does not mark the object Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference; add and remove just forward to the private _propertyChanged delegate.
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
    
        #endregion
    
        #region IObjectWithChangeTracker
    
            /// <summary>
            /// Serialized through the data contract but skipped by XmlSerializer because of
            /// XmlIgnore.
            /// </summary>
            [DataMember]
            [XmlIgnore]
            public ObjectChangeTracker ChangeTracker
            {
                get
                {
                   // Lazily creates a tracker on first read and hooks the state-change handler, so
                   // ChangeTracker is never null when read, even after being set to null.
                   if (_changeTracker == null)
                   {
                       _changeTracker = new ObjectChangeTracker();
                       _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                   }
                   return _changeTracker;
                }
                set
                {
                    // Unhooks the handler from the outgoing tracker before replacing it, so that
                    // tracker no longer calls into this object; a null value is allowed and the
                    // next read creates a fresh tracker.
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
    
        #endregion
        #region ComplexTypes

        #endregion
    
        /// <summary>
        /// Runs when the tracker reports a state change; only a move to Deleted triggers
        /// ClearNavigationProperties, and every other new state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; it has a private
        /// setter, so derived classes can read it but only these callbacks change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// After the serializer has filled the members, tracking is switched on for the
        /// deserialized tracker, or for a new one created by this read if none came with the data;
        /// from then on a change to Id throws unless the state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Empty virtual hook called on the move to Deleted; a derived class can override it to
        /// drop references when the object is deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }

}
