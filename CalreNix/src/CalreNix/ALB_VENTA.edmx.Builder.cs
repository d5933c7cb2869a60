/*
 * Holds the navigation and change-tracking members of the Alb_venta entity. Each single-reference
 * setter stores the new value, passes the old one to its Fixup method, and raises PropertyChanged.
 * FixupCargas_descargas and FixupCuentas_banco_empresa use that old value to move this entity
 * between the related objects' Alb_venta collections, copy or clear the foreign key, and record
 * the original value. The three collection properties are created on first read, and replacing
 * them is refused once tracking is on. A move to Deleted clears every navigation, and the
 * deserialization callbacks hold back fixups until loading ends and then switch tracking on.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Entity;
using System.ComponentModel;
namespace CalreNix
{
    public partial class Alb_venta : IObjectWithChangeTracker, INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones, BelteFen.IDocumentoConFito, BelteFen.IDocumentoConFechasFito
    {
        /// <summary>
        /// Setting the same instance again does nothing, so no fixup runs and no event is raised.
        /// The field is written before FixupCargas_descargas runs because that method reads the
        /// property to find the new target. It takes only the previous value as an argument.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public Cargas_descargas Cargas_descargas
        {
            get
            {
                return _cargas_descargas;
            }
            set
            {
                if (!ReferenceEquals(_cargas_descargas, value))
                {
                    var previousValue = _cargas_descargas;
                    _cargas_descargas = value;
                    // The previous value has to be captured before the field is overwritten.
                    // Without it, the fixup could not take this entity out of the old related
                    // object's Alb_venta collection.
                    FixupCargas_descargas(previousValue);
                    // This raises only a PropertyChanged notification. Unlike OnPropertyChanged,
                    // it does not mark the entity Modified or touch PuedeCerrar.
                    OnNavigationPropertyChanged("Cargas_descargas");
                }
            }
        }
        /// <summary>
        /// Comparing with == false has the same effect as the negated ReferenceEquals in
        /// Cargas_descargas. Only a different instance, including a change to or from null, reaches
        /// the fixup.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public Cuentas_banco_empresa Cuentas_banco_empresa
        {
            get
            {
                return _cuentas_banco_empresa;
            }
            set
            {
                if ((ReferenceEquals(_cuentas_banco_empresa, value) == false))
                {
                    var previousValue = _cuentas_banco_empresa;
                    _cuentas_banco_empresa = value;
                    FixupCuentas_banco_empresa(previousValue);
                    OnNavigationPropertyChanged("Cuentas_banco_empresa");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Divisa Divisa1
        {
            get
            {
                return _divisa1;
            }
            set
            {
                if ((ReferenceEquals(_divisa1, value) == false))
                {
                    var previousValue = _divisa1;
                    _divisa1 = value;
                    FixupDivisa1(previousValue);
                    OnNavigationPropertyChanged("Divisa1");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Empresa Empresa
        {
            get
            {
                return _empresa;
            }
            set
            {
                if ((ReferenceEquals(_empresa, value) == false))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Formas_de_pago Formas_de_pago
        {
            get
            {
                return _formas_de_pago;
            }
            set
            {
                if ((ReferenceEquals(_formas_de_pago, value) == false))
                {
                    var previousValue = _formas_de_pago;
                    _formas_de_pago = value;
                    FixupFormas_de_pago(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Formas_envio Formas_envio
        {
            get
            {
                return _formas_envio;
            }
            set
            {
                if ((ReferenceEquals(_formas_envio, value) == false))
                {
                    var previousValue = _formas_envio;
                    _formas_envio = value;
                    FixupFormas_envio(previousValue);
                    OnNavigationPropertyChanged("Formas_envio");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Hoja_carga_cabecera Hoja_carga_cabecera
        {
            get
            {
                return _hoja_carga_cabecera;
            }
            set
            {
                if ((ReferenceEquals(_hoja_carga_cabecera, value) == false))
                {
                    var previousValue = _hoja_carga_cabecera;
                    _hoja_carga_cabecera = value;
                    FixupHoja_carga_cabecera(previousValue);
                    OnNavigationPropertyChanged("Hoja_carga_cabecera");
                }
            }
        }
        /// <summary>
        /// The getter never returns null. The first read creates an empty collection and subscribes
        /// FixupAlb_venta_impuestos to its CollectionChanged, so later Add and Remove calls go
        /// through that handler.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Alb_venta_impuestos> Alb_venta_impuestos
        {
            get
            {
                if (_alb_venta_impuestos == null)
                {
                    _alb_venta_impuestos = new TrackableCollection<Alb_venta_impuestos>();
                    _alb_venta_impuestos.CollectionChanged += FixupAlb_venta_impuestos;
                }
                return _alb_venta_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta_impuestos, value))
                {
                    // Whole-collection replacement is allowed only while tracking is off. This
                    // check runs before any unsubscribing, so a rejected assignment leaves the
                    // existing collection and its handlers wired as they were.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The outgoing collection is unhooked from FixupAlb_venta_impuestos, and each
                    // of its items' HandleCascadeDelete is removed from this entity's
                    // ObjectStateChanging. After that, state changes here no longer reach items
                    // that left with the old collection.
                    if (_alb_venta_impuestos != null)
                    {
                        _alb_venta_impuestos.CollectionChanged -= FixupAlb_venta_impuestos;
                        foreach (var item in _alb_venta_impuestos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _alb_venta_impuestos = value;
                    // Assigning null is accepted and leaves the field null. The next read of the
                    // getter then creates a fresh empty collection with its handler attached.
                    if (_alb_venta_impuestos != null)
                    {
                        _alb_venta_impuestos.CollectionChanged += FixupAlb_venta_impuestos;
                        foreach (var item in _alb_venta_impuestos)
                        {
                            // Each item in the incoming collection gets its HandleCascadeDelete
                            // subscribed to this entity's ObjectStateChanging. The entity's state
                            // transitions therefore reach every item present at assignment time.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_venta_impuestos");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Incoterm Incoterm
        {
            get
            {
                return _incoterm;
            }
            set
            {
                if ((ReferenceEquals(_incoterm, value) == false))
                {
                    var previousValue = _incoterm;
                    _incoterm = value;
                    FixupIncoterm(previousValue);
                    OnNavigationPropertyChanged("Incoterm");
                }
            }
        }
        /// <summary>
        /// Alb_venta_ivas follows the same rules as Alb_venta_impuestos. It is created lazily with
        /// FixupAlb_venta_ivas attached, it cannot be replaced while tracking is enabled, and its
        /// items' HandleCascadeDelete handlers move with the collection.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Alb_venta_ivas> Alb_venta_ivas
        {
            get
            {
                if (_alb_venta_ivas == null)
                {
                    _alb_venta_ivas = new TrackableCollection<Alb_venta_ivas>();
                    _alb_venta_ivas.CollectionChanged += FixupAlb_venta_ivas;
                }
                return _alb_venta_ivas;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta_ivas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_venta_ivas != null)
                    {
                        _alb_venta_ivas.CollectionChanged -= FixupAlb_venta_ivas;
                        foreach (var item in _alb_venta_ivas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _alb_venta_ivas = value;
                    if (_alb_venta_ivas != null)
                    {
                        _alb_venta_ivas.CollectionChanged += FixupAlb_venta_ivas;
                        foreach (var item in _alb_venta_ivas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_venta_ivas");
                }
            }
        }
        /// <summary>
        /// Alb_venta_lineas follows the same pattern with FixupAlb_venta_lineas. Items present at
        /// assignment have HandleCascadeDelete subscribed to this entity's ObjectStateChanging.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public TrackableCollection<Alb_venta_lineas> Alb_venta_lineas
        {
            get
            {
                if (_alb_venta_lineas == null)
                {
                    _alb_venta_lineas = new TrackableCollection<Alb_venta_lineas>();
                    _alb_venta_lineas.CollectionChanged += FixupAlb_venta_lineas;
                }
                return _alb_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_alb_venta_lineas != null)
                    {
                        _alb_venta_lineas.CollectionChanged -= FixupAlb_venta_lineas;
                        foreach (var item in _alb_venta_lineas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _alb_venta_lineas = value;
                    if (_alb_venta_lineas != null)
                    {
                        _alb_venta_lineas.CollectionChanged += FixupAlb_venta_lineas;
                        foreach (var item in _alb_venta_lineas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_venta_lineas");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Motivos_devolucion Motivos_devolucion
        {
            get
            {
                return _motivos_devolucion;
            }
            set
            {
                if ((ReferenceEquals(_motivos_devolucion, value) == false))
                {
                    var previousValue = _motivos_devolucion;
                    _motivos_devolucion = value;
                    FixupMotivos_devolucion(previousValue);
                    OnNavigationPropertyChanged("Motivos_devolucion");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Porte Porte1
        {
            get
            {
                return _porte1;
            }
            set
            {
                if ((ReferenceEquals(_porte1, value) == false))
                {
                    var previousValue = _porte1;
                    _porte1 = value;
                    FixupPorte1(previousValue);
                    OnNavigationPropertyChanged("Porte1");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Cierres_caja Cierres_caja
        {
            get
            {
                return _cierres_caja;
            }
            set
            {
                if ((ReferenceEquals(_cierres_caja, value) == false))
                {
                    var previousValue = _cierres_caja;
                    _cierres_caja = value;
                    FixupCierres_caja(previousValue);
                    OnNavigationPropertyChanged("Cierres_caja");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Doc_transporte Doc_transporte
        {
            get
            {
                return _doc_transporte;
            }
            set
            {
                if ((ReferenceEquals(_doc_transporte, value) == false))
                {
                    var previousValue = _doc_transporte;
                    _doc_transporte = value;
                    FixupDoc_transporte(previousValue);
                    OnNavigationPropertyChanged("Doc_transporte");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Centro Centro
        {
            get
            {
                return _centro;
            }
            set
            {
                if ((ReferenceEquals(_centro, value) == false))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Personas_direcciones Personas_direcciones
        {
            get
            {
                return _personas_direcciones;
            }
            set
            {
                if ((ReferenceEquals(_personas_direcciones, value) == false))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        /// <summary>
        /// Persona, Persona1 to Persona6 and Persona41 are separate references of the same type.
        /// Each has its own field and Fixup method, so assigning one never changes the others.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
            set
            {
                if ((ReferenceEquals(_persona, value) == false))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Persona Persona1
        {
            get
            {
                return _persona1;
            }
            set
            {
                if ((ReferenceEquals(_persona1, value) == false))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Persona Persona2
        {
            get
            {
                return _persona2;
            }
            set
            {
                if ((ReferenceEquals(_persona2, value) == false))
                {
                    var previousValue = _persona2;
                    _persona2 = value;
                    FixupPersona2(previousValue);
                    OnNavigationPropertyChanged("Persona2");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Persona Persona3
        {
            get
            {
                return _persona3;
            }
            set
            {
                if ((ReferenceEquals(_persona3, value) == false))
                {
                    var previousValue = _persona3;
                    _persona3 = value;
                    FixupPersona3(previousValue);
                    OnNavigationPropertyChanged("Persona3");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Persona Persona4
        {
            get
            {
                return _persona4;
            }
            set
            {
                if ((ReferenceEquals(_persona4, value) == false))
                {
                    var previousValue = _persona4;
                    _persona4 = value;
                    FixupPersona4(previousValue);
                    OnNavigationPropertyChanged("Persona4");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Calidad Calidad
        {
            get
            {
                return _calidad;
            }
            set
            {
                if ((ReferenceEquals(_calidad, value) == false))
                {
                    var previousValue = _calidad;
                    _calidad = value;
                    FixupCalidad(previousValue);
                    OnNavigationPropertyChanged("Calidad");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Persona Persona41
        {
            get
            {
                return _persona41;
            }
            set
            {
                if ((ReferenceEquals(_persona41, value) == false))
                {
                    var previousValue = _persona41;
                    _persona41 = value;
                    FixupPersona41(previousValue);
                    OnNavigationPropertyChanged("Persona41");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Persona Persona5
        {
            get
            {
                return _persona5;
            }
            set
            {
                if ((ReferenceEquals(_persona5, value) == false))
                {
                    var previousValue = _persona5;
                    _persona5 = value;
                    FixupPersona5(previousValue);
                    OnNavigationPropertyChanged("Persona5");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Persona Persona6
        {
            get
            {
                return _persona6;
            }
            set
            {
                if ((ReferenceEquals(_persona6, value) == false))
                {
                    var previousValue = _persona6;
                    _persona6 = value;
                    FixupPersona6(previousValue);
                    OnNavigationPropertyChanged("Persona6");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Articulo Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
                if ((ReferenceEquals(_articulo, value) == false))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Escandallo_cabecera Escandallo_cabecera
        {
            get
            {
                return _escandallo_cabecera;
            }
            set
            {
                if ((ReferenceEquals(_escandallo_cabecera, value) == false))
                {
                    var previousValue = _escandallo_cabecera;
                    _escandallo_cabecera = value;
                    FixupEscandallo_cabecera(previousValue);
                    OnNavigationPropertyChanged("Escandallo_cabecera");
                }
            }
        }
        [DataMember()]
        [XmlIgnore()]
        public Finca Finca
        {
            get
            {
                return _finca;
            }
            set
            {
                if ((ReferenceEquals(_finca, value) == false))
                {
                    var previousValue = _finca;
                    _finca = value;
                    FixupFinca(previousValue);
                    OnNavigationPropertyChanged("Finca");
                }
            }
        }
        /// <summary>
        /// This is the notification path for scalar changes. An Added entity stays Added, so it is
        /// still inserted rather than updated. A Deleted entity stays Deleted, so an edit cannot
        /// revive it. Any other state, such as Unchanged, becomes Modified before listeners hear of
        /// the change.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            //PONEMOS QUE HA CAMBIADO UNA PROPIEDAD Y AHORA NO PODRA CERRARSE A NO SER QUE DE NUEVO SE LLAME AL CIERRE
            PuedeCerrar = false;
        }
        /// <summary>
        /// Navigation changes only notify listeners. Any state change for a reference swap comes
        /// from the fixup's original-value recording, not from here.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The event is exposed only through the INotifyPropertyChanged interface. Binding code has
        /// to subscribe through that interface, and the private _propertyChanged delegate holds the
        /// handlers. With no subscribers, both raise methods skip the call.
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
        /// The getter creates the tracker on first access. Even reads such as
        /// ChangeTracker.ChangeTrackingEnabled in the setters and fixups therefore allocate it and
        /// hook HandleObjectStateChanging.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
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
            // The subscription moves with the tracker. The old tracker is unhooked and the new one
            // hooked, so only the tracker currently assigned can trigger
            // ClearNavigationProperties. Assigning null leaves nothing hooked until the getter
            // creates a new tracker.
            set
            {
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
        /// Only the Deleted transition reacts here. Moves to Modified, Added or Unchanged leave the
        /// navigations untouched.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// This flag is true between the two serializer callbacks. Every Fixup method checks it, so
        /// related collections and keys are not rewritten while the serializer assigns fields one
        /// by one.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The serializer calls this before it fills any member. Setters that run during loading
        /// then skip their fixups.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// Once loading ends, fixups are allowed again and tracking is switched on. From this
        /// point, replacing any of the three collections throws InvalidOperationException.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Each reference is cleared through its public setter rather than its field. This way the
        /// Fixup method runs, takes this entity out of the related object's Alb_venta collection
        /// and, with skipKeys left false, clears the foreign key. The collections are emptied with
        /// Clear, so their subscribed CollectionChanged handlers see the change.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Cargas_descargas = null;
            Cuentas_banco_empresa = null;
            Divisa1 = null;
            Empresa = null;
            Formas_de_pago = null;
            Formas_envio = null;
            Hoja_carga_cabecera = null;
            // Alb_venta_impuestos, Alb_venta_ivas and Alb_venta_lineas are read through their
            // getters. If one was never created, it is created empty here and then cleared, which
            // avoids a null dereference.
            Alb_venta_impuestos.Clear();
            Incoterm = null;
            Alb_venta_ivas.Clear();
            Alb_venta_lineas.Clear();
            Motivos_devolucion = null;
            Porte1 = null;
            Cierres_caja = null;
            Doc_transporte = null;
            Centro = null;
            Personas_direcciones = null;
            Persona = null;
            Persona1 = null;
            Persona2 = null;
            Persona3 = null;
            Persona4 = null;
            Calidad = null;
            Persona41 = null;
            Persona5 = null;
            Persona6 = null;
            Articulo = null;
            Escandallo_cabecera = null;
            Finca = null;
        }
        /// <summary>
        /// FixupCargas_descargas keeps both sides of the link and the key consistent. The old
        /// related object loses this entity, the new one gains it, and Fk_carga_descarga follows
        /// the new object's Id. The skipKeys parameter is false whenever it is not passed, so
        /// clearing the navigation also clears the key.
        /// </summary>
        private void FixupCargas_descargas(Cargas_descargas previousValue, bool skipKeys = false)
        {
            // While deserializing, both ends and the key arrive from the stream. Adjusting them
            // here would add this entity to a collection a second time or overwrite a loaded key.
            if (IsDeserializing)
            {
                return;
            }
            // The Contains test means an old object that no longer lists this entity is left
            // alone. Remove is called only when there is something to remove.
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }

            // The key is copied from the new object, so Fk_carga_descarga always matches the
            // attached Cargas_descargas. For example, attaching an object whose Id is some Guid
            // stores that same Guid here.
            if (Cargas_descargas != null)
            {
                Cargas_descargas.Alb_venta.Add(this);
                Fk_carga_descarga = Cargas_descargas.Id;
            }
            else if (!skipKeys)
            {
                // Setting the navigation to null resets the nullable Guid key to null. When
                // skipKeys is true, the key keeps its value and only the collection membership
                // changes.
                Fk_carga_descarga = default(Nullable<global::System.Guid>);
            }

            // Original values are recorded only while tracking is on. This excludes setter calls
            // made before StartTracking and during deserialization.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The stored original and the current value are compared by reference. For
                // example, changing from A to B records A. Changing back from B to A then finds A
                // stored, equal to the current value, and removes the entry, so a round trip
                // leaves no recorded change for this navigation.
                if (ChangeTracker.OriginalValues.ContainsKey("Cargas_descargas") && (ChangeTracker.OriginalValues["Cargas_descargas"] == Cargas_descargas))
                {
                    ChangeTracker.OriginalValues.Remove("Cargas_descargas");
                }
                else
                {
                    // Any other change passes the previous value to RecordOriginalValue under the
                    // property's name. Null counts as a value, so a reference that started empty
                    // can still be reverted to null.
                    ChangeTracker.RecordOriginalValue("Cargas_descargas", previousValue);
                }
                // A newly attached related object that is not yet tracking is started. Its later
                // changes are then recorded alongside this entity's.
                if (Cargas_descargas != null && !Cargas_descargas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cargas_descargas.StartTracking();
                }
            }
        }
        /// <summary>
        /// FixupCuentas_banco_empresa follows the same steps as FixupCargas_descargas. The
        /// difference is that the key comes from the related object's Codigo instead of an Id.
        /// </summary>
        private void FixupCuentas_banco_empresa(Cuentas_banco_empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }

            if (Cuentas_banco_empresa != null)
            {
                Cuentas_banco_empresa.Alb_venta.Add(this);
                // Fk_cuenta_banco_empresa mirrors the Codigo of the attached account. Reassigning
                // the navigation therefore changes the stored key in the same call.
                Fk_cuenta_banco_empresa = Cuentas_banco_empresa.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the account clears the key to null unless skipKeys is true. This
                // matches how Fk_carga_descarga is handled.
                Fk_cuenta_banco_empresa = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // As with Cargas_descargas, restoring the reference that was recorded as original,
                // compared by reference, drops the entry instead of recording a new one.
                if (ChangeTracker.OriginalValues.ContainsKey("Cuentas_banco_empresa") && (ChangeTracker.OriginalValues["Cuentas_banco_empresa"] == Cuentas_banco_empresa))
                {
                    ChangeTracker.OriginalValues.Remove("Cuentas_banco_empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cuentas_banco_empresa", previousValue);
                }
                // Only a non-null account that is not yet tracking gets StartTracking. Detaching
                // the account, by setting it to null, starts nothing.
                if (Cuentas_banco_empresa != null && !Cuentas_banco_empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cuentas_banco_empresa.StartTracking();
                }
            }
        }
    }
}
