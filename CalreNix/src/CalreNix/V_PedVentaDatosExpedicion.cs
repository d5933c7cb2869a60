/*
 * Holds the shipping data of a sales order as a serializable object that reports its own edits.
 * Each property setter compares the new value with its field. Only when the value differs does the
 * setter store it and call OnPropertyChanged. That call moves the attached ObjectChangeTracker to
 * Modified (unless it is Added or Deleted), raises PropertyChanged and clears PuedeCerrar. Serie
 * and Numero are key properties and refuse changes while tracking is on and the object is not
 * Added. The tracker is created lazily on first read, and a deserialization callback switches
 * tracking on once a deserialized object is complete.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// [Serializable] allows runtime serialization of the fields. [DataContract] with
    /// IsReference=true makes DataContractSerializer write an instance that is reached twice in a
    /// graph only once and refer back to it, so shared instances stay shared after a round trip.
    /// Only members marked [DataMember] take part in the data contract, and PuedeCerrar and its
    /// backing field are not among them.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class V_PedVentaDatosExpedicion: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the data members. In this class each field is written only through
        /// its property setter, so every change passes through the equality check and
        /// OnPropertyChanged. Nullable fields start as null, while _numero and _fk_centro start at
        /// 0 until set.
        /// </summary>
        private string _serie;
        private long _numero;
        private Nullable<DateTime> _fecha_hora;
        private Nullable<int> _estado_asociado;
        private Nullable<int> _estado_carga;
        /// <summary>
        /// Quantities are decimal, so the setters compare them numerically. For example, assigning
        /// 5.00m over a stored 5m counts as equal and raises nothing, even though the scale
        /// differs.
        /// </summary>
        private Nullable<decimal> _cantidad;
        private Nullable<decimal> _cantidad_asociada;
        private Nullable<decimal> _cantidad_anulada;
        private Nullable<decimal> _cantidad_pendiente;
        private string _codigo_cliente;
        private string _nombre_cliente;
        private string _codigo_transportista;
        private string _nombre_transportista;
        private string _matricula;
        private Nullable<int> _forma_envio;
        private string _desc_forma_envio;
        private string _persona_contacto;
        private string _conductor_dni;
        private string _conductor_nombre;
        private Nullable<bool> _recogida_cliente;
        private string _numero_EMCS;
        private Nullable<DateTime> _fecha_produccion;
        private Nullable<int> _total_bultos;
        private Nullable<int> _total_pales;
        private int _fk_centro;
        private string _desc_centro;
        private string _cae;
        private string _fk_incoterm;
        private string _desc_incoterm_extension;
        private string _desc_incoterm;
        private Nullable<decimal> _peso_bruto;
        private Nullable<decimal> _peso_neto;
        private string _fk_destinatario;
        private string _nombre_destinatario;
        private string _cae_destinatario;
        private Nullable<DateTime> _fecha_prevista_entrega;
        private Nullable<DateTime> _fecha_recogida;
        private Nullable<DateTime> _fecha_limite_entrega;
        private Nullable<DateTime> _fecha_entrega_concreta;
        private string _horario_entrega;
        private Nullable<int> _dias_entrega;
        private Nullable<int> _fk_empresa;
        private string _desc_empresa;
        private string _porte;
        private string _desc_portes;
        private string _representante1;
        /// <summary>
        /// For an instance built through a constructor it starts true, from the initializer of
        /// _PuedeCerrar. Every real property change resets it to false in OnPropertyChanged.
        /// Nothing in this class sets it back to true, so a caller that needs it true again has to
        /// assign it.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }

        /// <summary>
        /// [DataMember] sits on the property rather than the field, so DataContractSerializer reads
        /// and writes through the getter and setter, and deserializing runs these setters.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // The string != operator compares contents, not references. Assigning an equal
                // string from another source is therefore a no-op: no exception, no event and no
                // state change.
                if (_serie != value)
                {
                    // Key guard: with tracking enabled, the key may change only while the object
                    // is Added. For example, a tracked object in any other state with Serie "A"
                    // that is given "B" throws before the field is written, so _serie stays "A"
                    // and no event fires. Reading ChangeTracker here creates a tracker if none
                    // exists yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Serie" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before OnPropertyChanged so that handlers reading Serie
                    // during the event see the new value.
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // Same guard as Serie. Because the equality test runs first, assigning the
                    // current Numero never throws, even on a tracked object that is not Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Numero" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        [DataMember]
        public Nullable<DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                // Lifted != on Nullable<DateTime>: null to null is no change, while null to a date
                // or a date to null is a change. Two dates are compared by their ticks, so equal
                // ticks with a different DateTimeKind count as equal and raise nothing.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        [DataMember]
        public Nullable<int> Estado_asociado
        {
            get { return _estado_asociado; }
            set
            {
                if (_estado_asociado != value)
                {
                    // Non-key properties have no tracking guard. They can change in any state, and
                    // OnPropertyChanged alone decides whether the state becomes Modified.
                    _estado_asociado = value;
                    OnPropertyChanged("Estado_asociado");
                }
            }
        }
        [DataMember]
        public Nullable<int> Estado_carga
        {
            get { return _estado_carga; }
            set
            {
                if (_estado_carga != value)
                {
                    _estado_carga = value;
                    OnPropertyChanged("Estado_carga");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Cantidad_asociada
        {
            get { return _cantidad_asociada; }
            set
            {
                if (_cantidad_asociada != value)
                {
                    _cantidad_asociada = value;
                    OnPropertyChanged("Cantidad_asociada");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Cantidad_anulada
        {
            get { return _cantidad_anulada; }
            set
            {
                if (_cantidad_anulada != value)
                {
                    _cantidad_anulada = value;
                    OnPropertyChanged("Cantidad_anulada");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Cantidad_pendiente
        {
            get { return _cantidad_pendiente; }
            set
            {
                if (_cantidad_pendiente != value)
                {
                    // The four quantities are stored exactly as given. A change to one of them
                    // does not update another, so none of these setters derives Cantidad_pendiente
                    // from the others.
                    _cantidad_pendiente = value;
                    OnPropertyChanged("Cantidad_pendiente");
                }
            }
        }
        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    // For strings, setting null over a non-null value, or the reverse, counts as a
                    // change. Setting null over null does not.
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        [DataMember]
        public string Nombre_cliente
        {
            get { return _nombre_cliente; }
            set
            {
                if (_nombre_cliente != value)
                {
                    _nombre_cliente = value;
                    OnPropertyChanged("Nombre_cliente");
                }
            }
        }
        [DataMember]
        public string Codigo_transportista
        {
            get { return _codigo_transportista; }
            set
            {
                if (_codigo_transportista != value)
                {
                    _codigo_transportista = value;
                    OnPropertyChanged("Codigo_transportista");
                }
            }
        }
        [DataMember]
        public string Nombre_transportista
        {
            get { return _nombre_transportista; }
            set
            {
                if (_nombre_transportista != value)
                {
                    _nombre_transportista = value;
                    OnPropertyChanged("Nombre_transportista");
                }
            }
        }
        [DataMember]
        public string Matricula
        {
            get { return _matricula; }
            set
            {
                if (_matricula != value)
                {
                    _matricula = value;
                    OnPropertyChanged("Matricula");
                }
            }
        }
        [DataMember]
        public Nullable<int> Forma_envio
        {
            get { return _forma_envio; }
            set
            {
                if (_forma_envio != value)
                {
                    _forma_envio = value;
                    OnPropertyChanged("Forma_envio");
                }
            }
        }
        [DataMember]
        public string Desc_forma_envio
        {
            get { return _desc_forma_envio; }
            set
            {
                if (_desc_forma_envio != value)
                {
                    _desc_forma_envio = value;
                    OnPropertyChanged("Desc_forma_envio");
                }
            }
        }
        [DataMember]
        public string Persona_contacto
        {
            get { return _persona_contacto; }
            set
            {
                if (_persona_contacto != value)
                {
                    _persona_contacto = value;
                    OnPropertyChanged("Persona_contacto");
                }
            }
        }
        [DataMember]
        public string Conductor_dni
        {
            get { return _conductor_dni; }
            set
            {
                if (_conductor_dni != value)
                {
                    _conductor_dni = value;
                    OnPropertyChanged("Conductor_dni");
                }
            }
        }
        [DataMember]
        public string Conductor_nombre
        {
            get { return _conductor_nombre; }
            set
            {
                if (_conductor_nombre != value)
                {
                    _conductor_nombre = value;
                    OnPropertyChanged("Conductor_nombre");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Recogida_cliente
        {
            get { return _recogida_cliente; }
            set
            {
                // Nullable<bool> has three values. Moving from null to false is a change and
                // raises the event, just like false to true.
                if (_recogida_cliente != value)
                {
                    _recogida_cliente = value;
                    OnPropertyChanged("Recogida_cliente");
                }
            }
        }
        [DataMember]
        public string Numero_EMCS
        {
            get { return _numero_EMCS; }
            set
            {
                if (_numero_EMCS != value)
                {
                    _numero_EMCS = value;
                    OnPropertyChanged("Numero_EMCS");
                }
            }
        }
        [DataMember]
        public Nullable<DateTime> Fecha_produccion
        {
            get { return _fecha_produccion; }
            set
            {
                if (_fecha_produccion != value)
                {
                    _fecha_produccion = value;
                    OnPropertyChanged("Fecha_produccion");
                }
            }
        }
        [DataMember]
        public Nullable<int> Total_bultos
        {
            get { return _total_bultos; }
            set
            {
                if (_total_bultos != value)
                {
                    _total_bultos = value;
                    OnPropertyChanged("Total_bultos");
                }
            }
        }
        [DataMember]
        public Nullable<int> Total_pales
        {
            get { return _total_pales; }
            set
            {
                if (_total_pales != value)
                {
                    _total_pales = value;
                    OnPropertyChanged("Total_pales");
                }
            }
        }
        /// <summary>
        /// Fk_centro is a non-nullable int, so an unset value reads 0 rather than null. Setting 0
        /// on a fresh object is not a change and raises nothing.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        [DataMember]
        public string Cae
        {
            get { return _cae; }
            set
            {
                if (_cae != value)
                {
                    _cae = value;
                    OnPropertyChanged("Cae");
                }
            }
        }
        [DataMember]
        public string Fk_incoterm
        {
            get { return _fk_incoterm; }
            set
            {
                if (_fk_incoterm != value)
                {
                    _fk_incoterm = value;
                    OnPropertyChanged("Fk_incoterm");
                }
            }
        }
        [DataMember]
        public string Desc_incoterm_extension
        {
            get { return _desc_incoterm_extension; }
            set
            {
                if (_desc_incoterm_extension != value)
                {
                    _desc_incoterm_extension = value;
                    OnPropertyChanged("Desc_incoterm_extension");
                }
            }
        }
        [DataMember]
        public string Desc_incoterm
        {
            get { return _desc_incoterm; }
            set
            {
                if (_desc_incoterm != value)
                {
                    _desc_incoterm = value;
                    OnPropertyChanged("Desc_incoterm");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Peso_bruto
        {
            get { return _peso_bruto; }
            set
            {
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Peso_neto
        {
            get { return _peso_neto; }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
        [DataMember]
        public string Fk_destinatario
        {
            get { return _fk_destinatario; }
            set
            {
                if (_fk_destinatario != value)
                {
                    _fk_destinatario = value;
                    OnPropertyChanged("Fk_destinatario");
                }
            }
        }
        [DataMember]
        public string Nombre_destinatario
        {
            get { return _nombre_destinatario; }
            set
            {
                if (_nombre_destinatario != value)
                {
                    _nombre_destinatario = value;
                    OnPropertyChanged("Nombre_destinatario");
                }
            }
        }
        [DataMember]
        public string Cae_destinatario
        {
            get { return _cae_destinatario; }
            set
            {
                if (_cae_destinatario != value)
                {
                    _cae_destinatario = value;
                    OnPropertyChanged("Cae_destinatario");
                }
            }
        }
        [DataMember]
        public Nullable<DateTime> Fecha_prevista_entrega
        {
            get { return _fecha_prevista_entrega; }
            set
            {
                if (_fecha_prevista_entrega != value)
                {
                    _fecha_prevista_entrega = value;
                    OnPropertyChanged("Fecha_prevista_entrega");
                }
            }
        }
        [DataMember]
        public Nullable<DateTime> Fecha_recogida
        {
            get { return _fecha_recogida; }
            set
            {
                if (_fecha_recogida != value)
                {
                    _fecha_recogida = value;
                    OnPropertyChanged("Fecha_recogida");
                }
            }
        }
        [DataMember]
        public Nullable<DateTime> Fecha_limite_entrega
        {
            get { return _fecha_limite_entrega; }
            set
            {
                if (_fecha_limite_entrega != value)
                {
                    _fecha_limite_entrega = value;
                    OnPropertyChanged("Fecha_limite_entrega");
                }
            }
        }
        [DataMember]
        public Nullable<DateTime> Fecha_entrega_concreta
        {
            get { return _fecha_entrega_concreta; }
            set
            {
                if (_fecha_entrega_concreta != value)
                {
                    _fecha_entrega_concreta = value;
                    OnPropertyChanged("Fecha_entrega_concreta");
                }
            }
        }
        [DataMember]
        public string Horario_entrega
        {
            get { return _horario_entrega; }
            set
            {
                if (_horario_entrega != value)
                {
                    _horario_entrega = value;
                    OnPropertyChanged("Horario_entrega");
                }
            }
        }
        [DataMember]
        public Nullable<int> Dias_entrega
        {
            get { return _dias_entrega; }
            set
            {
                // Dias_entrega is stored independently of the delivery dates. No setter here
                // recomputes a date from it or it from a date.
                if (_dias_entrega != value)
                {
                    _dias_entrega = value;
                    OnPropertyChanged("Dias_entrega");
                }
            }
        }
        /// <summary>
        /// Unlike Fk_centro, this key field is nullable, so an unset company reads null rather than
        /// 0.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        [DataMember]
        public string Desc_empresa
        {
            get { return _desc_empresa; }
            set
            {
                if (_desc_empresa != value)
                {
                    _desc_empresa = value;
                    OnPropertyChanged("Desc_empresa");
                }
            }
        }
        [DataMember]
        public string Porte
        {
            get { return _porte; }
            set
            {
                if (_porte != value)
                {
                    _porte = value;
                    OnPropertyChanged("Porte");
                }
            }
        }
        [DataMember]
        public string Desc_portes
        {
            get { return _desc_portes; }
            set
            {
                if (_desc_portes != value)
                {
                    _desc_portes = value;
                    OnPropertyChanged("Desc_portes");
                }
            }
        }
        [DataMember]
        public string Representante1
        {
            get { return _representante1; }
            set
            {
                if (_representante1 != value)
                {
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        /// <summary>
        /// Central step for every scalar property change. The state moves to Modified only from
        /// states other than Added and Deleted, so an Added object stays Added and a Deleted one
        /// stays Deleted. The state is set before the event is raised, so handlers already see
        /// Modified. PuedeCerrar is cleared only after the handlers return, so a handler reading it
        /// during the event still sees the earlier value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The null check skips raising when there are no subscribers, since invoking a null
            // delegate would throw NullReferenceException.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
        
        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged, it leaves both the tracker state
        /// and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

	  #region INotifyPropertyChanged
        /// <summary>
        /// Explicit interface implementation, so the event is reachable only through an
        /// INotifyPropertyChanged reference. Subscriptions are forwarded to the private
        /// _propertyChanged delegate, which both change methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
	  #endregion

        #region ChangeTracking
        /// <summary>
        /// [XmlIgnore] keeps XmlSerializer from writing the tracker, while [DataMember] keeps it in
        /// the data contract. The getter never returns null: the first read creates a tracker and
        /// subscribes HandleObjectStateChanging. Merely reading the property, as the key setters
        /// and OnPropertyChanged do, therefore attaches a tracker.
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
            set
            {
                // Unsubscribing from the old tracker stops its state changes from reaching this
                // object after it is replaced, so only the current tracker calls
                // HandleObjectStateChanging. Assigning null leaves no tracker until the next read
                // creates a fresh one.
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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Reacts to the tracker's ObjectStateChanging event. Only a move to Deleted matters, and
        /// it calls ClearNavigationProperties before the state changes.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The setter is
        /// private, so those two callbacks are the only places in this class that change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
                
        /// <summary>
        /// Runs after the serializer has filled the members, so tracking is switched on only once
        /// the object is complete. From then on, the key guard in Serie and Numero applies. If no
        /// tracker was deserialized, reading ChangeTracker here creates one first.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty in this class, and called when the tracker is about to move to Deleted. It is
        /// virtual so a subclass can add its own clearing.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
        /// <summary>
        /// The initializer gives true to instances created through a constructor. The field is not
        /// a [DataMember], so it is left out of the data contract.
        /// </summary>
        bool _PuedeCerrar=true;
    }
}
