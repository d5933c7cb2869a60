namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable] [DataContract(IsReference=true)] [KnownType(typeof(Op_operaciones))]
    [KnownType(typeof(Op_operaciones_registro))]
    [KnownType(typeof(Operacione))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Centro))]
    public class Marcaje : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public bool Aux_SOLO_GUARDAR_REGISTRO
        {
            get
            {
                return _aux_SOLO_GUARDAR_REGISTRO;
            }
            // Unlike the other scalar setters, this one has no equality check, so assigning the
            // value it already holds still raises PropertyChanged, moves an Unchanged tracker to
            // Modified and clears PuedeCerrar.
            set
            {
                _aux_SOLO_GUARDAR_REGISTRO = value;
                OnPropertyChanged("Aux_SOLO_GUARDAR_REGISTRO");
            }
        }
        private bool _aux_SOLO_GUARDAR_REGISTRO;

        /// <summary>
        /// PuedeCerrar has no DataMember attribute, so it is not part of the data contract; its
        /// setter changes no tracker state and raises no event.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }
        /// <summary>
        /// Starts as true, and every OnPropertyChanged call sets it to false, so it stays true only
        /// until the first scalar change on this instance; nothing in this class sets it back to
        /// true.
        /// </summary>
        private bool _PuedeCerrar = true;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public long Id
        {
            get
            {
                return _id;
            }
            // Key guard: while tracking is on, any different value is rejected unless the state is
            // Added, and with tracking off it is accepted in any state. For example, a tracked
            // Unchanged instance with Id 5 throws when set to 6 and keeps 5, while setting it to 5
            // again skips the whole check because the values are equal.
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fk_operario
        {
            get
            {
                return _fk_operario;
            }
            // Outside deserialization, a loaded Operario whose Codigo differs from the new key is
            // dropped, so the key and the navigation cannot point at different rows. Dropping it
            // runs FixupOperario with a null Operario, which takes this object out of the old
            // Operario's Marcajes but does not touch the key, so the assignment below writes the
            // new value without a nested write.
            set
            {
                if (_fk_operario != value)
                {
                    // Recorded before the navigation is dropped, so the tracker receives the key
                    // as it was when this call began.
                    ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario);
                    if (!IsDeserializing)
                    {
                        if (Operario != null)
                        {
                            // When the loaded Operario already has the new Codigo, as it does when
                            // FixupOperario copies Operario.Codigo into this property, the
                            // navigation is kept.
                            if (Operario.Codigo != value)
                            {
                                Operario = null;
                            }
                        }
                    }
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }
        private string _fk_operario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fk_operacion
        {
            get
            {
                return _fk_operacion;
            }
            // Follows the Fk_operario pattern: FixupOperacione with a null navigation leaves
            // Fk_operacion as it is, so clearing a mismatched Operacione here causes no nested key
            // write.
            set
            {
                if (_fk_operacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_operacion", _fk_operacion);
                    if (!IsDeserializing)
                    {
                        if (Operacione != null)
                        {
                            if (Operacione.Codigo != value)
                            {
                                Operacione = null;
                            }
                        }
                    }
                    _fk_operacion = value;
                    OnPropertyChanged("Fk_operacion");
                }
            }
        }
        private string _fk_operacion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public System.DateTime Fecha_desde
        {
            get
            {
                return _fecha_desde;
            }
            // DateTime inequality compares ticks only, so a value that differs from the stored one
            // only in Kind counts as equal, and neither the value nor its Kind is stored.
            set
            {
                if (_fecha_desde != value)
                {
                    _fecha_desde = value;
                    OnPropertyChanged("Fecha_desde");
                }
            }
        }
        private System.DateTime _fecha_desde;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_hasta
        {
            get
            {
                return _fecha_hasta;
            }
            // Lifted comparison on the nullable: null to null is no change, while null to a date
            // or a date to null is a change that stores the value and raises the event.
            set
            {
                if (_fecha_hasta != value)
                {
                    _fecha_hasta = value;
                    OnPropertyChanged("Fecha_hasta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hasta;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string SerieTipoDoc
        {
            get
            {
                return _serieTipoDoc;
            }
            // String inequality compares by value with ordinal rules, so null and the empty string
            // count as different and either one replaces the other.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<long> Numero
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
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_op_operaciones
        {
            get
            {
                return _fk_op_operaciones;
            }
            // Dropping a loaded Op_operaciones whose Id differs runs FixupOp_operaciones with
            // skipKeys false, which writes null back into this property from inside this setter.
            // Traced with old key X and new key Y: the outer call records X, the nested call
            // records X again, stores null and raises Fk_op_operaciones, Op_operaciones is raised
            // next, and then the outer call stores Y and raises Fk_op_operaciones a second time,
            // so listeners see null before Y.
            set
            {
                if (_fk_op_operaciones != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_op_operaciones", _fk_op_operaciones);
                    if (!IsDeserializing)
                    {
                        if (Op_operaciones != null)
                        {
                            if (Op_operaciones.Id != value)
                            {
                                Op_operaciones = null;
                            }
                        }
                    }
                    _fk_op_operaciones = value;
                    OnPropertyChanged("Fk_op_operaciones");
                }
            }
        }
        private Nullable<System.Guid> _fk_op_operaciones;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_op_operaciones_registro
        {
            get
            {
                return _fk_op_operaciones_registro;
            }
            // Same nested path as Fk_op_operaciones: when a loaded Op_operaciones_registro has a
            // different Id, FixupOp_operaciones_registro first writes null through this setter,
            // and then the assignment below writes the new value and raises the event again.
            set
            {
                if (_fk_op_operaciones_registro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_op_operaciones_registro", _fk_op_operaciones_registro);
                    if (!IsDeserializing)
                    {
                        if (Op_operaciones_registro != null)
                        {
                            if (Op_operaciones_registro.Id != value)
                            {
                                Op_operaciones_registro = null;
                            }
                        }
                    }
                    _fk_op_operaciones_registro = value;
                    OnPropertyChanged("Fk_op_operaciones_registro");
                }
            }
        }
        private Nullable<System.Guid> _fk_op_operaciones_registro;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Minutos
        {
            get
            {
                return _minutos;
            }
            set
            {
                if (_minutos != value)
                {
                    _minutos = value;
                    OnPropertyChanged("Minutos");
                }
            }
        }
        private Nullable<int> _minutos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            // Decimal equality ignores scale, so with 1.0 stored, setting 1.00 counts as no
            // change, and the stored value keeps its scale of one digit.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_exclusiva
        {
            get
            {
                return _fk_exclusiva;
            }
            set
            {
                if (_fk_exclusiva != value)
                {
                    _fk_exclusiva = value;
                    OnPropertyChanged("Fk_exclusiva");
                }
            }
        }
        private Nullable<long> _fk_exclusiva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> Inicio_conjunto
        {
            get
            {
                return _inicio_conjunto;
            }
            set
            {
                if (_inicio_conjunto != value)
                {
                    _inicio_conjunto = value;
                    OnPropertyChanged("Inicio_conjunto");
                }
            }
        }
        private Nullable<bool> _inicio_conjunto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            // Clearing a mismatched Centro runs FixupCentro, which sets Fk_centro to null through
            // this setter before the assignment below stores the new code, so in that case
            // PropertyChanged fires twice for Fk_centro, first with null in place.
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        if (Centro != null)
                        {
                            if (Centro.Codigo != value)
                            {
                                Centro = null;
                            }
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<int> _fk_centro;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_completada_hist
        {
            get
            {
                return _cantidad_completada_hist;
            }
            set
            {
                if (_cantidad_completada_hist != value)
                {
                    _cantidad_completada_hist = value;
                    OnPropertyChanged("Cantidad_completada_hist");
                }
            }
        }
        private Nullable<decimal> _cantidad_completada_hist;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> cantidad_pendiente_hist
        {
            get
            {
                return _cantidad_pendiente_hist;
            }
            // The event carries the lowercase name, the same as this property's own name, so
            // listeners that filter by name must use that spelling.
            set
            {
                if (_cantidad_pendiente_hist != value)
                {
                    _cantidad_pendiente_hist = value;
                    OnPropertyChanged("cantidad_pendiente_hist");
                }
            }
        }
        private Nullable<decimal> _cantidad_pendiente_hist;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_inicio_automatico
        {
            get
            {
                return _cantidad_inicio_automatico;
            }
            set
            {
                if (_cantidad_inicio_automatico != value)
                {
                    _cantidad_inicio_automatico = value;
                    OnPropertyChanged("Cantidad_inicio_automatico");
                }
            }
        }
        private Nullable<decimal> _cantidad_inicio_automatico;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> Inicida_automaticamente
        {
            get
            {
                return _inicida_automaticamente;
            }
            set
            {
                if (_inicida_automaticamente != value)
                {
                    _inicida_automaticamente = value;
                    OnPropertyChanged("Inicida_automaticamente");
                }
            }
        }
        private Nullable<bool> _inicida_automaticamente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Coste_operacion
        {
            get
            {
                return _coste_operacion;
            }
            set
            {
                if (_coste_operacion != value)
                {
                    _coste_operacion = value;
                    OnPropertyChanged("Coste_operacion");
                }
            }
        }
        private Nullable<decimal> _coste_operacion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Id_auxiliar
        {
            get
            {
                return _id_auxiliar;
            }
            set
            {
                if (_id_auxiliar != value)
                {
                    _id_auxiliar = value;
                    OnPropertyChanged("Id_auxiliar");
                }
            }
        }
        private string _id_auxiliar;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_motivo
        {
            get
            {
                return _fk_motivo;
            }
            // Follows the Fk_centro path: a mismatched Motivos_devolucion is cleared,
            // FixupMotivos_devolucion writes null into this key, and then the new value is stored.
            set
            {
                if (_fk_motivo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_motivo", _fk_motivo);
                    if (!IsDeserializing)
                    {
                        if (Motivos_devolucion != null)
                        {
                            if (Motivos_devolucion.Codigo != value)
                            {
                                Motivos_devolucion = null;
                            }
                        }
                    }
                    _fk_motivo = value;
                    OnPropertyChanged("Fk_motivo");
                }
            }
        }
        private Nullable<short> _fk_motivo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Observaciones_internas
        {
            get
            {
                return _observaciones_internas;
            }
            set
            {
                if (_observaciones_internas != value)
                {
                    _observaciones_internas = value;
                    OnPropertyChanged("Observaciones_internas");
                }
            }
        }
        private string _observaciones_internas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public bool Tiempo_revisado
        {
            get
            {
                return _tiempo_revisado;
            }
            set
            {
                if (_tiempo_revisado != value)
                {
                    _tiempo_revisado = value;
                    OnPropertyChanged("Tiempo_revisado");
                }
            }
        }
        private bool _tiempo_revisado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Usuario_creacion
        {
            get
            {
                return _usuario_creacion;
            }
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Usuario_modificacion
        {
            get
            {
                return _usuario_modificacion;
            }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private string _usuario_modificacion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
        {
            get
            {
                return _fecha_creacion;
            }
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get
            {
                return _fecha_modificacion;
            }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modificacion;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember, XmlIgnoreAttribute()]
        public Op_operaciones Op_operaciones
        {
            get
            {
                return _op_operaciones;
            }
            // Reference identity, not Equals, decides whether anything happens, so a different
            // object with equal content still runs the fixup. The field is written before
            // FixupOp_operaciones because the fixup reads the new navigation through the property
            // and gets the old one only as previousValue; the event is raised only after the keys
            // and collections are updated.
            set
            {
                if (!ReferenceEquals(_op_operaciones, value))
                {
                    var previousValue = _op_operaciones;
                    _op_operaciones = value;
                    FixupOp_operaciones(previousValue);
                    OnNavigationPropertyChanged("Op_operaciones");
                }
            }
        }
        private Op_operaciones _op_operaciones;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember, XmlIgnoreAttribute()]
        public Op_operaciones_registro Op_operaciones_registro
        {
            get
            {
                return _op_operaciones_registro;
            }
            // Same order as Op_operaciones: store, fix up with the old reference, then notify;
            // assigning null also clears Fk_op_operaciones_registro, because
            // FixupOp_operaciones_registro is called without skipKeys.
            set
            {
                if (!ReferenceEquals(_op_operaciones_registro, value))
                {
                    var previousValue = _op_operaciones_registro;
                    _op_operaciones_registro = value;
                    FixupOp_operaciones_registro(previousValue);
                    OnNavigationPropertyChanged("Op_operaciones_registro");
                }
            }
        }
        private Op_operaciones_registro _op_operaciones_registro;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember, XmlIgnoreAttribute()]
        public Operacione Operacione
        {
            get
            {
                return _operacione;
            }
            // Assigning null here leaves Fk_operacion unchanged, because FixupOperacione has no
            // branch that clears the key; only a non-null Operacione overwrites it.
            set
            {
                if (!ReferenceEquals(_operacione, value))
                {
                    var previousValue = _operacione;
                    _operacione = value;
                    FixupOperacione(previousValue);
                    OnNavigationPropertyChanged("Operacione");
                }
            }
        }
        private Operacione _operacione;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember, XmlIgnoreAttribute()]
        public Motivos_devolucion Motivos_devolucion
        {
            get
            {
                return _motivos_devolucion;
            }
            // Assigning null clears Fk_motivo as well, since FixupMotivos_devolucion runs with
            // skipKeys false.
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
        private Motivos_devolucion _motivos_devolucion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember, XmlIgnoreAttribute()]
        public Operario Operario
        {
            get
            {
                return _operario;
            }
            // As with Operacione, assigning null leaves Fk_operario as it was; FixupOperario only
            // removes this object from the old Operario's Marcajes and updates original values.
            set
            {
                if (!ReferenceEquals(_operario, value))
                {
                    var previousValue = _operario;
                    _operario = value;
                    FixupOperario(previousValue);
                    OnNavigationPropertyChanged("Operario");
                }
            }
        }
        private Operario _operario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember, XmlIgnoreAttribute()]
        public Centro Centro
        {
            get
            {
                return _centro;
            }
            // Assigning null clears Fk_centro too, because FixupCentro is called without skipKeys.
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
        private Centro _centro;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Every scalar setter calls this, including the key setters that the fixups reach. Added
        /// and Deleted states are left alone, so a new row stays an insert and a deleted row stays
        /// a delete, and any other state becomes Modified. Reading ChangeTracker creates a tracker
        /// when none exists, so this never works on a null tracker. PuedeCerrar is cleared after
        /// the event on every call.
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
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes raise the event but touch neither the tracker state nor PuedeCerrar;
        /// those change only when the fixup writes a different key through a scalar setter.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation, so subscribers have to go through the INotifyPropertyChanged
        /// interface; both raise methods read the private _propertyChanged delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Null while nothing subscribes; both raise methods check for that before invoking.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Created on the first read of ChangeTracker, and can be replaced or set to null through
        /// its setter.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember, XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            // Creates the tracker lazily and hooks HandleObjectStateChanging, so each read returns
            // a non-null tracker, even after the setter stored null.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Moves the state-change handler from the old tracker to the new one, so only the
            // current tracker can trigger ClearNavigationProperties; assigning null detaches the
            // handler, and the next read creates and hooks a fresh tracker.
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
        /// Reacts only to a move to Deleted. Clearing the navigations takes this object out of each
        /// related Marcajes collection; the keys Fk_op_operaciones, Fk_op_operaciones_registro,
        /// Fk_motivo and Fk_centro become null, while Fk_operario and Fk_operacion keep their
        /// values.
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
        /// No Metadata Documentation available.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this is true, the key setters keep loaded navigations and every Fixup method
            // returns at once, so members can be filled in any order without one assignment
            // undoing another.
            IsDeserializing = true;
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Turns tracking on for every deserialized instance, so from then on the Id guard
            // applies and the fixups record original values and start tracking on related objects.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through the navigation setter, so each one runs its fixup and
            // raises its own event; when a navigation is already null, the setter sees equal
            // references and does nothing.
            Op_operaciones = null;
            Op_operaciones_registro = null;
            Operacione = null;
            Motivos_devolucion = null;
            Operario = null;
            Centro = null;
        }
    
        // Op_operaciones
        private void FixupOp_operaciones(Op_operaciones previousValue, bool skipKeys = false)
        {
            // Returns at once during deserialization, leaving collection membership and the key as
            // the deserialized data sets them.
            if (IsDeserializing)
            {
                return;
            }
            // Contains guards Remove, so a previous parent whose Marcajes no longer lists this
            // object is left untouched.
            if (previousValue != null && previousValue.Marcajes.Contains(this))
            {
                previousValue.Marcajes.Remove(this);
            }
            if (Op_operaciones != null)
            {
                // Adds without a Contains check. The key copy that follows goes through
                // Fk_op_operaciones, whose setter keeps the navigation because its Id now matches.
                Op_operaciones.Marcajes.Add(this);
                Fk_op_operaciones = Op_operaciones.Id;
            }
            else if (!skipKeys)
            {
                // When skipKeys is true, a null navigation leaves the key as it is; the navigation
                // setter calls this method without that argument, so the key is cleared.
                Fk_op_operaciones = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Original-value bookkeeping: when the navigation is set back to the object stored
                // as its original, the entry is removed, so the association no longer shows as
                // changed; otherwise previousValue is passed to RecordOriginalValue. For example,
                // if the entry holds A and the navigation moves from B back to A, the entry is
                // removed.
                if (ChangeTracker.OriginalValues.ContainsKey("Op_operaciones")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Op_operaciones"], Op_operaciones)))
                {
                    ChangeTracker.OriginalValues.Remove("Op_operaciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op_operaciones", previousValue);
                }
                // A newly attached related object that is not tracking yet is started, so its own
                // edits are recorded as well.
                if (Op_operaciones != null && !Op_operaciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Op_operaciones.StartTracking();
                }
            }
        }
    
        // Op_operaciones_registro
        private void FixupOp_operaciones_registro(Op_operaciones_registro previousValue, bool skipKeys = false)
        {
            // Same steps as FixupOp_operaciones for the registro association: leave the old
            // Marcajes, join the new one, copy Id into Fk_op_operaciones_registro or clear it,
            // then do the revert-or-record step and start tracking.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Marcajes.Contains(this))
            {
                previousValue.Marcajes.Remove(this);
            }
            if (Op_operaciones_registro != null)
            {
                Op_operaciones_registro.Marcajes.Add(this);
                Fk_op_operaciones_registro = Op_operaciones_registro.Id;
            }
            else if (!skipKeys)
            {
                Fk_op_operaciones_registro = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Op_operaciones_registro")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Op_operaciones_registro"], Op_operaciones_registro)))
                {
                    ChangeTracker.OriginalValues.Remove("Op_operaciones_registro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op_operaciones_registro", previousValue);
                }
                if (Op_operaciones_registro != null && !Op_operaciones_registro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Op_operaciones_registro.StartTracking();
                }
            }
        }
    
        // Operacione
        private void FixupOperacione(Operacione previousValue)
        {
            // Has no skipKeys parameter and no branch for a null navigation, so clearing
            // Operacione keeps Fk_operacion, and the key can name a row that has no loaded
            // navigation.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Marcajes.Contains(this))
            {
                previousValue.Marcajes.Remove(this);
            }
            if (Operacione != null)
            {
                Operacione.Marcajes.Add(this);
                // The key copy goes through Fk_operacion, whose check finds Operacione.Codigo
                // equal to the new value and keeps the navigation.
                Fk_operacion = Operacione.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The revert-or-record rule works by reference: setting an equal but distinct
                // Operacione counts as a change and records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Operacione")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Operacione"], Operacione)))
                {
                    ChangeTracker.OriginalValues.Remove("Operacione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Operacione", previousValue);
                }
                if (Operacione != null && !Operacione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operacione.StartTracking();
                }
            }
        }
    
        // Motivos_devolucion
        private void FixupMotivos_devolucion(Motivos_devolucion previousValue, bool skipKeys = false)
        {
            // Copies Codigo into Fk_motivo or, when the navigation is null and skipKeys is false,
            // clears it; that write can mark the tracker Modified through OnPropertyChanged.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Marcajes.Contains(this))
            {
                previousValue.Marcajes.Remove(this);
            }
            if (Motivos_devolucion != null)
            {
                Motivos_devolucion.Marcajes.Add(this);
                Fk_motivo = Motivos_devolucion.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_motivo = null;
            }

            // Runs after the key has been written, so a key change and its association change are
            // both recorded in the same call.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Motivos_devolucion")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Motivos_devolucion"], Motivos_devolucion)))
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
    
        // Operario
        private void FixupOperario(Operario previousValue)
        {
            // Like FixupOperacione, this never clears Fk_operario; only assigning a new Operario
            // overwrites the key with that Operario's Codigo.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Marcajes.Contains(this))
            {
                previousValue.Marcajes.Remove(this);
            }
            if (Operario != null)
            {
                Operario.Marcajes.Add(this);
                Fk_operario = Operario.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Operario")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Operario"], Operario)))
                {
                    ChangeTracker.OriginalValues.Remove("Operario");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Operario", previousValue);
                }
                // StartTracking is called only when the related Operario is not tracking yet; an
                // Operario that is already tracking gets no call.
                if (Operario != null && !Operario.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operario.StartTracking();
                }
            }
        }
    
        // Centro
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            // A null Centro clears Fk_centro unless skipKeys is true, and a non-null one copies
            // Centro.Codigo into it through the Fk_centro setter.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Marcajes.Contains(this))
            {
                previousValue.Marcajes.Remove(this);
            }
            if (Centro != null)
            {
                Centro.Marcajes.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // When Centro is set back to the object stored as its original, the entry is
                // removed; any other change passes the previous Centro, possibly null, to
                // RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Centro"], Centro)))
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

    }
}
