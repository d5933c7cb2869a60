/*
 * Holds one Ped_venta_previo record as a data-contract entity that tracks its own changes and
 * keeps both ends of its associations consistent. A scalar setter does nothing when the value is
 * unchanged; otherwise it stores the value and calls OnPropertyChanged, which marks the shared
 * ChangeTracker Modified (unless the object is Added or Deleted), raises PropertyChanged and
 * clears PuedeCerrar. Assigning Empresa, Persona, Persona1, Persona2 or Proyecto runs a Fixup
 * method that moves this object between the related objects' back-collections, copies the related
 * Codigo into the matching foreign-key property and records the original reference. Adding to or
 * removing from Ped_venta and Pres_venta sets or clears each item's Ped_venta_previo. Between the
 * OnDeserializing and OnDeserialized callbacks these fixups are skipped, and tracking is switched
 * on when deserialization ends.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract(IsReference=true)]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Ped_venta))]
    [KnownType(typeof(Pres_venta))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Proyecto))]
    [Serializable]
    public partial class Ped_venta_previo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Private Fields
    
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so it stays true only
        /// until some scalar or key property really changes; a navigation assignment clears it only
        /// when its fixup alters a foreign-key value.
        /// </summary>
        private System.Boolean _PuedeCerrar = true;
        private System.Guid _id;
        private System.DateTime _fecha_hora;
        private System.String _fk_persona;
        private System.String _fk_representante;
        private System.String _observaciones;
        private System.Int16 _estado;
        private System.Boolean _tramitar;
        private System.String _pedido_cliente;
        private Nullable<System.DateTime> _fecha_entrega;
        private Nullable<System.Int16> _dias_entrega;
        private Nullable<System.Int32> _fk_empresa;
        private Nullable<System.Int16> _tipo_documento;
        private System.String _envase;
        private System.String _etiqueta;
        private System.String _capsula;
        private System.String _tap;
        private System.String _anyada;
        private System.String _lote;
        private System.String _fk_contacto_admin;
        private Nullable<System.Byte> _estado_solicitud_recogida;
        private System.String _usuario_modificacion;
        private Nullable<System.DateTime> _fecha_modificacion;
        private System.String _fk_transportista;
        private Nullable<System.DateTime> _fecha_recogida;
        private Nullable<System.Int64> _remesa_pre_pedido;
        private Nullable<System.Boolean> _notificado;
        private System.String _doc_destino;
        private Nullable<System.Guid> _codigo_direccion_envio;
        private System.String _fk_proyecto;
        private Empresa _empresa;
        private TrackableCollection<Ped_venta> _ped_venta;
        private TrackableCollection<Pres_venta> _pres_venta;
        private Persona _persona;
        private Persona _persona1;
        private Persona _persona2;
        private Proyecto _proyecto;
        #endregion
            /// <summary>
            /// Carries no DataMember attribute, so it is not part of the data contract; its setter
            /// raises no notification and leaves the change tracker alone.
            /// </summary>
            public System.Boolean PuedeCerrar
        {
            get{return _PuedeCerrar; }
            set{ _PuedeCerrar = value; }
        }
        
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // The inequality check keeps a reassignment of the same value from marking the
                // object Modified or raising PropertyChanged; every scalar setter below uses the
                // same guard.
                if (_id != value)
                {
                    // Id is the key: once tracking is enabled it may change only while the state
                    // is Added, and any other state throws; with tracking disabled any value is
                    // accepted.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        
        [DataMember]
        public System.DateTime Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        
        [DataMember]
        public System.String Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // The current key is passed to RecordOriginalValue before the field or the
                    // Persona reference is touched, so the tracker receives the value held before
                    // this assignment.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    // While deserializing, a Persona reference is kept even if its Codigo differs
                    // from the incoming key.
                    if (!IsDeserializing)
                    {
                        // A Persona whose Codigo no longer matches the new key is dropped, which
                        // runs FixupPersona and takes this object out of that Persona's
                        // Ped_venta_previo collection. When this setter is reached from
                        // FixupPersona the codes are equal, so the reference survives: a Persona
                        // with Codigo "C1" sets Fk_persona to "C1", and "C1" != "C1" is false.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        
        [DataMember]
        public System.String Fk_representante
        {
            get { return _fk_representante; }
            set
            {
                if (_fk_representante != value)
                {
                    // Same pattern as Fk_persona, but paired with Persona1 rather than Persona.
                    ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante);
                    if (!IsDeserializing)
                    {
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_representante = value;
                    OnPropertyChanged("Fk_representante");
                }
            }
        }
        
        /// <summary>
        /// Plain scalar pattern, repeated for each non-key property: no original value is recorded,
        /// and the only side effects are the tracker state, PropertyChanged and PuedeCerrar from
        /// OnPropertyChanged.
        /// </summary>
        [DataMember]
        public System.String Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        
        [DataMember]
        public System.Int16 Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        
        [DataMember]
        public System.Boolean Tramitar
        {
            get { return _tramitar; }
            set
            {
                if (_tramitar != value)
                {
                    _tramitar = value;
                    OnPropertyChanged("Tramitar");
                }
            }
        }
        
        [DataMember]
        public System.String Pedido_cliente
        {
            get { return _pedido_cliente; }
            set
            {
                if (_pedido_cliente != value)
                {
                    _pedido_cliente = value;
                    OnPropertyChanged("Pedido_cliente");
                }
            }
        }
        
        [DataMember]
        public Nullable<System.DateTime> Fecha_entrega
        {
            get { return _fecha_entrega; }
            set
            {
                if (_fecha_entrega != value)
                {
                    _fecha_entrega = value;
                    OnPropertyChanged("Fecha_entrega");
                }
            }
        }
        
        [DataMember]
        public Nullable<System.Int16> Dias_entrega
        {
            get { return _dias_entrega; }
            set
            {
                if (_dias_entrega != value)
                {
                    _dias_entrega = value;
                    OnPropertyChanged("Dias_entrega");
                }
            }
        }
        
        /// <summary>
        /// A null key means no Empresa; as with the string keys, the original value is recorded and
        /// a mismatched Empresa is dropped.
        /// </summary>
        [DataMember]
        public Nullable<System.Int32> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        // Dropping Empresa re-enters this setter: say the key is 5 and 7 is
                        // assigned with a linked Empresa whose Codigo is 5. Empresa = null runs
                        // FixupEmpresa, which sets Fk_empresa to null; that inner call records 5,
                        // finds Empresa already null, stores null and notifies. Back here,
                        // _fk_empresa becomes 7 and a second notification follows, so 7 is the
                        // final value.
                        if (Empresa != null && Empresa.Codigo != value)
                        {
                            Empresa = null;
                        }
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        
        [DataMember]
        public Nullable<System.Int16> Tipo_documento
        {
            get { return _tipo_documento; }
            set
            {
                if (_tipo_documento != value)
                {
                    _tipo_documento = value;
                    OnPropertyChanged("Tipo_documento");
                }
            }
        }
        
        [DataMember]
        public System.String Envase
        {
            get { return _envase; }
            set
            {
                if (_envase != value)
                {
                    _envase = value;
                    OnPropertyChanged("Envase");
                }
            }
        }
        
        [DataMember]
        public System.String Etiqueta
        {
            get { return _etiqueta; }
            set
            {
                if (_etiqueta != value)
                {
                    _etiqueta = value;
                    OnPropertyChanged("Etiqueta");
                }
            }
        }
        
        [DataMember]
        public System.String Capsula
        {
            get { return _capsula; }
            set
            {
                if (_capsula != value)
                {
                    _capsula = value;
                    OnPropertyChanged("Capsula");
                }
            }
        }
        
        [DataMember]
        public System.String Tap
        {
            get { return _tap; }
            set
            {
                if (_tap != value)
                {
                    _tap = value;
                    OnPropertyChanged("Tap");
                }
            }
        }
        
        [DataMember]
        public System.String Anyada
        {
            get { return _anyada; }
            set
            {
                if (_anyada != value)
                {
                    _anyada = value;
                    OnPropertyChanged("Anyada");
                }
            }
        }
        
        [DataMember]
        public System.String Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        
        [DataMember]
        public System.String Fk_contacto_admin
        {
            get { return _fk_contacto_admin; }
            set
            {
                if (_fk_contacto_admin != value)
                {
                    _fk_contacto_admin = value;
                    OnPropertyChanged("Fk_contacto_admin");
                }
            }
        }
        
        [DataMember]
        public Nullable<System.Byte> Estado_solicitud_recogida
        {
            get { return _estado_solicitud_recogida; }
            set
            {
                if (_estado_solicitud_recogida != value)
                {
                    _estado_solicitud_recogida = value;
                    OnPropertyChanged("Estado_solicitud_recogida");
                }
            }
        }
        
        [DataMember]
        public System.String Usuario_modificacion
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
        
        /// <summary>
        /// This key is paired with Persona2, not Persona; Fk_persona, Fk_representante and
        /// Fk_transportista each keep their own Persona reference in step.
        /// </summary>
        [DataMember]
        public System.String Fk_transportista
        {
            get { return _fk_transportista; }
            set
            {
                if (_fk_transportista != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_transportista", _fk_transportista);
                    if (!IsDeserializing)
                    {
                        // Dropping Persona2 runs FixupPersona2, which sets Fk_transportista to
                        // null through this setter before the outer assignment writes the new
                        // value, as traced for Fk_empresa.
                        if (Persona2 != null && Persona2.Codigo != value)
                        {
                            Persona2 = null;
                        }
                    }
                    _fk_transportista = value;
                    OnPropertyChanged("Fk_transportista");
                }
            }
        }
        
        [DataMember]
        public Nullable<System.DateTime> Fecha_recogida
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
        public Nullable<System.Int64> Remesa_pre_pedido
        {
            get { return _remesa_pre_pedido; }
            set
            {
                if (_remesa_pre_pedido != value)
                {
                    _remesa_pre_pedido = value;
                    OnPropertyChanged("Remesa_pre_pedido");
                }
            }
        }
        
        [DataMember]
        public Nullable<System.Boolean> Notificado
        {
            get { return _notificado; }
            set
            {
                if (_notificado != value)
                {
                    _notificado = value;
                    OnPropertyChanged("Notificado");
                }
            }
        }
        
        [DataMember]
        public System.String Doc_destino
        {
            get { return _doc_destino; }
            set
            {
                if (_doc_destino != value)
                {
                    _doc_destino = value;
                    OnPropertyChanged("Doc_destino");
                }
            }
        }
        
        [DataMember]
        public Nullable<System.Guid> Codigo_direccion_envio
        {
            get { return _codigo_direccion_envio; }
            set
            {
                if (_codigo_direccion_envio != value)
                {
                    _codigo_direccion_envio = value;
                    OnPropertyChanged("Codigo_direccion_envio");
                }
            }
        }
        
        /// <summary>
        /// Paired with Proyecto: a mismatched Proyecto is dropped, and FixupProyecto briefly nulls
        /// the key before the new value is stored.
        /// </summary>
        [DataMember]
        public System.String Fk_proyecto
        {
            get { return _fk_proyecto; }
            set
            {
                if (_fk_proyecto != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_proyecto", _fk_proyecto);
                    if (!IsDeserializing)
                    {
                        if (Proyecto != null && Proyecto.Codigo != value)
                        {
                            Proyecto = null;
                        }
                    }
                    _fk_proyecto = value;
                    OnPropertyChanged("Fk_proyecto");
                }
            }
        }
        
        #region Navigation Properties
        
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                // ReferenceEquals decides whether the association changed, so a different instance
                // with the same Codigo still counts as a change and runs the fixup.
                if (!ReferenceEquals(_empresa, value))
                {
                    // The old reference is kept so FixupEmpresa can take this object out of that
                    // Empresa's Ped_venta_previo collection after the field already points to the
                    // new one.
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    // Only OnNavigationPropertyChanged is called here; any change to the tracker
                    // state or PuedeCerrar comes from the Fk_empresa assignment inside the fixup.
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta
        {
            get
            {
                // Created on first read and wired to FixupPed_venta at once, so the getter never
                // returns null and items added through it always pass through the fixup.
                if (_ped_venta == null)
                {
                    _ped_venta = new TrackableCollection<Ped_venta>();
                    _ped_venta.CollectionChanged += FixupPed_venta;
                }
                return _ped_venta;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta, value))
                {
                    // Replacing the whole collection is refused while tracking, because items
                    // already inside the replacement never raise CollectionChanged, so no fixup
                    // would run and no addition would be recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta != null)
                    {
                        // Detaching the handler first stops the replaced collection from still
                        // driving fixups for this object.
                        _ped_venta.CollectionChanged -= FixupPed_venta;
                    }
                    _ped_venta = value;
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged += FixupPed_venta;
                    }
                    OnNavigationPropertyChanged("Ped_venta");
                }
            }
        }
        /// <summary>
        /// Same lazy creation and replacement rules as Ped_venta, wired to FixupPres_venta.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta> Pres_venta
        {
            get
            {
                if (_pres_venta == null)
                {
                    _pres_venta = new TrackableCollection<Pres_venta>();
                    _pres_venta.CollectionChanged += FixupPres_venta;
                }
                return _pres_venta;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pres_venta != null)
                    {
                        _pres_venta.CollectionChanged -= FixupPres_venta;
                    }
                    _pres_venta = value;
                    if (_pres_venta != null)
                    {
                        _pres_venta.CollectionChanged += FixupPres_venta;
                    }
                    OnNavigationPropertyChanged("Pres_venta");
                }
            }
        }
        /// <summary>
        /// Persona pairs with Fk_persona and the Persona's Ped_venta_previo collection through
        /// FixupPersona.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        /// <summary>
        /// Persona1 pairs with Fk_representante and the Persona's Ped_venta_previo1 collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        /// <summary>
        /// Persona2 pairs with Fk_transportista and the Persona's Ped_venta_previo2 collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona2
        {
            get { return _persona2; }
            set
            {
                if (!ReferenceEquals(_persona2, value))
                {
                    var previousValue = _persona2;
                    _persona2 = value;
                    FixupPersona2(previousValue);
                    OnNavigationPropertyChanged("Persona2");
                }
            }
        }
        /// <summary>
        /// Proyecto pairs with Fk_proyecto and the Proyecto's Ped_venta_previo collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Proyecto Proyecto
        {
            get { return _proyecto; }
            set
            {
                if (!ReferenceEquals(_proyecto, value))
                {
                    var previousValue = _proyecto;
                    _proyecto = value;
                    FixupProyecto(previousValue);
                    OnNavigationPropertyChanged("Proyecto");
                }
            }
        }

        #endregion

    
    	#region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are; Unchanged or Modified become Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs even when no handler is attached, and nothing in this class sets it back to
            // true.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises the event only; unlike OnPropertyChanged it leaves the tracker state and
        /// PuedeCerrar unchanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so handlers attach only through an INotifyPropertyChanged
        /// reference; they land in the private delegate that both notification methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Read everywhere through the ChangeTracker getter, which creates it on first access, so
        /// code in this class never sees it as null.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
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
                // Replacing the tracker moves the state-changing subscription, so only the current
                // tracker can trigger ClearNavigationProperties.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) 
        {
            // When the tracker reports a change to Deleted, every association is detached; other
            // states change nothing here.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            } 
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; setters and fixups
        /// read it to avoid rewiring associations while members are still being restored.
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
            // Tracking is switched on after every deserialization, so later changes are recorded
            // and collection replacement is refused from then on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each reference set to null runs its fixup: Empresa, Persona1, Persona2 and Proyecto also
        /// null their keys, while FixupPersona leaves Fk_persona with its last value. Clearing the
        /// collections goes through FixupPed_venta and FixupPres_venta for whatever items the clear
        /// reports.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Empresa = null;
            Ped_venta.Clear();
            Pres_venta.Clear();
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Proyecto = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps both ends of the Empresa link in step after the field has changed: this object
        /// leaves the previous Empresa's Ped_venta_previo, joins the new one's and takes its Codigo
        /// as Fk_empresa. With skipKeys true, a null Empresa leaves Fk_empresa as it is.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            // Returning early means restoring the reference from a stream neither adds this object
            // to collections nor rewrites its key.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps Remove from being called for an object that is not in the
            // old collection.
            if (previousValue != null && previousValue.Ped_venta_previo.Contains(this))
            {
                previousValue.Ped_venta_previo.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Ped_venta_previo.Add(this);
                // The assignment goes through the Fk_empresa setter, whose Codigo check finds the
                // values equal and so keeps the reference just set.
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                // This runs only when the new Empresa is null, so removing the link also clears
                // the key.
                Fk_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference is the recorded original, the association is back where it
                // started, so the entry is removed; otherwise the previous reference goes to
                // RecordOriginalValue. For example, A to B records A, and B back to A then finds A
                // stored under "Empresa" and drops the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa") 
                    && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                // A newly attached Empresa that is not yet tracking is started, so its own later
                // changes are recorded as well.
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupEmpresa for the Persona link, except that there is no skipKeys
        /// parameter and no branch for a null Persona, so removing the Persona leaves Fk_persona
        /// holding its last value.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta_previo.Contains(this))
            {
                previousValue.Ped_venta_previo.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Ped_venta_previo.Add(this);
                Fk_persona = Persona.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona") 
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }
        
        /// <summary>
        /// Uses the Persona's Ped_venta_previo1 collection and the Fk_representante key, so one
        /// Persona linked as both Persona and Persona1 appears once in each of its two collections.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta_previo1.Contains(this))
            {
                previousValue.Ped_venta_previo1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Ped_venta_previo1.Add(this);
                Fk_representante = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1") 
                    && ChangeTracker.OriginalValues["Persona1"] == Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Uses the Persona's Ped_venta_previo2 collection and the Fk_transportista key, and
        /// otherwise follows FixupPersona1 step for step.
        /// </summary>
        private void FixupPersona2(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta_previo2.Contains(this))
            {
                previousValue.Ped_venta_previo2.Remove(this);
            }
    
            if (Persona2 != null)
            {
                Persona2.Ped_venta_previo2.Add(this);
                Fk_transportista = Persona2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_transportista = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona2") 
                    && ChangeTracker.OriginalValues["Persona2"] == Persona2)
                {
                    ChangeTracker.OriginalValues.Remove("Persona2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona2", previousValue);
                }
                if (Persona2 != null && !Persona2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupEmpresa for the Proyecto link, its Ped_venta_previo collection and
        /// Fk_proyecto.
        /// </summary>
        private void FixupProyecto(Proyecto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta_previo.Contains(this))
            {
                previousValue.Ped_venta_previo.Remove(this);
            }
    
            if (Proyecto != null)
            {
                Proyecto.Ped_venta_previo.Add(this);
                Fk_proyecto = Proyecto.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_proyecto = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Proyecto") 
                    && ChangeTracker.OriginalValues["Proyecto"] == Proyecto)
                {
                    ChangeTracker.OriginalValues.Remove("Proyecto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Proyecto", previousValue);
                }
                if (Proyecto != null && !Proyecto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Proyecto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors changes in the Ped_venta collection onto each item's Ped_venta_previo reference
        /// and, while tracking, records each addition and removal under "Ped_venta".
        /// </summary>
        private void FixupPed_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    // Points each added item back at this object, whether or not tracking is
                    // enabled.
                    item.Ped_venta_previo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked item is started first, so it is already tracking when the
                        // addition is recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        } 
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item
                    // already moved to another Ped_venta_previo keeps its new parent.
                    if (ReferenceEquals(item.Ped_venta_previo, this))
                    {
                        item.Ped_venta_previo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the item's reference was not cleared.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same handling as FixupPed_venta, applied to Pres_venta items and recorded under
        /// "Pres_venta".
        /// </summary>
        private void FixupPres_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta item in e.NewItems)
                {
                    item.Ped_venta_previo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        } 
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ped_venta_previo, this))
                    {
                        item.Ped_venta_previo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta", item);
                    }
                }
            }
        }

        #endregion

    }
}
