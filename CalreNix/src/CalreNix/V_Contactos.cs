/*
 * Holds one flat contact record as a self-tracking object that can be serialized by data contract.
 * It has about forty scalar properties, mostly strings. Each setter stores a new value only when
 * it differs from the current one, then calls OnPropertyChanged. That method moves the lazily
 * created ObjectChangeTracker to Modified unless the object is Added or Deleted, raises
 * PropertyChanged for listeners and clears PuedeCerrar. Id acts as the key and refuses changes
 * once tracking is on and the object is not Added. The serialization callbacks bracket loading
 * with IsDeserializing and switch change tracking on when it ends.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// [DataContract(IsReference=true)] makes DataContractSerializer write an instance once and
    /// refer back to it when it appears again in the same graph. Only members marked [DataMember]
    /// are carried, so PuedeCerrar, IsDeserializing and the PropertyChanged subscriptions are left
    /// out of that output.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class V_Contactos: object, IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields hold the raw values. Code that writes them directly skips change
        /// detection, the tracker state update and the PuedeCerrar reset, which only the property
        /// setters perform.
        /// </summary>
        private int _codigo_contacto;

        private string _contactoNombreCompleto;

        private string _contactoEmail1;

        private string _contactoEmail2;

        private string _contactoTelefono_movil;

        private string _contactoTelefono_particular;

        private string _contactoTelefono_profesional;

        private string _contactoDireccion;

        private string _contactoNotas;

        private string _cargos;

        private string _desc_cargos;

        private string _fk_persona;

        private string _nombreCompleto;

        private string _email1;

        private string _email2;

        private string _telefono_particular;

        private string _telefono_trabajo;

        private string _gruposPersona;

        private string _nombresGruposPersona;

        private string _identificacion;

        private string _web;

        private string _notas;

        private string _id;

        private string _num_carnet_aplicador;

        private string _codigo_ropo;

        private string _dni_propietario_carnet_aplicador;

        /// <summary>
        /// Nullable, so an unknown expiry is null rather than a sentinel date. The setter's lifted
        /// != treats two nulls as equal and null versus any date as a change.
        /// </summary>
        private Nullable<System.DateTime> _fecha_caducidad_carnet_aplicador;

        private string _ropo_propietario_razon_fiscal;

        private string _ropo_propietario_direccion;

        private string _ropo_propietario_email;

        private string _ropo_propietario_telefono;

        private string _ropo_propietario_codigo_postal;

        private string _ropo_propietario_municipio;

        private string _ropo_propietario_pais;

        private string _fiscal_municipio;

        private string _fiscal_comarca;

        private string _fiscal_provincia;

        private string _fiscal_codigo_postal;

        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so it stays true only
        /// while no tracked property has changed. Nothing in this class sets it back to true; that
        /// is left to callers through the public setter.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Has no notification and no [DataMember], so assigning it neither raises PropertyChanged
        /// nor marks the tracker Modified.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }

        /// <summary>
        /// Compared with int !=, so assigning the current number again (5 over 5) returns without
        /// notifying. Unlike Id, it is not guarded as a key and may change in any tracking state.
        /// </summary>
        [DataMember]
        public int Codigo_contacto
        {
            get
            {
                return _codigo_contacto;
            }
            set
            {
                if ((_codigo_contacto != value))
                {
                    _codigo_contacto = value;
                    // OnPropertyChanged runs after the field is written, so a handler that reads
                    // Codigo_contacto during the event already sees the new value.
                    OnPropertyChanged("Codigo_contacto");
                }
            }
        }
        
        [DataMember]
        public string ContactoNombreCompleto
        {
            get
            {
                return _contactoNombreCompleto;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises nothing. A null field counts as different from any non-null
                // string, so the first real assignment always notifies.
                if ((_contactoNombreCompleto != value))
                {
                    _contactoNombreCompleto = value;
                    OnPropertyChanged("ContactoNombreCompleto");
                }
            }
        }
        
        [DataMember]
        public string ContactoEmail1
        {
            get
            {
                return _contactoEmail1;
            }
            set
            {
                if ((_contactoEmail1 != value))
                {
                    _contactoEmail1 = value;
                    OnPropertyChanged("ContactoEmail1");
                }
            }
        }
        
        [DataMember]
        public string ContactoEmail2
        {
            get
            {
                return _contactoEmail2;
            }
            set
            {
                if ((_contactoEmail2 != value))
                {
                    _contactoEmail2 = value;
                    OnPropertyChanged("ContactoEmail2");
                }
            }
        }
        
        [DataMember]
        public string ContactoTelefono_movil
        {
            get
            {
                return _contactoTelefono_movil;
            }
            set
            {
                if ((_contactoTelefono_movil != value))
                {
                    _contactoTelefono_movil = value;
                    OnPropertyChanged("ContactoTelefono_movil");
                }
            }
        }
        
        [DataMember]
        public string ContactoTelefono_particular
        {
            get
            {
                return _contactoTelefono_particular;
            }
            set
            {
                if ((_contactoTelefono_particular != value))
                {
                    _contactoTelefono_particular = value;
                    OnPropertyChanged("ContactoTelefono_particular");
                }
            }
        }
        
        [DataMember]
        public string ContactoTelefono_profesional
        {
            get
            {
                return _contactoTelefono_profesional;
            }
            set
            {
                if ((_contactoTelefono_profesional != value))
                {
                    _contactoTelefono_profesional = value;
                    OnPropertyChanged("ContactoTelefono_profesional");
                }
            }
        }
        
        [DataMember]
        public string ContactoDireccion
        {
            get
            {
                return _contactoDireccion;
            }
            set
            {
                if ((_contactoDireccion != value))
                {
                    _contactoDireccion = value;
                    OnPropertyChanged("ContactoDireccion");
                }
            }
        }
        
        [DataMember]
        public string ContactoNotas
        {
            get
            {
                return _contactoNotas;
            }
            set
            {
                if ((_contactoNotas != value))
                {
                    _contactoNotas = value;
                    OnPropertyChanged("ContactoNotas");
                }
            }
        }
        
        /// <summary>
        /// Cargos and Desc_cargos are stored and notified independently; setting one never updates
        /// the other.
        /// </summary>
        [DataMember]
        public string Cargos
        {
            get
            {
                return _cargos;
            }
            set
            {
                if ((_cargos != value))
                {
                    _cargos = value;
                    OnPropertyChanged("Cargos");
                }
            }
        }
        
        [DataMember]
        public string Desc_cargos
        {
            get
            {
                return _desc_cargos;
            }
            set
            {
                if ((_desc_cargos != value))
                {
                    _desc_cargos = value;
                    OnPropertyChanged("Desc_cargos");
                }
            }
        }
        
        [DataMember]
        public string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
            set
            {
                if ((_fk_persona != value))
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        
        /// <summary>
        /// Separate from ContactoNombreCompleto: each has its own field and notification, and
        /// neither setter touches the other.
        /// </summary>
        [DataMember]
        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                if ((_nombreCompleto != value))
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        
        /// <summary>
        /// Independent of ContactoEmail1 and ContactoEmail2; the class keeps no link between the
        /// two sets of e-mail fields.
        /// </summary>
        [DataMember]
        public string Email1
        {
            get
            {
                return _email1;
            }
            set
            {
                if ((_email1 != value))
                {
                    _email1 = value;
                    OnPropertyChanged("Email1");
                }
            }
        }
        
        [DataMember]
        public string Email2
        {
            get
            {
                return _email2;
            }
            set
            {
                if ((_email2 != value))
                {
                    _email2 = value;
                    OnPropertyChanged("Email2");
                }
            }
        }
        
        [DataMember]
        public string Telefono_particular
        {
            get
            {
                return _telefono_particular;
            }
            set
            {
                if ((_telefono_particular != value))
                {
                    _telefono_particular = value;
                    OnPropertyChanged("Telefono_particular");
                }
            }
        }
        
        [DataMember]
        public string Telefono_trabajo
        {
            get
            {
                return _telefono_trabajo;
            }
            set
            {
                if ((_telefono_trabajo != value))
                {
                    _telefono_trabajo = value;
                    OnPropertyChanged("Telefono_trabajo");
                }
            }
        }
        
        /// <summary>
        /// GruposPersona and NombresGruposPersona are plain strings set separately; nothing here
        /// derives one from the other.
        /// </summary>
        [DataMember]
        public string GruposPersona
        {
            get
            {
                return _gruposPersona;
            }
            set
            {
                if ((_gruposPersona != value))
                {
                    _gruposPersona = value;
                    OnPropertyChanged("GruposPersona");
                }
            }
        }
        
        [DataMember]
        public string NombresGruposPersona
        {
            get
            {
                return _nombresGruposPersona;
            }
            set
            {
                if ((_nombresGruposPersona != value))
                {
                    _nombresGruposPersona = value;
                    OnPropertyChanged("NombresGruposPersona");
                }
            }
        }
        
        [DataMember]
        public string Identificacion
        {
            get
            {
                return _identificacion;
            }
            set
            {
                if ((_identificacion != value))
                {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
        
        [DataMember]
        public string Web
        {
            get
            {
                return _web;
            }
            set
            {
                if ((_web != value))
                {
                    _web = value;
                    OnPropertyChanged("Web");
                }
            }
        }
        
        [DataMember]
        public string Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                if ((_notas != value))
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        
        /// <summary>
        /// Key property. The inequality test comes first, so assigning the same Id never reaches
        /// the guard. A real change throws InvalidOperationException when tracking is enabled and
        /// the state is anything but Added, for example Unchanged or Modified, and the field keeps
        /// its old value. With tracking off, or on an Added object, the new value is stored and
        /// OnPropertyChanged runs.
        /// </summary>
        [DataMember]
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                if ((_id != value))
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet, so this
                    // check never works on a null tracker.
                    if ((ChangeTracker.ChangeTrackingEnabled && (ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new InvalidOperationException("The property \'Id\' is part of the object\'s key and cannot be changed. Changes to key proper" +
                                "ties can only be made when the object is not being tracked or is in the Added stat" +
                                "e.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [DataMember]
        public string Num_carnet_aplicador
        {
            get
            {
                return _num_carnet_aplicador;
            }
            set
            {
                if ((_num_carnet_aplicador != value))
                {
                    _num_carnet_aplicador = value;
                    OnPropertyChanged("Num_carnet_aplicador");
                }
            }
        }
        
        [DataMember]
        public string Codigo_ropo
        {
            get
            {
                return _codigo_ropo;
            }
            set
            {
                if ((_codigo_ropo != value))
                {
                    _codigo_ropo = value;
                    OnPropertyChanged("Codigo_ropo");
                }
            }
        }
        
        [DataMember]
        public string Dni_propietario_carnet_aplicador
        {
            get
            {
                return _dni_propietario_carnet_aplicador;
            }
            set
            {
                if ((_dni_propietario_carnet_aplicador != value))
                {
                    _dni_propietario_carnet_aplicador = value;
                    OnPropertyChanged("Dni_propietario_carnet_aplicador");
                }
            }
        }
        
        /// <summary>
        /// Lifted != on Nullable&lt;DateTime&gt; compares presence and then ticks. Two dates with
        /// equal ticks but different DateTime.Kind are therefore equal and raise no notification.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_caducidad_carnet_aplicador
        {
            get
            {
                return _fecha_caducidad_carnet_aplicador;
            }
            set
            {
                if ((_fecha_caducidad_carnet_aplicador != value))
                {
                    _fecha_caducidad_carnet_aplicador = value;
                    OnPropertyChanged("Fecha_caducidad_carnet_aplicador");
                }
            }
        }
        
        /// <summary>
        /// The Ropo_propietario_* group is a separate set of address and contact fields, unrelated
        /// in code to ContactoDireccion or the Email properties.
        /// </summary>
        [DataMember]
        public string Ropo_propietario_razon_fiscal
        {
            get
            {
                return _ropo_propietario_razon_fiscal;
            }
            set
            {
                if ((_ropo_propietario_razon_fiscal != value))
                {
                    _ropo_propietario_razon_fiscal = value;
                    OnPropertyChanged("Ropo_propietario_razon_fiscal");
                }
            }
        }
        
        [DataMember]
        public string Ropo_propietario_direccion
        {
            get
            {
                return _ropo_propietario_direccion;
            }
            set
            {
                if ((_ropo_propietario_direccion != value))
                {
                    _ropo_propietario_direccion = value;
                    OnPropertyChanged("Ropo_propietario_direccion");
                }
            }
        }
        
        [DataMember]
        public string Ropo_propietario_email
        {
            get
            {
                return _ropo_propietario_email;
            }
            set
            {
                if ((_ropo_propietario_email != value))
                {
                    _ropo_propietario_email = value;
                    OnPropertyChanged("Ropo_propietario_email");
                }
            }
        }
        
        [DataMember]
        public string Ropo_propietario_telefono
        {
            get
            {
                return _ropo_propietario_telefono;
            }
            set
            {
                if ((_ropo_propietario_telefono != value))
                {
                    _ropo_propietario_telefono = value;
                    OnPropertyChanged("Ropo_propietario_telefono");
                }
            }
        }
        
        [DataMember]
        public string Ropo_propietario_codigo_postal
        {
            get
            {
                return _ropo_propietario_codigo_postal;
            }
            set
            {
                if ((_ropo_propietario_codigo_postal != value))
                {
                    _ropo_propietario_codigo_postal = value;
                    OnPropertyChanged("Ropo_propietario_codigo_postal");
                }
            }
        }
        
        [DataMember]
        public string Ropo_propietario_municipio
        {
            get
            {
                return _ropo_propietario_municipio;
            }
            set
            {
                if ((_ropo_propietario_municipio != value))
                {
                    _ropo_propietario_municipio = value;
                    OnPropertyChanged("Ropo_propietario_municipio");
                }
            }
        }
        
        [DataMember]
        public string Ropo_propietario_pais
        {
            get
            {
                return _ropo_propietario_pais;
            }
            set
            {
                if ((_ropo_propietario_pais != value))
                {
                    _ropo_propietario_pais = value;
                    OnPropertyChanged("Ropo_propietario_pais");
                }
            }
        }
        
        /// <summary>
        /// The Fiscal_* fields are stored apart from the Ropo_propietario_* ones; changing a fiscal
        /// location leaves those untouched.
        /// </summary>
        [DataMember]
        public string Fiscal_municipio
        {
            get
            {
                return _fiscal_municipio;
            }
            set
            {
                if ((_fiscal_municipio != value))
                {
                    _fiscal_municipio = value;
                    OnPropertyChanged("Fiscal_municipio");
                }
            }
        }
        
        [DataMember]
        public string Fiscal_comarca
        {
            get
            {
                return _fiscal_comarca;
            }
            set
            {
                if ((_fiscal_comarca != value))
                {
                    _fiscal_comarca = value;
                    OnPropertyChanged("Fiscal_comarca");
                }
            }
        }
        
        [DataMember]
        public string Fiscal_provincia
        {
            get
            {
                return _fiscal_provincia;
            }
            set
            {
                if ((_fiscal_provincia != value))
                {
                    _fiscal_provincia = value;
                    OnPropertyChanged("Fiscal_provincia");
                }
            }
        }
        
        [DataMember]
        public string Fiscal_codigo_postal
        {
            get
            {
                return _fiscal_codigo_postal;
            }
            set
            {
                if ((_fiscal_codigo_postal != value))
                {
                    _fiscal_codigo_postal = value;
                    OnPropertyChanged("Fiscal_codigo_postal");
                }
            }
        }

        /// <summary>
        /// Runs three steps in a fixed order: tracker state first, so handlers already see the
        /// object as Modified; then the event; then PuedeCerrar. An Unchanged object becomes
        /// Modified on its first change. An Added object stays Added, and a Deleted one stays
        /// Deleted, so a change never downgrades those states. The event is raised even when the
        /// state is left alone.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted))
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers nothing is raised, but the state update and the PuedeCerrar
            // reset still take place.
            if ((_propertyChanged != null))
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Cleared after the event, so a handler that reads PuedeCerrar during the notification
            // still sees the value from before this change.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged, it leaves the tracker state and
        /// PuedeCerrar untouched, so a change reported through it does not mark the object
        /// Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if ((_propertyChanged != null))
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference. The accessors forward to the private _propertyChanged event, which both raise
        /// methods invoke.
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

        /// <summary>
        /// Null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// [DataMember] sends the tracker along in data-contract serialization, while [XmlIgnore]
        /// keeps it out of XmlSerializer output.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // On the first read, including the reads inside OnPropertyChanged and the Id
                // setter, a new tracker is created and HandleObjectStateChanging is subscribed, so
                // each tracker this object holds carries the handler.
                if ((_changeTracker == null))
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the previous tracker before replacing it, so that tracker's
                // state changes no longer reach this object. Assigning null leaves the field
                // empty, and the next read creates a fresh tracker.
                if ((_changeTracker != null))
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if ((_changeTracker != null))
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        /// <summary>
        /// Reacts only to a transition into Deleted by calling ClearNavigationProperties; any other
        /// new state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if ((e.NewState == ObjectState.Deleted))
            {
                this.ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; protected so derived
        /// classes can check it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before any member values are written into the object.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// Called after all members are set. Enabling ChangeTrackingEnabled here means that, from
        /// now on, a deserialized object refuses Id changes unless its state is Added.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Empty here; virtual so a derived class can release related objects when the entity moves
        /// to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
