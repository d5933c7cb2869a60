/*
 * Holds part of a purchase document entity that tracks its own changes: shipping and transport
 * text fields, single references to related entities, three child collections, and the bookkeeping
 * that keeps both sides of each link and the change tracker in step. Every scalar setter calls
 * OnPropertyChanged, which marks the object Modified and notifies listeners. Every reference
 * setter passes the replaced value to a Fixup method, which moves this object from the old related
 * entity's Alb_compra collection to the new one, copies the related key and records the original
 * reference. While the serializer is filling the object, IsDeserializing makes each Fixup return
 * at once, and tracking is switched on when deserialization ends. When the tracker reports a move
 * to Deleted, all references are nulled and the child collections are emptied, so the related
 * entities drop this object.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    public partial class Alb_compra : IObjectWithChangeTracker, INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones
    {
        #region Primitive Properties
    
        /// <summary>
        /// All string fields below use this setter pattern. String != compares text, so assigning
        /// equal text does nothing. Null and an empty string count as different values and do raise
        /// the change. A real change calls OnPropertyChanged, which may also set the tracker state
        /// to Modified.
        /// </summary>
        [DataMember]
        public string Envio_email
        {
            get { return _envio_email; }
            set
            {
                if (_envio_email != value)
                {
                    _envio_email = value;
                    // The string passed must match the property name exactly, because
                    // PropertyChanged listeners identify the changed member by that text.
                    OnPropertyChanged("Envio_email");
                }
            }
        }
    
        [DataMember]
        public string Envio_cae
        {
            get { return _envio_cae; }
            set
            {
                if (_envio_cae != value)
                {
                    _envio_cae = value;
                    OnPropertyChanged("Envio_cae");
                }
            }
        }
    
        [DataMember]
        public string Envio_rc
        {
            get { return _envio_rc; }
            set
            {
                if (_envio_rc != value)
                {
                    _envio_rc = value;
                    OnPropertyChanged("Envio_rc");
                }
            }
        }
    
        [DataMember]
        public string Envio_warehouse
        {
            get { return _envio_warehouse; }
            set
            {
                if (_envio_warehouse != value)
                {
                    _envio_warehouse = value;
                    OnPropertyChanged("Envio_warehouse");
                }
            }
        }
    
        [DataMember]
        public string Envio_vat
        {
            get { return _envio_vat; }
            set
            {
                if (_envio_vat != value)
                {
                    _envio_vat = value;
                    OnPropertyChanged("Envio_vat");
                }
            }
        }
    
        [DataMember]
        public string Envio_horario_entrega
        {
            get { return _envio_horario_entrega; }
            set
            {
                if (_envio_horario_entrega != value)
                {
                    _envio_horario_entrega = value;
                    OnPropertyChanged("Envio_horario_entrega");
                }
            }
        }
    
        [DataMember]
        public string Envio_gln_receptor
        {
            get { return _envio_gln_receptor; }
            set
            {
                if (_envio_gln_receptor != value)
                {
                    _envio_gln_receptor = value;
                    OnPropertyChanged("Envio_gln_receptor");
                }
            }
        }
    
        [DataMember]
        public string Envio_codigo_chep
        {
            get { return _envio_codigo_chep; }
            set
            {
                if (_envio_codigo_chep != value)
                {
                    _envio_codigo_chep = value;
                    OnPropertyChanged("Envio_codigo_chep");
                }
            }
        }
    
        [DataMember]
        public string Envio_direccion_completa
        {
            get { return _envio_direccion_completa; }
            set
            {
                if (_envio_direccion_completa != value)
                {
                    _envio_direccion_completa = value;
                    OnPropertyChanged("Envio_direccion_completa");
                }
            }
        }

        [DataMember]
        public string Matricula_remolque
        {
            get { return _matricula_remolque; }
            set
            {
                if (_matricula_remolque != value)
                {
                    _matricula_remolque = value;
                    OnPropertyChanged("Matricula_remolque");
                }
            }
        }

        /// <summary>
        /// Same pattern for a bool. Writing the current value again neither marks the object
        /// Modified nor raises PropertyChanged.
        /// </summary>
        [DataMember]
        public bool Generar_deca
        {
            get { return _generar_deca; }
            set
            {
                if (_generar_deca != value)
                {
                    _generar_deca = value;
                    OnPropertyChanged("Generar_deca");
                }
            }
        }
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// All single-valued navigations below use this reference setter pattern. The check is by
        /// reference, so a different instance with equal content still counts as a change. The old
        /// value is captured before the field is overwritten, because the Fixup method needs it to
        /// take this object out of the old entity's Alb_compra collection. Notification goes
        /// through OnNavigationPropertyChanged, which leaves ChangeTracker.State and PuedeCerrar
        /// untouched.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Alb_compra_previo Alb_compra_previo
        {
            get { return _alb_compra_previo; }
            set
            {
                if (!ReferenceEquals(_alb_compra_previo, value))
                {
                    var previousValue = _alb_compra_previo;
                    _alb_compra_previo = value;
                    // Fixup runs before the notification, so a listener reacting to
                    // Alb_compra_previo already finds Fk_alb_compra_previo assigned and the
                    // inverse collections updated, except while IsDeserializing is true.
                    FixupAlb_compra_previo(previousValue);
                    OnNavigationPropertyChanged("Alb_compra_previo");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Cargas_descargas Cargas_descargas
        {
            get { return _cargas_descargas; }
            set
            {
                if (!ReferenceEquals(_cargas_descargas, value))
                {
                    var previousValue = _cargas_descargas;
                    _cargas_descargas = value;
                    FixupCargas_descargas(previousValue);
                    OnNavigationPropertyChanged("Cargas_descargas");
                }
            }
        }
    
        /// <summary>
        /// Divisa1 is the navigation reference. The property named Divisa is the key that
        /// FixupDivisa1 fills from Divisa1.Codigo.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Divisa Divisa1
        {
            get { return _divisa1; }
            set
            {
                if (!ReferenceEquals(_divisa1, value))
                {
                    var previousValue = _divisa1;
                    _divisa1 = value;
                    FixupDivisa1(previousValue);
                    OnNavigationPropertyChanged("Divisa1");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Formas_de_pago Formas_de_pago
        {
            get { return _formas_de_pago; }
            set
            {
                if (!ReferenceEquals(_formas_de_pago, value))
                {
                    var previousValue = _formas_de_pago;
                    _formas_de_pago = value;
                    FixupFormas_de_pago(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Formas_envio Formas_envio
        {
            get { return _formas_envio; }
            set
            {
                if (!ReferenceEquals(_formas_envio, value))
                {
                    var previousValue = _formas_envio;
                    _formas_envio = value;
                    FixupFormas_envio(previousValue);
                    OnNavigationPropertyChanged("Formas_envio");
                }
            }
        }
    
        /// <summary>
        /// The collection is created on first read, so this getter never returns null and
        /// ClearNavigationProperties can call Clear without a null check. Each collection created
        /// here is subscribed to FixupAlb_compra_impuestos, so adds and removes run that handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_impuestos> Alb_compra_impuestos
        {
            get
            {
                if (_alb_compra_impuestos == null)
                {
                    _alb_compra_impuestos = new TrackableCollection<Alb_compra_impuestos>();
                    _alb_compra_impuestos.CollectionChanged += FixupAlb_compra_impuestos;
                }
                return _alb_compra_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_impuestos, value))
                {
                    // Replacing the whole collection throws InvalidOperationException while
                    // tracking is on. OnDeserializedMethod turns tracking on, so on a deserialized
                    // object this setter throws unless tracking is turned off first. Edits through
                    // the existing collection are not affected.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so the old
                    // collection's events stop running fixups on this object and the new
                    // collection's events start.
                    if (_alb_compra_impuestos != null)
                    {
                        _alb_compra_impuestos.CollectionChanged -= FixupAlb_compra_impuestos;
                    }
                    _alb_compra_impuestos = value;
                    if (_alb_compra_impuestos != null)
                    {
                        _alb_compra_impuestos.CollectionChanged += FixupAlb_compra_impuestos;
                    }
                    OnNavigationPropertyChanged("Alb_compra_impuestos");
                }
            }
        }
    
        /// <summary>
        /// Unlike Alb_compra_impuestos, this setter also connects each item's HandleCascadeDelete
        /// to this object's ChangeTracker.ObjectStateChanging, so the items are told when this
        /// object changes state.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_ivas> Alb_compra_ivas
        {
            get
            {
                if (_alb_compra_ivas == null)
                {
                    _alb_compra_ivas = new TrackableCollection<Alb_compra_ivas>();
                    _alb_compra_ivas.CollectionChanged += FixupAlb_compra_ivas;
                }
                return _alb_compra_ivas;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_ivas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra_ivas != null)
                    {
                        _alb_compra_ivas.CollectionChanged -= FixupAlb_compra_ivas;
                        // Items of the outgoing collection are unsubscribed before the field is
                        // replaced. Without this step, they would keep reacting to this object's
                        // state changes after leaving it.
                        foreach (var item in _alb_compra_ivas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _alb_compra_ivas = value;
                    if (_alb_compra_ivas != null)
                    {
                        _alb_compra_ivas.CollectionChanged += FixupAlb_compra_ivas;                        
                        // Only items present in the new collection at assignment time are
                        // subscribed here.
                        foreach (var item in _alb_compra_ivas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_compra_ivas");
                }
            }
        }
    
        /// <summary>
        /// Same rules as Alb_compra_ivas: the setter throws while tracking is on, and it moves both
        /// the CollectionChanged handler and the items' HandleCascadeDelete subscriptions from the
        /// old collection to the new one.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas> Alb_compra_lineas
        {
            get
            {
                if (_alb_compra_lineas == null)
                {
                    _alb_compra_lineas = new TrackableCollection<Alb_compra_lineas>();
                    _alb_compra_lineas.CollectionChanged += FixupAlb_compra_lineas;
                }
                return _alb_compra_lineas;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra_lineas != null)
                    {
                        _alb_compra_lineas.CollectionChanged -= FixupAlb_compra_lineas;
                        foreach (var item in _alb_compra_lineas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _alb_compra_lineas = value;
                    if (_alb_compra_lineas != null)
                    {
                        _alb_compra_lineas.CollectionChanged += FixupAlb_compra_lineas;                        
                        foreach (var item in _alb_compra_lineas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_compra_lineas");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Motivos_devolucion Motivos_devolucion
        {
            get { return _motivos_devolucion; }
            set
            {
                if (!ReferenceEquals(_motivos_devolucion, value))
                {
                    var previousValue = _motivos_devolucion;
                    _motivos_devolucion = value;
                    FixupMotivos_devolucion(previousValue);
                    OnNavigationPropertyChanged("Motivos_devolucion");
                }
            }
        }
    
        /// <summary>
        /// Porte1 is the navigation reference. The string property Porte is its key, filled by
        /// FixupPorte1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Porte Porte1
        {
            get { return _porte1; }
            set
            {
                if (!ReferenceEquals(_porte1, value))
                {
                    var previousValue = _porte1;
                    _porte1 = value;
                    FixupPorte1(previousValue);
                    OnNavigationPropertyChanged("Porte1");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
    
        /// <summary>
        /// FixupCentro differs from the other single-reference fixups shown here. It takes no
        /// skipKeys flag, and when Centro becomes null it leaves Fk_centro unchanged.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Personas_direcciones Personas_direcciones
        {
            get { return _personas_direcciones; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
    
        /// <summary>
        /// Persona, Persona1 to Persona5, Persona31 and Persona41 are separate references of the
        /// same type, each with its own field and its own Fixup method. Setting one leaves the
        /// others untouched.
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
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona3
        {
            get { return _persona3; }
            set
            {
                if (!ReferenceEquals(_persona3, value))
                {
                    var previousValue = _persona3;
                    _persona3 = value;
                    FixupPersona3(previousValue);
                    OnNavigationPropertyChanged("Persona3");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona4
        {
            get { return _persona4; }
            set
            {
                if (!ReferenceEquals(_persona4, value))
                {
                    var previousValue = _persona4;
                    _persona4 = value;
                    FixupPersona4(previousValue);
                    OnNavigationPropertyChanged("Persona4");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Calidad Calidad
        {
            get { return _calidad; }
            set
            {
                if (!ReferenceEquals(_calidad, value))
                {
                    var previousValue = _calidad;
                    _calidad = value;
                    FixupCalidad(previousValue);
                    OnNavigationPropertyChanged("Calidad");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona31
        {
            get { return _persona31; }
            set
            {
                if (!ReferenceEquals(_persona31, value))
                {
                    var previousValue = _persona31;
                    _persona31 = value;
                    FixupPersona31(previousValue);
                    OnNavigationPropertyChanged("Persona31");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona41
        {
            get { return _persona41; }
            set
            {
                if (!ReferenceEquals(_persona41, value))
                {
                    var previousValue = _persona41;
                    _persona41 = value;
                    FixupPersona41(previousValue);
                    OnNavigationPropertyChanged("Persona41");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona5
        {
            get { return _persona5; }
            set
            {
                if (!ReferenceEquals(_persona5, value))
                {
                    var previousValue = _persona5;
                    _persona5 = value;
                    FixupPersona5(previousValue);
                    OnNavigationPropertyChanged("Persona5");
                }
            }
        }

        #endregion
        #region Change Tracking
    
        /// <summary>
        /// The state rule covers three cases. Unchanged or Modified becomes Modified. An Added
        /// object stays Added and a Deleted one stays Deleted, so an edit does not turn a pending
        /// insert or delete into an update.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker creates a tracker when none exists, so this line never
            // dereferences null.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Set to false after every scalar change, even when no listener is attached. Reference
            // changes going through OnNavigationPropertyChanged do not touch it.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only raises PropertyChanged. Unlike OnPropertyChanged, it changes neither
        /// ChangeTracker.State nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The explicit interface implementation is backed by the private _propertyChanged event.
        /// Handlers can be attached only through an INotifyPropertyChanged reference, and they are
        /// raised only from OnPropertyChanged and OnNavigationPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// The tracker is created lazily on first read and subscribed to HandleObjectStateChanging.
        /// The setter moves that subscription, so a tracker assigned from outside, for example by
        /// the serializer through this DataMember, also triggers cleanup on delete, and the
        /// replaced tracker no longer does.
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
                // A null tracker may be assigned. The next read of ChangeTracker then creates a
                // fresh one.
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
        /// When this object is about to become Deleted, every link is cut through the ordinary
        /// setters, so each Fixup removes it from the related entities' collections. Moves to any
        /// other state are ignored here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Worked example with tracking on: setting Alb_compra_previo from A to B removes this from
        /// A.Alb_compra, adds it to B.Alb_compra, sets Fk_alb_compra_previo to B.Id and passes A to
        /// RecordOriginalValue. If A is the recorded original and the reference is later set back
        /// to A, the stored value equals the current one, so the entry is removed and the reference
        /// no longer counts as changed. The setter always leaves skipKeys false.
        /// </summary>
        private void FixupAlb_compra_previo(Alb_compra_previo previousValue, bool skipKeys = false)
        {
            // While the serializer is filling members, no linking, key copying or recording is
            // done, so the values read from the stream are kept as they arrive.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check means Remove is called only when this object really sits in the
            // old entity's collection.
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            
            if (Alb_compra_previo != null)
            {
                Alb_compra_previo.Alb_compra.Add(this);
                // The key is read from the related entity at this moment, so it matches the Id
                // that the new reference currently holds.
                Fk_alb_compra_previo = Alb_compra_previo.Id;
            } else if (!skipKeys)
            {
                // With no reference and skipKeys false, the nullable key is reset to null so key
                // and reference agree. With skipKeys true, the key keeps its value.
                Fk_alb_compra_previo = default(Nullable<System.Guid>);
            }
    
            // Original-value bookkeeping and starting the related entity's tracking happen only
            // while this object is tracked.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Both tests are needed: the indexer is read only when the key exists, and the
                // entry is dropped only when the stored original is the value now assigned.
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_compra_previo")
                    && ChangeTracker.OriginalValues["Alb_compra_previo"] == Alb_compra_previo)
                {
                    ChangeTracker.OriginalValues.Remove("Alb_compra_previo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_compra_previo", previousValue);
                }
                // StartTracking is called on a newly linked entity that is not yet tracking, so
                // linking it to a tracked object draws it into tracking as well.
                if (Alb_compra_previo != null && !Alb_compra_previo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_compra_previo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupAlb_compra_previo. The Guid key Fk_carga_descarga comes from
        /// Cargas_descargas.Id and is reset to null when the reference is cleared.
        /// </summary>
        private void FixupCargas_descargas(Cargas_descargas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            
            if (Cargas_descargas != null)
            {
                Cargas_descargas.Alb_compra.Add(this);
                Fk_carga_descarga = Cargas_descargas.Id;
            } else if (!skipKeys)
            {
                Fk_carga_descarga = default(Nullable<System.Guid>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Cargas_descargas")
                    && ChangeTracker.OriginalValues["Cargas_descargas"] == Cargas_descargas)
                {
                    ChangeTracker.OriginalValues.Remove("Cargas_descargas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cargas_descargas", previousValue);
                }
                if (Cargas_descargas != null && !Cargas_descargas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cargas_descargas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Example: if Divisa1 is assigned an entity whose Codigo is 3, then Divisa becomes 3.
        /// Setting Divisa1 to null with skipKeys false sets Divisa to null, not 0, because the key
        /// is a nullable short.
        /// </summary>
        private void FixupDivisa1(Divisa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            
            if (Divisa1 != null)
            {
                Divisa1.Alb_compra.Add(this);
                Divisa = Divisa1.Codigo;
            } else if (!skipKeys)
            {
                Divisa = default(Nullable<short>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa1")
                    && ChangeTracker.OriginalValues["Divisa1"] == Divisa1)
                {
                    ChangeTracker.OriginalValues.Remove("Divisa1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa1", previousValue);
                }
                if (Divisa1 != null && !Divisa1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// The key Forma_pago is a nullable int copied from Formas_de_pago.Codigo and cleared to
        /// null when the reference is removed.
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            
            if (Formas_de_pago != null)
            {
                Formas_de_pago.Alb_compra.Add(this);
                Forma_pago = Formas_de_pago.Codigo;
            } else if (!skipKeys)
            {
                Forma_pago = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago")
                    && ChangeTracker.OriginalValues["Formas_de_pago"] == Formas_de_pago)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
                }
                if (Formas_de_pago != null && !Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_de_pago.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// The key Forma_envio is a nullable int copied from Formas_envio.Codigo and cleared to
        /// null when the reference is removed.
        /// </summary>
        private void FixupFormas_envio(Formas_envio previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            
            if (Formas_envio != null)
            {
                Formas_envio.Alb_compra.Add(this);
                Forma_envio = Formas_envio.Codigo;
            } else if (!skipKeys)
            {
                Forma_envio = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_envio")
                    && ChangeTracker.OriginalValues["Formas_envio"] == Formas_envio)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_envio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_envio", previousValue);
                }
                if (Formas_envio != null && !Formas_envio.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_envio.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// The key Fk_mot_devolucion is a nullable short taken from Motivos_devolucion.Codigo.
        /// </summary>
        private void FixupMotivos_devolucion(Motivos_devolucion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            
            if (Motivos_devolucion != null)
            {
                Motivos_devolucion.Alb_compra.Add(this);
                Fk_mot_devolucion = Motivos_devolucion.Codigo;
            } else if (!skipKeys)
            {
                Fk_mot_devolucion = default(Nullable<short>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Motivos_devolucion")
                    && ChangeTracker.OriginalValues["Motivos_devolucion"] == Motivos_devolucion)
                {
                    ChangeTracker.OriginalValues.Remove("Motivos_devolucion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Motivos_devolucion", previousValue);
                }
                if (Motivos_devolucion != null && !Motivos_devolucion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Motivos_devolucion.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// The key Porte is a string. Clearing the reference sets it to null, since default(string)
        /// is null, not an empty string.
        /// </summary>
        private void FixupPorte1(Porte previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            
            if (Porte1 != null)
            {
                Porte1.Alb_compra.Add(this);
                Porte = Porte1.Codigo;
            } else if (!skipKeys)
            {
                Porte = default(string);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Porte1")
                    && ChangeTracker.OriginalValues["Porte1"] == Porte1)
                {
                    ChangeTracker.OriginalValues.Remove("Porte1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Porte1", previousValue);
                }
                if (Porte1 != null && !Porte1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Porte1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// The key Fk_empresa is a nullable int copied from Empresa.Codigo. The original-value
        /// entry is stored under the text "Empresa".
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            
            if (Empresa != null)
            {
                Empresa.Alb_compra.Add(this);
                Fk_empresa = Empresa.Codigo;
            } else if (!skipKeys)
            {
                Fk_empresa = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && ChangeTracker.OriginalValues["Empresa"] == Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }
            
            // There is no else branch, so a null Centro keeps the previous Fk_centro. Fk_centro is
            // written only when a Centro is present.
            if (Centro != null)
            {
                Centro.Alb_compra.Add(this);
                Fk_centro = Centro.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }

        #endregion

        #region Tracking helpers

        /// <summary>
        /// Set only by the two serialization callbacks below. Every Fixup method checks it first.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before filling any member. DataMember setters that run during
        /// deserialization therefore reach Fixup methods that return immediately.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are filled. Turning tracking on here makes a deserialized object
        /// record later changes. From then on, assigning a whole child collection throws.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each reference setter runs its Fixup, so this object leaves every related entity's
        /// Alb_compra collection. The keys written by the Fixups for Alb_compra_previo through
        /// Empresa are reset to null, while Fk_centro keeps its value. PropertyChanged is raised
        /// for each reference that was not already null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Alb_compra_previo = null;
            Cargas_descargas = null;
            Divisa1 = null;
            Formas_de_pago = null;
            Formas_envio = null;
            // The collections are cleared in place rather than replaced, because the collection
            // setters throw while tracking is on. Reading a collection that was never created
            // first makes an empty one.
            Alb_compra_impuestos.Clear();
            Alb_compra_ivas.Clear();
            Alb_compra_lineas.Clear();
            Motivos_devolucion = null;
            Porte1 = null;
            Empresa = null;
            Centro = null;
            Personas_direcciones = null;
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Persona3 = null;
            Persona4 = null;
            Calidad = null;
            Persona31 = null;
            Persona41 = null;
            Persona5 = null;
        }

        #endregion
    }
}
