/*
 * Holds one row of person and account columns as properties that notify on change. These include
 * identifiers, names, account codes and descriptions, group strings, contact data and a set of
 * role flags. Each setter writes only when the value differs, then calls OnPropertyChanged. That
 * call marks the lazily created ObjectChangeTracker Modified unless the entity is Added or
 * Deleted, and raises PropertyChanged. Only Fk_representante1 also passes its replaced value to
 * the tracker. The tracker's ObjectStateChanging event reaches HandleObjectStateChanging, and the
 * deserialization callbacks set IsDeserializing and then enable tracking.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_PersonasCuentas: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_PersonasCuentas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Id is a string here, so its change test is an ordinal string comparison. Unlike
        /// Fk_representante1, it keeps no original value.
        /// </summary>
        [DataMember]
        public string Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private string _id;

        [DataMember]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private string _codigo_persona;

        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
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

        /// <summary>
        /// A nullable long. Setting null on an entity whose Codigo is 0 is a change, because the
        /// lifted != treats null as distinct from every number.
        /// </summary>
        [DataMember]
        public long? Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private long? _codigo;

        [DataMember]
        public string Entidad
        {
            get { return _entidad; }
            set
            {
                if (_entidad != value)
                {
                    _entidad = value;
                    OnPropertyChanged("Entidad");
                }
            }
        }
        private string _entidad;

        [DataMember]
        public string Desc_entidad
        {
            get { return _desc_entidad; }
            set
            {
                if (_desc_entidad != value)
                {
                    _desc_entidad = value;
                    OnPropertyChanged("Desc_entidad");
                }
            }
        }
        private string _desc_entidad;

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
        public string Iban
        {
            get { return _iban; }
            set
            {
                if (_iban != value)
                {
                    _iban = value;
                    OnPropertyChanged("Iban");
                }
            }
        }
        private string _iban;

        [DataMember]
        public string Bic
        {
            get { return _bic; }
            set
            {
                if (_bic != value)
                {
                    _bic = value;
                    OnPropertyChanged("Bic");
                }
            }
        }
        private string _bic;

        /// <summary>
        /// Three values are possible: null, false and true. Every move between them, including null
        /// to false, counts as a change.
        /// </summary>
        [DataMember]
        public bool? S_credito
        {
            get { return _s_credito; }
            set
            {
                if (_s_credito != value)
                {
                    _s_credito = value;
                    OnPropertyChanged("S_credito");
                }
            }
        }
        private bool? _s_credito;

        [DataMember]
        public string Cuenta
        {
            get { return _cuenta; }
            set
            {
                if (_cuenta != value)
                {
                    _cuenta = value;
                    OnPropertyChanged("Cuenta");
                }
            }
        }
        private string _cuenta;

        [DataMember]
        public bool? Predeterminada
        {
            get { return _predeterminada; }
            set
            {
                if (_predeterminada != value)
                {
                    _predeterminada = value;
                    OnPropertyChanged("Predeterminada");
                }
            }
        }
        private bool? _predeterminada;

        /// <summary>
        /// A single string, so it is compared as one value, and any difference anywhere in it
        /// counts as one change.
        /// </summary>
        [DataMember]
        public string GruposPersona
        {
            get { return _gruposPersona; }
            set
            {
                if (_gruposPersona != value)
                {
                    _gruposPersona = value;
                    OnPropertyChanged("GruposPersona");
                }
            }
        }
        private string _gruposPersona;

        [DataMember]
        public string NombresGruposPersona
        {
            get { return _nombresGruposPersona; }
            set
            {
                if (_nombresGruposPersona != value)
                {
                    _nombresGruposPersona = value;
                    OnPropertyChanged("NombresGruposPersona");
                }
            }
        }
        private string _nombresGruposPersona;

        /// <summary>
        /// These contact columns do not call RecordOriginalValue. An edit reaches the tracker only
        /// as a state change through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Email1
        {
            get { return _email1; }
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
        public string Telefono1
        {
            get { return _telefono1; }
            set
            {
                if (_telefono1 != value)
                {
                    _telefono1 = value;
                    OnPropertyChanged("Telefono1");
                }
            }
        }
        private string _telefono1;

        [DataMember]
        public string Telefono2
        {
            get { return _telefono2; }
            set
            {
                if (_telefono2 != value)
                {
                    _telefono2 = value;
                    OnPropertyChanged("Telefono2");
                }
            }
        }
        private string _telefono2;

        [DataMember]
        public bool? No_confidencial
        {
            get { return _no_confidencial; }
            set
            {
                if (_no_confidencial != value)
                {
                    _no_confidencial = value;
                    OnPropertyChanged("No_confidencial");
                }
            }
        }
        private bool? _no_confidencial;

        /// <summary>
        /// The only setter in this class that calls RecordOriginalValue, so of all these columns
        /// only this key's earlier value is given to the tracker.
        /// </summary>
        [DataMember]
        public string Fk_representante1
        {
            get { return _fk_representante1; }
            set
            {
                if (_fk_representante1 != value)
                {
                    // Recorded before the field changes: when "A1" is replaced by "B2", the
                    // tracker is handed "A1".
                    ChangeTracker.RecordOriginalValue("Fk_representante1", _fk_representante1);
                    _fk_representante1 = value;
                    OnPropertyChanged("Fk_representante1");
                }
            }
        }
        private string _fk_representante1;

        /// <summary>
        /// The non-nullable flags start as false and cannot hold null. Setting false on a fresh
        /// instance is therefore no change and leaves the state alone.
        /// </summary>
        [DataMember]
        public bool Cliente
        {
            get { return _cliente; }
            set
            {
                if (_cliente != value)
                {
                    _cliente = value;
                    OnPropertyChanged("Cliente");
                }
            }
        }
        private bool _cliente;

        [DataMember]
        public bool Proveedor
        {
            get { return _proveedor; }
            set
            {
                if (_proveedor != value)
                {
                    _proveedor = value;
                    OnPropertyChanged("Proveedor");
                }
            }
        }
        private bool _proveedor;

        [DataMember]
        public bool Transportista
        {
            get { return _transportista; }
            set
            {
                if (_transportista != value)
                {
                    _transportista = value;
                    OnPropertyChanged("Transportista");
                }
            }
        }
        private bool _transportista;

        [DataMember]
        public bool Representante
        {
            get { return _representante; }
            set
            {
                if (_representante != value)
                {
                    _representante = value;
                    OnPropertyChanged("Representante");
                }
            }
        }
        private bool _representante;

        [DataMember]
        public bool Cliente_seccion_credito
        {
            get { return _cliente_seccion_credito; }
            set
            {
                if (_cliente_seccion_credito != value)
                {
                    _cliente_seccion_credito = value;
                    OnPropertyChanged("Cliente_seccion_credito");
                }
            }
        }
        private bool _cliente_seccion_credito;

        [DataMember]
        public bool Socio
        {
            get { return _socio; }
            set
            {
                if (_socio != value)
                {
                    _socio = value;
                    OnPropertyChanged("Socio");
                }
            }
        }
        private bool _socio;

        /// <summary>
        /// Unlike the flags just above, Tercero is nullable, so it has a null value that they
        /// cannot take.
        /// </summary>
        [DataMember]
        public bool? Tercero
        {
            get { return _tercero; }
            set
            {
                if (_tercero != value)
                {
                    _tercero = value;
                    OnPropertyChanged("Tercero");
                }
            }
        }
        private bool? _tercero;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Reached from every setter once the field holds the new value. Added and Deleted are left
        /// as they are, and any other state becomes Modified. For example, setting Cliente on a
        /// Deleted entity still stores the flag and raises the event, but the state stays Deleted.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised only if something subscribed; the state update above does not
            // depend on it.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Notifies listeners but leaves the tracker state untouched, unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is reachable only through an INotifyPropertyChanged reference, because the
        /// implementation is explicit.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Included in DataContract serialization together with the columns, but ignored by
        /// XmlSerializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means every caller gets a tracker, even after the setter was given
                // null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is moved from the old tracker to the new one, so state changes on a
                // replaced tracker no longer reach this entity.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Only a transition to Deleted triggers ClearNavigationProperties. It is empty in this
        /// class, so the call has an effect only when a subclass overrides it.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set to true in OnDeserializingMethod and back to false in OnDeserializedMethod.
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
            // Runs after all members have been read, so tracking is enabled on whichever tracker
            // arrived, or on a new one if none did.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the Deleted state triggers this; other transitions of the principal are
            // ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// No navigation properties exist here, so there is nothing to clear until a subclass
        /// overrides this.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
