/*
 * Holds a serializable header record for weight checks that tracks its own changes. It has scalar
 * fields that raise change notifications, foreign keys, each paired with a navigation reference,
 * and two child collections. Every scalar setter goes through OnPropertyChanged, which marks the
 * tracker Modified and clears PuedeCerrar. Each navigation setter runs a Fixup method that keeps
 * the related object's back collection and the matching foreign key in step and records original
 * values. Each foreign-key setter works the other way: it drops a navigation reference whose key
 * no longer matches. While IsDeserializing is set between the serializer callbacks, this fixup is
 * switched off and values are taken as they arrive; tracking is enabled once deserialization ends.
 */
namespace CalreNix
{
    #region 1. Using
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using Globales;
    
    #endregion 1. Using

    #region 2. OP_control_pesos_cabecera
    
    /// <summary>
    /// Header record that owns the line and ops collections and points to two Maquina objects, an
    /// Op, an Articulo and a Persona. The KnownType list lets the data contract serializer handle
    /// those related types inside the graph. IsReference keeps a shared or circular reference as
    /// one object instead of copying it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(OP_control_pesos_linea))]
    [KnownType(typeof(OP_control_pesos_ops))]
    [KnownType(typeof(Maquina))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Persona))]
    public class OP_control_pesos_cabecera: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        #region 2.1 Primitive Properties
        /// <summary>
        /// Starts true and is switched to false by OnPropertyChanged whenever any scalar or key
        /// property actually changes value; navigation and collection changes alone do not touch
        /// it. It has no DataMember, so it is not part of the serialized data.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        { 
            get => _PuedeCerrar;
            set => _PuedeCerrar = value;
        }

        /// <summary>
        /// Key of the record. Once the tracker is enabled, the value may only change while the
        /// state is Added; otherwise the setter throws before assigning, so neither the field nor
        /// the notifications change.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // A tracker that is not enabled, or an Added entity, lets the key be set
                    // freely; this is how a new record gets its Guid.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Like the other plain scalar setters, assigning an equal value does nothing: no
        /// notification, no state change, and PuedeCerrar stays as it is.
        /// </summary>
        [DataMember]
        public string OP
        {
            get { return _oP; }
            set
            {
                if (_oP != value)
                {
                    _oP = value;
                    OnPropertyChanged("OP");
                }
            }
        }
        private string _oP;
    
        /// <summary>
        /// Foreign key for Articulo, matched against Articulo.Codigo. The old value is passed to
        /// RecordOriginalValue before anything changes. Outside deserialization, a loaded Articulo
        /// whose Codigo differs is dropped. That drop runs FixupArticulo, which nulls this key
        /// inside the setter before the new value is written, so the final value is still the one
        /// assigned. Example: with an Articulo of Codigo "A1" attached, assigning "B2" detaches the
        /// article and leaves Fk_articulo as "B2".
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    // Skipped while deserializing so that the serialized key and reference are
                    // both kept as received, without one clearing the other.
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        [DataMember]
        public Nullable<decimal> Tara
        {
            get { return _tara; }
            set
            {
                if (_tara != value)
                {
                    _tara = value;
                    OnPropertyChanged("Tara");
                }
            }
        }
        private Nullable<decimal> _tara;
    
        [DataMember]
        public Nullable<decimal> Peso
        {
            get { return _peso; }
            set
            {
                if (_peso != value)
                {
                    _peso = value;
                    OnPropertyChanged("Peso");
                }
            }
        }
        private Nullable<decimal> _peso;
    
        /// <summary>
        /// Same pattern as Fk_articulo, tied to Persona.Codigo; a mismatch drops Persona and
        /// FixupPersona briefly nulls this key before the new value lands.
        /// </summary>
        [DataMember]
        public string Fk_cliente
        {
            get { return _fk_cliente; }
            set
            {
                if (_fk_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private string _fk_cliente;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre
        {
            get { return _fecha_cierre; }
            set
            {
                if (_fecha_cierre != value)
                {
                    _fecha_cierre = value;
                    OnPropertyChanged("Fecha_cierre");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre;
    
        [DataMember]
        public Nullable<decimal> Peso_teorico
        {
            get { return _peso_teorico; }
            set
            {
                if (_peso_teorico != value)
                {
                    _peso_teorico = value;
                    OnPropertyChanged("Peso_teorico");
                }
            }
        }
        private Nullable<decimal> _peso_teorico;
    
        /// <summary>
        /// Same pattern, tied to Maquina.Codigo and the Maquina reference, not Maquina1.
        /// </summary>
        [DataMember]
        public string Fk_maquina
        {
            get { return _fk_maquina; }
            set
            {
                if (_fk_maquina != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_maquina", _fk_maquina);
                    if (!IsDeserializing)
                    {
                        if (Maquina != null && Maquina.Codigo != value)
                        {
                            Maquina = null;
                        }
                    }
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }
        private string _fk_maquina;
    
        [DataMember]
        public bool Muestreo_previo_cerrado
        {
            get { return _muestreo_previo_cerrado; }
            set
            {
                if (_muestreo_previo_cerrado != value)
                {
                    _muestreo_previo_cerrado = value;
                    OnPropertyChanged("Muestreo_previo_cerrado");
                }
            }
        }
        private bool _muestreo_previo_cerrado;
    
        [DataMember]
        public Nullable<decimal> Peso_minimo
        {
            get { return _peso_minimo; }
            set
            {
                if (_peso_minimo != value)
                {
                    _peso_minimo = value;
                    OnPropertyChanged("Peso_minimo");
                }
            }
        }
        private Nullable<decimal> _peso_minimo;
    
        [DataMember]
        public Nullable<bool> Password_cierre_OP_incorrecto
        {
            get { return _password_cierre_OP_incorrecto; }
            set
            {
                if (_password_cierre_OP_incorrecto != value)
                {
                    _password_cierre_OP_incorrecto = value;
                    OnPropertyChanged("Password_cierre_OP_incorrecto");
                }
            }
        }
        private Nullable<bool> _password_cierre_OP_incorrecto;
    
        /// <summary>
        /// Same pattern for a nullable Guid compared with Op1.Id; assigning null while Op1 is set
        /// counts as a mismatch and drops Op1.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_op
        {
            get { return _fk_op; }
            set
            {
                if (_fk_op != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_op", _fk_op);
                    if (!IsDeserializing)
                    {
                        if (Op1 != null && Op1.Id != value)
                        {
                            Op1 = null;
                        }
                    }
                    _fk_op = value;
                    OnPropertyChanged("Fk_op");
                }
            }
        }
        private Nullable<System.Guid> _fk_op;
    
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
        private Nullable<decimal> _cantidad;
    
        [DataMember]
        public Nullable<bool> Correcta
        {
            get { return _correcta; }
            set
            {
                if (_correcta != value)
                {
                    _correcta = value;
                    OnPropertyChanged("Correcta");
                }
            }
        }
        private Nullable<bool> _correcta;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_creacion;
    
        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;
    
        [DataMember]
        public Nullable<byte> Tipo_control
        {
            get { return _tipo_control; }
            set
            {
                if (_tipo_control != value)
                {
                    _tipo_control = value;
                    OnPropertyChanged("Tipo_control");
                }
            }
        }
        private Nullable<byte> _tipo_control;
    
        [DataMember]
        public string Observaciones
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
        private string _observaciones;
    
        /// <summary>
        /// Key for the second machine reference Maquina1, compared with Maquina1.Codigo; it is
        /// independent of Fk_maquina even when both name the same machine.
        /// </summary>
        [DataMember]
        public string Fk_maquina_envasadora
        {
            get { return _fk_maquina_envasadora; }
            set
            {
                if (_fk_maquina_envasadora != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_maquina_envasadora", _fk_maquina_envasadora);
                    if (!IsDeserializing)
                    {
                        if (Maquina1 != null && Maquina1.Codigo != value)
                        {
                            Maquina1 = null;
                        }
                    }
                    _fk_maquina_envasadora = value;
                    OnPropertyChanged("Fk_maquina_envasadora");
                }
            }
        }
        private string _fk_maquina_envasadora;
    
        [DataMember]
        public Nullable<decimal> Limite_inferior
        {
            get { return _limite_inferior; }
            set
            {
                if (_limite_inferior != value)
                {
                    _limite_inferior = value;
                    OnPropertyChanged("Limite_inferior");
                }
            }
        }
        private Nullable<decimal> _limite_inferior;
    
        [DataMember]
        public Nullable<decimal> Limite_superior
        {
            get { return _limite_superior; }
            set
            {
                if (_limite_superior != value)
                {
                    _limite_superior = value;
                    OnPropertyChanged("Limite_superior");
                }
            }
        }
        private Nullable<decimal> _limite_superior;
    
        [DataMember]
        public Nullable<short> Terminal_creacion
        {
            get { return _terminal_creacion; }
            set
            {
                if (_terminal_creacion != value)
                {
                    _terminal_creacion = value;
                    OnPropertyChanged("Terminal_creacion");
                }
            }
        }
        private Nullable<short> _terminal_creacion;
    
        [DataMember]
        public Nullable<bool> Autogenerada
        {
            get { return _autogenerada; }
            set
            {
                if (_autogenerada != value)
                {
                    _autogenerada = value;
                    OnPropertyChanged("Autogenerada");
                }
            }
        }
        private Nullable<bool> _autogenerada;

        #endregion

        #region 2.2 Navigation Properties
    
        /// <summary>
        /// Created on first read with FixupOP_control_pesos_linea subscribed, so reading never
        /// returns null and every add or remove on the collection goes through fixup.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<OP_control_pesos_linea> OP_control_pesos_linea
        {
            get
            {
                if (_oP_control_pesos_linea == null)
                {
                    _oP_control_pesos_linea = new TrackableCollection<OP_control_pesos_linea>();
                    _oP_control_pesos_linea.CollectionChanged += FixupOP_control_pesos_linea;
                }
                return _oP_control_pesos_linea;
            }
            // Replacing the whole collection is only allowed while tracking is off; with tracking
            // on it throws. The fixup handler and each old item's cascade-delete hook are removed
            // from the old collection and this tracker, then attached for the new one. As a
            // result, deleting this header cascades only to the items in the current collection.
            set
            {
                if (!ReferenceEquals(_oP_control_pesos_linea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_oP_control_pesos_linea != null)
                    {
                        _oP_control_pesos_linea.CollectionChanged -= FixupOP_control_pesos_linea;
                        foreach (var oldRelatedEnd in _oP_control_pesos_linea)
                        {
                            ChangeTracker.ObjectStateChanging -= oldRelatedEnd.HandleCascadeDelete;
                        }
                    }
                    _oP_control_pesos_linea = value;
                    if (_oP_control_pesos_linea != null)
                    {
                        _oP_control_pesos_linea.CollectionChanged += FixupOP_control_pesos_linea;
                        foreach (var newRelatedEnd in _oP_control_pesos_linea)
                        {
                            ChangeTracker.ObjectStateChanging += newRelatedEnd.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("OP_control_pesos_linea");
                }
            }
        }
        private TrackableCollection<OP_control_pesos_linea> _oP_control_pesos_linea;
    
        /// <summary>
        /// Same lazy creation and replacement rules as OP_control_pesos_linea, applied to the ops
        /// children and FixupOP_control_pesos_ops.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<OP_control_pesos_ops> OP_control_pesos_ops
        {
            get
            {
                if (_oP_control_pesos_ops == null)
                {
                    _oP_control_pesos_ops = new TrackableCollection<OP_control_pesos_ops>();
                    _oP_control_pesos_ops.CollectionChanged += FixupOP_control_pesos_ops;
                }
                return _oP_control_pesos_ops;
            }
            set
            {
                if (!ReferenceEquals(_oP_control_pesos_ops, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new System.InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_oP_control_pesos_ops != null)
                    {
                        _oP_control_pesos_ops.CollectionChanged -= FixupOP_control_pesos_ops;
                        foreach (var oldRelatedEnd in _oP_control_pesos_ops)
                        {
                            ChangeTracker.ObjectStateChanging -= oldRelatedEnd.HandleCascadeDelete;
                        }
                    }
                    _oP_control_pesos_ops = value;
                    if (_oP_control_pesos_ops != null)
                    {
                        _oP_control_pesos_ops.CollectionChanged += FixupOP_control_pesos_ops;
                        foreach (var newRelatedEnd in _oP_control_pesos_ops)
                        {
                            ChangeTracker.ObjectStateChanging += newRelatedEnd.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("OP_control_pesos_ops");
                }
            }
        }
        private TrackableCollection<OP_control_pesos_ops> _oP_control_pesos_ops;
    
        /// <summary>
        /// The old reference is kept so FixupMaquina can remove this header from that machine's
        /// OP_control_pesos_cabecera collection. Only a change to a different object, by reference,
        /// runs fixup and notification.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Maquina Maquina
        {
            get { return _maquina; }
            set
            {
                if (!ReferenceEquals(_maquina, value))
                {
                    var previousValue = _maquina;
                    _maquina = value;
                    FixupMaquina(previousValue);
                    OnNavigationPropertyChanged("Maquina");
                }
            }
        }
        private Maquina _maquina;
    
        /// <summary>
        /// Second machine reference, kept in step with Fk_maquina_envasadora and with the machine's
        /// OP_control_pesos_cabecera1 collection rather than OP_control_pesos_cabecera.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Maquina Maquina1
        {
            get { return _maquina1; }
            set
            {
                if (!ReferenceEquals(_maquina1, value))
                {
                    var previousValue = _maquina1;
                    _maquina1 = value;
                    FixupMaquina1(previousValue);
                    OnNavigationPropertyChanged("Maquina1");
                }
            }
        }
        private Maquina _maquina1;
    
        /// <summary>
        /// Reference for Fk_op; FixupOp1 copies Op1.Id into the key and moves this header between
        /// Op collections.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Op Op1
        {
            get { return _op1; }
            set
            {
                if (!ReferenceEquals(_op1, value))
                {
                    var previousValue = _op1;
                    _op1 = value;
                    FixupOp1(previousValue);
                    OnNavigationPropertyChanged("Op1");
                }
            }
        }
        private Op _op1;
    
        /// <summary>
        /// Reference for Fk_articulo, kept in step by FixupArticulo.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        /// <summary>
        /// Reference for Fk_cliente, kept in step by FixupPersona.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
        private Persona _persona;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted states are kept, so a new or removed entity is not turned into an
        /// update; any other state becomes Modified. Called from scalar and key setters, and it
        /// also sets PuedeCerrar to false.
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
        /// Only raises the event; a reference or collection swap does not change the state here.
        /// The foreign-key setters that fixup calls are what mark the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so handlers have to be added through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created lazily so any instance gets a tracker on first use. HandleObjectStateChanging is
        /// hooked to whichever tracker is current, and the setter moves that hook when the tracker
        /// is replaced.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
        /// When this entity goes to Deleted, all its references and collections are cleared. For
        /// the references, that runs fixup, which detaches it from the related objects and nulls
        /// its foreign keys.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. The Fixup methods and
        /// the foreign-key setters test it so that values written by the serializer are not
        /// rearranged.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Clears the flag and enables tracking. From then on, Id changes throw unless the state is
        /// Added, collections cannot be replaced, and the Fixup methods record original values.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// When attached to a tracker's ObjectStateChanging event and that tracker reports Deleted,
        /// this header is marked deleted too through MarkAsDeleted. The collection fixups below
        /// attach the children's own handler of this kind to this header's tracker.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Each reference set to null runs its Fixup method, which removes this header from the
        /// related object's collection and, because skipKeys is false, sets the matching foreign
        /// key to null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            OP_control_pesos_linea.Clear();
            OP_control_pesos_ops.Clear();
            Maquina = null;
            Maquina1 = null;
            Op1 = null;
            Articulo = null;
            Persona = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps both ends of the Maquina link in step after the field has changed. Steps: remove
        /// this header from the previous machine's collection; then either add it to the new
        /// machine and copy its Codigo into Fk_maquina, or null the key when the reference was
        /// cleared and skipKeys is false. With tracking on, original-value bookkeeping follows. The
        /// whole method is skipped while deserializing.
        /// </summary>
        private void FixupMaquina(Maquina previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains test keeps Remove from running when the previous machine's collection
            // no longer holds this header.
            if (previousValue != null && previousValue.OP_control_pesos_cabecera.Contains(this))
            {
                previousValue.OP_control_pesos_cabecera.Remove(this);
            }
    
            if (Maquina != null)
            {
                Maquina.OP_control_pesos_cabecera.Add(this);
                // Because the key is copied from the new machine, the Fk_maquina setter finds
                // matching codes and does not drop Maquina again.
                Fk_maquina = Maquina.Codigo;
            }
            else if (!skipKeys) 
            {
                Fk_maquina = null;
            }
    
            // Example: with Maquina first A, switching to B records A as the original. Switching
            // back to A finds A stored and equal to the current value, so the entry is removed and
            // the reverted link no longer counts as a change. A linked machine that is not yet
            // tracking starts tracking so that its own edits are recorded.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Maquina")
                    && (ChangeTracker.OriginalValues["Maquina"] == Maquina))
                {
                    ChangeTracker.OriginalValues.Remove("Maquina");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Maquina", previousValue);
                }
                if (Maquina != null && !Maquina.ChangeTracker.ChangeTrackingEnabled)
                {
                    Maquina.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupMaquina, but on the machine's OP_control_pesos_cabecera1 collection
        /// and the Fk_maquina_envasadora key, under the original-value name Maquina1.
        /// </summary>
        private void FixupMaquina1(Maquina previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.OP_control_pesos_cabecera1.Contains(this))
            {
                previousValue.OP_control_pesos_cabecera1.Remove(this);
            }
    
            if (Maquina1 != null)
            {
                Maquina1.OP_control_pesos_cabecera1.Add(this);
                Fk_maquina_envasadora = Maquina1.Codigo;
            }
            else if (!skipKeys) 
            {
                Fk_maquina_envasadora = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Maquina1")
                    && (ChangeTracker.OriginalValues["Maquina1"] == Maquina1))
                {
                    ChangeTracker.OriginalValues.Remove("Maquina1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Maquina1", previousValue);
                }
                if (Maquina1 != null && !Maquina1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Maquina1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Op1; the key copied is the Guid Op1.Id into the nullable Fk_op, and the
        /// original-value name is Op1.
        /// </summary>
        private void FixupOp1(Op previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.OP_control_pesos_cabecera.Contains(this))
            {
                previousValue.OP_control_pesos_cabecera.Remove(this);
            }
    
            if (Op1 != null)
            {
                Op1.OP_control_pesos_cabecera.Add(this);
                Fk_op = Op1.Id;
            }
            else if (!skipKeys) 
            {
                Fk_op = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Op1")
                    && (ChangeTracker.OriginalValues["Op1"] == Op1))
                {
                    ChangeTracker.OriginalValues.Remove("Op1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op1", previousValue);
                }
                if (Op1 != null && !Op1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Op1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Articulo, copying Articulo.Codigo into Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.OP_control_pesos_cabecera.Contains(this))
            {
                previousValue.OP_control_pesos_cabecera.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.OP_control_pesos_cabecera.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys) 
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for Persona, copying Persona.Codigo into Fk_cliente.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.OP_control_pesos_cabecera.Contains(this))
            {
                previousValue.OP_control_pesos_cabecera.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.OP_control_pesos_cabecera.Add(this);
                Fk_cliente = Persona.Codigo;
            }
            else if (!skipKeys) 
            {
                Fk_cliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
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
        /// Runs on every change to the lines collection. Each added line is pointed back at this
        /// header. If this header tracks, the line starts tracking and is recorded as an addition.
        /// The line is then hooked so that deleting this header cascades to it.
        /// </summary>
        private void FixupOP_control_pesos_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (OP_control_pesos_linea item in e.NewItems)
                {
                    item.OP_control_pesos_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("OP_control_pesos_linea", item);
                    }
                    // The cascade hook is attached whether or not tracking is on, so lines added
                    // before tracking starts still follow a delete of this header.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (OP_control_pesos_linea item in e.OldItems)
                {
                    // Only a line that still points here is detached, so a line already moved to
                    // another header keeps its new parent.
                    if (ReferenceEquals(item.OP_control_pesos_cabecera, this))
                    {
                        item.OP_control_pesos_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("OP_control_pesos_linea", item);
                    }
                    // Unhooked so that deleting this header no longer deletes a line that has left
                    // the collection.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupOP_control_pesos_linea for the ops collection: it sets the back
        /// reference, starts tracking, records additions and removals, and attaches or detaches the
        /// cascade hook.
        /// </summary>
        private void FixupOP_control_pesos_ops(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (OP_control_pesos_ops item in e.NewItems)
                {
                    item.OP_control_pesos_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("OP_control_pesos_ops", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (OP_control_pesos_ops item in e.OldItems)
                {
                    if (ReferenceEquals(item.OP_control_pesos_cabecera, this))
                    {
                        item.OP_control_pesos_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("OP_control_pesos_ops", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion

        #region 2.3 Métodos
		/// <summary>
		/// Time-of-day view of Fecha. Reading returns null when Fecha converts to null, and
		/// otherwise the TimeOfDay of Fecha.
		/// </summary>
		[DataMember]
        public Nullable<TimeSpan> Hora
        {
            get
            {
                DateTime? _Fecha = Fecha.ToDateTimeNullable();
                
                if (_Fecha==null)
                    return null;
                else
                    return _Fecha.Value.TimeOfDay;
            }
            set
            {
                TimeSpan? _Hora = value;
                // Writing only acts when the value is not null and Fecha passes EsFechaValida;
                // otherwise Fecha is left unchanged, so a time cannot be set before a date exists.
                if (_Hora != null && Fecha.EsFechaValida())
                {
                    // Fecha is rebuilt from its own year, month and day plus the Hours, Minutes
                    // and Seconds of the value, so fractions of a second are dropped. Example:
                    // 14:30:15.750 gives Fecha at 14:30:15 on the same day, and the Fecha setter
                    // then marks the entity Modified.
                    Fecha = new DateTime(Fecha.ToDateTime().Year,
                                        Fecha.ToDateTime().Month,
                                        Fecha.ToDateTime().Day,
                                        _Hora.ToTimeSpan().Hours,
                                        _Hora.ToTimeSpan().Minutes,
                                        _Hora.ToTimeSpan().Seconds);
                }
            }
        }

        /// <summary>
        /// True when at least one line has both Rechazo_total and Activa true; a null in either
        /// counts as false. Example: a line with Rechazo_total true and Activa null does not count.
        /// Reading it creates an empty lines collection if none exists yet.
        /// </summary>
        public bool HayLineasConRechazoTotal
        {
            get
            {
                if (OP_control_pesos_linea != null)
                {
                    if (OP_control_pesos_linea.Any(x=>((x.Rechazo_total??false) && (x.Activa??false))))
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Drops the Articulo, Op1, Maquina and Maquina1 references but keeps their foreign-key
        /// values; Persona and Fk_cliente are left as they are. For each link the key is saved
        /// first, because nulling the reference runs its Fixup method, which removes this header
        /// from the related collection and nulls the key. The saved key is then written back.
        /// Tracking is stopped around the whole exchange.
        /// </summary>
        public void AceptaFKs()
        {
            this.StopTracking();
            string Fk_articulo = this.Fk_articulo;
            this.Articulo = null;
            this.Fk_articulo = Fk_articulo;
            Guid? Fk_op = this.Fk_op;
            this.Op1 = null;
            this.Fk_op = Fk_op;
            // The local Fk_articulo is reused to hold the Fk_maquina and then the
            // Fk_maquina_envasadora value.
            Fk_articulo = this.Fk_maquina;
            this.Maquina = null;
            this.Fk_maquina = Fk_articulo;
            Fk_articulo = this.Fk_maquina_envasadora;
            this.Maquina1 = null;
            this.Fk_maquina_envasadora = Fk_articulo;
            // Drops any original values the key setters recorded during the exchange, so tracking
            // restarts with none pending. The key setters still ran OnPropertyChanged whenever a
            // key was non-null, so a state other than Added or Deleted ends as Modified and
            // PuedeCerrar becomes false.
            this.ChangeTracker.OriginalValues.Clear();
            this.StartTracking();
        }
        #endregion
    }//OP_control_pesos_cabecera

    #endregion 2. OP_control_pesos_cabecera
}
