/*
 * Holds one template line as a self-tracking entity: scalar properties with change notification,
 * five references to related entities, and an ObjectChangeTracker that records state and original
 * key values. Setting a foreign-key scalar drops a loaded reference whose key no longer matches.
 * Setting a reference runs a Fixup method that moves this line between the related entities' line
 * collections and copies the key back into the foreign-key scalar. While a data-contract
 * deserialization is in progress, the IsDeserializing flag turns those checks and fixups off. A
 * static helper class switches change tracking on or off across an object graph by reflection.
 */
#pragma warning disable 1591

namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Globales;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference = true makes DataContractSerializer keep object identity, so a line and the
    /// template whose collection contains it can be serialized without repeating either one. The
    /// KnownType list names the related entity types that the navigation members can carry.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Liq_plantillas))]
    [KnownType(typeof(Parametros_analisis))]
    [KnownType(typeof(Articulo))]
    public class Liq_plantillas_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true. Every OnPropertyChanged call sets it to false, and only the public setter
        /// can make it true again. It is not a DataMember, so serialization does not carry it.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Plain flag: setting it raises no PropertyChanged and leaves ChangeTracker.State alone.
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

        #region Primitive Properties
    
        /// <summary>
        /// Key property. Changing it throws while tracking is on, unless the entity is in the Added
        /// state.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Assigning the value the property already holds returns here, so it never reaches
                // the key-change check below and cannot throw.
                if (_id != value)
                {
                    // Example: a tracked line in state Modified throws on a new Id; a new line
                    // whose state is Added accepts it. With tracking off, any state accepts it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }
        
        /// <summary>
        /// Foreign key that pairs with the Liq_plantillas reference.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_id
        {
            get
            {
                return _fk_id;
            }
            set
            {
                if (_fk_id != value)
                {
                    // The old key is recorded before anything else changes, so the tracker sees
                    // the value from before this assignment.
                    ChangeTracker.RecordOriginalValue(nameof(Fk_id), _fk_id);
                    // During deserialization, keys and references arrive in no fixed order, so the
                    // mismatch check is skipped to avoid dropping a reference that has just been
                    // filled in.
                    if (!IsDeserializing)
                    {
                        // Trace: the reference has Id Y and the key is set to X. The reference is
                        // set to null, and its fixup writes a null key, which raises
                        // PropertyChanged for Fk_id once. Then the line below stores X, so X is
                        // the final value.
                        if (Liq_plantillas != null && Liq_plantillas.Id != value)
                        {
                            Liq_plantillas = null;
                        }
                    }
                    _fk_id = value;
                    OnPropertyChanged(nameof(Fk_id));
                }
            }
        }
        
        /// <summary>
        /// Foreign key for the Articulo reference, compared with Articulo.Codigo using ordinal
        /// string inequality, so a difference in letter case alone counts as a mismatch.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(Fk_articulo), _fk_articulo);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged(nameof(Fk_articulo));
                }
            }
        }
        
        /// <summary>
        /// Foreign key for the Parametros_analisis reference. The mismatch test compares it with
        /// that entity's Codigo.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_parametro
        {
            get
            {
                return _fk_parametro;
            }
            set
            {
                if (_fk_parametro != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(Fk_parametro), _fk_parametro);
                    if (!IsDeserializing)
                    {
                        if (Parametros_analisis != null && Parametros_analisis.Codigo != value)
                        {
                            Parametros_analisis = null;
                        }
                    }
                    _fk_parametro = value;
                    OnPropertyChanged(nameof(Fk_parametro));
                }
            }
        }
        
        /// <summary>
        /// Non-key scalar: no original value is recorded, but OnPropertyChanged still moves an
        /// Unchanged entity to Modified.
        /// </summary>
        [DataMember]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged(nameof(Descripcion));
                }
            }
        }
        
        /// <summary>
        /// Lifted nullable comparison: null to null is a no-op, and null to a date counts as a
        /// change. The setter does not compare it with Fecha_alb_hasta.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_alb_desde
        {
            get
            {
                return _fecha_alb_desde;
            }
            set
            {
                if (_fecha_alb_desde != value)
                {
                    _fecha_alb_desde = value;
                    OnPropertyChanged(nameof(Fecha_alb_desde));
                }
            }
        }
        
        [DataMember]
        public Nullable<System.DateTime> Fecha_alb_hasta
        {
            get
            {
                return _fecha_alb_hasta;
            }
            set
            {
                if (_fecha_alb_hasta != value)
                {
                    _fecha_alb_hasta = value;
                    OnPropertyChanged(nameof(Fecha_alb_hasta));
                }
            }
        }
        
        /// <summary>
        /// Byte code stored as given; nothing in this class checks its range or meaning.
        /// </summary>
        [DataMember]
        public Nullable<byte> Penal_bonif
        {
            get
            {
                return _penal_bonif;
            }
            set
            {
                if (_penal_bonif != value)
                {
                    _penal_bonif = value;
                    OnPropertyChanged(nameof(Penal_bonif));
                }
            }
        }
        
        [DataMember]
        public Nullable<byte> Quilos_importe
        {
            get
            {
                return _quilos_importe;
            }
            set
            {
                if (_quilos_importe != value)
                {
                    _quilos_importe = value;
                    OnPropertyChanged(nameof(Quilos_importe));
                }
            }
        }
        
        [DataMember]
        public Nullable<byte> Tipo_valor
        {
            get
            {
                return _tipo_valor;
            }
            set
            {
                if (_tipo_valor != value)
                {
                    _tipo_valor = value;
                    OnPropertyChanged(nameof(Tipo_valor));
                }
            }
        }
        
        /// <summary>
        /// Decimal amount, compared by numeric value.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Valor
        {
            get
            {
                return _valor;
            }
            set
            {
                // Decimal equality ignores scale. Assigning 1.00m while 1.0m is stored is a no-op:
                // no event fires, and the stored value keeps scale 1.
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged(nameof(Valor));
                }
            }
        }
        
        [DataMember]
        public Nullable<byte> Tipo_aplicacion
        {
            get
            {
                return _tipo_aplicacion;
            }
            set
            {
                if (_tipo_aplicacion != value)
                {
                    _tipo_aplicacion = value;
                    OnPropertyChanged(nameof(Tipo_aplicacion));
                }
            }
        }
        
        [DataMember]
        public Nullable<decimal> Param_desde
        {
            get
            {
                return _param_desde;
            }
            set
            {
                if (_param_desde != value)
                {
                    _param_desde = value;
                    OnPropertyChanged(nameof(Param_desde));
                }
            }
        }
        
        [DataMember]
        public Nullable<decimal> Param_hasta
        {
            get
            {
                return _param_hasta;
            }
            set
            {
                if (_param_hasta != value)
                {
                    _param_hasta = value;
                    OnPropertyChanged(nameof(Param_hasta));
                }
            }
        }
        
        /// <summary>
        /// Nullable short, stored as given. The non-nullable byte Orden below defaults to 0
        /// instead.
        /// </summary>
        [DataMember]
        public Nullable<short> Linea
        {
            get
            {
                return _linea;
            }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged(nameof(Linea));
                }
            }
        }
        
        /// <summary>
        /// Second foreign key to a Parametros_analisis, paired with the Parametros_analisis1
        /// reference rather than Parametros_analisis.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_param_cond_no_aplicar
        {
            get
            {
                return _fk_param_cond_no_aplicar;
            }
            set
            {
                if (_fk_param_cond_no_aplicar != value)
                {
                    // Recorded only on a real change. The Parametros_analisis1 reference is
                    // dropped when its Codigo no longer matches.
                    ChangeTracker.RecordOriginalValue(nameof(Fk_param_cond_no_aplicar), _fk_param_cond_no_aplicar);
                    if (!IsDeserializing)
                    {
                        if (Parametros_analisis1 != null && Parametros_analisis1.Codigo != value)
                        {
                            Parametros_analisis1 = null;
                        }
                    }
                    _fk_param_cond_no_aplicar = value;
                    OnPropertyChanged(nameof(Fk_param_cond_no_aplicar));
                }
            }
        }
        
        [DataMember]
        public Nullable<byte> Param_condicion_operador
        {
            get
            {
                return _param_condicion_operador;
            }
            set
            {
                if (_param_condicion_operador != value)
                {
                    _param_condicion_operador = value;
                    OnPropertyChanged(nameof(Param_condicion_operador));
                }
            }
        }
        
        [DataMember]
        public Nullable<decimal> Param_condicion_valor
        {
            get
            {
                return _param_condicion_valor;
            }
            set
            {
                if (_param_condicion_valor != value)
                {
                    _param_condicion_valor = value;
                    OnPropertyChanged(nameof(Param_condicion_valor));
                }
            }
        }
        
        [DataMember]
        public Nullable<decimal> Limite
        {
            get
            {
                return _limite;
            }
            set
            {
                if (_limite != value)
                {
                    _limite = value;
                    OnPropertyChanged(nameof(Limite));
                }
            }
        }
        
        [DataMember]
        public Nullable<decimal> Coef_corrector
        {
            get
            {
                return _coef_corrector;
            }
            set
            {
                if (_coef_corrector != value)
                {
                    _coef_corrector = value;
                    OnPropertyChanged(nameof(Coef_corrector));
                }
            }
        }
        
        /// <summary>
        /// Second foreign key to an Articulo, paired with the Articulo1 reference. On the other
        /// side it is tracked in Liq_plantillas_lineas1.
        /// </summary>
        [DataMember]
        public string Fk_articulo_transformacion
        {
            get
            {
                return _fk_articulo_transformacion;
            }
            set
            {
                if (_fk_articulo_transformacion != value)
                {
                    ChangeTracker.RecordOriginalValue(nameof(Fk_articulo_transformacion), _fk_articulo_transformacion);
                    if (!IsDeserializing)
                    {
                        if (Articulo1 != null && Articulo1.Codigo != value)
                        {
                            Articulo1 = null;
                        }
                    }
                    _fk_articulo_transformacion = value;
                    OnPropertyChanged(nameof(Fk_articulo_transformacion));
                }
            }
        }
        
        [DataMember]
        public Nullable<bool> No_bonificar_si_transforma
        {
            get
            {
                return _no_bonificar_si_transforma;
            }
            set
            {
                if (_no_bonificar_si_transforma != value)
                {
                    _no_bonificar_si_transforma = value;
                    OnPropertyChanged(nameof(No_bonificar_si_transforma));
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so it defaults to 0 and can never be null, unlike the other byte fields.
        /// </summary>
        [DataMember]
        public byte Orden
        {
            get
            {
                return _orden;
            }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged(nameof(Orden));
                }
            }
        }
        
        /// <summary>
        /// Free text, compared with ordinal string inequality before notifying.
        /// </summary>
        [DataMember]
        public string Param_texto
        {
            get
            {
                return _param_texto;
            }
            set
            {
                if (_param_texto != value)
                {
                    _param_texto = value;
                    OnPropertyChanged(nameof(Param_texto));
                }
            }
        }

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore keeps this reference out of XmlSerializer output, while DataMember still
        /// includes it in data-contract serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public  Liq_plantillas Liq_plantillas
        {
            get
            {
                return _liq_plantillas;
            }
            set
            {
                // Identity test: assigning a different instance that has the same Id still runs
                // the fixup.
                if (!ReferenceEquals(_liq_plantillas, value))
                {
                    // The new reference is stored before the fixup runs. That way, when the fixup
                    // writes Fk_id, the key setter finds a matching Id and does not null the
                    // reference it is being synced from.
                    var previousValue = _liq_plantillas;
                    _liq_plantillas = value;
                    FixupLiq_plantillas(previousValue);
                    // Only notifies. Any state change comes from the foreign-key assignment inside
                    // the fixup.
                    OnNavigationPropertyChanged(nameof(Liq_plantillas));
                }
            }
        }
        
        /// <summary>
        /// Reference behind Fk_parametro. This line is kept in the other side's
        /// Liq_plantillas_lineas collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public  Parametros_analisis Parametros_analisis
        {
            get
            {
                return _parametros_analisis;
            }
            set
            {
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    var previousValue = _parametros_analisis;
                    _parametros_analisis = value;
                    FixupParametros_analisis(previousValue);
                    OnNavigationPropertyChanged(nameof(Parametros_analisis));
                }
            }
        }
        
        /// <summary>
        /// Second reference to a Parametros_analisis, behind Fk_param_cond_no_aplicar. This line is
        /// kept in the other side's Liq_plantillas_lineas1 collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public  Parametros_analisis Parametros_analisis1
        {
            get
            {
                return _parametros_analisis1;
            }
            set
            {
                if (!ReferenceEquals(_parametros_analisis1, value))
                {
                    var previousValue = _parametros_analisis1;
                    _parametros_analisis1 = value;
                    FixupParametros_analisis1(previousValue);
                    OnNavigationPropertyChanged(nameof(Parametros_analisis1));
                }
            }
        }
        
        /// <summary>
        /// Reference behind Fk_articulo. Same store, fix up, then notify sequence as
        /// Liq_plantillas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public  Articulo Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged(nameof(Articulo));
                }
            }
        }
        
        /// <summary>
        /// Second Articulo reference, behind Fk_articulo_transformacion. It uses the
        /// Liq_plantillas_lineas1 collection on the other side.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public  Articulo Articulo1
        {
            get
            {
                return _articulo1;
            }
            set
            {
                if (!ReferenceEquals(_articulo1, value))
                {
                    var previousValue = _articulo1;
                    _articulo1 = value;
                    FixupArticulo1(previousValue);
                    OnNavigationPropertyChanged(nameof(Articulo1));
                }
            }
        }

        #endregion

        #region ChangeTracking
    
        #region Primitive Properties
    
        /// <summary>
        /// Backing fields are not serialized directly; the DataMember attributes sit on the
        /// properties.
        /// </summary>
        private System.Guid _id;
    
        private Nullable<System.Guid> _fk_id;
        private string _fk_articulo;
        private Nullable<int> _fk_parametro;
        private string _descripcion;
        private Nullable<System.DateTime> _fecha_alb_desde;
        private Nullable<System.DateTime> _fecha_alb_hasta;
        private Nullable<byte> _penal_bonif;
        private Nullable<byte> _quilos_importe;
        private Nullable<byte> _tipo_valor;
        private Nullable<decimal> _valor;
        private Nullable<byte> _tipo_aplicacion;
        private Nullable<decimal> _param_desde;
        private Nullable<decimal> _param_hasta;
        private Nullable<short> _linea;
        private Nullable<int> _fk_param_cond_no_aplicar;
        private Nullable<byte> _param_condicion_operador;
        private Nullable<decimal> _param_condicion_valor;
        private Nullable<decimal> _limite;
        private Nullable<decimal> _coef_corrector;
        private string _fk_articulo_transformacion;
        private Nullable<bool> _no_bonificar_si_transforma;
        private byte _orden;
        private string _param_texto;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Backing fields for the references. Only the property setters should change them, so that
        /// a fixup always runs.
        /// </summary>
        private Liq_plantillas _liq_plantillas;
        private Parametros_analisis _parametros_analisis;
        private Parametros_analisis _parametros_analisis1;
        private Articulo _articulo;
        private Articulo _articulo1;

        #endregion

        /// <summary>
        /// Created on first read of ChangeTracker rather than in a constructor.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation also subscribes the handler, so a fresh tracker reports Deleted
                // transitions to this entity.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // A replacement tracker gets the handler moved to it, so the old tracker no longer
            // reaches this entity. Setting null is allowed, and the next read creates a new
            // tracker.
            set
            {
                if(_changeTracker != null)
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
        /// Called by every scalar setter after its value is stored.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Unchanged or Modified becomes Modified. Added and Deleted are kept, so editing a new
            // row still inserts it and a deleted row stays deleted. This happens whether
            // ChangeTrackingEnabled is on or off.
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after the event, so handlers still see the old PuedeCerrar value.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this leaves both ChangeTracker.State and PuedeCerrar
        /// untouched.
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
        /// reference.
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
        /// Runs when the tracker is about to change state. On Deleted, it detaches this line from
        /// every related entity.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Set before any member is read, so the foreign-key setters skip their mismatch checks and
        /// every Fixup method returns at once.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Clears the flag, then turns tracking on, so edits after deserialization are recorded
        /// immediately.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Event handler with the same signature as ObjectStateChanging. When the sender moves to
        /// Deleted, this line is marked deleted through MarkAsDeleted.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// Each assignment goes through its setter, so every fixup removes this line from the old
        /// related collection and resets the matching key to its default.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Liq_plantillas = null;
            Parametros_analisis = null;
            Parametros_analisis1 = null;
            Articulo = null;
            Articulo1 = null;
        }
        /// <summary>
        /// Keeps both sides of the template link consistent after the reference has changed.
        /// skipKeys defaults to false, and every caller here uses that default.
        /// </summary>
        private void FixupLiq_plantillas(Liq_plantillas previousValue, bool skipKeys = false)
        {
            // Skipped during deserialization because the related collections are filled by the
            // serializer itself.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains test means a line that was never in the old collection is left alone.
            if (previousValue != null && previousValue.Liq_plantillas_lineas.Contains(this))
            {
                previousValue.Liq_plantillas_lineas.Remove(this);
            }
    
            if (Liq_plantillas != null)
            {
                Liq_plantillas.Liq_plantillas_lineas.Add(this);
                // Goes through the Fk_id setter, which records the original key and raises
                // PropertyChanged.
                Fk_id = Liq_plantillas.Id;
            }
            else if (!skipKeys)
            {
                // Reached when the reference is cleared: the key is reset to null unless skipKeys
                // asks to keep it.
                Fk_id = default(Nullable<System.Guid>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: A to B records A. Going back from B to A finds A stored, so the entry
                // is removed because the change has been undone.
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(Liq_plantillas))
                    && ReferenceEquals(ChangeTracker.OriginalValues[nameof(Liq_plantillas)], Liq_plantillas))
                {
                    ChangeTracker.OriginalValues.Remove(nameof(Liq_plantillas));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(Liq_plantillas), previousValue);
                }
                // A newly attached template that is not yet tracking is started, so its later
                // edits are recorded too.
                if (Liq_plantillas != null && !Liq_plantillas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Liq_plantillas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same sequence for Parametros_analisis: remove from the old Liq_plantillas_lineas, add to
        /// the new one, copy Codigo into Fk_parametro or reset it to null, then record the original
        /// value.
        /// </summary>
        private void FixupParametros_analisis(Parametros_analisis previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liq_plantillas_lineas.Contains(this))
            {
                previousValue.Liq_plantillas_lineas.Remove(this);
            }
    
            if (Parametros_analisis != null)
            {
                Parametros_analisis.Liq_plantillas_lineas.Add(this);
                Fk_parametro = Parametros_analisis.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_parametro = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(Parametros_analisis))
                    && ReferenceEquals(ChangeTracker.OriginalValues[nameof(Parametros_analisis)], Parametros_analisis))
                {
                    ChangeTracker.OriginalValues.Remove(nameof(Parametros_analisis));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(Parametros_analisis), previousValue);
                }
                if (Parametros_analisis != null && !Parametros_analisis.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametros_analisis.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Works like FixupParametros_analisis but uses Liq_plantillas_lineas1 and
        /// Fk_param_cond_no_aplicar. Keeping the two references on separate collections lets one
        /// parameter appear in both roles.
        /// </summary>
        private void FixupParametros_analisis1(Parametros_analisis previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liq_plantillas_lineas1.Contains(this))
            {
                previousValue.Liq_plantillas_lineas1.Remove(this);
            }
    
            if (Parametros_analisis1 != null)
            {
                Parametros_analisis1.Liq_plantillas_lineas1.Add(this);
                Fk_param_cond_no_aplicar = Parametros_analisis1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_param_cond_no_aplicar = default(Nullable<int>);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(Parametros_analisis1))
                    && ReferenceEquals(ChangeTracker.OriginalValues[nameof(Parametros_analisis1)], Parametros_analisis1))
                {
                    ChangeTracker.OriginalValues.Remove(nameof(Parametros_analisis1));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(Parametros_analisis1), previousValue);
                }
                if (Parametros_analisis1 != null && !Parametros_analisis1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Parametros_analisis1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same sequence for Articulo: the line moves between Liq_plantillas_lineas collections,
        /// and Codigo is copied into Fk_articulo, or null is written when cleared.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liq_plantillas_lineas.Contains(this))
            {
                previousValue.Liq_plantillas_lineas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Liq_plantillas_lineas.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = default(string);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(Articulo))
                    && ReferenceEquals(ChangeTracker.OriginalValues[nameof(Articulo)], Articulo))
                {
                    ChangeTracker.OriginalValues.Remove(nameof(Articulo));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(Articulo), previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Transformation article: uses Liq_plantillas_lineas1 and Fk_articulo_transformacion, kept
        /// apart from the Articulo link.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liq_plantillas_lineas1.Contains(this))
            {
                previousValue.Liq_plantillas_lineas1.Remove(this);
            }
    
            if (Articulo1 != null)
            {
                Articulo1.Liq_plantillas_lineas1.Add(this);
                Fk_articulo_transformacion = Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_transformacion = default(string);
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey(nameof(Articulo1))
                    && ReferenceEquals(ChangeTracker.OriginalValues[nameof(Articulo1)], Articulo1))
                {
                    ChangeTracker.OriginalValues.Remove(nameof(Articulo1));
                }
                else
                {
                    ChangeTracker.RecordOriginalValue(nameof(Articulo1), previousValue);
                }
                if (Articulo1 != null && !Articulo1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo1.StartTracking();
                }
            }
        }

        #endregion

    }
    /// <summary>
    /// Reflection helpers that switch change tracking for an object and whatever GetProperties
    /// yields from it.
    /// </summary>
    public static class FuncionesEntities
    {
        /// <summary>
        /// Reads a member named ChangeTracker. If one is found, tracking is turned off and the call
        /// recurses into each item GetProperties returns for obj. An object without a ChangeTracker
        /// value ends that branch.
        /// </summary>
        public static void StopTrackingRecursivo(object obj)
        {
            object chart = obj.GetPropiedadReflex("ChangeTracker");
            if (chart != null)
            {
                (chart as ObjectChangeTracker).ChangeTrackingEnabled = false;
                foreach (var property in obj.GetProperties())
                {
                    StopTrackingRecursivo(property);
                }
            }
        }

        /// <summary>
        /// Mirror of StopTrackingRecursivo: the same walk, but ChangeTrackingEnabled is set to true
        /// on each tracker found.
        /// </summary>
        public static void StartTrackingRecursivo(object obj)
        {
            object chart = obj.GetPropiedadReflex("ChangeTracker");
            if (chart != null)
            {
                (chart as ObjectChangeTracker).ChangeTrackingEnabled = true;
                foreach (var property in obj.GetProperties())
                {
                    StartTrackingRecursivo(property);
                }
            }
        }
    }
}
