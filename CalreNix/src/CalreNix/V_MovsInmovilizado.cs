/*
 * Holds one flat record of identifiers, descriptions, dates, amounts and posting data as nullable
 * or string properties, with change notification and self-tracking state. Every primitive setter
 * does nothing when the new value equals the stored one. Otherwise it stores the value and calls
 * OnPropertyChanged. That call marks the shared ChangeTracker as Modified unless the object is
 * Added or Deleted, raises PropertyChanged and clears PuedeCerrar. The tracker is created on first
 * use, and the deserialization callbacks turn tracking on once a serialized copy is fully rebuilt.
 * After that, the key Id can only change while the object is in the Added state.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so an instance
    /// reached twice in a graph is written once and restored as one shared object.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_MovsInmovilizado: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after any primitive property
        /// change; nothing in this class sets it back to true, so whoever reads it must reset it
        /// after accepting or discarding the edits.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Plain flag with no DataMember, change notification or tracker update, so it is left out
        /// of data contract payloads and its own changes never mark the object Modified.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        #region Primitive Properties
    
        /// <summary>
        /// Key property, the only setter with a guard: the equality check runs first, so assigning
        /// the current value never throws, while a different value throws when tracking is enabled
        /// and the state is anything but Added.
        /// </summary>
        [DataMember]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet. For
                    // example, on an instance just built by the deserializer, whose callback
                    // enabled tracking, a new Id throws unless the state is Added. On a freshly
                    // constructed object whose tracker was never enabled, the same assignment
                    // succeeds.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        /// <summary>
        /// The lifted != on int? treats two nulls as equal and null against a number as different,
        /// so assigning null over null raises nothing, while 5 over null notifies.
        /// </summary>
        [DataMember]
        public global::System.Nullable<int> Fk_empresa
        {
            get
            {
                return _fk_empresa;
            }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<int> _fk_empresa;
    
        /// <summary>
        /// String != compares contents ordinally, so assigning an equal but separate string
        /// instance is a no-op, while null and the empty string count as different and do notify.
        /// </summary>
        [DataMember]
        public string Desc_empresa
        {
            get
            {
                return _desc_empresa;
            }
            set
            {
                if (_desc_empresa != value)
                {
                    _desc_empresa = value;
                    OnPropertyChanged("Desc_empresa");
                }
            }
        }
        private string _desc_empresa;
    
        [DataMember]
        public global::System.Nullable<int> Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<int> _fk_centro;
    
        [DataMember]
        public string Desc_centro
        {
            get
            {
                return _desc_centro;
            }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;
    
        [DataMember]
        public string SerieTipoDoc
        {
            get
            {
                return _serieTipoDoc;
            }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;
    
        [DataMember]
        public string Fk_tipo_mov
        {
            get
            {
                return _fk_tipo_mov;
            }
            set
            {
                if (_fk_tipo_mov != value)
                {
                    _fk_tipo_mov = value;
                    OnPropertyChanged("Fk_tipo_mov");
                }
            }
        }
        private string _fk_tipo_mov;
    
        [DataMember]
        public string Desc_tipo_mov
        {
            get
            {
                return _desc_tipo_mov;
            }
            set
            {
                if (_desc_tipo_mov != value)
                {
                    _desc_tipo_mov = value;
                    OnPropertyChanged("Desc_tipo_mov");
                }
            }
        }
        private string _desc_tipo_mov;
    
        /// <summary>
        /// Same pattern as the other nullable setters. A long? compares by value, with null equal
        /// only to null.
        /// </summary>
        [DataMember]
        public global::System.Nullable<long> Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private Nullable<long> _numero;
    
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning the same instant
        /// marked Utc over a stored Local value therefore raises no notification and keeps the old
        /// Kind.
        /// </summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_hora
        {
            get
            {
                return _fecha_hora;
            }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_hora;
    
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_hora_real
        {
            get
            {
                return _fecha_hora_real;
            }
            set
            {
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_hora_real;
    
        [DataMember]
        public string Fk_activo
        {
            get
            {
                return _fk_activo;
            }
            set
            {
                if (_fk_activo != value)
                {
                    _fk_activo = value;
                    OnPropertyChanged("Fk_activo");
                }
            }
        }
        private string _fk_activo;
    
        [DataMember]
        public string Desc_activo
        {
            get
            {
                return _desc_activo;
            }
            set
            {
                if (_desc_activo != value)
                {
                    _desc_activo = value;
                    OnPropertyChanged("Desc_activo");
                }
            }
        }
        private string _desc_activo;
    
        [DataMember]
        public string Fk_cc_activo
        {
            get
            {
                return _fk_cc_activo;
            }
            set
            {
                if (_fk_cc_activo != value)
                {
                    _fk_cc_activo = value;
                    OnPropertyChanged("Fk_cc_activo");
                }
            }
        }
        private string _fk_cc_activo;
    
        [DataMember]
        public string Desc_cc_activo
        {
            get
            {
                return _desc_cc_activo;
            }
            set
            {
                if (_desc_cc_activo != value)
                {
                    _desc_cc_activo = value;
                    OnPropertyChanged("Desc_cc_activo");
                }
            }
        }
        private string _desc_cc_activo;
    
        [DataMember]
        public string Fk_cc_amort_acumulada
        {
            get
            {
                return _fk_cc_amort_acumulada;
            }
            set
            {
                if (_fk_cc_amort_acumulada != value)
                {
                    _fk_cc_amort_acumulada = value;
                    OnPropertyChanged("Fk_cc_amort_acumulada");
                }
            }
        }
        private string _fk_cc_amort_acumulada;
    
        [DataMember]
        public string Desc_cc_amort_acumulada
        {
            get
            {
                return _desc_cc_amort_acumulada;
            }
            set
            {
                if (_desc_cc_amort_acumulada != value)
                {
                    _desc_cc_amort_acumulada = value;
                    OnPropertyChanged("Desc_cc_amort_acumulada");
                }
            }
        }
        private string _desc_cc_amort_acumulada;
    
        [DataMember]
        public string Fk_cc_dotacion_amort
        {
            get
            {
                return _fk_cc_dotacion_amort;
            }
            set
            {
                if (_fk_cc_dotacion_amort != value)
                {
                    _fk_cc_dotacion_amort = value;
                    OnPropertyChanged("Fk_cc_dotacion_amort");
                }
            }
        }
        private string _fk_cc_dotacion_amort;
    
        [DataMember]
        public string Desc_cc_dotacion_amort
        {
            get
            {
                return _desc_cc_dotacion_amort;
            }
            set
            {
                if (_desc_cc_dotacion_amort != value)
                {
                    _desc_cc_dotacion_amort = value;
                    OnPropertyChanged("Desc_cc_dotacion_amort");
                }
            }
        }
        private string _desc_cc_dotacion_amort;
    
        /// <summary>
        /// Decimal equality compares numeric value, not scale. Assigning 1.00m over a stored 1.0m
        /// is treated as unchanged, so the stored value keeps its original scale and no
        /// notification fires.
        /// </summary>
        [DataMember]
        public global::System.Nullable<decimal> Importe
        {
            get
            {
                return _importe;
            }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        private Nullable<decimal> _importe;
    
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_integracion
        {
            get
            {
                return _fecha_integracion;
            }
            set
            {
                if (_fecha_integracion != value)
                {
                    _fecha_integracion = value;
                    OnPropertyChanged("Fecha_integracion");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_integracion;
    
        [DataMember]
        public string E_S
        {
            get
            {
                return _e_S;
            }
            set
            {
                if (_e_S != value)
                {
                    _e_S = value;
                    OnPropertyChanged("E_S");
                }
            }
        }
        private string _e_S;
    
        /// <summary>
        /// Stored independently like every other property: setting Importe or E_S does not
        /// recompute or touch this value.
        /// </summary>
        [DataMember]
        public global::System.Nullable<decimal> ImporteConSigno
        {
            get
            {
                return _importeConSigno;
            }
            set
            {
                if (_importeConSigno != value)
                {
                    _importeConSigno = value;
                    OnPropertyChanged("ImporteConSigno");
                }
            }
        }
        private Nullable<decimal> _importeConSigno;
    
        [DataMember]
        public string Desc_SerieTipoDoc
        {
            get
            {
                return _desc_SerieTipoDoc;
            }
            set
            {
                if (_desc_SerieTipoDoc != value)
                {
                    _desc_SerieTipoDoc = value;
                    OnPropertyChanged("Desc_SerieTipoDoc");
                }
            }
        }
        private string _desc_SerieTipoDoc;
    
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_alta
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
        private Nullable<global::System.DateTime> _fecha_alta;
    
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_compra
        {
            get
            {
                return _fecha_compra;
            }
            set
            {
                if (_fecha_compra != value)
                {
                    _fecha_compra = value;
                    OnPropertyChanged("Fecha_compra");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_compra;
    
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Fecha_contabilizacion
        {
            get
            {
                return _fecha_contabilizacion;
            }
            set
            {
                if (_fecha_contabilizacion != value)
                {
                    _fecha_contabilizacion = value;
                    OnPropertyChanged("Fecha_contabilizacion");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_contabilizacion;
    
        [DataMember]
        public string Usuario_contabilizacion
        {
            get
            {
                return _usuario_contabilizacion;
            }
            set
            {
                if (_usuario_contabilizacion != value)
                {
                    _usuario_contabilizacion = value;
                    OnPropertyChanged("Usuario_contabilizacion");
                }
            }
        }
        private string _usuario_contabilizacion;
    
        /// <summary>
        /// A nullable Guid compares by value, so null is distinct from Guid.Empty and switching
        /// between them notifies.
        /// </summary>
        [DataMember]
        public global::System.Nullable<global::System.Guid> Fk_asiento_contabilizacion
        {
            get
            {
                return _fk_asiento_contabilizacion;
            }
            set
            {
                if (_fk_asiento_contabilizacion != value)
                {
                    _fk_asiento_contabilizacion = value;
                    OnPropertyChanged("Fk_asiento_contabilizacion");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_asiento_contabilizacion;
    
        [DataMember]
        public global::System.Nullable<int> Numero_asiento
        {
            get
            {
                return _numero_asiento;
            }
            set
            {
                if (_numero_asiento != value)
                {
                    _numero_asiento = value;
                    OnPropertyChanged("Numero_asiento");
                }
            }
        }
        private Nullable<int> _numero_asiento;

        #endregion

        #region Per cancelar el edit del grid.
        /// <summary>
        /// The state is updated before handlers run, so a PropertyChanged subscriber already sees
        /// Modified. Added and Deleted are left alone so a pending insert or delete is not turned
        /// into an update. The method does not itself check ChangeTrackingEnabled or
        /// IsDeserializing.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared only after the event is raised. On the first edit, handlers therefore still
            // read PuedeCerrar as true, and only code running after the setter returns sees false.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises the event without touching tracker state or PuedeCerrar; nothing in this class
        /// calls it.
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
        /// NonSerialized on the backing field keeps subscribers out of formatter-based
        /// serialization, so a deserialized copy starts with no handlers. That is why both raise
        /// methods test for null first.
        /// </summary>
        [field: NonSerialized()]
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        /// reference to add or remove handlers, since the class exposes no public event.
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
    
        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Empty here, so a Deleted transition clears nothing. A derived class can override it to
        /// drop references when the object is deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        /// <summary>
        /// Included in data contract payloads through DataMember but skipped by XmlSerializer
        /// through XmlIgnore, so XML-serialized copies come back with a new, default tracker.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation means any first read, including the one inside OnPropertyChanged or
            // the Id setter, creates a tracker and hooks HandleObjectStateChanging. The getter
            // never returns null.
            get 
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker; 
            }
            // Unhooks the old tracker before replacing it so that tracker can no longer call back
            // into this object. Assigning null is allowed, and the next get then creates a fresh
            // tracker.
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Reacts only to a transition into Deleted. Every other new state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set by the two serialization callbacks below; this class never reads it, so it only
        /// matters to derived code.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before any member is restored, so the flag is already true while the serializer
        /// assigns DataMember properties.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members are restored. Reading ChangeTracker here creates a tracker if the
        /// payload carried none, then enables tracking. From this point a changed Id throws unless
        /// the state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    }
}
